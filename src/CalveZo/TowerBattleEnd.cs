/*
 * Carries the result of one tower battle as a Thrift struct: the floor, whether it was won, the
 * remaining hit points of six enemy slots as 32-bit integers, and a list of BattleKeyInfo records.
 * Read walks the incoming fields until the Stop marker, assigning each known ID whose wire type
 * matches and skipping anything else, so fields absent from the stream keep their previous values.
 * Write emits fields 1 to 8 unconditionally and field 9 only when the list is non-null, then the
 * Stop marker and struct end.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace CalveZo {
  public class TowerBattleEnd : TBase {
    /// <summary>
    /// Starts as an empty list so a freshly built instance writes field 9 with zero elements.
    /// </summary>
    private List<BattleKeyInfo> _battle_key_info = new List<BattleKeyInfo>();

    [TDataMember(1)]
    public int floor { get; set; }

    [TDataMember(2)]
    public bool win { get; set; }

    /// <summary>
    /// Enemy slots 1 to 6 map to field IDs 3 to 8; the field ID is always the slot number plus two.
    /// </summary>
    [TDataMember(3)]
    public int enemy1_hp { get; set; }

    [TDataMember(4)]
    public int enemy2_hp { get; set; }

    [TDataMember(5)]
    public int enemy3_hp { get; set; }

    [TDataMember(6)]
    public int enemy4_hp { get; set; }

    [TDataMember(7)]
    public int enemy5_hp { get; set; }

    [TDataMember(8)]
    public int enemy6_hp { get; set; }

    [TDataMember(9)]
    public List<BattleKeyInfo> battle_key_info {
      get {
        return _battle_key_info;
      }
      set {
        _battle_key_info = value;
      }
    }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // A field with a known ID but an unexpected wire type is skipped rather than rejected,
        // leaving the property untouched.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              floor = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Bool) {
              win = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              enemy1_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              enemy2_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              enemy3_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              enemy4_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              enemy5_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              enemy6_hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.List) {
              {
                // Each read of field 9 installs a fresh list, so elements from earlier reads or
                // set by callers are dropped rather than merged.
                battle_key_info = new List<BattleKeyInfo>();
                TList _list5 = iprot.ReadListBegin();
                // The element count comes from the list header; each BattleKeyInfo consumes its
                // own nested struct from the stream in order.
                for( int _i6 = 0; _i6 < _list5.Count; ++_i6)
                {
                  BattleKeyInfo _elem7 = new BattleKeyInfo();
                  _elem7.Read(iprot);
                  battle_key_info.Add(_elem7);
                }
                iprot.ReadListEnd();
              }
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
      TStruct struc = new TStruct("TowerBattleEnd");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused; each field resets Name, Type and ID before WriteFieldBegin,
      // so all three must change together when adding a field.
      TField field = new TField();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      field.Name = "win";
      field.Type = TType.Bool;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteBool(win);
      oprot.WriteFieldEnd();
      field.Name = "enemy1_hp";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemy1_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy2_hp";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemy2_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy3_hp";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemy3_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy4_hp";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemy4_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy5_hp";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemy5_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy6_hp";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemy6_hp);
      oprot.WriteFieldEnd();
      // A null list omits field 9, which Read on the other side treats as absent, keeping its own
      // previous list.
      if (battle_key_info != null)
      {
        field.Name = "battle_key_info";
        field.Type = TType.List;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        {
          // The header declares Struct elements and the current count; the loop must write exactly
          // that many elements.
          oprot.WriteListBegin(new TList(TType.Struct, battle_key_info.Count));
          foreach (BattleKeyInfo _iter8 in battle_key_info)
          {
            _iter8.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends Read's loop; without it the reader would keep consuming
      // fields.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
