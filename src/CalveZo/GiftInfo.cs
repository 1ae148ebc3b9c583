/*
 * Holds an integer id, two integer-to-integer maps and two further integers, and serializes them
 * as Thrift fields 1 to 5. Read dispatches on field ID and expected type, skipping mismatches and
 * unknown IDs. It merges map entries into the dictionaries already present, overwriting the values
 * of keys that repeat. Write always sends the three integers and sends each map only when it is
 * non-null. Both maps start empty, so by default they go out with a count of 0.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace CalveZo
{
  public class GiftInfo : TBase
  {
    private int _id;
    /// <summary>
    /// Starting empty means Write emits a zero-length map for field 2 instead of omitting it.
    /// </summary>
    private Dictionary<int, int> _target_pay_map = new Dictionary<int, int>();
    private Dictionary<int, int> _target_map = new Dictionary<int, int>();
    private int _recharge_isenough;
    private int _gift_gettime;

    [TDataMember(1)]
    public int id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    [TDataMember(2)]
    public Dictionary<int, int> target_pay_map
    {
      get
      {
        return _target_pay_map;
      }
      set
      {
        _target_pay_map = value;
      }
    }

    [TDataMember(3)]
    public Dictionary<int, int> target_map
    {
      get
      {
        return _target_map;
      }
      set
      {
        _target_map = value;
      }
    }

    [TDataMember(4)]
    public int recharge_isenough
    {
      get
      {
        return _recharge_isenough;
      }
      set
      {
        _recharge_isenough = value;
      }
    }

    [TDataMember(5)]
    public int gift_gettime
    {
      get
      {
        return _gift_gettime;
      }
      set
      {
        _gift_gettime = value;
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
            if (field.Type == TType.Map) {
              // This branch runs only when a caller has assigned null, since both maps are
              // initialized empty.
              if (target_pay_map == null) {
                target_pay_map = new Dictionary<int, int>();
              }
              TMap _map25 = iprot.ReadMapBegin();
              for( int _i26 = 0; _i26 < _map25.Count; ++_i26)
              {
                int _key27;
                int _val28;
                _key27 = iprot.ReadI32();
                // The TryGetValue result is overwritten at once, so the net effect is an upsert:
                // existing {1: 10, 2: 20} read with incoming {2: 25} ends as {1: 10, 2: 25}.
                target_pay_map.TryGetValue(_key27, out _val28);
                _val28 = iprot.ReadI32();
                target_pay_map[_key27] = _val28;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Map) {
              if (target_map == null) {
                target_map = new Dictionary<int, int>();
              }
              TMap _map29 = iprot.ReadMapBegin();
              for( int _i30 = 0; _i30 < _map29.Count; ++_i30)
              {
                int _key31;
                int _val32;
                _key31 = iprot.ReadI32();
                target_map.TryGetValue(_key31, out _val32);
                _val32 = iprot.ReadI32();
                target_map[_key31] = _val32;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              recharge_isenough = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              gift_gettime = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole, and a known ID sent with the wrong type is skipped too,
          // leaving the member at its prior value.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("GiftInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // Maps go out as I32 keys with I32 values. The count is taken before the loop, and entry
      // order follows Dictionary enumeration.
      if (target_pay_map != null) {
        field.Name = "target_pay_map";
        field.Type = TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, target_pay_map.Count));
          foreach (int _iter33 in target_pay_map.Keys)
          {
            oprot.WriteI32(_iter33);
            oprot.WriteI32(target_pay_map[_iter33]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (target_map != null) {
        field.Name = "target_map";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, target_map.Count));
          foreach (int _iter34 in target_map.Keys)
          {
            oprot.WriteI32(_iter34);
            oprot.WriteI32(target_map[_iter34]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      // Fields 4 and 5 have no presence check, so an unset value is sent as 0 and a reader cannot
      // tell it from an explicit 0.
      field.Name = "recharge_isenough";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(recharge_isenough);
      oprot.WriteFieldEnd();
      field.Name = "gift_gettime";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(gift_gettime);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
