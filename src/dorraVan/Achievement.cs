/*
 * Carries an id, a Type value and two integer conditions, and reads and writes them as Thrift I32
 * fields with IDs 1 to 4. Read loops until the Stop marker and skips any field whose ID or wire
 * type does not match, leaving that property as it was. Write always emits all four fields, then
 * Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class Achievement : TBase {
    /// <summary>
    /// Arena = 1 is the only named member, so a new instance holds (Type)0 until type is set or
    /// read.
    /// </summary>
    public enum Type {
      Arena = 1
    }

    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public Type type { get; set; }

    [TDataMember(3)]
    public int condition1 { get; set; }

    [TDataMember(4)]
    public int condition2 { get; set; }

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
            if (field.Type == TType.I32) {
              // The I32 is cast without a range check; a stored 7, for example, becomes (Type)7
              // and is written back as 7.
              type = (Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              condition1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              condition2 = iprot.ReadI32();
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
      TStruct struc = new TStruct("Achievement");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      // Write casts type back to int, the inverse of the cast in Read.
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "condition1";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(condition1);
      oprot.WriteFieldEnd();
      field.Name = "condition2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(condition2);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
