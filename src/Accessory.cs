/*
 * Defines saved accessory records and the accessory bag, each read from and written to a Thrift
 * protocol by hand-written Read and Write methods. An Accessory stores only five integers on the
 * wire. Its template, smithing and strength cost rows and cost info are looked up lazily from
 * dorraVan.RootData and cached until the key they were loaded for changes. Accessories keeps
 * accessories in a dictionary keyed by slot index, hands out new indexes from a counter that is
 * itself serialized, and caps its size with a configurable limit. The two PreCost classes are
 * plain tagged data holders with no protocol code.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

/// <summary>
/// Four integer columns tagged with member ordinals 1 to 4; the class has no protocol methods or
/// logic of its own.
/// </summary>
public class AccessorySmithingPreCost
{
    public AccessorySmithingPreCost()
    {
    }

    private int _quality;
    [TDataMember(1)]
    public int quality
    {
        get
        {
            return _quality;
        }
        set
        {
            _quality = value;
        }
    }

    private int _level;
    [TDataMember(2)]
    public int level
    {
        get
        {
            return _level;
        }
        set
        {
            _level = value;
        }
    }

    private int _costmoney;
    [TDataMember(3)]
    public int costmoney
    {
        get
        {
            return _costmoney;
        }
        set
        {
            _costmoney = value;
        }
    }

    private int _costexperience;
    [TDataMember(4)]
    public int costexperience
    {
        get
        {
            return _costexperience;
        }
        set
        {
            _costexperience = value;
        }
    }
}

/// <summary>
/// Same shape as the smithing holder, except that field 4 is a diamond cost and field 5 carries a
/// BoxEntity.
/// </summary>
public class AccessoryStrengthPreCost
{
    public AccessoryStrengthPreCost()
    {
    }

    private int _quality;
    [TDataMember(1)]
    public int quality
    {
        get
        {
            return _quality;
        }
        set
        {
            _quality = value;
        }
    }

    private int _level;
    [TDataMember(2)]
    public int level
    {
        get
        {
            return _level;
        }
        set
        {
            _level = value;
        }
    }

    private int _costmoney;
    [TDataMember(3)]
    public int costmoney
    {
        get
        {
            return _costmoney;
        }
        set
        {
            _costmoney = value;
        }
    }

    private int _costdiamond;
    [TDataMember(4)]
    public int costdiamond
    {
        get
        {
            return _costdiamond;
        }
        set
        {
            _costdiamond = value;
        }
    }

    /// <summary>
    /// Initialized to a new BoxEntity, so a fresh instance never returns null here, though the
    /// setter still accepts null.
    /// </summary>
    private dorraVan.BoxEntity _cost = new dorraVan.BoxEntity();
    [TDataMember(5)]
    public dorraVan.BoxEntity cost
    {
        get
        {
            return _cost;
        }
        set
        {
            _cost = value;
        }
    }
}

/// <summary>
/// Only index, accessory_id, smithing, experience and strengthen are serialized; every other
/// property is derived from them through RootData lookups.
/// </summary>
public class Accessory : TBase
{
    public Accessory()
    {
    }

    private int _index;
    [TDataMember(1)]
    public int index
    {
        get
        {
            return _index;
        }
        set
        {
            _index = value;
        }
    }

    private int _accessory_id;
    [TDataMember(2)]
    public int accessory_id
    {
        get
        {
            return _accessory_id;
        }
        set
        {
            _accessory_id = value;
        }
    }

    private int _smithing;
    [TDataMember(3)]
    public int smithing
    {
        get
        {
            return _smithing;
        }
        set
        {
            _smithing = value;
        }
    }

    private int _experience;
    [TDataMember(4)]
    public int experience
    {
        get
        {
            return _experience;
        }
        set
        {
            _experience = value;
        }
    }

    private int _strengthen;
    [TDataMember(5)]
    public int strengthen
    {
        get
        {
            return _strengthen;
        }
        set
        {
            _strengthen = value;
        }
    }

    /// <summary>
    /// Template row for accessory_id; type and quality are read through it, so most derived
    /// properties depend on this lookup.
    /// </summary>
    private dorraVan.AccessoryBasics basic_;
    public dorraVan.AccessoryBasics basic
    {
        get
        {
            // Compares the cached row's id with the current accessory_id, so assigning a new
            // accessory_id (for example during Read) makes the next access fetch the new template.
            if (basic_ == null || basic_.id != accessory_id)
            {
                basic_ = dorraVan.RootData.GetAccessoryBasic(accessory_id);
            }

            return basic_;
        }
    }

    private dorraVan.AccSmithingCost smithing_cost_;
    public dorraVan.AccSmithingCost smithing_cost
    {
        get
        {
            // The cache is keyed on the smithing level and the quality, which comes from the
            // template through basic.
            if (smithing_cost_ == null
            ||  smithing_cost_.smithinglev != _smithing || smithing_cost_.quality != quality)
            {
                // Quality is passed first and is read through basic, so a change of accessory_id
                // that changes quality also forces a reload here.
                smithing_cost_ = dorraVan.RootData.GetAccSmithingCost(quality, smithing);
            }

            return smithing_cost_;
        }
    }

    private dorraVan.AccessoryStrength accessory_strength_;
    /// <summary>
    /// Remembers which accessory_id the cached strength row was loaded for, because the check is
    /// made against this field rather than against a column of the row.
    /// </summary>
    private int accessory_strength_id_;
    public dorraVan.AccessoryStrength accessory_strength
    {
        get
        {
            if (accessory_strength_ == null || accessory_strength_id_ != _accessory_id)
            {
                accessory_strength_ = dorraVan.RootData.GetAccessoryStrength(_accessory_id);
                accessory_strength_id_ = _accessory_id;
            }

            return accessory_strength_;
        }
    }

    private dorraVan.AccStrengthCost strength_cost_;
    public dorraVan.AccStrengthCost strength_cost
    {
        get
        {
            // Reloaded whenever the strengthen level or the quality differs from the cached row.
            if (strength_cost_ == null
            ||  strength_cost_.strengthlev != strengthen || strength_cost_.quality != quality)
            {
                strength_cost_ = dorraVan.RootData.GetAccStrengthCost(quality, strengthen);
            }

            return strength_cost_;
        }
    }

    public int type
    {
        get
        {
            return basic.type;
        }
    }

    public int quality
    {
        get
        {
            return basic.quality;
        }
    }

    /// <summary>
    /// Returns 0 when no cost row exists for the current quality and smithing level, so callers
    /// need no null check.
    /// </summary>
    public int smithing_costmoney
    {
        get
        {
            if (smithing_cost == null)
                return 0;
            return smithing_cost.costmoney;
        }
    }

    public int smithing_costexperience
    {
        get
        {
            if (smithing_cost == null)
                return 0;
            // The experience cost is the row's expreq column.
            return smithing_cost.expreq;
        }
    }

    private dorraVan.CostInfo strength_costinfo_;
    public dorraVan.CostInfo strength_costinfo
    {
        get
        {
            // With no strength cost row, the cached info is dropped and null is returned.
            if (strength_cost == null)
            {
                strength_costinfo_ = null;
                return null;
            }

            // The cache is keyed by the cost row's costid, so two strengthen levels that share a
            // costid reuse the same CostInfo object.
            var id = strength_cost.costid;
            if (strength_costinfo_ == null || strength_costinfo_.id != id)
            {
                strength_costinfo_ = dorraVan.RootData.GetCostInfo(id);
            }
            return strength_costinfo_;
        }
    }

    /// <summary>
    /// Starts from the template values and adds levGrow scaled by one less than the smithing level,
    /// using PropValue's * and + operators. At smithing 1 only the template values remain; at
    /// smithing 5, levGrow * 4 is added.
    /// </summary>
    public dorraVan.PropValue GetPropValue()
    {
        dorraVan.PropValue rate = new dorraVan.PropValue(basic);
        rate += basic.levGrow * (smithing - 1);
        return rate;
    }

    public dorraVan.PropValue GetStrengthPropRate()
    {
        // Per-level value from the strength row, scaled by the strengthen level; with strengthen 3
        // the row's value is multiplied by 3.
        dorraVan.PropValue rate = accessory_strength.GetPropValue();
        rate *= strengthen;
        return rate;
    }

    /// <summary>
    /// Reads fields until the Stop marker. A field with an unknown id or an unexpected wire type is
    /// skipped instead of failing, and fields missing from the stream keep their current values.
    /// </summary>
    public override void Read(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
                break;

            switch (field.ID)
            {
                case 1:
                    if (field.Type == TType.I32)
                        index = iprot.ReadI32();
                    else
                        TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 2:
                    if (field.Type == TType.I32)
                        accessory_id = iprot.ReadI32();
                    else
                        TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 3:
                    if (field.Type == TType.I32)
                        smithing = iprot.ReadI32();
                    else
                        TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 4:
                    if (field.Type == TType.I32)
                        experience = iprot.ReadI32();
                    else
                        TProtocolUtil.Skip(iprot, field.Type);
                    break;
                case 5:
                    if (field.Type == TType.I32)
                        strengthen = iprot.ReadI32();
                    else
                        TProtocolUtil.Skip(iprot, field.Type);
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
    /// Writes all five fields unconditionally as I32 with ids 1 to 5, matching the ids Read
    /// expects.
    /// </summary>
    public override void Write(TProtocol oprot)
    {
        TStruct header = new TStruct("Accessory");
        oprot.WriteStructBegin(header);

        oprot.WriteFieldBegin(new TField("index", TType.I32, 1));
        oprot.WriteI32(index);
        oprot.WriteFieldEnd();

        oprot.WriteFieldBegin(new TField("accessory_id", TType.I32, 2));
        oprot.WriteI32(accessory_id);
        oprot.WriteFieldEnd();

        oprot.WriteFieldBegin(new TField("smithing", TType.I32, 3));
        oprot.WriteI32(smithing);
        oprot.WriteFieldEnd();

        oprot.WriteFieldBegin(new TField("experience", TType.I32, 4));
        oprot.WriteI32(experience);
        oprot.WriteFieldEnd();

        oprot.WriteFieldBegin(new TField("strengthen", TType.I32, 5));
        oprot.WriteI32(strengthen);
        oprot.WriteFieldEnd();

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
}

public class Accessories : TBase
{
    /// <summary>
    /// Static, so it is shared by every Accessories instance; 0 means not yet loaded, so the common
    /// parameter is read on first use.
    /// </summary>
    private static int _MaxCount = 0;
    public static int MaxCount
    {
        get
        {
            if (_MaxCount == 0)
            {
                var p = dorraVan.RootData.GetCommonParameter("AccessoryMaxCount");
                if (p!= null)
                    _MaxCount = p.ToInteger();

                // Falls back to 50 when the parameter is missing or converts to 0, so the cached
                // limit is never 0.
                if (_MaxCount == 0)
                    _MaxCount = 50;
            }
            return _MaxCount;
        }
    }

    /// <summary>
    /// Keyed by slot index. PutIn keeps the key equal to Accessory.index, but the indexer and Read
    /// store whatever key they are given.
    /// </summary>
    private Dictionary<int, Accessory> _accessories = new Dictionary<int, Accessory>();
    [TDataMember(1)]
    public Dictionary<int, Accessory> accessories
    {
        get
        {
            return _accessories;
        }
    }

    /// <summary>
    /// Last index handed out; it is serialized so that numbering continues from the saved value
    /// after a reload.
    /// </summary>
    private int current_index_;
    [TDataMember(2)]
    public int current_index
    {
        get
        {
            return current_index_;
        }

        set
        {
            current_index_ = value;
        }
    }

    /// <summary>
    /// The setter stores directly under key, bypassing the MaxCount check and the index assignment
    /// done by PutIn. The getter throws KeyNotFoundException for a missing key, unlike Get, which
    /// returns null.
    /// </summary>
    public Accessory this[int key]
    {
        set
        {
            _accessories[key] = value;
        }
        get
        {
            return _accessories[key];
        }
    }

    public void Clear()
    {
        _accessories.Clear();
    }

    public int Count
    {
        get { return _accessories.Count; }
    }

    public Accessory Get(int index)
    {
        Accessory ac = null;
        if (!_accessories.TryGetValue(index, out ac))
            return null;
        return ac;
    }

    /// <summary>
    /// Accepts only an accessory whose index is 0 or negative, and only while the bag holds fewer
    /// than MaxCount entries. The new index comes from next_index: with current_index 7, the
    /// accessory gets index 8 and is stored under key 8.
    /// </summary>
    public bool PutIn(Accessory ac)
    {
        if (ac.index > 0)
            return false;

        if (Count >= MaxCount)
            return false;

        ac.index = next_index;
        _accessories[ac.index] = ac;
        return true;
    }

    /// <summary>
    /// Removes and returns the entry, or returns null if the index is absent. The returned object
    /// keeps its index, so PutIn rejects it until that index is set back to 0 or below.
    /// </summary>
    public Accessory TakeOut(int index)
    {
        Accessory ac = null;
        if (!_accessories.TryGetValue(index, out ac))
            return null;
        _accessories.Remove(index);
        return ac;
    }

    public bool is_full
    {
        get
        {
            return _accessories.Count >= MaxCount;
        }
    }

    /// <summary>
    /// Pre-increments, so each read advances the counter and returns the new value; starting from
    /// 0, the first index handed out is 1.
    /// </summary>
    private int next_index
    {
        get
        {
            return ++ current_index_;
        }
    }

    public override void Read(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
                break;

            switch (field.ID)
            {
                case 1:
                    if (field.Type == TType.Map)
                    {
                        // Merges into the existing dictionary. An Accessory already stored under a
                        // key is reused and overwritten field by field, and entries not present in
                        // the stream stay.
                        if (_accessories == null)
                            _accessories = new Dictionary<int, Accessory>();

                        TMap map = iprot.ReadMapBegin();
                        for (int i = 0; i < map.Count; ++ i)
                        {
                            int key = iprot.ReadI32();
                            Accessory ac;
                            _accessories.TryGetValue(key, out ac);
                            if (ac == null)
                                ac = new Accessory();
                            ac.Read(iprot);
                            _accessories[key] = ac;
                        }
                        iprot.ReadMapEnd();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.I32)
                        current_index = iprot.ReadI32();
                    else
                        TProtocolUtil.Skip(iprot, field.Type);
                    break;
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot)
    {
        TStruct header = new TStruct("Accessories");
        oprot.WriteStructBegin(header);

        // The map is omitted when the dictionary is null, while current_index is always written.
        if (_accessories != null)
        {
            oprot.WriteFieldBegin(new TField("accessories", TType.Map, 1));
            oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, _accessories.Count));
            foreach (int key in _accessories.Keys)
            {
                oprot.WriteI32(key);
                _accessories[key].Write(oprot);
            }
            oprot.WriteMapEnd();
            oprot.WriteFieldEnd();
        }

        oprot.WriteFieldBegin(new TField("current_index", TType.I32, 2));
        oprot.WriteI32(current_index);
        oprot.WriteFieldEnd();

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
}
