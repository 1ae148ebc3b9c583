/*
 * Serializes a record of 28 numbered Thrift fields: 24 DayItem structs, one MonthItem, two maps
 * from int to DayItem, two int lists and one bool. The constructor fills every reference field
 * with an empty object, so a freshly built instance writes all 28 fields. Read walks incoming
 * fields until the stop marker and merges them into the current object instead of replacing it.
 * Write emits each non-null field in ascending ID order and then the stop marker. The IDs and wire
 * types in the attributes, Read and Write must stay in step for a round trip to restore the data.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
  /// <summary>
  /// Derives from TBase so Read and Write can be called on it through any TProtocol, including when
  /// it is nested as a struct field inside another message.
  /// </summary>
  public class VipInfo : TBase
  {

    /// <summary>
    /// The number in each attribute is the Thrift field ID, and it must equal the ID that Read's
    /// switch tests and Write assigns. For example, stamina is 1 in all three places, and changing
    /// only one of them makes a round trip drop the value.
    /// </summary>
    [TDataMemberAttribute(1)]
    public DayItem stamina { get; set; }

    [TDataMemberAttribute(2)]
    public DayItem get_coin_by_diamond { get; set; }

    /// <summary>
    /// A map keyed by int. Read merges entries into the existing dictionary instead of clearing it,
    /// so keys missing from a message keep their old DayItem. Write sends every entry, so each
    /// value must be non-null.
    /// </summary>
    [TDataMemberAttribute(3)]
    public Dictionary<int, DayItem> elite_challenges { get; set; }

    [TDataMemberAttribute(4)]
    public DayItem energy { get; set; }

    [TDataMemberAttribute(5)]
    public DayItem arena { get; set; }

    [TDataMemberAttribute(6)]
    public MonthItem repair_sign_in { get; set; }

    [TDataMemberAttribute(7)]
    public Dictionary<int, DayItem> monster_stages { get; set; }

    [TDataMemberAttribute(8)]
    public DayItem world_boss_army { get; set; }

    [TDataMemberAttribute(9)]
    public DayItem world_boss { get; set; }

    [TDataMemberAttribute(10)]
    public DayItem smelting_shop { get; set; }

    [TDataMemberAttribute(11)]
    public DayItem glory_shop { get; set; }

    [TDataMemberAttribute(12)]
    public DayItem battle_coin_shop { get; set; }

    [TDataMemberAttribute(13)]
    public DayItem ancient_shop { get; set; }

    [TDataMemberAttribute(14)]
    public DayItem tower_reset { get; set; }

    /// <summary>
    /// The only value-type field. Write has no null check for it and always sends it, even when it
    /// is false.
    /// </summary>
    [TDataMemberAttribute(15)]
    public bool rare_boss { get; set; }

    /// <summary>
    /// Unlike the maps, both int lists are replaced with a fresh list on each Read, so old entries
    /// never survive. Order and duplicate values are kept exactly as they arrive.
    /// </summary>
    [TDataMemberAttribute(16)]
    public List<int> free_gift_gets { get; set; }

    [TDataMemberAttribute(17)]
    public List<int> sale_gift_gets { get; set; }

    [TDataMemberAttribute(18)]
    public DayItem diamond_shop { get; set; }

    [TDataMemberAttribute(19)]
    public DayItem army_shop { get; set; }

    [TDataMemberAttribute(20)]
    public DayItem city_online_occupy_gold { get; set; }

    [TDataMemberAttribute(21)]
    public DayItem city_online_occupy_silver { get; set; }

    [TDataMemberAttribute(22)]
    public DayItem city_online_occupy_copper { get; set; }

    [TDataMemberAttribute(23)]
    public DayItem souljade_shop { get; set; }

    [TDataMemberAttribute(24)]
    public DayItem roya_shop { get; set; }

    [TDataMemberAttribute(25)]
    public DayItem goldbar_shop { get; set; }

    [TDataMemberAttribute(26)]
    public DayItem horse_shop { get; set; }

    [TDataMemberAttribute(27)]
    public DayItem free_normal_horse_lottery { get; set; }

    [TDataMemberAttribute(28)]
    public DayItem free_bole_horse_lottery { get; set; }

    /// <summary>
    /// Every reference field starts non-null. This means Write emits all of them, and Read can fill
    /// these instances in place instead of allocating new ones. rare_boss starts at false, which is
    /// also the bool default.
    /// </summary>
    public VipInfo() {
      this.stamina = new DayItem();
      this.get_coin_by_diamond = new DayItem();
      this.elite_challenges = new Dictionary<int, DayItem>();
      this.energy = new DayItem();
      this.arena = new DayItem();
      this.repair_sign_in = new MonthItem();
      this.monster_stages = new Dictionary<int, DayItem>();
      this.world_boss_army = new DayItem();
      this.world_boss = new DayItem();
      this.smelting_shop = new DayItem();
      this.glory_shop = new DayItem();
      this.battle_coin_shop = new DayItem();
      this.ancient_shop = new DayItem();
      this.tower_reset = new DayItem();
      this.rare_boss = false;
      this.free_gift_gets = new List<int>();
      this.sale_gift_gets = new List<int>();
      this.diamond_shop = new DayItem();
      this.army_shop = new DayItem();
      this.city_online_occupy_gold = new DayItem();
      this.city_online_occupy_silver = new DayItem();
      this.city_online_occupy_copper = new DayItem();
      this.souljade_shop = new DayItem();
      this.roya_shop = new DayItem();
      this.goldbar_shop = new DayItem();
      this.horse_shop = new DayItem();
      this.free_normal_horse_lottery = new DayItem();
      this.free_bole_horse_lottery = new DayItem();
    }

    /// <summary>
    /// Merges a serialized struct into this object. A field missing from the message leaves the
    /// current value untouched, so reading into a reused instance can mix old and new data. The
    /// call must begin at the start of a struct on the protocol, and it consumes the whole struct
    /// including its end marker.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // The loop only ends at the Stop marker. Fields are dispatched by ID, not by position, so
      // the order they arrive in does not matter. A field that appears twice is simply processed
      // twice.
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          // Each case first checks the wire type. If the ID matches but the type does not,
          // TProtocolUtil.Skip consumes the value, so the stream stays aligned and the property
          // keeps its previous value.
          case 1:
            if (field.Type == TType.Struct) {
              // The null check covers the case where a caller has set the property to null.
              // Otherwise the existing DayItem is reused and read into, so nested fields absent
              // from the message keep their old values.
              if (this.stamina == null) {
                this.stamina = new DayItem();
              }
              this.stamina.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Struct) {
              if (this.get_coin_by_diamond == null) {
                this.get_coin_by_diamond = new DayItem();
              }
              this.get_coin_by_diamond.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Map) {
              if (this.elite_challenges == null) {
                this.elite_challenges = new Dictionary<int, DayItem>();
              }
              // The map header gives the entry count that the loop runs to. The dictionary is not
              // cleared first, so this is a merge, not a replacement.
              TMap _map13 = iprot.ReadMapBegin();
              for( int _i14 = 0; _i14 < _map13.Count; ++_i14)
              {
                int _key15;
                DayItem _val16;
                _key15 = iprot.ReadI32();
                // TryGetValue reuses an existing DayItem for the key, or leaves _val16 null so a
                // new one is made. For example, if key 5 appears twice in one map, the first entry
                // creates a DayItem and the second reads into that same object, merging the two.
                this.elite_challenges.TryGetValue(_key15, out _val16);
                if (_val16 == null) {
                  _val16 = new DayItem();
                }
                _val16.Read(iprot);
                // This store is what adds a newly created DayItem. For a key that already existed,
                // it writes back the same object it already holds.
                this.elite_challenges[_key15] = _val16;
              }
              // ReadMapEnd must follow the loop to close the map on protocols that mark map
              // boundaries.
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Struct) {
              if (this.energy == null) {
                this.energy = new DayItem();
              }
              this.energy.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Struct) {
              if (this.arena == null) {
                this.arena = new DayItem();
              }
              this.arena.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // The one MonthItem field. Its handling matches the DayItem cases: it reuses a non-null
          // instance, creates one if null, and skips the value on a type mismatch.
          case 6:
            if (field.Type == TType.Struct) {
              if (this.repair_sign_in == null) {
                this.repair_sign_in = new MonthItem();
              }
              this.repair_sign_in.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            // Same merge rules as field 3: the dictionary is created only if null, existing keys
            // are read into in place, and keys absent from the message stay.
            if (field.Type == TType.Map) {
              if (this.monster_stages == null) {
                this.monster_stages = new Dictionary<int, DayItem>();
              }
              TMap _map17 = iprot.ReadMapBegin();
              for( int _i18 = 0; _i18 < _map17.Count; ++_i18)
              {
                int _key19;
                DayItem _val20;
                _key19 = iprot.ReadI32();
                // If a key is already present, its DayItem is read into rather than replaced, so a
                // partial nested message only overwrites the fields it carries.
                this.monster_stages.TryGetValue(_key19, out _val20);
                if (_val20 == null) {
                  _val20 = new DayItem();
                }
                _val20.Read(iprot);
                this.monster_stages[_key19] = _val20;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Struct) {
              if (this.world_boss_army == null) {
                this.world_boss_army = new DayItem();
              }
              this.world_boss_army.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.Struct) {
              if (this.world_boss == null) {
                this.world_boss = new DayItem();
              }
              this.world_boss.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.Struct) {
              if (this.smelting_shop == null) {
                this.smelting_shop = new DayItem();
              }
              this.smelting_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.Struct) {
              if (this.glory_shop == null) {
                this.glory_shop = new DayItem();
              }
              this.glory_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.Struct) {
              if (this.battle_coin_shop == null) {
                this.battle_coin_shop = new DayItem();
              }
              this.battle_coin_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.Struct) {
              if (this.ancient_shop == null) {
                this.ancient_shop = new DayItem();
              }
              this.ancient_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.Struct) {
              if (this.tower_reset == null) {
                this.tower_reset = new DayItem();
              }
              this.tower_reset.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            // Read directly into the property with no merge step. If the field is absent,
            // rare_boss keeps whatever value it had before the call.
            if (field.Type == TType.Bool) {
              this.rare_boss = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.List) {
              {
                // A new list is assigned before the header is read. So an empty list on the wire
                // leaves free_gift_gets empty, not null and not holding older values.
                this.free_gift_gets = new List<int>();
                TList _list21 = iprot.ReadListBegin();
                for( int _i22 = 0; _i22 < _list21.Count; ++_i22)
                {
                  int _elem23;
                  // Elements are read as I32 without checking the element type recorded in the
                  // list header.
                  _elem23 = iprot.ReadI32();
                  this.free_gift_gets.Add(_elem23);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.List) {
              {
                // Same replace-not-merge rule as field 16, applied to sale_gift_gets.
                this.sale_gift_gets = new List<int>();
                TList _list24 = iprot.ReadListBegin();
                for( int _i25 = 0; _i25 < _list24.Count; ++_i25)
                {
                  int _elem26;
                  _elem26 = iprot.ReadI32();
                  this.sale_gift_gets.Add(_elem26);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.Struct) {
              if (this.diamond_shop == null) {
                this.diamond_shop = new DayItem();
              }
              this.diamond_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.Struct) {
              if (this.army_shop == null) {
                this.army_shop = new DayItem();
              }
              this.army_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 20:
            if (field.Type == TType.Struct) {
              if (this.city_online_occupy_gold == null) {
                this.city_online_occupy_gold = new DayItem();
              }
              this.city_online_occupy_gold.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 21:
            if (field.Type == TType.Struct) {
              if (this.city_online_occupy_silver == null) {
                this.city_online_occupy_silver = new DayItem();
              }
              this.city_online_occupy_silver.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 22:
            if (field.Type == TType.Struct) {
              if (this.city_online_occupy_copper == null) {
                this.city_online_occupy_copper = new DayItem();
              }
              this.city_online_occupy_copper.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 23:
            if (field.Type == TType.Struct) {
              if (this.souljade_shop == null) {
                this.souljade_shop = new DayItem();
              }
              this.souljade_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 24:
            if (field.Type == TType.Struct) {
              if (this.roya_shop == null) {
                this.roya_shop = new DayItem();
              }
              this.roya_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 25:
            if (field.Type == TType.Struct) {
              if (this.goldbar_shop == null) {
                this.goldbar_shop = new DayItem();
              }
              this.goldbar_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 26:
            if (field.Type == TType.Struct) {
              if (this.horse_shop == null) {
                this.horse_shop = new DayItem();
              }
              this.horse_shop.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 27:
            if (field.Type == TType.Struct) {
              if (this.free_normal_horse_lottery == null) {
                this.free_normal_horse_lottery = new DayItem();
              }
              this.free_normal_horse_lottery.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 28:
            if (field.Type == TType.Struct) {
              if (this.free_bole_horse_lottery == null) {
                this.free_bole_horse_lottery = new DayItem();
              }
              this.free_bole_horse_lottery.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole. This lets a message from a writer with extra fields
          // still be read, as long as the fields this reader knows keep their IDs and types.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd closes every field, whether it was handled, skipped on a type mismatch or
        // skipped as unknown.
        iprot.ReadFieldEnd();
      }
      // ReadStructEnd pairs with ReadStructBegin and runs only after the Stop marker breaks the
      // loop.
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the struct in ascending ID order. Every reference field is guarded by a null check,
    /// so a null property is omitted, and a reader then keeps its own current value for that field.
    /// The bool is always written.
    /// </summary>
    public override void Write(TProtocol oprot) {
      // The struct name passed to TStruct is metadata that some protocols write. Field IDs, not
      // names, drive the matching in Read.
      TStruct struc = new TStruct("VipInfo");
      oprot.WriteStructBegin(struc);
      // A null field is left out entirely rather than sent empty. Because of the constructor, this
      // only happens when a caller has assigned null.
      if (this.stamina != null) {
        TField field = new TField();
        field.Name = "stamina";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        this.stamina.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.get_coin_by_diamond != null) {
        TField field = new TField();
        field.Name = "get_coin_by_diamond";
        field.Type = TType.Struct;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        this.get_coin_by_diamond.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.elite_challenges != null) {
        TField field = new TField();
        field.Name = "elite_challenges";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        // The map header states the key type I32, the value type Struct and the entry count taken
        // from Count before iterating. The count must match the entries that follow, so the
        // dictionary must not change during Write.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.elite_challenges.Count));
        // Entries go out in the dictionary's enumeration order, which is not sorted. Each value
        // has Write called on it directly, so a null value throws and leaves the output partly
        // written.
        foreach (int _iter27 in this.elite_challenges.Keys)
        {
          oprot.WriteI32(_iter27);
          this.elite_challenges[_iter27].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (this.energy != null) {
        TField field = new TField();
        field.Name = "energy";
        field.Type = TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        this.energy.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.arena != null) {
        TField field = new TField();
        field.Name = "arena";
        field.Type = TType.Struct;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        this.arena.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.repair_sign_in != null) {
        TField field = new TField();
        field.Name = "repair_sign_in";
        field.Type = TType.Struct;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        this.repair_sign_in.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.monster_stages != null) {
        TField field = new TField();
        field.Name = "monster_stages";
        field.Type = TType.Map;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        // Same encoding as field 3: the count first, then each int key followed by its DayItem
        // struct.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.monster_stages.Count));
        foreach (int _iter28 in this.monster_stages.Keys)
        {
          oprot.WriteI32(_iter28);
          this.monster_stages[_iter28].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (this.world_boss_army != null) {
        TField field = new TField();
        field.Name = "world_boss_army";
        field.Type = TType.Struct;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        this.world_boss_army.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.world_boss != null) {
        TField field = new TField();
        field.Name = "world_boss";
        field.Type = TType.Struct;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        this.world_boss.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.smelting_shop != null) {
        TField field = new TField();
        field.Name = "smelting_shop";
        field.Type = TType.Struct;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        this.smelting_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.glory_shop != null) {
        TField field = new TField();
        field.Name = "glory_shop";
        field.Type = TType.Struct;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        this.glory_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.battle_coin_shop != null) {
        TField field = new TField();
        field.Name = "battle_coin_shop";
        field.Type = TType.Struct;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        this.battle_coin_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.ancient_shop != null) {
        TField field = new TField();
        field.Name = "ancient_shop";
        field.Type = TType.Struct;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        this.ancient_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.tower_reset != null) {
        TField field = new TField();
        field.Name = "tower_reset";
        field.Type = TType.Struct;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        this.tower_reset.Write(oprot);
        oprot.WriteFieldEnd();
      }
      {
        // rare_boss sits in a plain block with no condition, because a bool cannot be null. A
        // false value is still sent on the wire.
        TField field = new TField();
        field.Name = "rare_boss";
        field.Type = TType.Bool;
        field.ID = 15;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(this.rare_boss);
        oprot.WriteFieldEnd();
      }
      if (this.free_gift_gets != null) {
        TField field = new TField();
        field.Name = "free_gift_gets";
        field.Type = TType.List;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        {
          // The list header carries the element type I32 and the count. Read relies on that count
          // for its loop.
          oprot.WriteListBegin(new TList(TType.I32, this.free_gift_gets.Count));
          // Values are sent in list order, duplicates included, which matches the order Read
          // rebuilds them in.
          foreach (int _iter29 in this.free_gift_gets)
          {
            oprot.WriteI32(_iter29);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (this.sale_gift_gets != null) {
        TField field = new TField();
        field.Name = "sale_gift_gets";
        field.Type = TType.List;
        field.ID = 17;
        oprot.WriteFieldBegin(field);
        {
          // Same encoding as field 16, for sale_gift_gets.
          oprot.WriteListBegin(new TList(TType.I32, this.sale_gift_gets.Count));
          foreach (int _iter30 in this.sale_gift_gets)
          {
            oprot.WriteI32(_iter30);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (this.diamond_shop != null) {
        TField field = new TField();
        field.Name = "diamond_shop";
        field.Type = TType.Struct;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        this.diamond_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.army_shop != null) {
        TField field = new TField();
        field.Name = "army_shop";
        field.Type = TType.Struct;
        field.ID = 19;
        oprot.WriteFieldBegin(field);
        this.army_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.city_online_occupy_gold != null) {
        TField field = new TField();
        field.Name = "city_online_occupy_gold";
        field.Type = TType.Struct;
        field.ID = 20;
        oprot.WriteFieldBegin(field);
        this.city_online_occupy_gold.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.city_online_occupy_silver != null) {
        TField field = new TField();
        field.Name = "city_online_occupy_silver";
        field.Type = TType.Struct;
        field.ID = 21;
        oprot.WriteFieldBegin(field);
        this.city_online_occupy_silver.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.city_online_occupy_copper != null) {
        TField field = new TField();
        field.Name = "city_online_occupy_copper";
        field.Type = TType.Struct;
        field.ID = 22;
        oprot.WriteFieldBegin(field);
        this.city_online_occupy_copper.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.souljade_shop != null) {
        TField field = new TField();
        field.Name = "souljade_shop";
        field.Type = TType.Struct;
        field.ID = 23;
        oprot.WriteFieldBegin(field);
        this.souljade_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.roya_shop != null) {
        TField field = new TField();
        field.Name = "roya_shop";
        field.Type = TType.Struct;
        field.ID = 24;
        oprot.WriteFieldBegin(field);
        this.roya_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.goldbar_shop != null) {
        TField field = new TField();
        field.Name = "goldbar_shop";
        field.Type = TType.Struct;
        field.ID = 25;
        oprot.WriteFieldBegin(field);
        this.goldbar_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.horse_shop != null) {
        TField field = new TField();
        field.Name = "horse_shop";
        field.Type = TType.Struct;
        field.ID = 26;
        oprot.WriteFieldBegin(field);
        this.horse_shop.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.free_normal_horse_lottery != null) {
        TField field = new TField();
        field.Name = "free_normal_horse_lottery";
        field.Type = TType.Struct;
        field.ID = 27;
        oprot.WriteFieldBegin(field);
        this.free_normal_horse_lottery.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (this.free_bole_horse_lottery != null) {
        TField field = new TField();
        field.Name = "free_bole_horse_lottery";
        field.Type = TType.Struct;
        field.ID = 28;
        oprot.WriteFieldBegin(field);
        this.free_bole_horse_lottery.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // WriteFieldStop emits the Stop marker that ends Read's loop. Without it, a reader would
      // keep consuming bytes past this struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
