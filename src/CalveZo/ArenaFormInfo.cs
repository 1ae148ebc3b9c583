/*
 * Holds one arena formation as a Thrift struct: six doll slots, one fielded monster, six horses
 * and six bound monsters, each an optional nested struct. Read walks field headers from a protocol
 * until the stop marker. It fills the matching property, creating the nested object when it is
 * null. Write emits only the non-null properties and then the stop marker that ends Read's loop.
 * The three Get methods map a slot index from 0 to 5 onto the matching numbered property, so
 * callers can loop over positions instead of naming each one.
 */
namespace CalveZo {
  using System;
  using System.Linq;
  using Thrift; 
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;

  /// <summary>
  /// 调度器中各个位置保存的调度信息(Full)
  /// </summary>
  public class ArenaFormInfo : TBase {
    /// <summary>
    /// ID为0的位置上的娃娃
    /// </summary>
    [TDataMember(1)]
    public DollInfo slot0 { get; set; }

    /// <summary>
    /// ID为1的位置上的娃娃
    /// </summary>
    [TDataMember(2)]
    public DollInfo slot1 { get; set; }

    /// <summary>
    /// ID为2的位置上的娃娃
    /// </summary>
    [TDataMember(3)]
    public DollInfo slot2 { get; set; }

    /// <summary>
    /// ID为3的位置上的娃娃
    /// </summary>
    [TDataMember(4)]
    public DollInfo slot3 { get; set; }

    /// <summary>
    /// ID为4的位置上的娃娃
    /// </summary>
    [TDataMember(5)]
    public DollInfo slot4 { get; set; }

    /// <summary>
    /// ID为5的位置上的娃娃
    /// </summary>
    [TDataMember(6)]
    public DollInfo slot5 { get; set; }

    /// <summary>
    /// 出战怪物
    /// </summary>
    [TDataMember(7)]
    public MonsterInfo monster { get; set; }

    /// <summary>
    /// ID为0的位置上的马
    /// </summary>
    [TDataMember(8)]
    public HorseInfo horse0 { get; set; }

    /// <summary>
    /// ID为1的位置上的马
    /// </summary>
    [TDataMember(9)]
    public HorseInfo horse1 { get; set; }

    /// <summary>
    /// ID为2的位置上的马
    /// </summary>
    [TDataMember(10)]
    public HorseInfo horse2 { get; set; }

    /// <summary>
    /// ID为3的位置上的马
    /// </summary>
    [TDataMember(11)]
    public HorseInfo horse3 { get; set; }

    /// <summary>
    /// ID为4的位置上的马
    /// </summary>
    [TDataMember(12)]
    public HorseInfo horse4 { get; set; }

    /// <summary>
    /// ID为5的位置上的马
    /// </summary>
    [TDataMember(13)]
    public HorseInfo horse5 { get; set; }

    /// <summary>
    /// ID为0的位置上的绑定怪物
    /// </summary>
    [TDataMember(14)]
    public MonsterInfo monster0 { get; set; }

    /// <summary>
    /// ID为1的位置上的绑定怪物
    /// </summary>
    [TDataMember(15)]
    public MonsterInfo monster1 { get; set; }

    /// <summary>
    /// ID为2的位置上的绑定怪物
    /// </summary>
    [TDataMember(16)]
    public MonsterInfo monster2 { get; set; }

    /// <summary>
    /// ID为3的位置上的绑定怪物
    /// </summary>
    [TDataMember(17)]
    public MonsterInfo monster3 { get; set; }

    /// <summary>
    /// ID为4的位置上的绑定怪物
    /// </summary>
    [TDataMember(18)]
    public MonsterInfo monster4 { get; set; }

    /// <summary>
    /// ID为5的位置上的绑定怪物
    /// </summary>
    [TDataMember(19)]
    public MonsterInfo monster5 { get; set; }

    /// <summary>
    /// Returns the doll at the given slot index, or null when that slot is unset or the index is
    /// not 0 through 5. The first check rejects negatives and anything from 9 up. Indices 6, 7 and
    /// 8 pass it and fall to the default case, so GetDollInfo(7) also returns null.
    /// </summary>
    public DollInfo GetDollInfo(int index) {
      if (index < 0 || 9 <= index)
        return null;

      switch (index) {
      case 0:
        return slot0;
      case 1:
        return slot1;
      case 2:
        return slot2;
      case 3:
        return slot3;
      case 4:
        return slot4;
      case 5:
        return slot5;
      default:
        return null;
      }
    }

    /// <summary>
    /// Same index rule as GetDollInfo, applied to horse0 to horse5: index 3 returns horse3, which
    /// Read fills from field ID 11, and index 6 returns null through the default case.
    /// </summary>
    public HorseInfo GetHorseInfo(int index) {
      if (index < 0 || 9 <= index)
        return null;

      switch (index) {
      case 0:
        return horse0;
      case 1:
        return horse1;
      case 2:
        return horse2;
      case 3:
        return horse3;
      case 4:
        return horse4;
      case 5:
        return horse5;
      default:
        return null;
      }
    }

    /// <summary>
    /// Index lookup over the six bound monsters monster0 to monster5 only. The separate fielded
    /// monster property at ID 7 is not reachable through this method, so callers must read it
    /// directly.
    /// </summary>
    public MonsterInfo GetBindMonsterInfo(int index) {
      if (index < 0 || 9 <= index)
        return null;

      switch (index) {
      case 0:
        return monster0;
      case 1:
        return monster1;
      case 2:
        return monster2;
      case 3:
        return monster3;
      case 4:
        return monster4;
      case 5:
        return monster5;
      default:
        return null;
      }
    }

    /// <summary>
    /// Deserializes by looping over field headers until a Stop field. IDs 1-6 are doll slots, 7 is
    /// the fielded monster, 8-13 are horses and 14-19 are bound monsters, so slot n sits at ID n+1,
    /// horse n at n+8 and bound monster n at n+14. A property whose field never appears keeps its
    /// previous value rather than being cleared, so reusing one instance across reads can carry old
    /// entries forward.
    /// </summary>
    public override void Read (TProtocol iprot) {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        // TType.Stop is the end marker that Write emits last and it carries no usable ID, so this
        // check has to run before the switch on field.ID.
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // The wire type is checked before reading: a field with the expected ID but a
            // non-struct type is skipped whole, leaving slot0 untouched instead of misreading the
            // stream.
            if (field.Type == TType.Struct) {
              // An existing DollInfo is read into in place rather than replaced; a new one is
              // allocated only when the property is null.
              if (slot0 == null) {
                slot0 = new DollInfo();
              }
              slot0.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Struct) {
              if (slot1 == null) {
                slot1 = new DollInfo();
              }
              slot1.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Struct) {
              if (slot2 == null) {
                slot2 = new DollInfo();
              }
              slot2.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Struct) {
              if (slot3 == null) {
                slot3 = new DollInfo();
              }
              slot3.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Struct) {
              if (slot4 == null) {
                slot4 = new DollInfo();
              }
              slot4.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Struct) {
              if (slot5 == null) {
                slot5 = new DollInfo();
              }
              slot5.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            // ID 7 goes to the single monster property, distinct from monster0 at ID 14; swapping
            // these case numbers would put the fielded monster into a bound slot.
            if (field.Type == TType.Struct) {
              if (monster == null) {
                monster = new MonsterInfo();
              }
              monster.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Struct) {
              if (horse0 == null) {
                horse0 = new HorseInfo();
              }
              horse0.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.Struct) {
              if (horse1 == null) {
                horse1 = new HorseInfo();
              }
              horse1.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.Struct) {
              if (horse2 == null) {
                horse2 = new HorseInfo();
              }
              horse2.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.Struct) {
              if (horse3 == null) {
                horse3 = new HorseInfo();
              }
              horse3.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.Struct) {
              if (horse4 == null) {
                horse4 = new HorseInfo();
              }
              horse4.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.Struct) {
              if (horse5 == null) {
                horse5 = new HorseInfo();
              }
              horse5.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.Struct) {
              if (monster0 == null) {
                monster0 = new MonsterInfo();
              }
              monster0.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.Struct) {
              if (monster1 == null) {
                monster1 = new MonsterInfo();
              }
              monster1.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.Struct) {
              if (monster2 == null) {
                monster2 = new MonsterInfo();
              }
              monster2.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.Struct) {
              if (monster3 == null) {
                monster3 = new MonsterInfo();
              }
              monster3.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.Struct) {
              if (monster4 == null) {
                monster4 = new MonsterInfo();
              }
              monster4.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.Struct) {
              if (monster5 == null) {
                monster5 = new MonsterInfo();
              }
              monster5.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped according to their type, so data carrying extra fields still
          // parses and the following fields stay aligned.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd must follow every field, including skipped ones, to keep the protocol's
        // field framing balanced before the next ReadFieldBegin.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Serializes in ID order 1 to 19 and omits each null property entirely, so a null slot
    /// produces no bytes and a later Read leaves that property at whatever it already held. Each
    /// nested struct is framed by WriteFieldBegin and WriteFieldEnd with its ID, which is the value
    /// Read switches on.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArenaFormInfo");
      oprot.WriteStructBegin(struc);
      if (slot0 != null) {
        oprot.WriteFieldBegin(new TField("slot0", TType.Struct, 1));
        slot0.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // Every block follows the same pattern. A new property needs a matching case in Read with
      // the same ID and TType, or its value is skipped when read back.
      if (slot1 != null) {
        oprot.WriteFieldBegin(new TField("slot1", TType.Struct, 2));
        slot1.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot2 != null) {
        oprot.WriteFieldBegin(new TField("slot2", TType.Struct, 3));
        slot2.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot3 != null) {
        oprot.WriteFieldBegin(new TField("slot3", TType.Struct, 4));
        slot3.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot4 != null) {
        oprot.WriteFieldBegin(new TField("slot4", TType.Struct, 5));
        slot4.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (slot5 != null) {
        oprot.WriteFieldBegin(new TField("slot5", TType.Struct, 6));
        slot5.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The fielded monster is written between the doll slots and the horses because its ID 7
      // falls between them; the bound monsters follow at 14-19.
      if (monster != null) {
        oprot.WriteFieldBegin(new TField("monster", TType.Struct, 7));
        monster.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (horse0 != null) {
        oprot.WriteFieldBegin(new TField("horse0", TType.Struct, 8));
        horse0.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (horse1 != null) {
        oprot.WriteFieldBegin(new TField("horse1", TType.Struct, 9));
        horse1.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (horse2 != null) {
        oprot.WriteFieldBegin(new TField("horse2", TType.Struct, 10));
        horse2.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (horse3 != null) {
        oprot.WriteFieldBegin(new TField("horse3", TType.Struct, 11));
        horse3.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (horse4 != null) {
        oprot.WriteFieldBegin(new TField("horse4", TType.Struct, 12));
        horse4.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (horse5 != null) {
        oprot.WriteFieldBegin(new TField("horse5", TType.Struct, 13));
        horse5.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster0 != null) {
        oprot.WriteFieldBegin(new TField("monster0", TType.Struct, 14));
        monster0.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster1 != null) {
        oprot.WriteFieldBegin(new TField("monster1", TType.Struct, 15));
        monster1.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster2 != null) {
        oprot.WriteFieldBegin(new TField("monster2", TType.Struct, 16));
        monster2.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster3 != null) {
        oprot.WriteFieldBegin(new TField("monster3", TType.Struct, 17));
        monster3.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster4 != null) {
        oprot.WriteFieldBegin(new TField("monster4", TType.Struct, 18));
        monster4.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monster5 != null) {
        oprot.WriteFieldBegin(new TField("monster5", TType.Struct, 19));
        monster5.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // Read loops until it sees TType.Stop, so without this marker the reader would continue past
      // the end of this struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
