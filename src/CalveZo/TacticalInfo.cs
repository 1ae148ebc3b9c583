/*
 * Serializes six optional TacticalSlot structs, each under the field ID one above its position, so
 * slot0 is ID 1 and slot5 is ID 6. Read decodes each present slot into a new TacticalSlot through
 * that type's own Read, and Write emits only the slots that are set. A slot left null is therefore
 * absent on the wire and stays null when read into a fresh instance.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// The six tactical slots, one per formation position 0 to 5.
  /// </summary>
  public class TacticalInfo : TBase {
    [TDataMember(1)]
    public TacticalSlot slot0 { get; set; }

    [TDataMember(2)]
    public TacticalSlot slot1 { get; set; }

    [TDataMember(3)]
    public TacticalSlot slot2 { get; set; }

    [TDataMember(4)]
    public TacticalSlot slot3 { get; set; }

    [TDataMember(5)]
    public TacticalSlot slot4 { get; set; }

    [TDataMember(6)]
    public TacticalSlot slot5 { get; set; }

    /// <summary>
    /// Nothing is reset before the loop, so reading into a reused instance keeps any slot whose
    /// field is missing from the stream.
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
            // A field with ID 1 but a non-struct wire type is skipped, and the same rule holds for
            // IDs 2 through 6 below.
            if (field.Type == TType.Struct) {
              slot0 = new TacticalSlot();
              slot0.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Struct) {
              slot1 = new TacticalSlot();
              slot1.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Struct) {
              slot2 = new TacticalSlot();
              slot2.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // Position 3 travels as ID 4: this case and the ID written for slot3 must stay paired,
            // or the slot lands in the wrong property.
            if (field.Type == TType.Struct) {
              slot3 = new TacticalSlot();
              slot3.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Struct) {
              slot4 = new TacticalSlot();
              slot4.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Struct) {
              slot5 = new TacticalSlot();
              slot5.Read(iprot);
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
      TStruct struc = new TStruct("TacticalInfo");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every slot; Name, Type and ID are each reset before
      // WriteFieldBegin, so no value carries over from the previous slot.
      TField field = new TField();
      if (slot0 != null) {
        field.Name = "slot0";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        slot0.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot1 != null) {
        field.Name = "slot1";
        field.Type = TType.Struct;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        slot1.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot2 != null) {
        field.Name = "slot2";
        field.Type = TType.Struct;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        slot2.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot3 != null) {
        field.Name = "slot3";
        field.Type = TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        slot3.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot4 != null) {
        field.Name = "slot4";
        field.Type = TType.Struct;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        slot4.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot5 != null) {
        field.Name = "slot5";
        field.Type = TType.Struct;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        slot5.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The stop marker is written even when all six slots are null, yielding an empty struct that
      // Read accepts.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
