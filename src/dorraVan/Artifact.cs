/*
 * Defines three Thrift-serialisable records for artifacts: ArtifactProperty with its Attribute
 * enum, Artifact, and ArtifactExperience. Each class reads by looping over tagged fields until
 * Stop. It dispatches on the field id and skips any field whose id or wire type it does not
 * expect. It writes its fields in a fixed order with explicit ids. Artifact does not store
 * attribute data itself: its nation, attrtype and param1-param4 properties forward to an embedded
 * ArtifactProperty. On the wire those six values therefore appear flattened as Artifact fields
 * 11-16 instead of as a nested struct.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace dorraVan
{
  /// <summary>
  /// 神器属性
  /// </summary>
  public class ArtifactProperty : TBase
  {

    /// <summary>
    /// Values fall into numbered groups: in 1-20 each name is followed by its _Percent variant one
    /// higher, and the BC_ names repeat that group offset by 100. Then come 201-202, 301-302 and
    /// the nine Special_Slot values 601-609. Values travel as I32, so renumbering a member changes
    /// how stored or sent data is interpreted.
    /// </summary>
    public enum Attribute {
      None = 0,
      Health = 1,
      Health_Percent = 2,
      Attack = 3,
      Attack_Percent = 4,
      Defend = 5,
      Defend_Percent = 6,
      Critical = 7,
      Critical_Percent = 8,
      CriticalResist = 9,
      CriticalResist_Percent = 10,
      Penetration = 11,
      Penetration_Percent = 12,
      Block = 13,
      Block_Percent = 14,
      Lifesteal = 15,
      Lifesteal_Percent = 16,
      AddDamage = 17,
      AddDamage_Percent = 18,
      ReduceDamage = 19,
      ReduceDamage_Percent = 20,
      BC_Health = 101,
      BC_Health_Percent = 102,
      BC_Attack = 103,
      BC_Attack_Percent = 104,
      BC_Defend = 105,
      BC_Defend_Percent = 106,
      BC_Critical = 107,
      BC_Critical_Percent = 108,
      BC_CriticalResist = 109,
      BC_CriticalResist_Percent = 110,
      BC_Penetration = 111,
      BC_Penetration_Percent = 112,
      BC_Block = 113,
      BC_Block_Percent = 114,
      BC_Lifesteal = 115,
      BC_Lifesteal_Percent = 116,
      BC_AddDamage = 117,
      BC_AddDamage_Percent = 118,
      BC_ReduceDamage = 119,
      BC_ReduceDamage_Percent = 120,
      ComboRate = 201,
      ComboRate_Percent = 202,
      FirstRound_Buff = 301,
      EveryRound_Buff = 302,
      Special_Slot_1 = 601,
      Special_Slot_2 = 602,
      Special_Slot_3 = 603,
      Special_Slot_4 = 604,
      Special_Slot_5 = 605,
      Special_Slot_6 = 606,
      Special_Slot_7 = 607,
      Special_Slot_8 = 608,
      Special_Slot_9 = 609,
    }
    /// <summary>
    /// Field ids 1-6 must match CalveZo.ArtifactProperty.
    /// </summary>
    private Attribute _attrtype;
    /// <summary>
    /// Backing fields for the six wire values; all are value types, so none of them can be null.
    /// </summary>
    private Nation _nation;
    private int _param1;
    private int _param2;
    private int _param3;
    private int _param4;

    /// <summary>
    /// Setters here only store the value; unlike the CalveZo class, nothing is cached or cleared
    /// when param1 changes.
    /// </summary>
    [TDataMember(1)]
    public Attribute attrtype
    {
      get
      {
        return _attrtype;
      }
      set
      {
        _attrtype = value;
      }
    }

    [TDataMember(2)]
    public Nation nation
    {
      get
      {
        return _nation;
      }
      set
      {
        _nation = value;
      }
    }

    [TDataMember(3)]
    public int param1
    {
      get
      {
        return _param1;
      }
      set
      {
        _param1 = value;
      }
    }

    [TDataMember(4)]
    public int param2
    {
      get
      {
        return _param2;
      }
      set
      {
        _param2 = value;
      }
    }

    [TDataMember(5)]
    public int param3
    {
      get
      {
        return _param3;
      }
      set
      {
        _param3 = value;
      }
    }

    [TDataMember(6)]
    public int param4
    {
      get
      {
        return _param4;
      }
      set
      {
        _param4 = value;
      }
    }


    /// <summary>
    /// No explicit defaults: every field starts at zero, which for attrtype is Attribute.None and
    /// for nation is whatever Nation member has value 0, if any.
    /// </summary>
    public ArtifactProperty()
    {
    }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // Fields not present in the stream keep their current values, so reading into a reused
      // instance mixes values from the stream with earlier ones.
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        // The Stop marker ends the struct; ReadFieldEnd is not called for it.
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              // Any 32-bit integer is cast without range checks, so an unknown attribute number
              // survives as a numeric enum value and is written back unchanged.
              attrtype = (Attribute)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              nation = (Nation)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              param1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              param2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              param3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              param4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unrecognised ids, like recognised ids with the wrong type above, go to
          // TProtocolUtil.Skip so the reader stays aligned on the next field header.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd runs after every handled or skipped field so each ReadFieldBegin is paired
        // with an end call.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes all six fields unconditionally with the ids 1-6 that Read expects; zero values are
    /// sent, not omitted.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArtifactProperty");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for every field; Name, Type and ID are all overwritten
      // before each WriteFieldBegin, so nothing carries over between fields.
      TField field = new TField();
      field.Name = "attrtype";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)attrtype);
      oprot.WriteFieldEnd();
      field.Name = "nation";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)nation);
      oprot.WriteFieldEnd();
      field.Name = "param1";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param1);
      oprot.WriteFieldEnd();
      field.Name = "param2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param2);
      oprot.WriteFieldEnd();
      field.Name = "param3";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param3);
      oprot.WriteFieldEnd();
      field.Name = "param4";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param4);
      oprot.WriteFieldEnd();
      // WriteFieldStop emits the Stop marker that the reader's loop waits for before
      // ReadStructEnd.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }


  }


  /// <summary>
  /// 神器
  /// </summary>
  public class Artifact : TBase
  {
    /// <summary>
    /// Only the five integer fields and desc live here; attribute data is held in the property
    /// object declared further down.
    /// </summary>
    private int _id;
    private int _level;
    private int _exp;
    private int _teamlevel;
    private int _countreq;
    private string _desc;

    /// <summary>
    /// core
    /// </summary>
    [TDataMember(1)]
    public int id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    /// <summary>
    /// 等级
    /// </summary>
    [TDataMember(3)]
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

    /// <summary>
    /// 提升等级所需经验
    /// </summary>
    [TDataMember(4)]
    public int exp
    {
      get
      {
        return _exp;
      }
      set
      {
        _exp = value;
      }
    }

    /// <summary>
    /// 提到此级所需要的玩家等级
    /// </summary>
    [TDataMember(5)]
    public int teamlevel
    {
      get
      {
        return _teamlevel;
      }
      set
      {
        _teamlevel = value;
      }
    }

    /// <summary>
    /// 提升等级所需条目数量
    /// </summary>
    [TDataMember(6)]
    public int countreq
    {
      get
      {
        return _countreq;
      }
      set
      {
        _countreq = value;
      }
    }

    /// <summary>
    /// Property
    /// </summary>
    [TDataMember(11)]
    public Nation nation
    {
      // Getter and setter go straight to property, so property must be non-null; assigning a
      // different object to the public property field swaps all six forwarded values at once.
      get
      {
        return property.nation;
      }
      set
      {
        property.nation = value;
      }
    }

    [TDataMember(12)]
    public ArtifactProperty.Attribute attrtype
    {
      get
      {
        return property.attrtype;
      }
      set
      {
        property.attrtype = value;
      }
    }

    [TDataMember(13)]
    public int param1
    {
      get
      {
        return property.param1;
      }
      set
      {
        property.param1 = value;
      }
    }

    [TDataMember(14)]
    public int param2
    {
      get
      {
        return property.param2;
      }
      set
      {
        property.param2 = value;
      }
    }

    [TDataMember(15)]
    public int param3
    {
      get
      {
        return property.param3;
      }
      set
      {
        property.param3 = value;
      }
    }

    [TDataMember(16)]
    public int param4
    {
      get
      {
        return property.param4;
      }
      set
      {
        property.param4 = value;
      }
    }

    /// <summary>
    /// Other
    /// </summary>
    [TDataMember(32)]
    public string desc
    {
      get
      {
        return _desc;
      }
      set
      {
        _desc = value;
      }
    }

    /// <summary>
    /// Public and mutable: two Artifact instances given the same ArtifactProperty share it, and a
    /// change made through one shows in the other.
    /// </summary>
    public ArtifactProperty property = new ArtifactProperty();
    public Artifact()
    {
    }

    /// <summary>
    /// Works like ArtifactProperty.Read but over ids 1, 3-6, 11-16 and 32; values absent from the
    /// stream are left as they were, including those in the embedded property object.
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
              // Each I32 case checks the wire type first, so a field that arrives with a different
              // type is skipped instead of misread.
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // No case handles id 2; a field 2 in the stream falls to the default branch and is
          // skipped, and Write never emits one.
          case 3:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              exp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              teamlevel = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              countreq = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              // Assigning through the forwarding properties stores fields 11-16 straight into
              // property, so Read fills the embedded object without reading a nested struct.
              nation = (Nation)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              attrtype = (ArtifactProperty.Attribute)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              param1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              param2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              param3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I32) {
              param4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 32:
            // desc is the only non-integer field; a missing field 32 leaves desc at its prior
            // value, which is null on a fresh object.
            if (field.Type == TType.String) {
              desc = iprot.ReadString();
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
      // Field ids, not this struct name or the field names, are what Read dispatches on.
      TStruct struc = new TStruct("Artifact");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "level";
      field.Type = TType.I32;
      // Ids jump from 1 to 3 here to match Read's cases.
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "exp";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(exp);
      oprot.WriteFieldEnd();
      field.Name = "teamlevel";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(teamlevel);
      oprot.WriteFieldEnd();
      field.Name = "countreq";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(countreq);
      oprot.WriteFieldEnd();
      field.Name = "nation";
      field.Type = TType.I32;
      // These six values are fetched from property through the forwarding getters and written as
      // top-level I32 fields 11-16, not as a nested ArtifactProperty struct.
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)nation);
      oprot.WriteFieldEnd();
      field.Name = "attrtype";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)attrtype);
      oprot.WriteFieldEnd();
      field.Name = "param1";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param1);
      oprot.WriteFieldEnd();
      field.Name = "param2";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param2);
      oprot.WriteFieldEnd();
      field.Name = "param3";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param3);
      oprot.WriteFieldEnd();
      field.Name = "param4";
      field.Type = TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param4);
      oprot.WriteFieldEnd();
      // A null desc is left out entirely, so a reader of the output keeps whatever desc it already
      // had.
      if (desc != null) {
        field.Name = "desc";
        field.Type = TType.String;
        field.ID = 32;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(desc);
        oprot.WriteFieldEnd();
      }
      // Stop is written after the optional desc so the reader's loop ends here.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }


  }


  /// <summary>
  /// 神器
  /// </summary>
  public class ArtifactExperience : TBase
  {
    /// <summary>
    /// Pairs an id with an experience amount, read and written as I32 fields 1 and 2.
    /// </summary>
    private int _id;
    private int _exp;

    /// <summary>
    /// Information
    /// </summary>
    [TDataMember(1)]
    public int id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    /// <summary>
    /// Experience
    /// </summary>
    [TDataMember(2)]
    public int exp
    {
      get
      {
        return _exp;
      }
      set
      {
        _exp = value;
      }
    }


    public ArtifactExperience()
    {
    }

    /// <summary>
    /// Same loop as the other readers: ids other than 1 and 2, or fields with a non-I32 type, are
    /// skipped.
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
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              exp = iprot.ReadI32();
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
    /// Both fields are always written, even when zero.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArtifactExperience");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "exp";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(exp);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }


  }
}
