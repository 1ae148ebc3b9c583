/*
 * Carries a formation and a battle value through the Thrift protocol. Read walks the field headers
 * until the stop marker, decoding field 1 as a nested FormInfo and field 2 as an int, and Write
 * emits them in ID order.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// The arena formation and its battle value.
  /// </summary>
  public class ArenaInfo : TBase {
    [TDataMember(1)]
    public FormInfo form { get; set; }

    [TDataMember(2)]
    public int battle_value { get; set; }

    /// <summary>
    /// Fields absent from the stream, or present with another wire type, are skipped and keep
    /// whatever value the instance already held.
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
            if (field.Type == TType.Struct) {
              form = new FormInfo();
              form.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              battle_value = iprot.ReadI32();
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
      TStruct struc = new TStruct("ArenaInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null form is left out entirely, while battle_value is always written, so a zero still
      // appears on the wire.
      if (form != null) {
        field.Name = "form";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        form.Write(oprot);
        oprot.WriteFieldEnd();
      }
      field.Name = "battle_value";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(battle_value);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
