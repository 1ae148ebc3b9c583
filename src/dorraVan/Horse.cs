/*
 * Represents a horse template row and serializes it through a Thrift TProtocol. The row mixes i32
 * fields, string fields and a Quality enum sent as an i32. Read loops over the fields until Stop,
 * storing each by ID when its wire type matches and skipping it otherwise. Write always emits the
 * ints and the quality, but writes name, icon, model and desc only when they are not null. So a
 * null string read back into a new object stays null, while an unset int comes back as 0.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Horse template; combine is the CostInfo id of combining it from fragments (0: cannot).
  /// </summary>
  public class Horse : TBase {
    /// <summary>
    /// Quality tiers travel as their int values, 0 to 5. None is 0, which is the default for a
    /// Horse whose quality was never set or read.
    /// </summary>
    public enum Quality {
      None = 0,
      Blue = 1,
      Purple = 2,
      Orange = 3,
      Red = 4,
      Gold = 5,
    }

    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public string name { get; set; }

    /// <summary>
    /// Field 3 holds the Quality enum; on the wire it is a plain I32.
    /// </summary>
    [TDataMember(3)]
    public Horse.Quality quality { get; set; }

    [TDataMember(4)]
    public int skill { get; set; }

    [TDataMember(5)]
    public string icon { get; set; }

    [TDataMember(6)]
    public string model { get; set; }

    [TDataMember(7)]
    public int weight { get; set; }

    [TDataMember(8)]
    public string desc { get; set; }

    [TDataMember(9)]
    public int combine { get; set; }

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
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // String fields are matched on TType.String. A field sent under this ID with another
            // type is skipped, and the property keeps its current value, which is null on a new
            // object.
            if (field.Type == TType.String) {
              name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              // The enum cast does not check the range, so an int outside 0 to 5 is kept as an
              // unnamed Quality value rather than rejected.
              quality = (Horse.Quality)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              skill = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              icon = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              model = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              weight = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.String) {
              desc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              combine = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped according to their declared type.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("Horse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // A null name is left out entirely rather than written empty, so the reader never sees field
      // 2 and keeps its own value.
      if (name != null) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      // The enum goes out as its underlying int, the same value Read casts back.
      oprot.WriteI32((int)quality);
      oprot.WriteFieldEnd();
      field.Name = "skill";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skill);
      oprot.WriteFieldEnd();
      if (icon != null) {
        field.Name = "icon";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(icon);
        oprot.WriteFieldEnd();
      }
      if (model != null) {
        field.Name = "model";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(model);
        oprot.WriteFieldEnd();
      }
      field.Name = "weight";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight);
      oprot.WriteFieldEnd();
      if (desc != null) {
        field.Name = "desc";
        field.Type = TType.String;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(desc);
        oprot.WriteFieldEnd();
      }
      field.Name = "combine";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(combine);
      oprot.WriteFieldEnd();
      // Stop closes the field list so Read's loop ends.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
