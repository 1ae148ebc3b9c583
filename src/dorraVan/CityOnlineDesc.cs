/*
 * Describes up to three draw boxes as flat triples of drawbox, occupytime and ratio in fields 1 to
 * 9, followed by three model strings in fields 10 to 12, and converts them to and from Thrift. The
 * triples are laid out in order, so box n uses IDs 3n-2, 3n-1 and 3n; for box 2 that gives 4, 5
 * and 6. Read assigns only fields whose wire type matches and skips the rest. Write emits all nine
 * integers every time but writes a model only when it is not null.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class CityOnlineDesc : TBase {
    /// <summary>
    /// First triple, at field IDs 1, 2 and 3.
    /// </summary>
    [TDataMember(1)]
    public int drawbox1 { get; set; }

    [TDataMember(2)]
    public int occupytime1 { get; set; }

    [TDataMember(3)]
    public int ratio1 { get; set; }

    [TDataMember(4)]
    public int drawbox2 { get; set; }

    [TDataMember(5)]
    public int occupytime2 { get; set; }

    [TDataMember(6)]
    public int ratio2 { get; set; }

    /// <summary>
    /// Third triple, at IDs 7, 8 and 9; these are the last integer fields before the strings.
    /// </summary>
    [TDataMember(7)]
    public int drawbox3 { get; set; }

    [TDataMember(8)]
    public int occupytime3 { get; set; }

    [TDataMember(9)]
    public int ratio3 { get; set; }

    /// <summary>
    /// The three model strings come after all nine integer fields, at IDs 10 to 12.
    /// </summary>
    [TDataMember(10)]
    public string model1 { get; set; }

    [TDataMember(11)]
    public string model2 { get; set; }

    [TDataMember(12)]
    public string model3 { get; set; }

    /// <summary>
    /// Loops until the Stop marker. Fields may come in any order, and a field that never appears
    /// keeps whatever value the instance already had.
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
              drawbox1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              occupytime1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              ratio1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              drawbox2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              occupytime2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              ratio2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              drawbox3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              occupytime3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              ratio3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            // A model field must arrive with the String wire type. With any other type it is
            // skipped, and the model stays as it was, which is null on a new instance.
            if (field.Type == TType.String) {
              model1 = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.String) {
              model2 = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.String) {
              model3 = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped so that the known fields around them still read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// One TField is reused for every block, so each block sets its name, type and ID before
    /// WriteFieldBegin.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CityOnlineDesc");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "drawbox1";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drawbox1);
      oprot.WriteFieldEnd();
      field.Name = "occupytime1";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(occupytime1);
      oprot.WriteFieldEnd();
      field.Name = "ratio1";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ratio1);
      oprot.WriteFieldEnd();
      field.Name = "drawbox2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drawbox2);
      oprot.WriteFieldEnd();
      field.Name = "occupytime2";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(occupytime2);
      oprot.WriteFieldEnd();
      field.Name = "ratio2";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ratio2);
      oprot.WriteFieldEnd();
      field.Name = "drawbox3";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drawbox3);
      oprot.WriteFieldEnd();
      field.Name = "occupytime3";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(occupytime3);
      oprot.WriteFieldEnd();
      field.Name = "ratio3";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ratio3);
      oprot.WriteFieldEnd();
      // A null model is left out rather than written as a string, so the reader's copy of that
      // field keeps its prior value.
      if (model1 != null) {
        field.Name = "model1";
        field.Type = TType.String;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(model1);
        oprot.WriteFieldEnd();
      }
      if (model2 != null) {
        field.Name = "model2";
        field.Type = TType.String;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(model2);
        oprot.WriteFieldEnd();
      }
      if (model3 != null) {
        field.Name = "model3";
        field.Type = TType.String;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(model3);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the struct, whichever of the optional string fields were written.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
