/*
 * Holds one enemy formation (a name, a MonsterInfo and six BattlePropertySP slots) and converts it
 * to and from a Thrift struct. Read and Write map name to field 1, slots 0–5 to fields 12–17 and
 * the monster to field 18. GetProperty and SetProperty reach the slots by index 0–5. GetTotalHP
 * and GetBattleValue walk those same indices and sum per-slot values into two lazily filled
 * caches.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
  /// <summary>
  /// 战斗敌方数据
  /// </summary>
  public class BattleEnemyData : TBase
  {
    private string _name;
    /// <summary>
    /// Slots 0–5, reachable by index through GetProperty and SetProperty. Any of them may be null;
    /// null slots are skipped by both totals and by Write.
    /// </summary>
    private BattlePropertySP _slot0;
    private BattlePropertySP _slot1;
    private BattlePropertySP _slot2;
    private BattlePropertySP _slot3;
    private BattlePropertySP _slot4;
    private BattlePropertySP _slot5;

    [TDataMember(1)]
    public string name {
      get => _name;
      set => _name = value;
    }

    /// <summary>
    /// Field ID 18 comes after the slot IDs, so Read and Write handle it last, after slot5.
    /// </summary>
    [TDataMember(18)]
    public MonsterInfo monster { get; set; }

    /// <summary>
    /// Assigning a slot through this or the other slot properties does not touch total_hp_ or
    /// battlevalue_. Totals that are already cached keep their old sums after such an assignment.
    /// </summary>
    [TDataMember(12)]
    public BattlePropertySP slot0 {
      get => _slot0;
      set => _slot0 = value;
    }

    [TDataMember(13)]
    public BattlePropertySP slot1 {
      get => _slot1;
      set => _slot1 = value;
    }

    [TDataMember(14)]
    public BattlePropertySP slot2 {
      get => _slot2;
      set => _slot2 = value;
    }

    [TDataMember(15)]
    public BattlePropertySP slot3 {
      get => _slot3;
      set => _slot3 = value;
    }

    [TDataMember(16)]
    public BattlePropertySP slot4 {
      get => _slot4;
      set => _slot4 = value;
    }

    [TDataMember(17)]
    public BattlePropertySP slot5 {
      get => _slot5;
      set => _slot5 = value;
    }

    /// <summary>
    /// Total health cache: zero means "not yet computed". A formation whose slots sum to 0 HP is
    /// recomputed on every call; SetProperty and Read reset it.
    /// </summary>
    private long total_hp_;

    // 获取指定位置的阵法数据
    public BattlePropertySP GetProperty(int index) {
      // Indices outside 0–5, negatives included, fall to default and return null rather than
      // throwing.
      switch (index) {
        case 0:
          return _slot0;
        case 1:
          return _slot1;
        case 2:
          return _slot2;
        case 3:
          return _slot3;
        case 4:
          return _slot4;
        case 5:
          return _slot5;
        default:
          return null;
      }
    }

    // 设置指定位置的阵法数据
    public void SetProperty(int index, BattlePropertySP prop) {
      // The caches are cleared before the switch. Even an out-of-range index, which stores
      // nothing, still forces the next GetTotalHP and GetBattleValue to recompute.
      total_hp_ = battlevalue_ = 0;
      switch (index) {
        case 0:
          _slot0 = prop;
          break;
        case 1:
          _slot1 = prop;
          break;
        case 2:
          _slot2 = prop;
          break;
        case 3:
          _slot3 = prop;
          break;
        case 4:
          _slot4 = prop;
          break;
        case 5:
          _slot5 = prop;
          break;
      }
    }

    // 获取总血量
    public long GetTotalHP() {
      // Returns the cached sum once it is nonzero. SetProperty and Read reset it.
      if (total_hp_ != 0) {
        return total_hp_;
      }
      // Example: slot0 hp 100, slot2 hp 250 and the other slots null give 350. Later calls return
      // 350 without looping.
      for (int i = 0; i < 6; i++) {
        BattlePropertySP battleProperty = GetProperty(i);
        if (battleProperty != null) {
          total_hp_ += battleProperty.hp;
        }
      }
      return total_hp_;
    }

    /// <summary>
    /// Combat-power cache. It follows the same zero-means-unset rule as total_hp_ and is reset
    /// with it.
    /// </summary>
    private int battlevalue_;
    public int GetBattleValue() {
      if (battlevalue_ != 0) {
        return battlevalue_;
      }
      for (int i = 0; i < 6; i++) {
        BattlePropertySP battleProperty = GetProperty(i);
        if (battleProperty == null) {
          continue;
        }
        // Each non-null slot contributes its own score, computed from its thirteen stats with
        // RoleJob.None. The scores are added into the int cache.
        battlevalue_ += dorraVan.RootData.CalculateBattleValue(dorraVan.RoleJob.None, battleProperty.hp, battleProperty.phy, battleProperty.defPhy,
          battleProperty.magic, battleProperty.defMagic, battleProperty.critRes, battleProperty.critValue, battleProperty.penetration,
          battleProperty.block, battleProperty.lifesteal, battleProperty.speed, battleProperty.add_damage, battleProperty.reduce_damage);

      }
      return battlevalue_;
    }

    /// <summary>
    /// Name, monster and all six slots start null, so until something is set Write emits only the
    /// stop marker.
    /// </summary>
    public BattleEnemyData() {
    }

    public override void Read (TProtocol iprot)
    {
      // Zeroed first so that both totals reflect the slots as read from this stream.
      total_hp_ = battlevalue_ = 0;
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Any unknown ID, and any known ID arriving with an unexpected type, is skipped rather
        // than read. This keeps the protocol positioned at the start of the next field.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.Struct) {
              // When the slot already holds an object, that object is read into rather than
              // replaced. A slot whose field is absent from the stream keeps whatever it held
              // before.
              if (slot0 == null) {
                slot0 = new BattlePropertySP();
              }
              slot0.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.Struct) {
              if (slot1 == null) {
                slot1 = new BattlePropertySP();
              }
              slot1.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;

          case 14:
            if (field.Type == TType.Struct) {
              if (slot2 == null) {
                slot2 = new BattlePropertySP();
              }
              slot2.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;

          case 15:
            if (field.Type == TType.Struct) {
              if (slot3 == null) {
                slot3 = new BattlePropertySP();
              }
              slot3.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;

          case 16:
            if (field.Type == TType.Struct) {
              if (slot4 == null) {
                slot4 = new BattlePropertySP();
              }
              slot4.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;

          case 17:
            if (field.Type == TType.Struct) {
              if (slot5 == null) {
                slot5 = new BattlePropertySP();
              }
              slot5.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;

          case 18:
            if (field.Type == TType.Struct) {
              if (monster == null) {
                monster = new MonsterInfo();
              }
              monster.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd closes every field, skipped ones included, before the next ReadFieldBegin.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("BattleEnemyData");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every member; its name, type and ID are overwritten before each
      // WriteFieldBegin.
      TField field = new TField();
      // Null members are omitted entirely. This class's Read then finds no field for them and
      // leaves the receiver's existing value in place.
      if (name != null) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      if (slot0 != null) {
        field.Name = "slot0";
        field.Type = TType.Struct;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        slot0.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot1 != null) {
        field.Name = "slot1";
        field.Type = TType.Struct;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        slot1.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot2 != null) {
        field.Name = "slot2";
        field.Type = TType.Struct;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        slot2.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot3 != null) {
        field.Name = "slot3";
        field.Type = TType.Struct;
        field.ID = 15;
        oprot.WriteFieldBegin(field);
        slot3.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot4 != null) {
        field.Name = "slot4";
        field.Type = TType.Struct;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        slot4.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot5 != null) {
        field.Name = "slot5";
        field.Type = TType.Struct;
        field.ID = 17;
        oprot.WriteFieldBegin(field);
        slot5.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster != null) {
        field.Name = "monster";
        field.Type = TType.Struct;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        monster.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The stop marker ends the struct; Read's loop exits when it reaches it.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
