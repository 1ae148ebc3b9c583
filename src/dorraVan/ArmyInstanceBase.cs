/*
 * Encodes a type and a difficulty, both plain integers, as Thrift fields 1 and 2. Read decodes
 * them by matching IDs and types, and Write encodes both every time.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ArmyInstanceBase : TBase {
    [TDataMember(1)]
    public int type { get; set; }

    [TDataMember(2)]
    public int difficulty { get; set; }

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
              // Here type is a bare int rather than an enum, so any received value is stored as
              // is.
              type = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              difficulty = iprot.ReadI32();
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
    /// A single TField object is refilled with a name, type and ID before each WriteFieldBegin. The
    /// IDs here must equal the case labels in Read.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArmyInstanceBase");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(type);
      oprot.WriteFieldEnd();
      field.Name = "difficulty";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(difficulty);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
