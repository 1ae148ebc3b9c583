/*
 * Pairs a monster id with a level and serializes them as Thrift I32 fields 1 and 2. Read keeps
 * only I32-typed fields with those IDs and skips all others, while Write always emits both, then
 * the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class MonsterSkillCost : TBase {
    [TDataMember(1)]
    public int monster_id { get; set; }

    [TDataMember(2)]
    public int lev { get; set; }

    /// <summary>
    /// A field absent from the stream leaves its property unchanged, which is 0 on a new instance.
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
              monster_id = iprot.ReadI32();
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
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Both values are written even when 0, so the written struct always contains both fields.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MonsterSkillCost");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "monster_id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster_id);
      oprot.WriteFieldEnd();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
