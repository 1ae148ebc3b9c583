/*
 * Tracks a player's tower progress and the hit points left on the six enemy slots of the current
 * floor, and serializes it as a Thrift struct with fields 1 to 11. Init and UpFloor move the floor
 * and then call SetEnemiesHp, which reloads the six slots from the floor's configured monsters, so
 * HP follows the floor just set. CurrentHP and GetEnemyHPByIndex read those slots back as a total
 * or one at a time. Read and Write carry the hit points as 64-bit integers, unlike the 32-bit
 * values used in TowerBattleEnd.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  public class TowerBattleInfo : TBase {
    [TDataMember(1)]
    public int floor { get; set; }

    [TDataMember(2)]
    public int reset_times { get; set; }

    [TDataMember(3)]
    public bool failed { get; set; }

    [TDataMember(4)]
    public long enemy1_hp { get; set; }

    [TDataMember(5)]
    public long enemy2_hp { get; set; }

    [TDataMember(6)]
    public long enemy3_hp { get; set; }

    [TDataMember(7)]
    public long enemy4_hp { get; set; }

    [TDataMember(8)]
    public long enemy5_hp { get; set; }

    [TDataMember(9)]
    public long enemy6_hp { get; set; }

    [TDataMember(10)]
    public int next_fight_time { get; set; }

    [TDataMember(11)]
    public int current_floor { get; set; }

    /// <summary>
    /// Sum of all six slots. Example: slots holding 100, 200, 0, 0, 0, 0 give 300.
    /// </summary>
    public long CurrentHP
    {
        get {
            return enemy1_hp + enemy2_hp + enemy3_hp + enemy4_hp + enemy5_hp + enemy6_hp;
        }
    }

    /// <summary>
    /// Resets the position to floor 1 without touching reset_times or next_fight_time.
    /// </summary>
    public void Init()
    {
        this.floor = 1;
        current_floor = 1;
        failed = false;
        // If floor 1 has no TowerFloor entry, the slots keep whatever values they held before.
        this.SetEnemiesHp();
    }

    /// <summary>
    /// Advances one floor. Once past the top, floor is clamped to the maximum and current_floor is
    /// set one beyond it. Example with a maximum of 50: floor 50 becomes 51, is clamped back to 50,
    /// and current_floor becomes 51. Calling UpFloor again keeps both at 50 and 51.
    /// </summary>
    public void UpFloor()
    {
        this.floor++;
        if (this.floor > dorraVan.RootData.GetTowerMaxFloor())
        {
            this.floor = dorraVan.RootData.GetTowerMaxFloor();
            current_floor = this.floor + 1;
        }
        else
        {
            // Below the top, current_floor moves in step with floor, staying equal to it if the
            // two started equal.
            this.current_floor++;
        }
        // At the top floor this reloads the HP of the maximum floor's monsters, refilling the
        // slots.
        this.SetEnemiesHp();
    }

    /// <summary>
    /// All six slots are zeroed before filling, so slots whose monster lookup fails read 0; an
    /// unknown floor changes nothing.
    /// </summary>
    protected void SetEnemiesHp()
    {
        dorraVan.TowerFloor tf = dorraVan.RootData.GetTowerFloor(this.floor);
        if (tf == null)
        {
            return;
        }
        enemy1_hp = enemy2_hp = enemy3_hp = enemy4_hp = enemy5_hp = enemy6_hp = 0;
        // Slots are filled in order, monster1 through monster6 of the TowerFloor into slots 1
        // through 6, each taking the hp of the matching TowerMonster.
        dorraVan.TowerMonster tm = dorraVan.RootData.GetEnemiesByFloor(tf.monster1, this.floor);
        if (tm != null)
        {
            enemy1_hp = tm.hp;
        }
        tm = dorraVan.RootData.GetEnemiesByFloor(tf.monster2, this.floor);
        if (tm != null)
        {
            enemy2_hp = tm.hp;
        }
        tm = dorraVan.RootData.GetEnemiesByFloor(tf.monster3, this.floor);
        if (tm != null)
        {
            enemy3_hp = tm.hp;
        }
        tm = dorraVan.RootData.GetEnemiesByFloor(tf.monster4, this.floor);
        if (tm != null)
        {
            enemy4_hp = tm.hp;
        }
        tm = dorraVan.RootData.GetEnemiesByFloor(tf.monster5, this.floor);
        if (tm != null)
        {
            enemy5_hp = tm.hp;
        }
        tm = dorraVan.RootData.GetEnemiesByFloor(tf.monster6, this.floor);
        if (tm != null)
        {
            enemy6_hp = tm.hp;
        }
    }

    /// <summary>
    /// Index is 1-based; any value outside 1 to 6, including 0, returns 0, the same as an empty
    /// slot.
    /// </summary>
    public long GetEnemyHPByIndex(int index)
    {
        switch (index)
        {
            case 1:
              return enemy1_hp;
          case 2:
              return enemy2_hp;
          case 3:
              return enemy3_hp;
          case 4:
              return enemy4_hp;
          case 5:
              return enemy5_hp;
          case 6:
              return enemy6_hp;
        }
        return 0;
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
        // Fields with a known ID but a mismatched wire type are skipped, so a sender writing HP as
        // I32 leaves these slots unchanged.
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
            if (field.Type == TType.I32) {
              reset_times = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Bool) {
              failed = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // Enemy slots 1 to 6 occupy field IDs 4 to 9.
            if (field.Type == TType.I64) {
              enemy1_hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I64) {
              enemy2_hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I64) {
              enemy3_hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I64) {
              enemy4_hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I64) {
              enemy5_hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I64) {
              enemy6_hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              next_fight_time = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              current_floor = iprot.ReadI32();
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
      TStruct struc = new TStruct("TowerBattleInfo");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field; Name, Type and ID must all be reset before each
      // WriteFieldBegin.
      TField field = new TField();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      field.Name = "reset_times";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(reset_times);
      oprot.WriteFieldEnd();
      field.Name = "failed";
      field.Type = TType.Bool;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteBool(failed);
      oprot.WriteFieldEnd();
      field.Name = "enemy1_hp";
      // The wire type must stay I64 here to match the check in Read, or the reader would skip
      // these values.
      field.Type = TType.I64;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(enemy1_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy2_hp";
      field.Type = TType.I64;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(enemy2_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy3_hp";
      field.Type = TType.I64;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(enemy3_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy4_hp";
      field.Type = TType.I64;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(enemy4_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy5_hp";
      field.Type = TType.I64;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(enemy5_hp);
      oprot.WriteFieldEnd();
      field.Name = "enemy6_hp";
      field.Type = TType.I64;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(enemy6_hp);
      oprot.WriteFieldEnd();
      field.Name = "next_fight_time";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(next_fight_time);
      oprot.WriteFieldEnd();
      field.Name = "current_floor";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(current_floor);
      oprot.WriteFieldEnd();
      // All eleven fields are written unconditionally, so a reader always receives every value.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
