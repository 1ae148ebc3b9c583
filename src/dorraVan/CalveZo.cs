/*
 * Defines two Thrift-serializable records: RoleInfo, which carries a role's identity, combat stats
 * and skill ids, and RoleDesc, which carries its fixed description such as nation, type, job and
 * star ratings. Each class writes its own Read and Write against numbered field IDs, so for data
 * to round-trip, the attribute numbers, the switch cases in Read and the field.ID values in Write
 * must all agree. RoleInfo can also be filled from another RoleInfo, or from a PropValue using Set
 * (replace combat stats) or Add (stack them), so a caller can load base stats and then add bonuses
 * on top. Strings start empty and are left out on write when null, while integers and enums are
 * always written.
 */
using System;

namespace dorraVan
{
	/// <summary>
	/// Wire record for one role's stats and skills. Field IDs are sparse (1–3, 6–7, 11–18, 20–25,
	/// 28–32, 51–52, 60–63), and Read skips any ID not in that set.
	/// </summary>
	public class RoleInfo : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Sent as its int value in field 60. Read casts whatever int arrives, so values other than
		/// 0 and 1 are kept as undefined enum values rather than rejected.
		/// </summary>
		public enum SexType
		{
			Man = 0,Woman=1,
		}

		/// <summary>
		/// The initializers give a fresh instance 0 for every number and empty strings, and these
		/// are what remain for any field that a Read stream leaves out.
		/// </summary>
		private int _id = 0;
		private string _name = "";
		private string _res = "";
		private int _star = 0;

		private int _level = 0;
		private int _hp = 0;
		private int _phy = 0;
		private int _magic = 0;
		private int _defPhy = 0;
		private int _defMagic = 0;
		private int _skillAttack = 0;
		private int _skillPowerAttack = 0;
		private int _chaseRate=0;
		private int _skillPassive1 = 0;
		private int _skillPassive2 = 0;
		private int _skillPassive3 = 0;
		private int _speed = 0;
		private int _critValue = 0;
		private int _critRes = 0;
		private int _penetration = 0;
		private int _block = 0;
		private int _lifesteal = 0;
		private int _add_damage = 0;
		private int _reduce_damage = 0;
		private int _skillChaseAttack = 0;
		private int _skillChaseAttack2 = 0;
		/// <summary>
		/// 0 here is SexType.Man.
		/// </summary>
		private SexType _sex = 0;
		/// <summary>
		/// Held and sent as a single string in field 61. Its inner format is not parsed anywhere in
		/// this class.
		/// </summary>
		private string _partners = "";//伙伴技能
		private int _starskill = 0;
		private string _heroDialog = "";
		/// <summary>
		/// Relies entirely on the field initializers, so a new instance is all zeros and empty
		/// strings until Set, Add or Read fills it.
		/// </summary>
		public RoleInfo() {
		}
		/// <summary>
		/// Copy constructor that delegates to Set(RoleInfo). Passing null fails with
		/// NullReferenceException at the first property read inside Set.
		/// </summary>
		public RoleInfo(RoleInfo info)
		{
			this.Set(info);
		}

		/// <summary>
		/// Copies every field from info, replacing all current values, including those
		/// Set(PropValue) never touches. Strings are immutable, so sharing their references does
		/// not tie this copy to later changes made on info.
		/// </summary>
		public void Set(RoleInfo info)
		{
			this._id = info.id;
			this._level = info.level;
			this._name = info.name;
			this._res = info.res;
			this._star = info.star;
			this._hp = info.hp;
			this._phy = info.phy;
			this._magic = info.magic;
			this._defPhy = info.defPhy;
			this._defMagic = info.defMagic;
			this._skillAttack = info.skillAttack;
			this._skillPowerAttack = info.skillPowerAttack;
			this._chaseRate = info.chaseRate ;
			this._skillPassive1 = info.skillPassive1;
			this._skillPassive2 = info.skillPassive2;
			this._skillPassive3 = info.skillPassive3;
			this._speed = info.speed;
			this._critValue = info.critValue;
			this._critRes = info.critRes;
			this._penetration = info.penetration;
			this._block = info.block;
			this._lifesteal = info.lifesteal;
			this._add_damage = info.add_damage;
			this._reduce_damage = info.reduce_damage;
			this._skillChaseAttack = info.skillChaseAttack;
			this._skillChaseAttack2 = info.skillChaseAttack2;
			// These last four are read through info's private fields rather than its properties.
			// That is allowed inside the same class, and the result is the same because the
			// properties only return the fields.
			this._partners = info._partners;
			this._starskill = info._starskill;
			this._sex = info._sex;
			this._heroDialog = info._heroDialog;
		}

		/// <summary>
		/// Overwrites the thirteen combat stats from a PropValue and leaves identity, level, star,
		/// skill ids, chaseRate, sex, partners, starskill and heroDialog untouched. Some names
		/// differ between the two types: phyatk goes to phy, phydef to defPhy, magicatk to magic,
		/// magicdef to defMagic, criticalvalue to critValue and criticalres to critRes.
		/// </summary>
		public void Set(PropValue value)
		{
			this._hp = value.hp;
			this._phy = value.phyatk;
			this._defPhy = value.phydef;
			this._magic = value.magicatk;
			this._defMagic = value.magicdef;
			this._critValue = value.criticalvalue;
			this._critRes = value.criticalres;
			this._speed = value.speed;
			this._penetration = value.penetration;
			this._block = value.block;
			this._lifesteal = value.lifesteal;
			this._add_damage = value.add_damage;
			this._reduce_damage = value.reduce_damage;
		}

		/// <summary>
		/// Adds the same thirteen stats as Set(PropValue) onto the current ones, so the usual order
		/// is Set once for the base and then Add once per bonus source. For example, hp 1000 after
		/// Set plus value.hp 250 gives 1250. Negative inputs lower a stat, nothing clamps the
		/// result, and adding one PropValue twice counts it twice.
		/// </summary>
		public void Add(PropValue value)
		{
			this._hp += value.hp;
			this._phy += value.phyatk;
			this._defPhy += value.phydef;
			this._magic += value.magicatk;
			this._defMagic += value.magicdef;
			this._critRes += value.criticalres;
			this._critValue += value.criticalvalue;
			this._penetration += value.penetration;
			this._block += value.block;
			this._lifesteal += value.lifesteal;
			this._speed += value.speed;
			this._add_damage += value.add_damage;
			this._reduce_damage += value.reduce_damage;
		}

		/// <summary>
		/// Each TDataMemberAttribute number is the Thrift field ID. It must match the case label in
		/// Read and the field.ID in Write for the same member.
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(1)]
		public int id
		{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(2)]
		public string name
		{
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(3)]
		public string res
		{
			get {
				return _res;
			}
			set {
				_res = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(6)]
		public int star
		{
			get {
				return _star;
			}
			set {
				_star = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(7)]
		public int level
		{
			get {
				return _level;
			}
			set {
				_level = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(11)]
		public int hp
		{
			get {
				return _hp;
			}
			set {
				_hp = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(12)]
		public int phy
		{
			get {
				return _phy;
			}
			set {
				_phy = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(13)]
		public int magic
		{
			get {
				return _magic;
			}
			set {
				_magic = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(14)]
		public int defPhy
		{
			get {
				return _defPhy;
			}
			set {
				_defPhy = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(15)]
		public int defMagic
		{
			get {
				return _defMagic;
			}
			set {
				_defMagic = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(16)]
		public int skillAttack
		{
			get {
				return _skillAttack;
			}
			set {
				_skillAttack = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(17)]
		public int skillPowerAttack
		{
			get {
				return _skillPowerAttack;
			}
			set {
				_skillPowerAttack = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(18)]
		public int chaseRate
		{
			get {
				return _chaseRate;
			}
			set {
				_chaseRate = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(20)]
		public int skillPassive1
		{
			get {
				return _skillPassive1;
			}
			set {
				_skillPassive1 = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(21)]
		public int skillPassive2
		{
			get {
				return _skillPassive2;
			}
			set {
				_skillPassive2 = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(22)]
		public int skillPassive3
		{
			get {
				return _skillPassive3;
			}
			set {
				_skillPassive3 = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(23)]
		public int speed
		{
			get {
				return _speed;
			}
			set {
				_speed = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(24)]
		public int critValue
		{
			get {
				return _critValue;
			}
			set {
				_critValue = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(25)]
		public int critRes
		{
			get {
				return _critRes;
			}
			set {
				_critRes = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(28)]
		public int penetration
		{
			get {
				return _penetration;
			}
			set {
				_penetration = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(29)]
		public int block
		{
			get {
				return _block;
			}
			set {
				_block = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(30)]
		public int lifesteal
		{
			get {
				return _lifesteal;
			}
			set {
				_lifesteal = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(31)]
		public int add_damage
		{
			get {
				return _add_damage;
			}
			set {
				_add_damage = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(32)]
		public int reduce_damage
		{
			get {
				return _reduce_damage;
			}
			set {
				_reduce_damage = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(51)]
		public int skillChaseAttack
		{
			get {
				return _skillChaseAttack;
			}
			set {
				_skillChaseAttack = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(52)]
		public int skillChaseAttack2
		{
			get {
				return _skillChaseAttack2;
			}
			set {
				_skillChaseAttack2 = value;
			}
		}

		/// <summary>
		/// Stored as the enum but carried on the wire as an I32.
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(60)]
		public SexType sex
		{
			get {
				return _sex;
			}
			set {
				_sex = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(61)]
		public string partners
		{
			get
			{
				return _partners;
			}
			set
			{
				_partners = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(62)]
		public int starskill
		{
			get
			{
				return _starskill;
			}
			set
			{
				this._starskill = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(63)]
		public string heroDialog
		{
			get
			{
				return _heroDialog;
			}
			set
			{
				this._heroDialog = value;
			}
		}

		/// <summary>
		/// Fills this instance from iprot, reading fields until the Stop marker; fields may arrive
		/// in any order. A known ID with the wrong wire type, and any unknown ID, is skipped with
		/// TProtocolUtil.Skip, so the stream stays aligned. Fields absent from the stream keep
		/// their current values instead of being reset, so reading into a reused instance can leave
		/// earlier data in place.
		/// </summary>
		public override void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				Thrift.Protocol.TField field = iprot.ReadFieldBegin();
				// The Stop field written by Write's WriteFieldStop ends the struct, and this check
				// is the loop's only exit.
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				// The case labels repeat the attribute IDs. Changing the ID on only one side makes
				// that field be skipped silently rather than raise an error.
				switch (field.ID)
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.I32) {
							// Assignments go through the properties, which only store the value,
							// so there is no validation on read.
							this.id = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.String) {
							this.name = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.String) {
							this.res = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.star = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.level = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.hp = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.phy = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.magic = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.defPhy = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.defMagic = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillAttack = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillPowerAttack = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.chaseRate = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 20:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillPassive1 = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 21:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillPassive2 = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 22:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillPassive3 = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 23:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.speed = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 24:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.critValue = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 25:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.critRes = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 28:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.penetration = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 29:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.block = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 30:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.lifesteal = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 31:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.add_damage = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 32:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.reduce_damage = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 51:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillChaseAttack = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 52:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.skillChaseAttack2 = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 60:
						if (field.Type == Thrift.Protocol.TType.I32) {
							// The raw int is cast straight to SexType with no range check.
							this.sex = (SexType)iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 61://////伙伴配置
						if (field.Type == Thrift.Protocol.TType.String)
						{
							this.partners = iprot.ReadString();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 62://星级
						if (field.Type == Thrift.Protocol.TType.I32)
						{
							this.starskill = iprot.ReadI32();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 63://将领语音文本
						if (field.Type == Thrift.Protocol.TType.String)
						{
							this.heroDialog = iprot.ReadString();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Covers IDs this class does not know, including gaps such as 4, 5, 19 and 26,
					// so the reader moves past their bytes and stays in step with the next field.
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Runs after every field, whether it was read or skipped, to match the per-field
				// framing of the protocol.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes every member in ascending field-ID order, reusing one TField whose Name, Type and
		/// ID are reset before each WriteFieldBegin. Integer and enum members are always written,
		/// and string members only when non-null.
		/// </summary>
		public override void Write(Thrift.Protocol.TProtocol oprot) {
			// Read never checks the struct name, so matching on the reading side depends only on
			// field IDs and types.
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RoleInfo");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			field.Name = "id";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.id);
			oprot.WriteFieldEnd();
			// A null name is left out of the stream, so a fresh reader keeps its empty-string
			// default and null comes back as "".
			if (name != null) {
				field.Name = "name";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.name);
				oprot.WriteFieldEnd();
			}
			if (res != null) {
				field.Name = "res";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.res);
				oprot.WriteFieldEnd();
			}
			// Numbers have no null case, so 0 is written like any other value, and a reader cannot
			// tell it apart from a field that was never set.
			field.Name = "star";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.star);
			oprot.WriteFieldEnd();
			field.Name = "level";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.level);
			oprot.WriteFieldEnd();
			field.Name = "hp";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.hp);
			oprot.WriteFieldEnd();
			field.Name = "phy";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.phy);
			oprot.WriteFieldEnd();
			field.Name = "magic";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.magic);
			oprot.WriteFieldEnd();
			field.Name = "defPhy";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.defPhy);
			oprot.WriteFieldEnd();
			field.Name = "defMagic";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.defMagic);
			oprot.WriteFieldEnd();
			field.Name = "skillAttack";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillAttack);
			oprot.WriteFieldEnd();
			field.Name = "skillPowerAttack";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillPowerAttack);
			oprot.WriteFieldEnd();
			field.Name = "chaseRate";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.chaseRate);
			oprot.WriteFieldEnd();
			field.Name = "skillPassive1";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillPassive1);
			oprot.WriteFieldEnd();
			field.Name = "skillPassive2";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillPassive2);
			oprot.WriteFieldEnd();
			field.Name = "skillPassive3";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillPassive3);
			oprot.WriteFieldEnd();
			field.Name = "speed";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.speed);
			oprot.WriteFieldEnd();
			field.Name = "critValue";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.critValue);
			oprot.WriteFieldEnd();
			field.Name = "critRes";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.critRes);
			oprot.WriteFieldEnd();
			field.Name = "penetration";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 28;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.penetration);
			oprot.WriteFieldEnd();
			field.Name = "block";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 29;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.block);
			oprot.WriteFieldEnd();
			field.Name = "lifesteal";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 30;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.lifesteal);
			oprot.WriteFieldEnd();
			field.Name = "add_damage";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 31;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.add_damage);
			oprot.WriteFieldEnd();
			field.Name = "reduce_damage";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 32;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.reduce_damage);
			oprot.WriteFieldEnd();
			field.Name = "skillChaseAttack";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 51;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillChaseAttack);
			oprot.WriteFieldEnd();
			field.Name = "skillChaseAttack2";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 52;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.skillChaseAttack2);
			oprot.WriteFieldEnd();
			field.Name = "sex";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 60;
			oprot.WriteFieldBegin(field);
			// The enum goes out as its int value, which is the form Read casts back to SexType.
			oprot.WriteI32((int)this.sex);
			oprot.WriteFieldEnd();
			// Same rule as name: when null, field 61 is omitted, and the reader keeps whatever
			// partners value it already had.
			if (partners != null)//////////////伙伴
			{
				field.Name = "partners";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 61;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.partners);
				oprot.WriteFieldEnd();
			}
			field.Name = "starskill";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 62;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.starskill);
			oprot.WriteFieldEnd();
			// When null, field 63 is omitted and reads back as the reader's existing value, "" on
			// a fresh instance.
			if (heroDialog != null)//////////////语音
			{
				field.Name = "heroDialog";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 63;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.heroDialog);
				oprot.WriteFieldEnd();
			}
			// The Stop marker is what Read's loop waits for. Without it, a reader would treat
			// whatever follows as more fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	/// <summary>
	/// Wire record for a role's fixed description: identity, nation, role type, job, talent, three
	/// star ratings, a card info string and a star-up limit, under field IDs 1 to 11 with no gaps.
	/// </summary>
	public class RoleDesc : Thrift.Protocol.TBase
	{
		public RoleDesc() {
		}
		#region Properties
		private int _id = 0;
		private string _name = "";
		/// <summary>
		/// Nation, RoleType and RoleJob start at their zero value and travel as I32.
		/// </summary>
		private Nation _nation = 0;
		private RoleType _type = 0;
		private RoleJob _job = 0;
		private int _talent = 0;		//天赋
		private int _atkstar = 0;	//攻击星
		private int _defstar = 0;	//防守星
		private int _ctrlstar = 0;	//技巧星
		/// <summary>
		/// Apart from name, this is the only string member, and Write leaves it out when null.
		/// </summary>
		private string _cardinfo = "";
		private int _starlimit = 0;	//上将升星数量限制
		#endregion

		[Thrift.Protocol.TDataMemberAttribute(1)]
		public int id
		{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(2)]
		public string name
		{
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(3)]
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

		[Thrift.Protocol.TDataMemberAttribute(4)]
		public RoleType type
		{
			get {
				return _type;
			}
			set {
				_type = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(5)]
		public RoleJob job
		{
			get {
				return _job;
			}
			set {
				_job = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(6)]
		public int talent
		{
			get {
				return _talent;
			}
			set {
				_talent = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(7)]
		public int atkstar
		{
			get {
				return _atkstar;
			}
			set {
				_atkstar = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(8)]
		public int defstar
		{
			get {
				return _defstar;
			}
			set {
				_defstar = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(9)]
		public int ctrlstar
		{
			get {
				return _ctrlstar;
			}
			set {
				_ctrlstar = value;
			}
		}
		[Thrift.Protocol.TDataMemberAttribute(10)]
		public string cardinfo
		{
			get {
				return _cardinfo;
			}
			set {
				_cardinfo = value;
			}
		}

		[Thrift.Protocol.TDataMemberAttribute(11)]
		public int starlimit
		{
			get
			{
				return _starlimit;
			}
			set
			{
				this._starlimit = value;
			}
		}
		/// <summary>
		/// Same scheme as RoleInfo.Read: loop until Stop, switch on the field ID, and skip wrong
		/// types and unknown IDs. Fields not present in the stream keep their current values.
		/// </summary>
		public override void Read(Thrift.Protocol.TProtocol iprot)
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
							this.id = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.String) {
							this.name = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
					if (field.Type == Thrift.Protocol.TType.I32)
					{
						// Each of the three enum members is cast from the raw int with no check
						// that the value is defined.
						this.nation =(Nation) iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.type =(RoleType) iprot.ReadI32();
						} else {
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.job =(RoleJob) iprot.ReadI32();
						} else {
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.talent = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.atkstar = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.defstar = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == Thrift.Protocol.TType.I32) {
							this.ctrlstar = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == Thrift.Protocol.TType.String) {
							this.cardinfo = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == Thrift.Protocol.TType.I32)
						{
							this.starlimit = iprot.ReadI32();
						}
						else
						{
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Any ID above 11 or below 1 lands here and is skipped, so the fields after it
					// still read correctly.
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes IDs 1 to 11 in order: integers and enums always, name and cardinfo only when
		/// non-null, then the Stop marker.
		/// </summary>
		public override void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RoleDesc");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			field.Name = "id";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.id);
			oprot.WriteFieldEnd();
			if (name != null) {
				field.Name = "name";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.name);
				oprot.WriteFieldEnd();
			}
			field.Name = "nation";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// Cast to int to match the I32 type that Read expects for field 3.
			oprot.WriteI32((int)this.nation);
			oprot.WriteFieldEnd();
			field.Name = "type";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)this.type);
			oprot.WriteFieldEnd();
			field.Name = "job";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)this.job);
			oprot.WriteFieldEnd();
			field.Name = "talent";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.talent);
			oprot.WriteFieldEnd();
			field.Name = "atkstar";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.atkstar);
			oprot.WriteFieldEnd();
			field.Name = "defstar";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.defstar);
			oprot.WriteFieldEnd();
			field.Name = "ctrlstar";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.ctrlstar);
			oprot.WriteFieldEnd();
			// A null cardinfo is omitted, so a fresh reader keeps "".
			if (cardinfo != null) {
				field.Name = "cardinfo";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.cardinfo);
				oprot.WriteFieldEnd();
			}
			field.Name = "starlimit";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.starlimit);
			oprot.WriteFieldEnd();
			// Ends the struct so that RoleDesc.Read's loop stops.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}
}
