/*
 * Keeps five integers, weight1 to weight5, and serializes them as Thrift I32 fields whose IDs
 * equal the number in each name. Read loops until the Stop marker and assigns only fields with a
 * known ID and I32 type. Write sends all five, then Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ActivityFortune : TBase {
    /// <summary>
    /// The ID in each TDataMember must stay equal to the case label in Read and to field.ID in
    /// Write; weight3, for instance, is ID 3 in all three places.
    /// </summary>
    [TDataMember(1)]
    public int weight1 { get; set; }

    [TDataMember(2)]
    public int weight2 { get; set; }

    [TDataMember(3)]
    public int weight3 { get; set; }

    [TDataMember(4)]
    public int weight4 { get; set; }

    [TDataMember(5)]
    public int weight5 { get; set; }

    /// <summary>
    /// A weight missing from the stream keeps its earlier value, which is 0 on a new instance. On a
    /// fresh object, a stream with only weight1 and weight5 reads as 0 for the middle three.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              weight1 = iprot.ReadI32();
            } else { 
              // Skipping a value with the wrong type keeps the reader aligned on the next field
              // header.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              weight2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              weight3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              weight4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              weight5 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the weights unconditionally, zeros included, reusing one TField for all five.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ActivityFortune");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "weight1";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight1);
      oprot.WriteFieldEnd();
      field.Name = "weight2";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight2);
      oprot.WriteFieldEnd();
      field.Name = "weight3";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight3);
      oprot.WriteFieldEnd();
      field.Name = "weight4";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight4);
      oprot.WriteFieldEnd();
      field.Name = "weight5";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight5);
      oprot.WriteFieldEnd();
      // Read's loop ends on this Stop marker.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
