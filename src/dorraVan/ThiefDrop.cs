/*
 * Stores one drop-table row of seven integers and reads or writes it as a Thrift struct. Read
 * consumes fields until the stop marker and assigns each ID from 1 to 7 only when its wire type is
 * I32. Any other ID or type is skipped, so a mistyped field leaves the property at its earlier
 * value. Write emits all seven fields in ascending ID order and ends with the stop marker. Read
 * never clears properties first, so reading into a reused instance keeps values for fields the
 * stream leaves out.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ThiefDrop : TBase {
    [TDataMember(1)]
    public int quality { get; set; }

    [TDataMember(2)]
    public int lev { get; set; }

    [TDataMember(3)]
    public int moneygoblin { get; set; }

    [TDataMember(4)]
    public int diamondgoblin { get; set; }

    [TDataMember(5)]
    public int gemgoblin { get; set; }

    [TDataMember(6)]
    public int pillgoblin { get; set; }

    [TDataMember(7)]
    public int appearratio { get; set; }

    /// <summary>
    /// Expects the stream at the start of a ThiefDrop struct and leaves it just past the struct's
    /// end, so a caller can read the next item right after.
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
              quality = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              lev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              moneygoblin = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              diamondgoblin = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              gemgoblin = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              pillgoblin = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              appearratio = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Called for skipped fields too, so each ReadFieldBegin is paired with one ReadFieldEnd
        // before the next field is read.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ThiefDrop");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field. Name, Type and ID are all reassigned before each
      // WriteFieldBegin, so any new field block must set all three before beginning.
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality);
      oprot.WriteFieldEnd();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
      oprot.WriteFieldEnd();
      field.Name = "moneygoblin";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(moneygoblin);
      oprot.WriteFieldEnd();
      field.Name = "diamondgoblin";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(diamondgoblin);
      oprot.WriteFieldEnd();
      field.Name = "gemgoblin";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(gemgoblin);
      oprot.WriteFieldEnd();
      field.Name = "pillgoblin";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(pillgoblin);
      oprot.WriteFieldEnd();
      field.Name = "appearratio";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(appearratio);
      oprot.WriteFieldEnd();
      // The stop marker is what ends the reader's loop; without it, Read on the other side would
      // keep asking for field headers.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
