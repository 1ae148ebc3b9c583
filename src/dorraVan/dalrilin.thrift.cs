/*
 * Defines five Thrift-serializable records for stage configuration: special stage setup, story
 * stage entries, area descriptions, story drop rows and field monster stages. Each class keeps its
 * values in private fields behind properties tagged with field numbers. Each class pairs a Read
 * that fills the instance from a TProtocol with a Write that emits it. Read loops over field
 * headers until a Stop marker, assigns a value only when both the field ID and the wire type
 * match, and skips everything else. Write emits integer and enum fields unconditionally and string
 * fields only when non-null, in ascending ID order, then a Stop marker.
 */
namespace dorraVan
{
  /// <summary>
  /// 特殊关卡
  /// </summary>
  public class SpecicalStageInfo : Thrift.Protocol.TBase
  {
    /// <summary>
    /// The integer backing fields have no initializers, so a new instance starts at 0 for each, and
    /// Write sends those zeros because integer fields are never omitted.
    /// </summary>
    private int _id;
    /// <summary>
    /// Unlike the string fields in the other classes, this one is not initialized to an empty
    /// string. It stays null until assigned or read, and while null Write leaves field 2 out of the
    /// output entirely.
    /// </summary>
    private string _reinforceCardIds;
    private int _startIndex;
    private int _roleLevel;
    private int _roleSkillLevel;
    private int _DemonBossId;
    private int _dropId;

    /// <summary>
    /// The number in this attribute matches the field ID used in the switch in Read and in Write
    /// below. Keep all three in step, or a written value will be read back into the wrong property
    /// or skipped.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(1)]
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

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public string reinforceCardIds
    {
      get
      {
        return _reinforceCardIds;
      }
      set
      {
        _reinforceCardIds = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int startIndex
    {
      get
      {
        return _startIndex;
      }
      set
      {
        _startIndex = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(4)]
    public int roleLevel
    {
      get
      {
        return _roleLevel;
      }
      set
      {
        _roleLevel = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(5)]
    public int roleSkillLevel
    {
      get
      {
        return _roleSkillLevel;
      }
      set
      {
        _roleSkillLevel = value;
      }
    }

    /// <summary>
    /// 关卡Boss来自于DemonBoss表
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(6)]
    public int DemonBossId
    {
      get
      {
        return _DemonBossId;
      }
      set
      {
        _DemonBossId = value;
      }
    }

    /// <summary>
    /// 关卡掉落
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(7)]
    public int dropId
    {
      get
      {
        return _dropId;
      }
      set
      {
        _dropId = value;
      }
    }

    /// <summary>
    /// Fills this instance from the protocol without resetting it first. A field that is absent
    /// from the stream keeps whatever value the object already held. For example, a stream carrying
    /// only id = 5 followed by Stop changes id and leaves the other six properties untouched.
    /// Fields may arrive in any order, because dispatch is by ID, not by position.
    /// </summary>
    public override void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // The loop has no count; it ends only when a header of type Stop arrives, so a stream
      // without that marker keeps reading until the protocol itself fails.
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // The Stop header is not a real field, so the loop breaks before ReadFieldEnd; each real
        // field gets a matching ReadFieldEnd further down.
        if (field.Type == Thrift.Protocol.TType.Stop)
        { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // The wire type is checked before reading. If a writer sent field 1 as a string, the
            // value is skipped rather than misread as an integer, and id keeps its earlier value.
            if (field.Type == Thrift.Protocol.TType.I32) {
              id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // The card IDs arrive as one string; nothing here splits or checks its contents, so
            // any format rules belong to the code that consumes the property.
            if (field.Type == Thrift.Protocol.TType.String) {
              reinforceCardIds = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              startIndex = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              roleLevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              roleSkillLevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              DemonBossId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32) {
              dropId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Field IDs this class does not know, for example an 8 added by another writer, are
          // skipped by their declared type, so the remaining fields still line up and reading
          // continues.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Closes the field just consumed, whether it was assigned, type-mismatched or unknown,
        // keeping the begin and end calls paired.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes fields 1 to 7 in ascending order under the struct name "SpecicalStageInfo". Every
    /// integer is written even when it is 0, so a reader cannot tell an explicit zero from a
    /// default one.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SpecicalStageInfo");
      oprot.WriteStructBegin(struc);
      // A single TField is reused for every field. Name, Type and ID are all reassigned before
      // each WriteFieldBegin, so a skipped assignment would carry the previous field's header into
      // the next one.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "id";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // A null string cannot be written, so field 2 is omitted instead; on read, the receiving
      // instance then keeps its own reinforceCardIds, which is null for a fresh object.
      if (reinforceCardIds != null) {
        field.Name = "reinforceCardIds";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(reinforceCardIds);
        oprot.WriteFieldEnd();
      }
      field.Name = "startIndex";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(startIndex);
      oprot.WriteFieldEnd();
      field.Name = "roleLevel";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(roleLevel);
      oprot.WriteFieldEnd();
      field.Name = "roleSkillLevel";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(roleSkillLevel);
      oprot.WriteFieldEnd();
      field.Name = "DemonBossId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(DemonBossId);
      oprot.WriteFieldEnd();
      field.Name = "dropId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(dropId);
      oprot.WriteFieldEnd();
      // The Stop marker is what ends the reading loop in Read; without it a reader would treat the
      // following bytes as another field header.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// 剧情关卡
  /// </summary>
  public class StoryStage : Thrift.Protocol.TBase
  {
    private int _id;
    private int _storyId;
    private int _specialStageId;
    private int _stageId;
    /// <summary>
    /// Enum fields default to their zero member, so a new StoryStage starts as Difficult.Normal and
    /// StageType.Normal, and those are written out as 0.
    /// </summary>
    private Difficult _difficult;
    private int _preStageId;
    private int _dailyTimes;
    private StageType _stageType;
    /// <summary>
    /// Initialized to an empty string, so a fresh instance writes field 9 as "" rather than
    /// omitting it; only an explicit null assignment or a null read drops the field from Write.
    /// </summary>
    private string _imgName = "";

    /// <summary>
    /// These integer values are what travel on the wire for field 5. Renumbering a member changes
    /// the meaning of every stored or transmitted value that uses it.
    /// </summary>
    public enum Difficult
    {
      Normal = 0,
      Elite = 1,
      Extra = 2,
    }

    /// <summary>
    /// Also sent as a plain integer, in field 8. Normal and Elite share the numbers 0 and 1 with
    /// Difficult, but the two enums are separate types and are never converted into each other
    /// here.
    /// </summary>
    public enum StageType
    {
      Normal = 0,
      Elite = 1,
      Boss = 2,
    }

    [Thrift.Protocol.TDataMemberAttribute(1)]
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

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public int storyId
    {
      get
      {
        return _storyId;
      }
      set
      {
        _storyId = value;
      }
    }

    /// <summary>
    /// 如果是特殊关卡就存关卡id
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int specialStageId
    {
      get
      {
        return _specialStageId;
      }
      set
      {
        _specialStageId = value;
      }
    }

    /// <summary>
    /// 如果是剧情关卡就存关卡id
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(4)]
    public int stageId
    {
      get
      {
        return _stageId;
      }
      set
      {
        _stageId = value;
      }
    }

    /// <summary>
    /// 关卡难度
    /// <seealso cref="Difficult"/>
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(5)]
    public Difficult difficult
    {
      get
      {
        return _difficult;
      }
      set
      {
        _difficult = value;
      }
    }

    /// <summary>
    /// 前置关卡，只能选择通关的剧情关卡
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(6)]
    public int preStageId
    {
      get
      {
        return _preStageId;
      }
      set
      {
        _preStageId = value;
      }
    }

    /// <summary>
    /// 每天可挑战的次数
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(7)]
    public int dailyTimes
    {
      get
      {
        return _dailyTimes;
      }
      set
      {
        _dailyTimes = value;
      }
    }

    /// <summary>
    /// 关卡类型
    /// <seealso cref="StageType"/>
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(8)]
    public StageType stageType
    {
      get
      {
        return _stageType;
      }
      set
      {
        _stageType = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(9)]
    public string imgName
    {
      get
      {
        return _imgName;
      }
      set
      {
        _imgName = value;
      }
    }

    /// <summary>
    /// Same field-by-field dispatch as the other classes, with two enum fields that arrive as
    /// 32-bit integers and are cast on assignment.
    /// </summary>
    public override void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop)
        { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              storyId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              specialStageId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              stageId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              // The cast accepts any integer. A value such as 7 becomes a Difficult with no named
              // member instead of raising an error, so switches over difficult should allow for
              // unnamed values.
              difficult = (Difficult)iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              preStageId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32) {
              dailyTimes = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == Thrift.Protocol.TType.I32) {
              // As with difficult, any integer is taken as a StageType value here, including
              // numbers outside 0 to 2.
              stageType = (StageType)iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == Thrift.Protocol.TType.String) {
              imgName = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes all nine fields in ID order. The two enums become integers, and only imgName can be
    /// left out.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("StoryStage");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "id";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "storyId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(storyId);
      oprot.WriteFieldEnd();
      field.Name = "specialStageId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(specialStageId);
      oprot.WriteFieldEnd();
      field.Name = "stageId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(stageId);
      oprot.WriteFieldEnd();
      field.Name = "difficult";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      // The enum is converted back to its integer, mirroring the cast in Read, so a value
      // round-trips unchanged even when it has no named member.
      oprot.WriteI32((int)difficult);
      oprot.WriteFieldEnd();
      field.Name = "preStageId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(preStageId);
      oprot.WriteFieldEnd();
      field.Name = "dailyTimes";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(dailyTimes);
      oprot.WriteFieldEnd();
      field.Name = "stageType";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)stageType);
      oprot.WriteFieldEnd();
      // Skipped only when imgName has been set to null; the default "" is still written.
      if (imgName != null) {
        field.Name = "imgName";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(imgName);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// 区域信息
  /// </summary>
  public class StoryDesc : Thrift.Protocol.TBase
  {
    private int _id;
    /// <summary>
    /// The four strings all start as "", so Write emits fields 2, 3, 4 and 6 for a new instance
    /// unless one of them is later set to null.
    /// </summary>
    private string _name = "";
    private string _scenename = "";
    private string _routename = "";
    private int _openlevel;
    private string _icon = "";
    private int _battleValue;

    [Thrift.Protocol.TDataMemberAttribute(1)]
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

    [Thrift.Protocol.TDataMemberAttribute(2)]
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

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public string scenename
    {
      get
      {
        return _scenename;
      }
      set
      {
        _scenename = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(4)]
    public string routename
    {
      get
      {
        return _routename;
      }
      set
      {
        _routename = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(5)]
    public int openlevel
    {
      get
      {
        return _openlevel;
      }
      set
      {
        _openlevel = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(6)]
    public string icon
    {
      get
      {
        return _icon;
      }
      set
      {
        _icon = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(7)]
    public int battleValue
    {
      get
      {
        return _battleValue;
      }
      set
      {
        _battleValue = value;
      }
    }

    /// <summary>
    /// 奖励表ID
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(8)]
    public int reward
    {
      // An auto-property with no explicit backing field, unlike its neighbours; it still defaults
      // to 0 and takes part in Read and Write exactly like the other integer fields.
      get;
      set;
    }

    /// <summary>
    /// Reads up to eight fields. Four are strings that are only assigned when the wire type is
    /// String; any other type leaves the initial "" or earlier value in place.
    /// </summary>
    public override void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop)
        { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String) {
              name = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              scenename = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.String) {
              routename = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              openlevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.String) {
              icon = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32) {
              battleValue = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == Thrift.Protocol.TType.I32) {
              // Field 8 is handled like every other integer field, so a reward sent with another
              // type is skipped and stays at its previous value.
              reward = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the id, then the strings with their null checks, then openlevel, icon, battleValue
    /// and reward, keeping ascending field IDs 1 to 8.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("StoryDesc");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "id";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // Each string field is guarded separately, so one null string removes only its own field and
      // the others are still written.
      if (name != null) {
        field.Name = "name";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      if (scenename != null) {
        field.Name = "scenename";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(scenename);
        oprot.WriteFieldEnd();
      }
      if (routename != null) {
        field.Name = "routename";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(routename);
        oprot.WriteFieldEnd();
      }
      field.Name = "openlevel";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(openlevel);
      oprot.WriteFieldEnd();
      if (icon != null) {
        field.Name = "icon";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(icon);
        oprot.WriteFieldEnd();
      }
      field.Name = "battleValue";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(battleValue);
      oprot.WriteFieldEnd();
      // reward is always written, even when it was never set, in which case the reader receives 0.
      field.Name = "reward";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(reward);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// 剧情关卡掉落
  /// </summary>
  public class StoryDrop : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Four plain integers with no initializers and no range checks; star and drop accept any
    /// value, including zero or negatives.
    /// </summary>
    private int _id;
    private int _storyId;
    private int _star;
    private int _drop;

    [Thrift.Protocol.TDataMemberAttribute(1)]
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

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public int storyId
    {
      get
      {
        return _storyId;
      }
      set
      {
        _storyId = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int star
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

    [Thrift.Protocol.TDataMemberAttribute(4)]
    public int drop
    {
      get
      {
        return _drop;
      }
      set
      {
        _drop = value;
      }
    }

    /// <summary>
    /// Reads the four integer fields by ID. Because no field is reset at the start, reusing one
    /// StoryDrop for several rows keeps any field that a later row does not carry.
    /// </summary>
    public override void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop)
        { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              storyId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            // Star counts are stored as given; nothing here limits them to a range.
            if (field.Type == Thrift.Protocol.TType.I32) {
              star = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              drop = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes all four fields unconditionally, so every StoryDrop on the wire has exactly fields 1
    /// to 4 followed by Stop.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("StoryDrop");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "id";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "storyId";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(storyId);
      oprot.WriteFieldEnd();
      field.Name = "star";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(star);
      oprot.WriteFieldEnd();
      field.Name = "drop";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drop);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// 野外关卡表
  /// </summary>
  public class MonsterStage : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Mirrors the first five fields of StoryDesc by name, type and ID, then adds monsterid,
    /// enemyid and showChest as fields 6 to 8.
    /// </summary>
    private int _id;
    private string _name = "";
    private string _scenename = "";
    private string _routename = "";
    private int _openlevel;
    private int _monsterid;
    private int _enemyid;
    /// <summary>
    /// Sent as a 32-bit integer rather than a Thrift bool, so any integer value round-trips;
    /// nothing here interprets it.
    /// </summary>
    private int _showChest;

    [Thrift.Protocol.TDataMemberAttribute(1)]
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

    [Thrift.Protocol.TDataMemberAttribute(2)]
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

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public string scenename
    {
      get
      {
        return _scenename;
      }
      set
      {
        _scenename = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(4)]
    public string routename
    {
      get
      {
        return _routename;
      }
      set
      {
        _routename = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(5)]
    public int openlevel
    {
      get
      {
        return _openlevel;
      }
      set
      {
        _openlevel = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(6)]
    public int monsterid
    {
      get
      {
        return _monsterid;
      }
      set
      {
        _monsterid = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(7)]
    public int enemyid
    {
      get
      {
        return _enemyid;
      }
      set
      {
        _enemyid = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(8)]
    public int showChest
    {
      get
      {
        return _showChest;
      }
      set
      {
        _showChest = value;
      }
    }

    /// <summary>
    /// Same pattern as the other readers: read headers until Stop, assign on matching ID and type,
    /// skip the rest, and end each consumed field.
    /// </summary>
    public override void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop)
        { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String) {
              name = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              scenename = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.String) {
              routename = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              openlevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              monsterid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32) {
              enemyid = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            // A showChest sent with a non-integer type is skipped, leaving the field at 0 on a
            // fresh instance.
            if (field.Type == Thrift.Protocol.TType.I32) {
              showChest = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes fields 1 to 8 under the struct name "MonsterStage", with the three strings guarded
    /// against null and the five integers always present.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MonsterStage");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "id";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // Only a null name is omitted; the default "" is written as an empty string, which a reader
      // stores as "" rather than keeping its own value.
      if (name != null) {
        field.Name = "name";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      if (scenename != null) {
        field.Name = "scenename";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(scenename);
        oprot.WriteFieldEnd();
      }
      if (routename != null) {
        field.Name = "routename";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(routename);
        oprot.WriteFieldEnd();
      }
      field.Name = "openlevel";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(openlevel);
      oprot.WriteFieldEnd();
      field.Name = "monsterid";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monsterid);
      oprot.WriteFieldEnd();
      field.Name = "enemyid";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemyid);
      oprot.WriteFieldEnd();
      field.Name = "showChest";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(showChest);
      oprot.WriteFieldEnd();
      // Ends the struct so that the reading loop in Read stops after showChest.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
