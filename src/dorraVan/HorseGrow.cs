/*
 * Holds seven base stats and a matching growth value for each, all serialized over a Thrift
 * protocol as fourteen I32 fields. Each growth field's ID is its base stat's ID plus seven: hp is
 * 1 and grow_hp is 8, and critRes is 7 and grow_critRes is 14. Read accepts the fields in any
 * order and skips unknown or mistyped ones. Write sends every field in ID order, zeros included,
 * followed by a stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Level 1 stats of a horse, and each stat's growth per level in 1/10000.
  /// </summary>
  public class HorseGrow : TBase {
    /// <summary>
    /// IDs 1 through 7 are the base stats. Keep these numbers, the case labels in Read and the IDs
    /// set in Write in step, because Read matches on the ID alone and never looks at the field
    /// name.
    /// </summary>
    [TDataMember(1)]
    public int hp { get; set; }

    [TDataMember(2)]
    public int phy { get; set; }

    [TDataMember(3)]
    public int magic { get; set; }

    [TDataMember(4)]
    public int defPhy { get; set; }

    [TDataMember(5)]
    public int defMagic { get; set; }

    [TDataMember(6)]
    public int critValue { get; set; }

    [TDataMember(7)]
    public int critRes { get; set; }

    /// <summary>
    /// IDs 8 through 14 hold the growth of the stat whose ID is seven lower. A new field must take
    /// an ID above 14 to leave both groups and their offset intact.
    /// </summary>
    [TDataMember(8)]
    public int grow_hp { get; set; }

    [TDataMember(9)]
    public int grow_phy { get; set; }

    [TDataMember(10)]
    public int grow_magic { get; set; }

    [TDataMember(11)]
    public int grow_defPhy { get; set; }

    [TDataMember(12)]
    public int grow_defMagic { get; set; }

    [TDataMember(13)]
    public int grow_critValue { get; set; }

    [TDataMember(14)]
    public int grow_critRes { get; set; }

    /// <summary>
    /// Loops until a Stop field arrives, and each recognised ID overwrites only its own property.
    /// For example, a stream with only hp = 500 and grow_hp = 120 sets those two and leaves the
    /// other twelve at their current values, which are 0 on a new object.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // The header's Type must be checked before the value is read, because reading an I32 where
        // another type was sent would consume the wrong bytes and throw the rest of the stream out
        // of alignment.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              phy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              defPhy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              defMagic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              critValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              critRes = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              grow_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              grow_phy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              grow_magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              grow_defPhy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              grow_defMagic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              grow_critValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              grow_critRes = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are consumed with Skip so that data carrying extra fields still parses and
          // the loop stays aligned on the next field header.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the struct header and then every field, changing the shared TField in place before
    /// each WriteFieldBegin. It then writes WriteFieldStop, which Read relies on to leave its loop,
    /// and finally WriteStructEnd.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("HorseGrow");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "hp";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(hp);
      oprot.WriteFieldEnd();
      field.Name = "phy";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phy);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "defPhy";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defPhy);
      oprot.WriteFieldEnd();
      field.Name = "defMagic";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defMagic);
      oprot.WriteFieldEnd();
      field.Name = "critValue";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critValue);
      oprot.WriteFieldEnd();
      field.Name = "critRes";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critRes);
      oprot.WriteFieldEnd();
      // The growth block starts here at ID 8. Its order mirrors the base block, so each grow_
      // field sits seven IDs after its stat.
      field.Name = "grow_hp";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_hp);
      oprot.WriteFieldEnd();
      field.Name = "grow_phy";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_phy);
      oprot.WriteFieldEnd();
      field.Name = "grow_magic";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_magic);
      oprot.WriteFieldEnd();
      field.Name = "grow_defPhy";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_defPhy);
      oprot.WriteFieldEnd();
      field.Name = "grow_defMagic";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_defMagic);
      oprot.WriteFieldEnd();
      field.Name = "grow_critValue";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_critValue);
      oprot.WriteFieldEnd();
      field.Name = "grow_critRes";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(grow_critRes);
      oprot.WriteFieldEnd();
      // Without this stop marker, Read would keep reading past the struct's last field into
      // whatever follows.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
