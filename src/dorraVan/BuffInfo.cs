/*
 * Carries two parallel slots, each a PropertyBuffType with add_radio and add_value integers plus a
 * _grow companion for each, and serializes them as Thrift fields 1 to 10. IDs 1 to 5 describe the
 * first slot and 6 to 10 the second in the same order, so both halves must be kept in step when
 * fields are added or renumbered. Read fills whichever fields arrive with the I32 type and skips
 * the rest. Write emits all ten every time, since none of them can be null.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class BuffInfo : TBase {
    /// <summary>
    /// First slot; the enum travels as its underlying 32-bit integer.
    /// </summary>
    [TDataMember(1)]
    public PropertyBuffType property1 { get; set; }

    [TDataMember(2)]
    public int add_radio1 { get; set; }

    [TDataMember(3)]
    public int add_radio1_grow { get; set; }

    [TDataMember(4)]
    public int add_value1 { get; set; }

    [TDataMember(5)]
    public int add_value1_grow { get; set; }

    /// <summary>
    /// Second slot, mirroring fields 1 to 5 with each ID raised by five; for example add_value1 is
    /// ID 4, so add_value2 is ID 9.
    /// </summary>
    [TDataMember(6)]
    public PropertyBuffType property2 { get; set; }

    [TDataMember(7)]
    public int add_radio2 { get; set; }

    [TDataMember(8)]
    public int add_radio2_grow { get; set; }

    [TDataMember(9)]
    public int add_value2 { get; set; }

    [TDataMember(10)]
    public int add_value2_grow { get; set; }

    /// <summary>
    /// Loops until the Stop marker. A field that never arrives keeps whatever value the instance
    /// already had, which is 0 for every member of a new instance.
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
              // The cast accepts any 32-bit number, including one that matches no named
              // PropertyBuffType member.
              property1 = (PropertyBuffType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              add_radio1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              add_radio1_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              add_value1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              add_value1_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              property2 = (PropertyBuffType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              add_radio2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              add_radio2_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              add_value2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              add_value2_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs, such as anything above 10, are skipped so that the remaining fields still
          // parse.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// One TField instance is reused, and its name, type and ID are reset before each field, so all
    /// three must be assigned together for every block.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("BuffInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "property1";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      // The enum is written as its integer value, which is the same form Read casts back.
      oprot.WriteI32((int)property1);
      oprot.WriteFieldEnd();
      field.Name = "add_radio1";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio1);
      oprot.WriteFieldEnd();
      field.Name = "add_radio1_grow";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio1_grow);
      oprot.WriteFieldEnd();
      field.Name = "add_value1";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value1);
      oprot.WriteFieldEnd();
      field.Name = "add_value1_grow";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value1_grow);
      oprot.WriteFieldEnd();
      field.Name = "property2";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)property2);
      oprot.WriteFieldEnd();
      field.Name = "add_radio2";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio2);
      oprot.WriteFieldEnd();
      field.Name = "add_radio2_grow";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio2_grow);
      oprot.WriteFieldEnd();
      field.Name = "add_value2";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value2);
      oprot.WriteFieldEnd();
      field.Name = "add_value2_grow";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value2_grow);
      oprot.WriteFieldEnd();
      // The Stop marker shows Read's loop where this struct's fields end.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
