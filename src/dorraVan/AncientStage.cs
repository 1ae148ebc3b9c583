/*
 * Holds one stage row and converts it to and from Thrift's struct encoding, using field IDs 1 to 4
 * and 6 to 24, with no ID 5. Write always emits the int and float fields, but writes each string
 * field only when it is not null, then a stop marker. Read loops over fields until that stop
 * marker, matches each by ID and expected wire type, and skips anything else. The three float
 * properties travel as Thrift doubles: they are widened on write and narrowed on read. The
 * TDataMemberAttribute numbers repeat the IDs used in Read and Write, so all three places must
 * change together.
 */
namespace dorraVan
{
	/// <summary>
	/// 古代遗迹的配置
	/// </summary>
	public class AncientStage : Thrift.Protocol.TBase {

	  /// <summary>
	  /// Before any Read, ints and floats are 0 and the six strings are null. Write leaves out a
	  /// null string, so a receiver that starts from a new object sees it as null again. An empty
	  /// string is not null and is written.
	  /// </summary>
	  private int _id;
	  private string _name;
	  private int _level;
	  private string _scene;
	  private int _count;
	  private int _reward1;
	  private int _reward2;
	  private int _reward3;
	  private int _reward4;
	  /// <summary>
	  /// rarebossrate, goldboxrate and silverboxrate are the only float members. They hold single
	  /// precision even though the wire carries a double.
	  /// </summary>
	  private float _rarebossrate;
	  private int _goldbox;
	  private int _goldboxcount;
	  private float _goldboxrate;
	  private int _silverbox;
	  private int _silverboxcount;
	  private float _silverboxrate;
	  private int _woodboxid;
	  private int _boxcount;
	  private string _sceneroute;
	  private string _battlescene;
	  private string _battleroute;
	  private int _tradernum;
	  private string _tradermodel;

	  [Thrift.Protocol.TDataMemberAttribute(1)]
	  public int id {
	    get {
	      return _id;
	    }
	    set {
	      _id = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(2)]
	  public string name {
	    get {
	      return _name;
	    }
	    set {
	      _name = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(3)]
	  public int level {
	    get {
	      return _level;
	    }
	    set {
	      _level = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(4)]
	  public string scene {
	    get {
	      return _scene;
	    }
	    set {
	      _scene = value;
	    }
	  }

	  /// <summary>
	  /// This property uses ID 6 and no member uses ID 5, so an incoming field 5 falls to the
	  /// default case in Read and is skipped.
	  /// </summary>
	  [Thrift.Protocol.TDataMemberAttribute(6)]
	  public int count {
	    get {
	      return _count;
	    }
	    set {
	      _count = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(7)]
	  public int reward1 {
	    get {
	      return _reward1;
	    }
	    set {
	      _reward1 = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(8)]
	  public int reward2 {
	    get {
	      return _reward2;
	    }
	    set {
	      _reward2 = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(9)]
	  public int reward3 {
	    get {
	      return _reward3;
	    }
	    set {
	      _reward3 = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(10)]
	  public int reward4 {
	    get {
	      return _reward4;
	    }
	    set {
	      _reward4 = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(11)]
	  public float rarebossrate {
	    get {
	      return _rarebossrate;
	    }
	    set {
	      _rarebossrate = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(12)]
	  public int goldbox {
	    get {
	      return _goldbox;
	    }
	    set {
	      _goldbox = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(13)]
	  public int goldboxcount {
	    get {
	      return _goldboxcount;
	    }
	    set {
	      _goldboxcount = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(14)]
	  public float goldboxrate {
	    get {
	      return _goldboxrate;
	    }
	    set {
	      _goldboxrate = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(15)]
	  public int silverbox {
	    get {
	      return _silverbox;
	    }
	    set {
	      _silverbox = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(16)]
	  public int silverboxcount {
	    get {
	      return _silverboxcount;
	    }
	    set {
	      _silverboxcount = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(17)]
	  public float silverboxrate {
	    get {
	      return _silverboxrate;
	    }
	    set {
	      _silverboxrate = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(18)]
	  public int woodboxid {
	    get {
	      return _woodboxid;
	    }
	    set {
	      _woodboxid = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(19)]
	  public int boxcount {
	    get {
	      return _boxcount;
	    }
	    set {
	      _boxcount = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(20)]
	  public string sceneroute {
	    get {
	      return _sceneroute;
	    }
	    set {
	      _sceneroute = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(21)]
	  public string battlescene {
	    get {
	      return _battlescene;
	    }
	    set {
	      _battlescene = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(22)]
	  public string battleroute {
	    get {
	      return _battleroute;
	    }
	    set {
	      _battleroute = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(23)]
	  public int tradernum {
	    get {
	      return _tradernum;
	    }
	    set {
	      _tradernum = value;
	    }
	  }

	  [Thrift.Protocol.TDataMemberAttribute(24)]
	  public string tradermodel {
	    get {
	      return _tradermodel;
	    }
	    set {
	      _tradermodel = value;
	    }
	  }

	
	  /// <summary>
	  /// Reads fields in any order and assigns each one by ID; if an ID appears twice, the later
	  /// value overwrites the earlier. Nothing is reset first, so a reused instance keeps its
	  /// previous values for any ID the input omits, including non-null strings.
	  /// </summary>
	  public override void Read (Thrift.Protocol.TProtocol iprot)
	  {
	    iprot.ReadStructBegin();
	    // Each pass handles one field: ReadFieldBegin, then a case chosen by field.ID, then
	    // ReadFieldEnd.
	    while (true)
	    {
	      Thrift.Protocol.TField field = iprot.ReadFieldBegin();
	      // The loop has no other exit, so the input must end with a stop marker, which Write
	      // supplies through WriteFieldStop.
	      if (field.Type == Thrift.Protocol.TType.Stop) { 
	        break;
	      }
	      switch (field.ID)
	      {
	        case 1:
	          // Every case checks the wire type before reading. On a mismatch, Skip consumes the
	          // field's bytes by their actual type so the stream stays aligned for the next
	          // ReadFieldBegin, and the property keeps its old value.
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            id = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 2:
	          // String fields are read only when tagged String. A field 2 tagged with anything
	          // else is skipped, leaving name as it was, which is null on a new object.
	          if (field.Type == Thrift.Protocol.TType.String) {
	            name = iprot.ReadString();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 3:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            level = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 4:
	          if (field.Type == Thrift.Protocol.TType.String) {
	            scene = iprot.ReadString();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 6:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            count = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 7:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            reward1 = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 8:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            reward2 = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 9:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            reward3 = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 10:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            reward4 = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 11:
	          if (field.Type == Thrift.Protocol.TType.Double) {
	            // The double from the wire is cast to float, which rounds it to the nearest
	            // single-precision value; for example, a double 0.1 becomes 0.1f. Under the C#
	            // conversion, values beyond float range become infinity.
	            rarebossrate = (float)iprot.ReadDouble();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 12:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            goldbox = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 13:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            goldboxcount = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 14:
	          if (field.Type == Thrift.Protocol.TType.Double) {
	            goldboxrate = (float)iprot.ReadDouble();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 15:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            silverbox = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 16:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            silverboxcount = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 17:
	          if (field.Type == Thrift.Protocol.TType.Double) {
	            // silverboxrate goes through the same narrowing. Like the other rates, it is read
	            // only when tagged Double, so an integer rate such as 1 sent as I32 is skipped,
	            // not converted.
	            silverboxrate = (float)iprot.ReadDouble();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 18:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            woodboxid = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 19:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            boxcount = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 20:
	          if (field.Type == Thrift.Protocol.TType.String) {
	            sceneroute = iprot.ReadString();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 21:
	          if (field.Type == Thrift.Protocol.TType.String) {
	            battlescene = iprot.ReadString();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 22:
	          if (field.Type == Thrift.Protocol.TType.String) {
	            battleroute = iprot.ReadString();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 23:
	          if (field.Type == Thrift.Protocol.TType.I32) {
	            tradernum = iprot.ReadI32();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        case 24:
	          if (field.Type == Thrift.Protocol.TType.String) {
	            tradermodel = iprot.ReadString();
	          } else { 
	            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          }
	          break;
	        // IDs not listed here, including 5 and anything above 24, are skipped, so input
	        // carrying extra fields can still be read.
	        default: 
	          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
	          break;
	      }
	      // Runs after every field, whether read or skipped, to pair with ReadFieldBegin.
	      iprot.ReadFieldEnd();
	    }
	    iprot.ReadStructEnd();
	  }

	  /// <summary>
	  /// Writes fields in ascending ID order, though Read does not depend on that order.
	  /// </summary>
	  public override void Write(Thrift.Protocol.TProtocol oprot) {
	    // The struct name is passed to the protocol, but Read ignores what ReadStructBegin returns
	    // and does not check it.
	    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AncientStage");
	    oprot.WriteStructBegin(struc);
	    // A single TField is reused. Each block sets Name, Type and ID before WriteFieldBegin, so
	    // a block that left one of them out would inherit the previous field's value.
	    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
	    field.Name = "id";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 1;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(id);
	    oprot.WriteFieldEnd();
	    // Strings are guarded by a null check and omitted when null; an empty string passes the
	    // check and is written. The int fields around them have no guard and are always written, 0
	    // included.
	    if (name != null) {
	    field.Name = "name";
	    field.Type = Thrift.Protocol.TType.String;
	    field.ID = 2;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteString(name);
	    oprot.WriteFieldEnd();
	    }
	    field.Name = "level";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 3;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(level);
	    oprot.WriteFieldEnd();
	    if (scene != null) {
	    field.Name = "scene";
	    field.Type = Thrift.Protocol.TType.String;
	    field.ID = 4;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteString(scene);
	    oprot.WriteFieldEnd();
	    }
	    // Field 6 follows field 4 directly, matching the absence of ID 5 in Read.
	    field.Name = "count";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 6;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(count);
	    oprot.WriteFieldEnd();
	    field.Name = "reward1";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 7;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(reward1);
	    oprot.WriteFieldEnd();
	    field.Name = "reward2";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 8;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(reward2);
	    oprot.WriteFieldEnd();
	    field.Name = "reward3";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 9;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(reward3);
	    oprot.WriteFieldEnd();
	    field.Name = "reward4";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 10;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(reward4);
	    oprot.WriteFieldEnd();
	    // The float is widened to double for WriteDouble. Widening is exact, so 0.25f goes out as
	    // 0.25, and Read's cast back to float returns the same value.
	    field.Name = "rarebossrate";
	    field.Type = Thrift.Protocol.TType.Double;
	    field.ID = 11;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteDouble(rarebossrate);
	    oprot.WriteFieldEnd();
	    field.Name = "goldbox";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 12;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(goldbox);
	    oprot.WriteFieldEnd();
	    field.Name = "goldboxcount";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 13;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(goldboxcount);
	    oprot.WriteFieldEnd();
	    field.Name = "goldboxrate";
	    field.Type = Thrift.Protocol.TType.Double;
	    field.ID = 14;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteDouble(goldboxrate);
	    oprot.WriteFieldEnd();
	    field.Name = "silverbox";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 15;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(silverbox);
	    oprot.WriteFieldEnd();
	    field.Name = "silverboxcount";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 16;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(silverboxcount);
	    oprot.WriteFieldEnd();
	    field.Name = "silverboxrate";
	    field.Type = Thrift.Protocol.TType.Double;
	    field.ID = 17;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteDouble(silverboxrate);
	    oprot.WriteFieldEnd();
	    field.Name = "woodboxid";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 18;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(woodboxid);
	    oprot.WriteFieldEnd();
	    field.Name = "boxcount";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 19;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(boxcount);
	    oprot.WriteFieldEnd();
	    // sceneroute, battlescene and battleroute use the same null guard as name and scene, so
	    // any mix of them may be absent from the output.
	    if (sceneroute != null) {
	    field.Name = "sceneroute";
	    field.Type = Thrift.Protocol.TType.String;
	    field.ID = 20;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteString(sceneroute);
	    oprot.WriteFieldEnd();
	    }
	    if (battlescene != null) {
	    field.Name = "battlescene";
	    field.Type = Thrift.Protocol.TType.String;
	    field.ID = 21;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteString(battlescene);
	    oprot.WriteFieldEnd();
	    }
	    if (battleroute != null) {
	    field.Name = "battleroute";
	    field.Type = Thrift.Protocol.TType.String;
	    field.ID = 22;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteString(battleroute);
	    oprot.WriteFieldEnd();
	    }
	    // tradernum sits between two guarded strings but is itself always written.
	    field.Name = "tradernum";
	    field.Type = Thrift.Protocol.TType.I32;
	    field.ID = 23;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteI32(tradernum);
	    oprot.WriteFieldEnd();
	    // tradermodel is the last field and, like the other strings, is written only when it is
	    // not null.
	    if (tradermodel != null) {
	    field.Name = "tradermodel";
	    field.Type = Thrift.Protocol.TType.String;
	    field.ID = 24;
	    oprot.WriteFieldBegin(field);
	    oprot.WriteString(tradermodel);
	    oprot.WriteFieldEnd();
	    }
	    // The stop marker ends the field list and is what lets Read's loop exit.
	    oprot.WriteFieldStop();
	    oprot.WriteStructEnd();
	  }

	  /// <summary>
	  /// Leaves every member at its default. An instance written without setting anything therefore
	  /// produces 17 numeric fields, all zero, and none of the six string fields.
	  /// </summary>
	  public AncientStage()
	  {
	  }

	}

}
