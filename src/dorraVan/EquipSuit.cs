/*
 * Describes one suit bonus table and carries it over Thrift. Type and quality are i32 fields, and
 * props is a map from an i32 piece count to a nested PropValue struct. Read rebuilds props by
 * reading each key and then having a fresh PropValue read itself; Write does the reverse and
 * leaves props out when it is null. Get adds up the bonuses whose piece count is at or below a
 * given count.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Suit bonus of one type and quality; props maps a piece count to the bonus it unlocks.
  /// </summary>
  public class EquipSuit : TBase {
    [TDataMember(1)]
    public int type { get; set; }

    [TDataMember(2)]
    public int quality { get; set; }

    [TDataMember(3)]
    public Dictionary<int, PropValue> props { get; set; }

    /// <summary>
    /// Sum of the bonuses of every piece count up to count, e.g. 3 pieces get the 2 and 3 piece bonuses.
    /// </summary>
    public PropValue Get(int count)
    {
      // Starts from a new PropValue, so a null props map or a count below every key returns this
      // empty value rather than null.
      PropValue result = new PropValue();
      if (props == null)
      {
        return result;
      }
      foreach (KeyValuePair<int, PropValue> pair in props)
      {
        // Keys need not be consecutive. With keys 2 and 4 and a count of 3, only the 2-piece bonus
        // is added; a count of 4 or more adds both.
        if (pair.Key <= count)
        {
          // Accumulates through PropValue's + operator and assigns the combined result back to
          // result.
          result += pair.Value;
        }
      }
      return result;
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
              type = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              quality = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Map) {
              {
                // A new dictionary replaces any earlier props. If a key repeats in the stream, the
                // later entry overwrites the earlier one.
                props = new Dictionary<int, PropValue>();
                TMap _map = iprot.ReadMapBegin();
                for (int _i = 0; _i < _map.Count; ++_i)
                {
                  int _key;
                  PropValue _val;
                  _key = iprot.ReadI32();
                  _val = new PropValue();
                  _val.Read(iprot);
                  props[_key] = _val;
                }
                iprot.ReadMapEnd();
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
      TStruct struc = new TStruct("EquipSuit");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(type);
      oprot.WriteFieldEnd();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality);
      oprot.WriteFieldEnd();
      if (props != null) {
        field.Name = "props";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        // The map header declares I32 keys, Struct values and the entry count, which Read uses to
        // know how many pairs follow.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, props.Count));
        foreach (int _iter in props.Keys)
        {
          oprot.WriteI32(_iter);
          props[_iter].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
