/*
 * Pairs an integer weight with a stat kind from the nested Type enumeration and serializes both as
 * Thrift I32 fields with IDs 1 and 2. Read accepts the fields in any order and skips anything
 * else, while Write always emits both.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class MonsterPassvieSkill : TBase {
    // Numbered as the same stats in PropertyBuffType.
    public enum Type {
      Health = 1,
      Phy = 2,
      PhyDef = 4,
      MagicDef = 5,
      CritValue = 6,
      Penetration = 9,
      LifeSteal = 11,
      Add_damage = 12,
      Reduce_damage = 13,
      Energy = 14
    }

    [TDataMember(1)]
    public int weight { get; set; }

    [TDataMember(2)]
    public Type skill_type { get; set; }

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
              weight = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              // The cast does not check membership, so a wire value of 3 is stored as an
              // undeclared Type value and written back as 3.
              skill_type = (Type)iprot.ReadI32();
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
      TStruct struc = new TStruct("MonsterPassvieSkill");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "weight";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight);
      oprot.WriteFieldEnd();
      field.Name = "skill_type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      // The enum goes out as its underlying int.
      oprot.WriteI32((int)skill_type);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
