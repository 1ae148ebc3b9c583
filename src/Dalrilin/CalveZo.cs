/*
 * Defines Thrift-serializable message structs in Dalrilin.Protocol: a payment completion record,
 * platform account data and a cache that wraps it with a string map, a fourteen-stat value block
 * with arithmetic helpers, two ranking lists and recharge totals. Every class overrides TBase Read
 * and Write. Read loops over field headers until the Stop marker and dispatches on field ID; any
 * unknown ID, or a known ID with an unexpected wire type, is skipped, and that property keeps
 * whatever value it had before. Write emits fields in ascending ID order. It leaves out
 * reference-typed fields that are null and always writes value-typed ones. Nested structs are
 * handled by calling their own Read or Write on the same protocol object, so they are encoded
 * inline within the parent's field.
 */
using CalveZo;
namespace Dalrilin
{
  namespace Protocol
  {
    /// <summary>
    /// Payment completion message. state and consume are value types and are always written.
    /// product, ext_info, entity, currencytype and payment_type are written only when they are
    /// non-null.
    /// </summary>
    public class PaymentFinish : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Holds an Order.State enum, which is carried on the wire as a 32-bit integer (I32).
      /// </summary>
      private Order.State _state;

      [Thrift.Protocol.TDataMember(1)]
      public Order.State state
      {
        get
        {
          return _state;
        }
        set
        {
          _state = value;
        }
      }

      private string _product;

      [Thrift.Protocol.TDataMember(2)]
      public string product
      {
        get
        {
          return _product;
        }
        set
        {
          _product = value;
        }
      }

      private string _ext_info;

      [Thrift.Protocol.TDataMember(3)]
      public string ext_info
      {
        get
        {
          return _ext_info;
        }
        set
        {
          _ext_info = value;
        }
      }

      /// <summary>
      /// Nested struct. Read fills an existing instance in place instead of replacing it, so a
      /// reused PaymentFinish keeps the same DropEntity object.
      /// </summary>
      private DropEntity _entity;

      [Thrift.Protocol.TDataMember(4)]
      public DropEntity entity
      {
        get
        {
          return _entity;
        }
        set
        {
          _entity = value;
        }
      }

      /// <summary>
      /// Kept as a float but sent as a Double, so a round trip through another reader can lose
      /// precision. For example, 0.1f is written as 0.100000001490116 and narrows back to 0.1f.
      /// </summary>
      private float _consume;

      [Thrift.Protocol.TDataMember(5)]
      public float consume
      {
        get
        {
          return _consume;
        }
        set
        {
          _consume = value;
        }
      }

      private string _currencytype;

      [Thrift.Protocol.TDataMember(6)]
      public string currencytype
      {
        get
        {
          return _currencytype;
        }
        set
        {
          _currencytype = value;
        }
      }

      private string _payment_type;

      [Thrift.Protocol.TDataMember(7)]
      public string payment_type
      {
        get
        {
          return _payment_type;
        }
        set
        {
          _payment_type = value;
        }
      }

      /// <summary>
      /// Properties are not cleared first. A field that is missing from the stream keeps its
      /// current value, and there is no check for required fields.
      /// </summary>
      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        // The Stop header is the only exit from this loop; Write ends with WriteFieldStop so that
        // it pairs with this.
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          // Every case reads its value only if the wire type matches. On a mismatch it skips the
          // value, so the stream stays aligned for the next header.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                // Casting an int to an enum in C# does not validate the value. A number with no
                // named Order.State member is stored as is.
                state = (Order.State)iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                product = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.String) {
                ext_info = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // An existing entity is reused, and a new one is created only when the property is
                // null. The old object is then passed to DropEntity.Read.
                if (entity == null) {
                  entity = new DropEntity();
                }
                entity.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.Double) {
                // The double from the wire is narrowed to float here. Values beyond float range
                // become infinity, and extra precision is dropped.
                consume = (float)iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.String) {
                currencytype = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.String) {
                payment_type = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown field IDs are skipped, so a sender with extra fields can still be read by
            // this class.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // ReadFieldEnd runs after every field, including skipped and unknown ones, to keep the
          // protocol's field framing balanced.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      /// <summary>
      /// A single TField instance is reused for every field by overwriting Name, Type and ID before
      /// each WriteFieldBegin call.
      /// </summary>
      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("PaymentFinish");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // state is always written as the int value of the enum, even when it is the default 0.
        field.Name = "state";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32((int)state);
        oprot.WriteFieldEnd();
        // A null string is left out entirely, so a reader keeps its own prior value. An empty
        // string is not null, so it is written.
        if (product != null) {
          field.Name = "product";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(product);
          oprot.WriteFieldEnd();
        }
        if (ext_info != null) {
          field.Name = "ext_info";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ext_info);
          oprot.WriteFieldEnd();
        }
        // The nested struct writes its own header, fields and stop marker inside this field.
        if (entity != null) {
          field.Name = "entity";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          entity.Write(oprot);
          oprot.WriteFieldEnd();
        }
        // consume is always written, widened to double, so 0 is sent just like any other value.
        field.Name = "consume";
        field.Type = Thrift.Protocol.TType.Double;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble((double)consume);
        oprot.WriteFieldEnd();
        if (currencytype != null) {
          field.Name = "currencytype";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(currencytype);
          oprot.WriteFieldEnd();
        }
        if (payment_type != null) {
          field.Name = "payment_type";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(payment_type);
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the struct, and the reader's loop relies on it to terminate.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
namespace Dalrilin
{
  namespace Protocol
  {
    /// <summary>
    /// Three optional strings identifying an account on an external platform. Any of them may be
    /// null, and null ones are not written.
    /// </summary>
    public class PlatformAccountInfo : Thrift.Protocol.TBase
    {
      private string _platform;

      [Thrift.Protocol.TDataMember(1)]
      public string platform
      {
        get
        {
          return _platform;
        }
        set
        {
          _platform = value;
        }
      }

      private string _userid;

      [Thrift.Protocol.TDataMember(2)]
      public string userid
      {
        get
        {
          return _userid;
        }
        set
        {
          _userid = value;
        }
      }

      private string _nickname;

      [Thrift.Protocol.TDataMember(3)]
      public string nickname
      {
        get
        {
          return _nickname;
        }
        set
        {
          _nickname = value;
        }
      }

      /// <summary>
      /// Same field loop as the other structs. Strings missing from the stream keep their previous
      /// values.
      /// </summary>
      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                platform = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                userid = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.String) {
                nickname = iprot.ReadString();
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
      /// If all three strings are null, only the struct framing and the stop marker are written.
      /// </summary>
      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("PlatformAccountInfo");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (platform != null) {
          field.Name = "platform";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(platform);
          oprot.WriteFieldEnd();
        }
        if (userid != null) {
          field.Name = "userid";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(userid);
          oprot.WriteFieldEnd();
        }
        if (nickname != null) {
          field.Name = "nickname";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(nickname);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
namespace Dalrilin
{
  namespace Protocol
  {
    /// <summary>
    /// Wraps a PlatformAccountInfo struct (field 1) and a string-to-string map (field 2). The
    /// platform, userid and nickname properties are shortcuts into info and are not serialized on
    /// their own.
    /// </summary>
    public class PlatformAccountCache : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Created up front so that the forwarding properties work on a new instance. Those
      /// properties require info to be non-null, because they dereference it directly.
      /// </summary>
      private PlatformAccountInfo _info = new PlatformAccountInfo();

      [Thrift.Protocol.TDataMember(1)]
      public PlatformAccountInfo info
      {
        get
        {
          return _info;
        }
        set
        {
          _info = value;
        }
      }
      /// <summary>
      /// This reads and writes info.platform, so its value travels inside field 1 and has no field
      /// ID of its own.
      /// </summary>
      public string platform
      {
        get
        {
          return info.platform;
        }
        set
        {
          info.platform = value;
        }
      }
      public string userid
      {
        get
        {
          return info.userid;
        }
        set
        {
          info.userid = value;
        }
      }
      public string nickname
      {
        get
        {
          return info.nickname;
        }
        set
        {
          info.nickname = value;
        }
      }

      /// <summary>
      /// Created up front so that the indexer and Read can use it right away. Read adds into this
      /// dictionary and does not replace it.
      /// </summary>
      private System.Collections.Generic.Dictionary<string, string> _extra_data = new System.Collections.Generic.Dictionary<string, string>();

      [Thrift.Protocol.TDataMember(2)]
      public System.Collections.Generic.Dictionary<string, string> extra_data
      {
        get
        {
          return _extra_data;
        }
        set
        {
          _extra_data = value;
        }
      }
      /// <summary>
      /// The getter returns an empty string for a missing key instead of throwing. For example, on
      /// an empty map cache["k"] gives "", and after cache["k"] = "3" it gives "3". The setter adds
      /// a new key or overwrites an existing one. Dictionary does not accept a null key.
      /// </summary>
      public string this[string key] {
        get {
          string value;
          if (_extra_data.TryGetValue(key, out value))
          return value; else
          return "";
        }
        set {
          _extra_data[key] = value;
        }
      }

      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The nested info is filled in place. A new one is created only if info was set to
                // null.
                if (info == null) {
                  info = new PlatformAccountInfo();
                }
                info.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Map) {
                {
                  // A new dictionary is made only if extra_data is null. Otherwise entries already
                  // in the map stay unless the stream has the same key.
                  if (extra_data == null) {
                    extra_data = new System.Collections.Generic.Dictionary<string, string>();
                  }
                  // The map header gives the entry count. Each entry is then read as a key string
                  // followed by a value string, in that order.
                  Thrift.Protocol.TMap _map91 = iprot.ReadMapBegin();
                  for( int _i92 = 0; _i92 < _map91.Count; ++_i92)
                  {
                    string _key93;
                    string _val94;
                    _key93 = iprot.ReadString();
                    _val94 = iprot.ReadString();
                    // Assigning through the indexer means a duplicate key later in the stream
                    // overwrites the earlier value instead of throwing.
                    extra_data[_key93] = _val94;
                  }
                  iprot.ReadMapEnd();
                }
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

      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("PlatformAccountCache");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // The nested info writes its own full struct encoding inside field 1.
        if (info != null) {
          field.Name = "info";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          info.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (extra_data != null) {
          field.Name = "extra_data";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            // The map header declares String keys, String values and the current entry count. This
            // count must match the number of pairs written below.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.String, extra_data.Count));
            // Pairs are written in the dictionary's enumeration order, and each value is looked up
            // again by its key.
            foreach (string _iter95 in extra_data.Keys)
            {
               oprot.WriteString(_iter95);
               string _iter96 = extra_data[_iter95];
               oprot.WriteString(_iter96);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
namespace Dalrilin {
  namespace Protocol {
    /// <summary>
    /// A block of fourteen integer stats. It offers copy, reset, zero-test, clamped addition and
    /// per-type assignment, along with Thrift serialization of all fourteen fields.
    /// </summary>
    public class PropValueSP: Thrift.Protocol.TBase
    {
      public PropValueSP() {}

      /// <summary>
      /// Copy constructor that delegates to Set. Passing null gives an instance with every stat at
      /// 0.
      /// </summary>
      public PropValueSP(PropValueSP value) {
        Set (value);
      }

      [Thrift.Protocol.TDataMember( 1)]
      public int hp  { get; set; }

      [Thrift.Protocol.TDataMember( 2)]
      public int phyatk  { get; set; }

      [Thrift.Protocol.TDataMember( 3)]
      public int phydef  { get; set; }

      [Thrift.Protocol.TDataMember( 4)]
      public int magicatk  { get; set; }

      [Thrift.Protocol.TDataMember( 5)]
      public int magicdef  { get; set; }

      [Thrift.Protocol.TDataMember( 6)]
      public int criticalvalue  { get; set; }

      [Thrift.Protocol.TDataMember( 7)]
      public int criticalres  { get; set; }

      [Thrift.Protocol.TDataMember( 8)]
      public int speed  { get; set; }

      [Thrift.Protocol.TDataMember( 9)]
      public int penetration  { get; set; }

      [Thrift.Protocol.TDataMember( 10)]
      public int block  { get; set; }

      [Thrift.Protocol.TDataMember( 11)]
      public int lifesteal  { get; set; }

      [Thrift.Protocol.TDataMember( 12)]
      public int add_damage  { get; set; }

      [Thrift.Protocol.TDataMember( 13)]
      public int reduce_damage  { get; set; }

      [Thrift.Protocol.TDataMember( 14)]
      public int energy  { get; set; }

      /// <summary>
      /// Zeroes every stat, energy included.
      /// </summary>
      public void Reset()
      {
        // Set(null) also calls this, so a null source and a reset both leave the same all-zero
        // state.
        hp = 0;
        phyatk = 0;
        phydef = 0;
        magicatk = 0;
        magicdef = 0;
        criticalvalue = 0;
        criticalres = 0;
        speed = 0;
        penetration = 0;
        block = 0;
        lifesteal = 0;
        add_damage = 0;
        reduce_damage = 0;
        energy = 0;
      }
      
      /// <summary>
      /// Copies all fourteen stats from value field by field. Afterwards the two objects share no
      /// state, because every field is an int.
      /// </summary>
      public void Set(PropValueSP value) {
        // A null source resets this object instead of throwing.
        if (value == null) {
          Reset ();
          return;
        }
        hp = value.hp;
        phyatk = value.phyatk;
        phydef = value.phydef;
        magicatk = value.magicatk;
        magicdef = value.magicdef;
        criticalvalue = value.criticalvalue;
        criticalres = value.criticalres;
        speed = value.speed;
        penetration = value.penetration;
        block = value.block;
        lifesteal = value.lifesteal;
        add_damage = value.add_damage;
        reduce_damage = value.reduce_damage;
        energy = value.energy;
      }



      /// <summary>
      /// This checks the same fourteen stats that Reset clears, energy included.
      /// </summary>
      public bool isZero() {
        // Only exact zeros pass this test. A negative stat stored by Read or Set makes it return
        // false.
        return hp == 0 && phyatk == 0 && phydef == 0 && magicatk == 0 && magicdef == 0 && criticalvalue == 0 && criticalres == 0
          && speed == 0 && penetration == 0 && block == 0 && lifesteal == 0 && add_damage == 0 && reduce_damage == 0 && energy == 0;
      }
      /// <summary>
      /// Adds r to this object stat by stat, and clamps each sum at 0 so that no stat goes
      /// negative. For example, hp 100 plus r.hp -150 gives 0. Adding +150 afterwards gives 150,
      /// not 100, so a subtraction done through Add cannot always be undone. r must be non-null,
      /// because it is dereferenced without a check.
      /// </summary>
      public void Add (PropValueSP r) {
        hp = System.Math.Max(hp + r.hp, 0);
        phyatk = System.Math.Max(phyatk + r.phyatk, 0);
        phydef = System.Math.Max(phydef + r.phydef, 0);
        magicatk = System.Math.Max(magicatk + r.magicatk, 0);
        magicdef = System.Math.Max(magicdef + r.magicdef, 0);
        criticalres  = System.Math.Max(criticalres + r.criticalres, 0);
        criticalvalue = System.Math.Max(criticalvalue + r.criticalvalue, 0);
        penetration = System.Math.Max(penetration + r.penetration, 0);
        block = System.Math.Max(block + r.block, 0);
        lifesteal = System.Math.Max(lifesteal + r.lifesteal, 0);
        speed = System.Math.Max(speed + r.speed, 0);
        add_damage = System.Math.Max(add_damage + r.add_damage, 0);
        reduce_damage = System.Math.Max(reduce_damage + r.reduce_damage, 0);
        energy = System.Math.Max(energy + r.energy, 0);
      }

      /// <summary>
      /// Sets only the stat tied to the given growth type and leaves all others alone. Phy writes
      /// phyatk and Magic writes magicatk. A type with no case is ignored.
      /// </summary>
      public void Set(dorraVan.MonsterDevelopRandom.Type type , int value) {
        // Only seven stats can be reached through this switch. Speed, penetration, block,
        // lifesteal, add_damage, reduce_damage and energy cannot be set through this overload. The
        // value is stored as given, without clamping.
        switch(type) {
        case dorraVan.MonsterDevelopRandom.Type.Health:
          hp = value;
          break;
        case dorraVan.MonsterDevelopRandom.Type.Phy:
          phyatk = value;
          break;
        case dorraVan.MonsterDevelopRandom.Type.PhyDef:
          phydef = value;
          break;
        case dorraVan.MonsterDevelopRandom.Type.MagicDef:
          magicdef = value;
          break;
        case dorraVan.MonsterDevelopRandom.Type.CritValue:
          criticalvalue = value;
          break;
        case dorraVan.MonsterDevelopRandom.Type.CritRes:
          criticalres  = value;
          break;
        case dorraVan.MonsterDevelopRandom.Type.Magic:
          magicatk = value;
          break;
        }
      }
      /// <summary>
      /// Values are stored exactly as read, with no clamping, so negative stats can come in from
      /// the stream. Any of the fourteen IDs missing from the stream keeps its previous value.
      /// </summary>
      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                hp = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                phyatk = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32) {
                phydef = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.I32) {
                magicatk = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.I32) {
                magicdef = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.I32) {
                criticalvalue = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.I32) {
                criticalres  = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == Thrift.Protocol.TType.I32) {
                speed = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.TType.I32) {
                penetration = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.TType.I32) {
                block = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == Thrift.Protocol.TType.I32) {
                lifesteal = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == Thrift.Protocol.TType.I32) {
                add_damage = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == Thrift.Protocol.TType.I32) {
                reduce_damage = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == Thrift.Protocol.TType.I32) {
                energy = iprot.ReadI32();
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
      /// All fourteen stats are always written, zeros included, in ID order 1 to 14. A reader
      /// therefore always receives a complete set.
      /// </summary>
      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("PropValueSP");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        field.Name = "hp";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(hp);
        oprot.WriteFieldEnd();
        field.Name = "phyatk";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(phyatk);
        oprot.WriteFieldEnd();
        field.Name = "phydef";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(phydef);
        oprot.WriteFieldEnd();
        field.Name = "magicatk";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(magicatk);
        oprot.WriteFieldEnd();
        field.Name = "magicdef";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(magicdef);
        oprot.WriteFieldEnd();
        field.Name = "criticalvalue";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(criticalvalue);
        oprot.WriteFieldEnd();
        field.Name = "criticalres";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(criticalres);
        oprot.WriteFieldEnd();
        field.Name = "speed";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(speed);
        oprot.WriteFieldEnd();
        field.Name = "penetration";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(penetration);
        oprot.WriteFieldEnd();
        field.Name = "block";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(block);
        oprot.WriteFieldEnd();
        field.Name = "lifesteal";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(lifesteal);
        oprot.WriteFieldEnd();
        field.Name = "add_damage";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(add_damage);
        oprot.WriteFieldEnd();
        field.Name = "reduce_damage";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(reduce_damage);
        oprot.WriteFieldEnd();
        field.Name = "energy";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(energy);
        oprot.WriteFieldEnd();
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
namespace Dalrilin
{
  namespace Protocol
  {
    /// <summary>
    /// A leaderboard payload holding only the top list of UserInfoSimple entries.
    /// </summary>
    public class RankData : Thrift.Protocol.TBase
    {
      public RankData() {
        // Because top starts as an empty list, Write on a new instance sends an empty list instead
        // of leaving the field out.
        this.top = new System.Collections.Generic.List< UserInfoSimple>();
      }
      [Thrift.Protocol.TDataMember(1)]
      public System.Collections.Generic.List<UserInfoSimple> top { get; set; }

      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  // Read replaces the whole list instead of appending to it. This differs from
                  // PlatformAccountCache, which merges into its existing map.
                  top = new System.Collections.Generic.List< UserInfoSimple>();
                  Thrift.Protocol.TList _list88 = iprot.ReadListBegin();
                  for( int _i89 = 0; _i89 < _list88.Count; ++_i89)
                  {
                    UserInfoSimple _elem90;
                    // Each element is a new UserInfoSimple that reads its own nested struct
                    // encoding from the stream.
                    _elem90 = new UserInfoSimple();
                    _elem90.Read(iprot);
                    top.Add(_elem90);
                  }
                  iprot.ReadListEnd();
                }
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

      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RankData");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // A null top is left out. An empty list is written with a count of 0.
        if (top != null) {
          field.Name = "top";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          {
            // The list header declares Struct elements and top.Count. Each element then writes its
            // own struct.
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, top.Count));
            foreach (UserInfoSimple _iter91 in top)
            {
              _iter91.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
namespace Dalrilin
{
  namespace Protocol
  {
    /// <summary>
    /// A leaderboard payload that also carries the caller's position. Unlike RankData, there is no
    /// constructor, so top starts as null.
    /// </summary>
    public class RankList : Thrift.Protocol.TBase
    {
      [Thrift.Protocol.TDataMember(1)]
      public System.Collections.Generic.List<UserInfoSimple> top { get; set; }

      [Thrift.Protocol.TDataMember(2)]
      public int self_rank { get; set; }

      /// <summary>
      /// A new RankList that reads a stream without field 1 keeps top as null. self_rank stays 0 if
      /// field 2 is missing.
      /// </summary>
      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  // If field 1 is present, a new list replaces any earlier one. Elements are read
                  // one by one in the order of the stream.
                  top = new System.Collections.Generic.List< UserInfoSimple>();
                  Thrift.Protocol.TList _list85 = iprot.ReadListBegin();
                  for( int _i86 = 0; _i86 < _list85.Count; ++_i86)
                  {
                    UserInfoSimple _elem87;
                    _elem87 = new UserInfoSimple();
                    _elem87.Read(iprot);
                    top.Add(_elem87);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                self_rank = iprot.ReadI32();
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

      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RankList");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // A null top is skipped, so a new RankList writes only self_rank.
        if (top != null) {
          field.Name = "top";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, top.Count));
            foreach (UserInfoSimple _iter88 in top)
            {
              _iter88.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        // self_rank is always written, so a reader cannot tell a real 0 from a value that was
        // never set.
        field.Name = "self_rank";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(self_rank);
        oprot.WriteFieldEnd();
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
namespace Dalrilin {
  namespace Protocol {
    /// <summary>
    /// Three integer recharge figures. All of them are always serialized.
    /// </summary>
    public class RechargeInfo: Thrift.Protocol.TBase
    {
      [Thrift.Protocol.TDataMember( 1)]
      public int recharge_time  { get; set; }

      [Thrift.Protocol.TDataMember( 2)]
      public int recharge_money  { get; set; }

      [Thrift.Protocol.TDataMember( 3)]
      public int first_recharge_money  { get; set; }

      /// <summary>
      /// Any field missing or of the wrong type keeps its previous value. There is no range check,
      /// so negative amounts are accepted.
      /// </summary>
      public override void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                recharge_time = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                recharge_money = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32) {
                first_recharge_money = iprot.ReadI32();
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
      /// All three ints are written every time, including zeros, in ID order 1 to 3.
      /// </summary>
      public override void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RechargeInfo");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        field.Name = "recharge_time";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(recharge_time);
        oprot.WriteFieldEnd();
        field.Name = "recharge_money";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(recharge_money);
        oprot.WriteFieldEnd();
        field.Name = "first_recharge_money";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(first_recharge_money);
        oprot.WriteFieldEnd();
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
    }
  }
}
