/*
 * Carries a single enum value through a Thrift protocol: Read takes it from field 1 only when the
 * wire type is I32, and Write always sends it back as field 1.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class RebelforcesGradechange : TBase {
    /// <summary>
    /// No members are declared, so type holds whatever int arrives, and it stays 0 until Read or
    /// the setter changes it.
    /// </summary>
    public enum Type {
    }

    [TDataMember(1)]
    public Type type { get; set; }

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
            // A field 1 of another wire type is skipped, leaving type at its prior value.
            if (field.Type == TType.I32) {
              type = (Type)iprot.ReadI32();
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
      TStruct struc = new TStruct("RebelforcesGradechange");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
