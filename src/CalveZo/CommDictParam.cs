/*
 * Holds a string-to-string parameter map that typed helpers fill and read, and that serializes as
 * a Thrift struct with the map as field 1. Values of every type are stored as text: booleans as
 * "1"/"0", other types through ToString. The Get helpers convert the text back and fall back to
 * the caller's default only when the key is absent. Read merges incoming map entries into the
 * existing dictionary, and Write emits the map followed by a stop marker.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
  /// <summary>
  /// 通用参数类型
  /// </summary>
  public class CommDictParam : TBase
  {
    /// <summary>
    /// Starts non-null, so the helpers work on a new instance before any Read.
    /// </summary>
    private Dictionary<string, string> _ParamDic = new Dictionary<string, string>();

    [TDataMember(1)]
    public Dictionary<string, string> ParamDic
    {
      get
      {
        return _ParamDic;
      }
      private set
      {
        this._ParamDic = value;
      }
    }

    /// <summary>
    /// 往ParamDic里添加参数(重载支持不同类型参数)
    /// </summary>
    /// <param name="name">键</param>
    /// <param name="value">值</param>
    public void AddParam(string name, int value)
    {
      // Indexer assignment overwrites an existing key instead of throwing on a duplicate.
      this.ParamDic[name] = value.ToString();
    }
    public void AddParam(string name, string value)
    {
      this.ParamDic[name] = value;
    }
    public void AddParam(string name, bool value)
    {
      // Stored as "1"/"0" so that GetParamBool, which compares against "1", reads it back
      // correctly.
      this.ParamDic[name] = value ? "1" : "0";
    }
    public void AddParam(string name, object value)
    {
      // A null value throws here, because ToString is called on it.
      this.ParamDic[name] = value.ToString();
    }

    /// <summary>
    /// 通过key获取对应值
    /// </summary>
    /// <param name="name">键</param>
    /// <param name="defaultvalue">默认值</param>
    /// <returns></returns>
    public int GetParamInt(string name, int defaultvalue)
    {
      string str;
      if (this.ParamDic.TryGetValue(name, out str))
      {
        // Only a missing key yields the default; stored non-numeric text such as "abc" makes
        // int.Parse throw instead of falling back.
        return int.Parse(str);
      }
      return defaultvalue;
    }
    public string GetParamString(string name, string defaultvalue)
    {
      string str;
      if (this.ParamDic.TryGetValue(name, out str))
      {
        return str;
      }
      return defaultvalue;
    }
    public bool GetParamBool(string name, bool defaultvalue)
    {
      string str;
      if (this.ParamDic.TryGetValue(name, out str))
      {
        // Any text other than exactly "1" reads as false; for example, "true" gives false.
        return (str == "1");
      }
      return defaultvalue;
    }

    public override void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
        {
          case 1:
            // A field 1 sent with another type is skipped, so the stream stays aligned.
            if (field.Type == TType.Map) {
              if (ParamDic == null)
              {
                ParamDic = new Dictionary<string, string>();
              }
              TMap _map93 = iprot.ReadMapBegin();
              for( int _i94 = 0; _i94 < _map93.Count; ++_i94)
              {
                  string _key95;
                  string _val96;
                _key95 = iprot.ReadString();
                ParamDic.TryGetValue(_key95, out _val96);
                _val96 = iprot.ReadString();
                // Entries are merged: keys already present are overwritten and the others are
                // kept, since the dictionary is not cleared first.
                ParamDic[_key95] = _val96;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Unknown field IDs are skipped, so senders can add fields that this reader ignores.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CommDictParam");
      oprot.WriteStructBegin(struc);
      // A null map is left out entirely, and the receiving Read then keeps its own dictionary.
      if (ParamDic != null) {
        TField field955 = new TField();
        field955.Name = "ParamDic";
        field955.Type = TType.Map;
        field955.ID = 1;
        oprot.WriteFieldBegin(field955);
        {
          oprot.WriteMapBegin(new TMap(TType.String, TType.String, ParamDic.Count));
          string _iter97;
          string _iter98;
          foreach (string _iter99 in ParamDic.Keys)
          {
            _iter97 = _iter99;
            oprot.WriteString(_iter97);
            _iter98 = ParamDic[_iter99];
            oprot.WriteString(_iter98);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The stop marker is what ends Read's field loop on the receiving side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
