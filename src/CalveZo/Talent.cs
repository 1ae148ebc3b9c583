/*
 * Holds a player's talents keyed by talent id, serialized as a Thrift struct with fields 1 to 3,
 * and derives two values from them: the total points spent and a combined PropValue. Refresh walks
 * every talent with a positive level. For each one it sums the pointCost of each level from 1 up
 * to the current level, and adds a PropValue built from the talent's grow and data. The prop
 * getter runs Refresh lazily when its cache is null, which Read arranges whenever field 2 arrives.
 * GetUserPointByFloor repeats the point sum for one floor's talents only.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace CalveZo {
  public class Talent : TBase {
    private int _idx;
    private Dictionary<int, TalentInfo> _talent = new Dictionary<int, TalentInfo>();
    private int used_point_;


    [TDataMember(1)]
    public int idx {
      get {
        return _idx;
      }
      set {
        _idx = value;
      }
    }


    [TDataMember(2)]
    public Dictionary<int, TalentInfo> talent {
      get {
        return _talent;
      }
      set {
        _talent = value;
      }
    }


    [TDataMember(3)]
    public int used_point {
      get {
        return used_point_;
      }
      set {
        used_point_ = value;
      }
    }

    /// <summary>
    /// Returns the entry for id, creating and storing an empty TalentInfo when none exists, so
    /// lookups grow the map. The id is written back on every call so the entry always carries its
    /// key.
    /// </summary>
    public TalentInfo Get(int id) {
        TalentInfo talent;
        if (!_talent.TryGetValue(id, out talent))
        {
            talent = new TalentInfo();
            _talent[id] = talent;
        }
        talent.id = id;
        return talent;
    }

    /// <summary>
    /// Cached sum of talent properties; null means stale and makes the prop getter call Refresh.
    /// </summary>
    private dorraVan.PropValue prop_;

    /// <summary>
    /// Sets the cache to zero rather than null, so prop returns zero without recomputing the now
    /// empty map.
    /// </summary>
    public void Reset()
    {
        prop_ = dorraVan.PropValue.zero;
        used_point_ = 0;
        _talent.Clear();
    }

    /// <summary>
    /// Overwrites used_point_ with a sum computed here, replacing any value read from field 3.
    /// Example: a talent at level 3 whose levels cost 1, 2 and 4 adds 7 points. Talents at level 0
    /// contribute neither points nor properties.
    /// </summary>
    public void Refresh()
    {
        prop_ = dorraVan.PropValue.zero;
        used_point_ = 0;
        foreach(KeyValuePair<int, TalentInfo> pair in _talent)
        {
            TalentInfo talent = pair.Value;
            talent.id = pair.Key;
            if(talent.level > 0)
            {
                dorraVan.TalentData dat = talent.talent_data;
                for(int i = 1; i <= talent.level; i++)
                {
                    dorraVan.TalentGrow grow = dat.Get(i);
                    used_point_ += grow.pointCost;
                }
                prop_ += new dorraVan.PropValue(talent.grow, talent.talent_data.info);
            }
        }
    }

    /// <summary>
    /// Returns -1 when the floor has no TalentFloor entry. Because it goes through Get, every
    /// talent id listed for the floor that is absent from the map gets an empty entry added.
    /// </summary>
    public int GetUserPointByFloor(int floor)
    {
        int result = 0;
        dorraVan.TalentFloor tf = dorraVan.RootData.GetTalentFloor(floor);
        if (tf == null)
        {
            return -1;
        }
        foreach (int id in tf.talents)
        {
            TalentInfo talent = Get(id);
            for(int i = 1; i <= talent.level; i++)
            {
                dorraVan.TalentGrow grow = talent.talent_data.Get(i);
                result += grow.pointCost;
            }
        }
        return result;
    }

    public dorraVan.PropValue prop
    {
        get
        {
            if (prop_ == null)
            {
                Refresh();
            }
            return prop_;
        }
    }

    /// <summary>
    /// Field 2 keeps only the incoming talents, reading into the existing TalentInfo objects for
    /// keys still present, and drops the cached prop so it is recomputed.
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
              idx = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Map) {
              {
                if(talent == null)
                {
                  talent = new Dictionary<int, TalentInfo>();
                }
                // The copy keeps references to the current TalentInfo objects after Clear, so
                // entries whose keys reappear are reused instead of replaced.
                Dictionary<int, TalentInfo> _oldTalent = new Dictionary<int, TalentInfo>(talent);
                talent.Clear();
                prop_ = null;
                TMap _map0 = iprot.ReadMapBegin();
                for( int _i1 = 0; _i1 < _map0.Count; ++_i1)
                {
                  int _key2;
                  TalentInfo _val3;
                  _key2 = iprot.ReadI32();
                  _oldTalent.TryGetValue(_key2, out _val3);
                  if(_val3 == null)
                  {
                    _val3 = new TalentInfo();
                  }
                  _val3.Read(iprot);
                  talent[_key2] = _val3;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              used_point = iprot.ReadI32();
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
      TStruct struc = new TStruct("Talent");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "idx";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(idx);
      oprot.WriteFieldEnd();
      // A null map omits field 2 entirely; fields 1 and 3 are always written.
      if (talent != null)
      {
        field.Name = "talent";
        field.Type = TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, talent.Count));
          foreach (int _iter4 in talent.Keys) 
          { 
            oprot.WriteI32(_iter4);
            talent[_iter4].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      field.Name = "used_point";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(used_point);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
