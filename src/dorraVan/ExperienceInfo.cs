/*
 * Carries one experience row of four i32 values (lev, cardexp, mainexp and stamina) to and from a
 * Thrift TProtocol. Read loops over fields until Stop, storing each by its ID and skipping unknown
 * IDs or non-I32 types. Write sends all four in ID order and closes with Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ExperienceInfo : TBase {
    [TDataMember(1)]
    public int lev { get; set; }

    [TDataMember(2)]
    public int cardexp { get; set; }

    [TDataMember(3)]
    public int mainexp { get; set; }

    [TDataMember(4)]
    public int stamina { get; set; }

    /// <summary>
    /// Reading does not reset properties first, so a reused instance keeps its old value for any
    /// field the stream omits.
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
              lev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              cardexp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              mainexp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              stamina = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // An unknown ID is skipped according to its declared type, which consumes its whole
          // payload.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// All four fields go out every time, so Write followed by Read into a new object restores each
    /// value exactly.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ExperienceInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
      oprot.WriteFieldEnd();
      field.Name = "cardexp";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cardexp);
      oprot.WriteFieldEnd();
      field.Name = "mainexp";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(mainexp);
      oprot.WriteFieldEnd();
      field.Name = "stamina";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(stamina);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
