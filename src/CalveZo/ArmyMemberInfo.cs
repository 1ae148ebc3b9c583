/*
 * Holds one army member as a Thrift struct. Its scalar fields are army ID, rank type,
 * contribution, summed contribution, online flag and logout time. A nested UserInfoSimple supplies
 * user ID, nickname, level, battle value, main doll and VIP level through pass-through properties.
 * Read fills fields by ID from a protocol until the stop marker. Write always emits every scalar
 * field but emits the nested struct only when it is non-null. be_joined derives membership from
 * the army ID.
 */
namespace CalveZo {
  using System;
  using System.Linq;
  using Thrift; 
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;

  /// <summary>
  /// 军团成员信息(Full)
  /// </summary>
  public class ArmyMemberInfo : TBase {
    /// <summary>
    /// 军团ID
    /// </summary>
    private int _armyid = (int)(-1);

    /// <summary>
    /// 类型
    /// </summary>
    private ArmyMemberInfo.Type _type;

    /// <summary>
    /// Backs contribution, field ID 3, which is read and written independently of sumcontribution
    /// at ID 4; nothing here keeps the two in step.
    /// </summary>
    private int _contribution;

    /// <summary>
    /// 累计贡献度
    /// </summary>
    private int _sumcontribution;

    /// <summary>
    /// 是否在线
    /// </summary>
    private bool _online;

    /// <summary>
    /// 最近一次下线时间
    /// </summary>
    private int _logoutTime;

    /// <summary>
    /// 成员类型
    /// </summary>
    public enum Type{
      /// <summary>
      /// 普通成员
      /// </summary>
      Normal = 0,

      /// <summary>
      /// 军团长
      /// </summary>
      Commander = 1,

      /// <summary>
      /// 副军团长
      /// </summary>
      ViceCommander = 2,

      /// <summary>
      /// 军团长和副军团长的个数
      /// </summary>
      Count = 2
    }

    /// <summary>
    /// 军团ID
    /// </summary>
    [TDataMember(1)]
    public int armyid {
      // A freshly constructed member starts with -1 here, which be_joined treats as not belonging
      // to an army.
      get {
        return _armyid;
      }
      set {
        _armyid = value;
      }
    }

    /// <summary>
    /// 类型
    /// </summary>
    [TDataMember(2)]
    public ArmyMemberInfo.Type type {
      get {
        return _type;
      }
      set {
        _type = value;
      }
    }

    [TDataMember(3)]
    public int contribution {
      get {
        return _contribution;
      }
      set {
        _contribution = value;
      }
    }

    /// <summary>
    /// 累计贡献度
    /// </summary>
    [TDataMember(4)]
    public int sumcontribution {
      get {
        return _sumcontribution;
      }
      set {
        _sumcontribution = value;
      }
    }

    /// <summary>
    /// 是否在线
    /// </summary>
    [TDataMember(5)]
    public bool online {
      get {
        return _online;
      }
      set {
        _online = value;
      }
    }

    #region 成员基本信息为不同的字段重定义访问操作

    /// <summary>
    /// These accessors forward to simple, which starts as a new UserInfoSimple; if simple is set to
    /// null, every get or set here throws NullReferenceException. The values travel on the wire
    /// only inside field 11, not as fields of their own.
    /// </summary>
    public int usrid {
      get { return simple.usrid; }
      set { simple.usrid = value; }
    }

    public string nickname {
      get { return simple.nickname; }
      set { simple.nickname = value; }
    }

    public int level {
      get { return simple.level; }
      set { simple.level = value; }
    }

    public int battle_value {
      get { return simple.battle_value; }
      set { simple.battle_value = value; }
    }

    public int maindoll {
      get { return simple.maindoll; }
      set { simple.maindoll = value; }
    }

    public int vip_level {
      get { return simple.vip_level; }
      set { simple.vip_level = value; }
    }

    /// <summary>
    /// 成员基本信息
    /// </summary>
    [TDataMember(11)]
    public UserInfoSimple simple { get; set; } = new UserInfoSimple();

    #endregion

    /// <summary>
    /// 最近一次下线时间
    /// </summary>
    [TDataMember(6)]
    public int logoutTime {
      get {
        return _logoutTime;
      }
      set {
        _logoutTime = value;
      }
    }

    /// <summary>
    /// True only for a positive army ID: the initial -1 and 0 both give false, while an armyid of
    /// 12 gives true.
    /// </summary>
    public bool be_joined {
      get { return armyid > 0; }
    }

    public override void Read (TProtocol iprot) {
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
              armyid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              // The raw int is cast without a range check, so any value becomes a Type; 2 maps to
              // ViceCommander, which shares its value with Count.
              type = (ArmyMemberInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              contribution = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              sumcontribution = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Bool) {
              online = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Case 11 sits before case 6, in declaration order. The order of cases does not matter
          // because dispatch is by ID.
          case 11:
            if (field.Type == TType.Struct) {
              // simple already exists from its initializer, so this normally reads into that
              // instance in place; the null check covers a caller having set it to null.
              if (simple == null) {
                simple = new UserInfoSimple();
              }
              simple.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              logoutTime = iprot.ReadI32();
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

    /// <summary>
    /// Scalar fields are written unconditionally, so defaults such as armyid -1 or online false
    /// still go on the wire and overwrite the reader's values. Fields go out in the order 1-5, 11,
    /// 6, which Read accepts because it switches on ID.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArmyMemberInfo");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldBegin(new TField("armyid", TType.I32, 1));
      oprot.WriteI32(armyid);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("type", TType.I32, 2));
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("contribution", TType.I32, 3));
      oprot.WriteI32(contribution);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("sumcontribution", TType.I32, 4));
      oprot.WriteI32(sumcontribution);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("online", TType.Bool, 5));
      oprot.WriteBool(online);
      oprot.WriteFieldEnd();
      // When simple is null nothing is written for it, so a reader keeps its own default
      // UserInfoSimple.
      if (simple != null) {
        oprot.WriteFieldBegin(new TField("simple", TType.Struct, 11));
        simple.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("logoutTime", TType.I32, 6));
      oprot.WriteI32(logoutTime);
      oprot.WriteFieldEnd();
      // Terminates the field list that Read's loop scans for.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
