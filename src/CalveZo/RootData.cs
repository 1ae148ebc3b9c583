/*
 * Defines game data records that serialize themselves field by field over a Thrift TProtocol, plus
 * plain helper classes built from such records. Every Read loops over incoming fields until a Stop
 * marker, dispatches on field ID and skips any field whose ID or wire type it does not expect.
 * Every Write emits fields in ID order and leaves out reference-typed fields that are null. Some
 * types look up related records through static RootData calls, either on first access or in a step
 * run after loading. ThiefInfoData and WorldBossEnemyData must be filled with Add and then Sort
 * before GetPropValue, which clamps to the end entries or linearly interpolates stats between
 * neighbouring levels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using CalveZo;

namespace CalveZo
{
  /// <summary>
  /// Story id with a list of star values, sent on the wire as field 1 (i32) and field 2 (list of
  /// i32).
  /// </summary>
  public class StoryRewardInfo : TBase
  {
    private int _storyid;
    private List<int> _star = new List<int>();

    [TDataMember( 1 )]
    public int storyid
    {
      get
      {
        return _storyid;
      }
      set
      {
        _storyid = value;
      }
    }

    [TDataMember( 2 )]
    public List<int> star
    {
      get
      {
        return _star;
      }
      set
      {
        _star = value;
      }
    }

    /// <summary>
    /// A field is accepted only when both its ID and its wire type match; anything else is skipped,
    /// so unknown or retyped fields do not break parsing. Fields missing from the stream keep their
    /// current values.
    /// </summary>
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
            if (field.Type == TType.I32) {
              storyid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                // A fresh list replaces the old one, so reading into a reused instance does not
                // append to earlier stars.
                star = new List<int>();
                TList _list31 = iprot.ReadListBegin();
                for( int _i32 = 0; _i32 < _list31.Count; ++_i32)
                {
                  int _elem33;
                  _elem33 = iprot.ReadI32();
                  star.Add(_elem33);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// storyid is always written, even when zero, but star is left out when null; a reader that
    /// never sees field 2 keeps its own list.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("StoryRewardInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "storyid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(storyid);
      oprot.WriteFieldEnd();
      if (star != null) {
        field.Name = "star";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // The list header carries the element type and count, which is what Read's loop uses to
          // know how many i32 values follow.
          oprot.WriteListBegin(new TList(TType.I32, star.Count));
          foreach (int _iter34 in star)
          {
            oprot.WriteI32(_iter34);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the struct and is what breaks the loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}




namespace dorraVan
{


  /// <summary>
  /// Quality tier with a table of level-up costs keyed by level.
  /// </summary>
  public class TacticalCostData : TBase
  {
    private int _quality;
    private Dictionary<int, TacticalLevelUpCost> _cost_dict = new Dictionary<int, TacticalLevelUpCost>();

    [TDataMember( 1 )]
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

    [TDataMember( 2 )]
    public Dictionary<int, TacticalLevelUpCost> cost_dict
    {
      get
      {
        return _cost_dict;
      }
      set
      {
        _cost_dict = value;
      }
    }

    /// <summary>
    /// Returns null when the level has no entry, because TryGetValue leaves the out value at its
    /// default.
    /// </summary>
    public TacticalLevelUpCost GetTacticalLevelUpCost( int level ) {

      TacticalLevelUpCost tacticalLevelUpCost = null;
      _cost_dict.TryGetValue( level , out tacticalLevelUpCost );

      return tacticalLevelUpCost;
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
            if (field.Type == TType.I32) {
              quality = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Map) {
              {
                // Unlike the list fields, the existing map is kept: entries in the stream are
                // merged in, and keys absent from the stream stay as they were.
                if (cost_dict == null){  
                  cost_dict = new Dictionary<int, TacticalLevelUpCost>();
                }
                TMap _map35 = iprot.ReadMapBegin();
                for( int _i36 = 0; _i36 < _map35.Count; ++_i36)
                {
                  int _key37;
                  TacticalLevelUpCost _val38;
                  _key37 = iprot.ReadI32();
                  // An existing value for the key is read into in place instead of being replaced,
                  // so a key repeated in the stream updates that same object, with later reads
                  // overwriting the fields they carry.
                  cost_dict.TryGetValue(_key37,out _val38);
                  if (_val38 == null){ 
                    _val38 = new TacticalLevelUpCost();
                  }
                  _val38.Read(iprot);
                  cost_dict[_key37] = _val38;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TacticalCostData");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality);
      oprot.WriteFieldEnd();
      if (cost_dict != null) {
        field.Name = "cost_dict";
        field.Type = TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // Header declares i32 keys and struct values, so each value writes itself right after
          // its key, in the dictionary's enumeration order.
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, cost_dict.Count));
          foreach (int _iter39 in cost_dict.Keys)
          {
            oprot.WriteI32(_iter39);
            cost_dict[_iter39].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Ordered list of refresh tiers, each with a score threshold and the ids it can draw from.
  /// </summary>
  public class TacticalRefreshData : TBase
  {
    private List<TacticalRefresh> _list = new List<TacticalRefresh>();

    [TDataMember( 1 )]
    public List<TacticalRefresh> list
    {
      get
      {
        return _list;
      }
      set
      {
        _list = value;
      }
    }

    /// <summary>
    /// Sorts tiers by score ascending, then rebuilds each tier's randomlist from the ids in refresh
    /// and sums their weights into total_weight; for example, ids with weights 10 and 30 give
    /// total_weight 40. GetTacticalRefresh depends on this order, so this must run after Read and
    /// before any lookup.
    /// </summary>
    public void Refresh() {

      // List.Sort is not stable, so tiers with equal scores may swap places.
      list.Sort( (l , r) => l.score - r.score );

      foreach ( TacticalRefresh item in list ) {
        // randomlist and total_weight are reset first, so calling Refresh twice does not duplicate
        // entries or double the weight.
        item.randomlist = new List<TacticalBasics>();
        item.total_weight = 0;
        foreach ( int id in item.refresh ) {
          TacticalBasics value = RootData.GetTacticalBasics( id );
          item.randomlist.Add( value );
          item.total_weight += value.weight;
        }
      }
    }

    /// <summary>
    /// Returns the first tier whose score is at least the argument. With scores 100, 200 and 300:
    /// 150 gives the 200 tier, 100 gives the 100 tier, and 350 passes every tier and returns the
    /// 300 tier, because refresh still holds the last one assigned. An empty list returns null.
    /// </summary>
    public TacticalRefresh GetTacticalRefresh( int score ) {

      TacticalRefresh refresh = null;
      for ( int i = 0 , count = list.Count ; i < count ; i ++ ) {
        refresh = list[ i ];
        if ( score <= refresh.score ) {
          break;
        }
      }

      return refresh;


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
            if (field.Type == TType.List) {
              {
                // A new list replaces the old one, so a later Refresh is needed to rebuild the
                // derived fields of the new tiers.
                list = new List<TacticalRefresh>();
                TList _list40 = iprot.ReadListBegin();
                for( int _i41 = 0; _i41 < _list40.Count; ++_i41)
                {
                  TacticalRefresh _elem42;
                  _elem42 = new TacticalRefresh();
                  _elem42.Read(iprot);
                  list.Add(_elem42);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TacticalRefreshData");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (list != null) {
        field.Name = "list";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, list.Count));
          foreach (TacticalRefresh _iter43 in list)
          {
            _iter43.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Talent id with growth entries keyed by level and a lazily resolved talent tree.
  /// </summary>
  public class TalentData : TBase
  {
    /// <summary>
    /// Cache behind info; stays null until info is first read.
    /// </summary>
    private TalentTree info_;
    private Dictionary<int, TalentGrow> _grow = new Dictionary<int, TalentGrow>();

    /// <summary>
    /// Not serialized, and never assigned within this class.
    /// </summary>
    public int maxlevel;

    /// <summary>
    /// Returns null when the level has no growth entry.
    /// </summary>
    public TalentGrow Get( int level ) {

      TalentGrow g = null;
      _grow.TryGetValue( level, out g );

      return g;
    
    
    }
    [TDataMember( 1 )]
    public int id {
      get;
      set;
    }

    /// <summary>
    /// grow has no setter, so Read and Write work on the backing dictionary directly.
    /// </summary>
    [TDataMember( 2 )]
    public Dictionary<int, TalentGrow> grow
    {
      get
      {
        return _grow;
      }
    }


    /// <summary>
    /// Resolved from RootData.GetTalentTree(id) on first access and then cached, so changing id
    /// later does not refresh it; a null lookup result is retried on the next access.
    /// </summary>
    public TalentTree info {
      get {
        
        if ( info_ == null ) {
          info_ = RootData.GetTalentTree( id );
        }
        return info_;
      }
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
            if (field.Type == TType.I32) {
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Map) {
              {
                // Same merge behaviour as TacticalCostData: existing entries are kept, and values
                // for keys already present are read into in place.
                if (_grow == null){  
                  _grow = new Dictionary<int, TalentGrow>();
                }
                TMap _map45 = iprot.ReadMapBegin();
                for( int _i46 = 0; _i46 < _map45.Count; ++_i46)
                {
                  int _key47;
                  TalentGrow _val48;
                  _key47 = iprot.ReadI32();
                  _grow.TryGetValue(_key47,out _val48);
                  if (_val48 == null){ 
                    _val48 = new TalentGrow();
                  }
                  _val48.Read(iprot);
                  _grow[_key47] = _val48;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TalentData");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      if (_grow != null) {
        field.Name = "grow";
        field.Type = TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, _grow.Count));
          foreach (int _iter49 in _grow.Keys)
          {
            oprot.WriteI32(_iter49);
            _grow[_iter49].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// One floor of a talent tree: floor number, talent ids on it and the points needed to unlock it.
  /// </summary>
  public class TalentFloor : TBase
  {

    [TDataMember( 1 )]
    public int floor {
      get;
      set;
    }

    /// <summary>
    /// Starts null, unlike the list fields initialised elsewhere in the file; only Read sets it,
    /// and Write omits it while null.
    /// </summary>
    [TDataMember( 2 )]
    public List<int> talents {
      get;
      set;
    }

    [TDataMember( 3 )]
    public int unlock_points {
      get;
      set;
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
            if (field.Type == TType.I32) {
              floor = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                talents = new List<int>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  int _elem2;
                  _elem2 = iprot.ReadI32();
                  talents.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              unlock_points = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TalentFloor");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      if (talents != null) {
        field.Name = "talents";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.I32, talents.Count));
          foreach (int _iter3 in talents)
          {
            oprot.WriteI32(_iter3);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      field.Name = "unlock_points";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(unlock_points);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Not serialized: collects ThiefInfo entries for one enemy at different levels and derives stats
  /// for any level from them.
  /// </summary>
  public class ThiefInfoData
  {

    public List<ThiefInfo> list = new List<ThiefInfo>();
    /// <summary>
    /// Sentinels chosen so the first item seen in Sort sets both bounds; on an empty list they stay
    /// at these extremes.
    /// </summary>
    public int min_level = int.MaxValue;
    public int max_level = int.MinValue;

    public int enemyid;

    /// <summary>
    /// Appends only; the order and the min/max bounds are updated by Sort, which must run after the
    /// last Add.
    /// </summary>
    public void Add( ThiefInfo d ) {
      list.Add( d );
    }

    /// <summary>
    /// Sorts ascending by lev and scans for the bounds; min_level and max_level are never reset, so
    /// repeated calls can only widen them.
    /// </summary>
    public void Sort() {
      list.Sort( ( l , r ) => l.lev - r.lev );

      foreach ( ThiefInfo item in list ) {
        if ( item.lev > max_level ) {
          max_level = item.lev;
        }
        if ( item.lev < min_level ) {
          min_level = item.lev;
        }
      }
    }

    /// <summary>
    /// At or below min_level returns the first entry's stats, at or above max_level the last one's,
    /// otherwise a linear mix of the two neighbouring entries. Needs a sorted, non-empty list,
    /// since the clamp branches index it directly.
    /// </summary>
    public BattlePropertySP GetPropValue( int level ) {

      if ( level <= min_level ) {
        ThiefInfo first = list[ 0 ];

        BattlePropertySP sp = new BattlePropertySP();
        sp.Set( first );

        return sp;
      }
      if ( level >= max_level ) {

        ThiefInfo last = list[ list.Count - 1 ];
        BattlePropertySP sp = new BattlePropertySP();
        sp.Set( last );
        return sp;
      }

      ThiefInfo l_0 = null;
      ThiefInfo l_1 = null;

      // Because min_level < level < max_level and the list is sorted, this finds the first entry
      // with lev >= level, and the entry before it has lev < level; so l_0 and l_1 are both set
      // and the divisor below is positive.
      for ( int i = 1 ; i < list.Count ; i ++ ) {
        ThiefInfo item = list[ i ];

        if ( level <= item.lev ) {
          l_0 = list[ i - 1 ];
          l_1 = item;
          break; ;
        }
      }

      BattlePropertySP re = new BattlePropertySP();
      // Set is applied from l_0 first, so any field not reassigned below keeps what Set gave it.
      re.Set( l_0 );

      // For l_0.lev 10, l_1.lev 20 and level 13, ratio is 0.3; hp 1000 and 2000 then give
      // Floor(1000 * 0.3 + 1000) = 1300.
      float ratio = ( ( level - l_0.lev ) * 1.0f ) / ( l_1.lev - l_0.lev );

      re.level = level;
      // Floor rounds down, so for a falling stat from 100 to 90 a ratio of 0.25 gives 97.5, stored
      // as 97.
      re.hp = (int) Math.Floor( ( l_1.hp - l_0.hp ) * ratio + l_0.hp );
      re.phy = (int) Math.Floor( ( l_1.phy - l_0.phy ) * ratio + l_0.phy );
      re.magic = (int) Math.Floor( ( l_1.magic - l_0.magic ) * ratio + l_0.magic );
      re.defPhy = (int) Math.Floor( ( l_1.defPhy - l_0.defPhy ) * ratio + l_0.defPhy );
      re.defMagic = (int) Math.Floor( ( l_1.defMagic - l_0.defMagic ) * ratio + l_0.defMagic );
      re.speed = (int) Math.Floor( ( l_1.speed - l_0.speed ) * ratio + l_0.speed );
      re.critValue = (int) Math.Floor( ( l_1.critValue - l_0.critValue ) * ratio + l_0.critValue );
      re.critRes = (int) Math.Floor( ( l_1.critRes - l_0.critRes ) * ratio + l_0.critRes );
      re.penetration = (int) Math.Floor( ( l_1.penetration - l_0.penetration ) * ratio + l_0.penetration );
      re.block = (int) Math.Floor( ( l_1.block - l_0.block ) * ratio + l_0.block );
      re.lifesteal = (int) Math.Floor( ( l_1.lifesteal - l_0.lifesteal ) * ratio + l_0.lifesteal );
      // The interpolated result always has both damage modifiers at zero, while the clamp branches
      // keep whatever Set gave.
      re.add_damage = 0;
      re.reduce_damage = 0;


      return re;
      
    }

  }

  /// <summary>
  /// Wraps a ThiefDrop row, computing its key and resolving its four drop boxes through
  /// RootData.GetDropBox when constructed.
  /// </summary>
  public class ThiefDropData
  {


    public int id { get; private set; }
    public ThiefDrop drop { get; private set; }
    public DropBox money { get; private set; }
    public DropBox diamond { get; private set; }
    public DropBox gem { get; private set; }
    public DropBox pill { get; private set; }
    public float appear_ratio { get; private set; }


    public ThiefDropData( ThiefDrop thief_drop ) {
      drop = thief_drop;
      id = Hash( thief_drop.quality , thief_drop.lev );

      money = RootData.GetDropBox( drop.moneygoblin );
      diamond = RootData.GetDropBox( drop.diamondgoblin );
      gem = RootData.GetDropBox( drop.gemgoblin );
      pill = RootData.GetDropBox( drop.pillgoblin );
      appear_ratio = thief_drop.appearratio;
    }

    /// <summary>
    /// Packs quality and level into one key: quality 3, level 45 gives 3045. Keys stay distinct
    /// only while level is between 0 and 999; quality 2, level 1000 collides with quality 3, level
    /// 0.
    /// </summary>
    public static int Hash( int quality, int level ) {
      return quality * 1000 + level;
    }

    /// <summary>
    /// Returns null for any ThiefType other than the four handled here.
    /// </summary>
    public DropBox GetDropBox( ThiefType type ) {
      DropBox ret = null;

      switch ( type ) {
        case ThiefType.moneygoblin:
          ret = money;
          break;
        case ThiefType.diamondgoblin:
          ret = diamond;
          break;
        case ThiefType.gemgoblin:
          ret = gem;
          break;
        case ThiefType.pillgoblin:
          ret = pill;
          break;

      }

      return ret;
    }
  }

  /// <summary>
  /// Tower floor whose only serialized field is floor; tower_floor and tower_enemies_dic are
  /// ignored by Read and Write.
  /// </summary>
  public class TowerData : TBase
  {
    private TowerFloor tower_floor_;


    [TDataMember( 1 )]
    public int floor {
      get;
      set;
    }
    public Dictionary<int , TowerEnemyData> tower_enemies_dic = new Dictionary<int , TowerEnemyData>();

    public TowerFloor tower_floor {
      get {
        return tower_floor_;
      }
      set {
        tower_floor_ = value;
      }
    }

    /// <summary>
    /// Returns the enemy stored under tower_floor.bosslocation, or null if the dictionary is empty
    /// or lacks that key. The Count check runs first, so tower_floor is not touched while the
    /// dictionary is empty.
    /// </summary>
    public TowerEnemyData GetBossData() {
      TowerEnemyData boss_data = null;
      if ( tower_enemies_dic.Count <= 0 || !tower_enemies_dic.ContainsKey( tower_floor.bosslocation ) ) {
        return null;
      } else {
        boss_data = tower_enemies_dic[ tower_floor.bosslocation ];
      }
      return boss_data;
    }

    /// <summary>
    /// Sums enemy hp into a long; an empty dictionary gives 0.
    /// </summary>
    public long GetMaxHP() {

      long re = 0;

      foreach ( var item in tower_enemies_dic.Values ) {
        re += item.hp;
      }

      return re;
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
            if (field.Type == TType.I32) {
              floor = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TowerData");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Wraps one tower monster and caches the battle properties built from it.
  /// </summary>
  public class TowerEnemyData
  {
    private TowerMonster _enemy_info;
    private BattlePropertySP _enemy_property;

    

    public TowerEnemyData( TowerMonster info ) {
      _enemy_info = info;
    }

    public TowerMonster enemy_info {
      get {
        return _enemy_info;
      }
      set {
        // Clearing the cache here makes the next enemy_porperty read rebuild from the new monster.
        _enemy_info = value;
        _enemy_property = null;
      }
    }

    /// <summary>
    /// Reads straight through enemy_info, so the wrapped monster must not be null.
    /// </summary>
    public long hp {
      get {
        return enemy_info.hp;
      }
    }

    public BattlePropertySP enemy_porperty {
      get {
        // Built on first access from enemy_info; the enemy_info setter clears it.
        if ( _enemy_property == null ) {
          _enemy_property = new BattlePropertySP();
          _enemy_property.Set( enemy_info );
        }
        return _enemy_property;
      }
    }

  }

  /// <summary>
  /// Name, version number and url; on Write the strings are left out when null while version is
  /// always sent.
  /// </summary>
  public class VersionInfo : TBase
  {
    private string _name;
    private int _version;
    private string _url;

    [TDataMember( 1 )]
    public string name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }

    [TDataMember( 2 )]
    public int version
    {
      get
      {
        return _version;
      }
      set
      {
        _version = value;
      }
    }

    [TDataMember( 3 )]
    public string url
    {
      get
      {
        return _url;
      }
      set
      {
        _url = value;
      }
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
            if (field.Type == TType.String) {
              name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              version = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              url = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("VersionInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (name != null) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      field.Name = "version";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(version);
      oprot.WriteFieldEnd();
      if (url != null) {
        field.Name = "url";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(url);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Same clamp-and-interpolate scheme as ThiefInfoData, keyed by level, plus the enemy and army
  /// ids.
  /// </summary>
  public class WorldBossEnemyData
  {
    public List<WorldBossEnemy> list = new List<WorldBossEnemy>();
    public int min_level = int.MaxValue;
    public int max_level = int.MinValue;

    public int enemyid;
    public int armyid;

    public void Add( WorldBossEnemy d ) {
      list.Add( d );
    }

    /// <summary>
    /// Must run after the last Add; GetPropValue relies on ascending level order and on the bounds
    /// set here.
    /// </summary>
    public void Sort() {
      list.Sort( ( l , r ) => l.level - r.level );

      foreach ( WorldBossEnemy item in list ) {
        if ( item.level > max_level ) {
          max_level = item.level;
        }
        if ( item.level < min_level ) {
          min_level = item.level;
        }
      }
    }

    /// <summary>
    /// Same invariants as ThiefInfoData.GetPropValue: sorted, non-empty list, and for an in-between
    /// level the neighbours satisfy l_0.level &lt; level &lt;= l_1.level, so the divisor is
    /// positive.
    /// </summary>
    public BattlePropertySP GetPropValue( int level ) {

      if ( level <= min_level ) {
        WorldBossEnemy first = list[ 0 ];

        BattlePropertySP sp = new BattlePropertySP();
        sp.Set( first );

        return sp;
      }
      if ( level >= max_level ) {

        WorldBossEnemy last = list[ list.Count - 1 ];
        BattlePropertySP sp = new BattlePropertySP();
        sp.Set( last );
        return sp;
      }

      WorldBossEnemy l_0 = null;
      WorldBossEnemy l_1 = null;

      for ( int i = 1 ; i < list.Count ; i ++ ) {
        WorldBossEnemy item = list[ i ];

        if ( level <= item.level ) {
          l_0 = list[ i - 1 ];
          l_1 = item;
          break; ;
        }
      }

      BattlePropertySP re = new BattlePropertySP();
      re.Set( l_0 );

      // For levels 50 and 60 and a request for level 55, ratio is 0.5 and every listed stat lands
      // halfway, rounded down.
      float ratio = ( ( level - l_0.level ) * 1.0f ) / ( l_1.level - l_0.level );
      re.level = level;
      // hp is cast to long here, unlike the int stats that follow.
      re.hp = (long) Math.Floor( ( l_1.hp - l_0.hp ) * ratio + l_0.hp );
      re.phy = (int) Math.Floor( ( l_1.phy - l_0.phy ) * ratio + l_0.phy );
      re.magic = (int) Math.Floor( ( l_1.magic - l_0.magic ) * ratio + l_0.magic );
      re.defPhy = (int) Math.Floor( ( l_1.defPhy - l_0.defPhy ) * ratio + l_0.defPhy );
      re.defMagic = (int) Math.Floor( ( l_1.defMagic - l_0.defMagic ) * ratio + l_0.defMagic );
      re.speed = (int) Math.Floor( ( l_1.speed - l_0.speed ) * ratio + l_0.speed );
      re.critValue = (int) Math.Floor( ( l_1.critValue - l_0.critValue ) * ratio + l_0.critValue );
      re.critRes = (int) Math.Floor( ( l_1.critRes - l_0.critRes ) * ratio + l_0.critRes );
      re.penetration = (int) Math.Floor( ( l_1.penetration - l_0.penetration ) * ratio + l_0.penetration );
      re.block = (int) Math.Floor( ( l_1.block - l_0.block ) * ratio + l_0.block );
      re.lifesteal = (int) Math.Floor( ( l_1.lifesteal - l_0.lifesteal ) * ratio + l_0.lifesteal );
      re.add_damage = 0;
      re.reduce_damage = 0;

      return re;
    }

  }

  /// <summary>
  /// Plain container of world boss tables with no logic; boss starts as an empty
  /// WorldBossEnemyData, so its Add and Sort must run before GetPropValue.
  /// </summary>
  public class WorldBossData
  {
    public WorldBossDesc desc;
    public WorldBossEnemyData boss = new WorldBossEnemyData();
    public List<WorldBossPartners> boss_partners = new List<WorldBossPartners>();
    public Dictionary<int , WorldBossArmy> army = new Dictionary<int , WorldBossArmy>();
    public Dictionary<int , List<WorldBossPartners>> army_partners = new Dictionary<int , List<WorldBossPartners>>();
    public Dictionary<int , WorldBossEnemyData> elite = new Dictionary<int , WorldBossEnemyData>();
    public Dictionary<int , WorldBossEnemyData> enemy = new Dictionary<int , WorldBossEnemyData>();
    public List<WorldBossRankReward> rewards = new List<WorldBossRankReward>();


    /// <summary>
    /// Further groupings of enemy data that nothing in this class fills.
    /// </summary>
    public Dictionary<int , List<WorldBossEnemyData>> elite_dict = new Dictionary<int , List<WorldBossEnemyData>>();
    public List<WorldBossEnemyData> enemy_list = new List<WorldBossEnemyData>();





  }

}
