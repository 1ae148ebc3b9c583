/*
 * Holds one enemy-team row (an id, a Type, six monster ints and a teammodel int) and converts it
 * to and from Thrift's struct encoding. Write emits all nine fields as I32 with IDs 1 to 9, then a
 * stop marker. Read loops over incoming fields until that stop marker and assigns each one by its
 * ID. The TDataMemberAttribute numbers on the properties carry the same IDs, so a changed ID must
 * be changed in Read, Write and the attribute together. The properties are plain get/set wrappers
 * with no checks, so any int is accepted.
 */
namespace dorraVan
{
/// <summary>
/// 古代遗迹挑战的敌方队伍配置
/// </summary>
public class AncientEnemyTeam : Thrift.Protocol.TBase {

  /// <summary>
  /// The enum values are the integers carried on the wire in field 2. Read casts any int to this
  /// enum without checking, so an undefined value such as 5 is kept as (Type)5 and written back as
  /// 5.
  /// </summary>
  public enum Type{
        /**
         * 普通怪
         */
        Normal = 0,
        /**
         * boss型
         */
        Boss = 1
  }

  /// <summary>
  /// Backing fields start at their defaults: every int is 0, and _type is Normal because Normal is
  /// 0.
  /// </summary>
  private int _id;
  private Type _type;
  private int _monster1;
  private int _monster2;
  private int _monster3;
  private int _monster4;
  private int _monster5;
  private int _monster6;
  private int _teammodel;

  /// <summary>
  /// key
  /// </summary>
  [Thrift.Protocol.TDataMemberAttribute(1)]
  public int id {
    get {
      return _id;
    }
    set {
      _id = value;
    }
  }

  /// <summary>
  /// 敌方类型
  /// </summary>
  [Thrift.Protocol.TDataMemberAttribute(2)]
  public Type type {
    get {
      return _type;
    }
    set {
      _type = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(3)]
  public int monster1 {
    get {
      return _monster1;
    }
    set {
      _monster1 = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(4)]
  public int monster2 {
    get {
      return _monster2;
    }
    set {
      _monster2 = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(5)]
  public int monster3 {
    get {
      return _monster3;
    }
    set {
      _monster3 = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(6)]
  public int monster4 {
    get {
      return _monster4;
    }
    set {
      _monster4 = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(7)]
  public int monster5 {
    get {
      return _monster5;
    }
    set {
      _monster5 = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(8)]
  public int monster6 {
    get {
      return _monster6;
    }
    set {
      _monster6 = value;
    }
  }

  [Thrift.Protocol.TDataMemberAttribute(9)]
  public int teammodel {
    get {
      return _teammodel;
    }
    set {
      _teammodel = value;
    }
  }

  /// <summary>
  /// Fills this instance from iprot in whatever order the fields arrive. If an ID is seen twice, it
  /// is assigned twice, so the last occurrence wins. Fields are not reset first, so a reused object
  /// keeps its old values for any IDs the input leaves out.
  /// </summary>
  public override void Read (Thrift.Protocol.TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      Thrift.Protocol.TField field = iprot.ReadFieldBegin();
      // Only the stop marker ends the loop, so the input must end with one, as Write produces with
      // WriteFieldStop.
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          // A known ID with a wire type other than I32 is skipped instead of read. Skipping
          // consumes its bytes, so the next ReadFieldBegin starts at the following field.
          if (field.Type == Thrift.Protocol.TType.I32) {
            id = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {
            type = (Type)iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {
            monster1 = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.I32) {
            monster2 = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 5:
          if (field.Type == Thrift.Protocol.TType.I32) {
            monster3 = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 6:
          if (field.Type == Thrift.Protocol.TType.I32) {
            monster4 = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 7:
          if (field.Type == Thrift.Protocol.TType.I32) {
            monster5 = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 8:
          if (field.Type == Thrift.Protocol.TType.I32) {
            monster6 = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        case 9:
          if (field.Type == Thrift.Protocol.TType.I32) {
            teammodel = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        // IDs outside 1 to 9 are skipped the same way, so data carrying extra fields can still be
        // read.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      // Called for every field, whether read or skipped, to pair with the ReadFieldBegin above.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public override void Write(Thrift.Protocol.TProtocol oprot) {
    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AncientEnemyTeam");
    oprot.WriteStructBegin(struc);
    // One TField is reused for all nine fields; its Name, Type and ID are overwritten before each
    // WriteFieldBegin.
    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
    field.Name = "id";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 1;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(id);
    oprot.WriteFieldEnd();
    field.Name = "type";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 2;
    oprot.WriteFieldBegin(field);
    // The enum is written as its underlying int, matching the cast in Read, so Boss goes out as 1.
    oprot.WriteI32((int)type);
    oprot.WriteFieldEnd();
    field.Name = "monster1";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 3;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster1);
    oprot.WriteFieldEnd();
    field.Name = "monster2";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 4;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster2);
    oprot.WriteFieldEnd();
    field.Name = "monster3";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 5;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster3);
    oprot.WriteFieldEnd();
    field.Name = "monster4";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 6;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster4);
    oprot.WriteFieldEnd();
    field.Name = "monster5";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 7;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster5);
    oprot.WriteFieldEnd();
    field.Name = "monster6";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 8;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster6);
    oprot.WriteFieldEnd();
    field.Name = "teammodel";
    field.Type = Thrift.Protocol.TType.I32;
    field.ID = 9;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(teammodel);
    oprot.WriteFieldEnd();
    // This stop marker is what lets Read's loop end.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  public AncientEnemyTeam()
  {
  }

}

}
