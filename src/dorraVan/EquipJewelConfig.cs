/*
 * Maps one quality and part pair to four slot values and serializes them over a Thrift protocol.
 * The slots travel as plain 32-bit integers: Read casts each incoming int to JewelInfo.Type and
 * Write casts it back, so only the number is on the wire. Field IDs 1 to 6 must match across the
 * attributes, the Read cases and Write.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Gem types allowed in the four sockets of one quality and part.
  /// </summary>
  public class EquipJewelConfig : TBase {
    [TDataMember(1)]
    public int quality { get; set; }

    [TDataMember(2)]
    public int part { get; set; }

    /// <summary>
    /// ID 3 holds the first slot. Slots 1 to 4 use IDs 3 to 6, so a slot's ID is its slot number
    /// plus 2.
    /// </summary>
    [TDataMember(3)]
    public JewelInfo.Type slot1 { get; set; }

    [TDataMember(4)]
    public JewelInfo.Type slot2 { get; set; }

    [TDataMember(5)]
    public JewelInfo.Type slot3 { get; set; }

    [TDataMember(6)]
    public JewelInfo.Type slot4 { get; set; }

    /// <summary>
    /// Fields missing from the stream keep their current values; a fresh instance keeps 0 for
    /// quality and part and the default of JewelInfo.Type for each slot.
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
              quality = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              part = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              // This method does no range check: whatever integer arrives passes through the cast,
              // is kept as the slot value and is written back the same way.
              slot1 = (JewelInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              slot2 = (JewelInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              slot3 = (JewelInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              slot4 = (JewelInfo.Type)iprot.ReadI32();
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
    /// All six fields are always written, each slot as its integer through the (int) cast.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipJewelConfig");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality);
      oprot.WriteFieldEnd();
      field.Name = "part";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(part);
      oprot.WriteFieldEnd();
      field.Name = "slot1";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      // This cast back to int mirrors the one in Read and keeps the wire type I32, which Read
      // checks before it accepts a slot.
      oprot.WriteI32((int)slot1);
      oprot.WriteFieldEnd();
      field.Name = "slot2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)slot2);
      oprot.WriteFieldEnd();
      field.Name = "slot3";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)slot3);
      oprot.WriteFieldEnd();
      field.Name = "slot4";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)slot4);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
