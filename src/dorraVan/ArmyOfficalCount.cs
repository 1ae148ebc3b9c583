/*
 * Pairs a level and a count with a type drawn from CalveZo.ArmyMemberInfo.Type, sent over Thrift
 * as I32 fields 1, 2 and 3. Read casts the raw integer for field 2 into that enum and Write casts
 * it back, so the enum's numeric values are the wire format. All three fields are always written.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ArmyOfficalCount : TBase {
    [TDataMember(1)]
    public int level { get; set; }

    [TDataMember(2)]
    public CalveZo.ArmyMemberInfo.Type type { get; set; }

    [TDataMember(3)]
    public int count { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          // Stop ends the struct, and fields never seen keep their existing values.
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              // The cast accepts any integer. For example, 7 is stored as (Type)7 whether or not
              // the enum declares it, and is written back as 7.
              type = (CalveZo.ArmyMemberInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              count = iprot.ReadI32();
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

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArmyOfficalCount");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "level";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      // Renumbering the enum's members would change what this line writes for the same member.
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "count";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(count);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
