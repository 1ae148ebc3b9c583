/*
 * Thrift-serializable records for world boss reports, boss partner state and world messages, each
 * a TBase whose Read decodes fields by numeric ID and whose Write encodes them in ID order. The
 * list types nest the single records. WorldBossReportList holds reports in a map keyed by int,
 * while WorldBossDataOfJson and WorldMessageList hold ordered lists, and their Read and Write call
 * the element's Read and Write once per entry. Read fills the instance it is called on, so a field
 * absent from the stream keeps whatever value the instance already held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo {
	/// <summary>
	/// Record keyed by bossid, armyid and armyindex that carries a nested UserInfoSimple and
	/// DropEntity plus damage, score and a flag. The TDataMember IDs 1 to 8 match the field IDs
	/// used in Read and Write.
	/// </summary>
	public class WorldBossReport : TBase {
		private int _bossid;
		private int _armyid;
		private int _armyindex;
		private UserInfoSimple _userinfo;
		/// <summary>
		/// Stored as long and carried as an I64 field, so damage values above int range survive a
		/// round trip.
		/// </summary>
		private long _damage;
		private int _score;
		private bool _defeat_flag;
		private DropEntity _drop;

		[TDataMember(1)]
		public int bossid {
			get {
				return _bossid;
			}
			set {
				_bossid = value;
			}
		}

		[TDataMember(2)]
		public int armyid {
			get {
				return _armyid;
			}
			set {
				_armyid = value;
			}
		}

		[TDataMember(3)]
		public int armyindex {
			get {
				return _armyindex;
			}
			set {
				_armyindex = value;
			}
		}

		[TDataMember(4)]
		public UserInfoSimple userinfo {
			get {
				return _userinfo;
			}
			set {
				_userinfo = value;
			}
		}

		[TDataMember(5)]
		public long damage {
			get {
				return _damage;
			}
			set {
				_damage = value;
			}
		}

		[TDataMember(6)]
		public int score {
			get {
				return _score;
			}
			set {
				_score = value;
			}
		}

		[TDataMember(7)]
		public bool defeat_flag {
			get {
				return _defeat_flag;
			}
			set {
				_defeat_flag = value;
			}
		}

		[TDataMember(8)]
		public DropEntity drop {
			get {
				return _drop;
			}
			set {
				_drop = value;
			}
		}

		/// <summary>
		/// Reads field headers until a Stop field. A known ID is accepted only when its wire type
		/// matches; otherwise the value is skipped, so a type mismatch leaves the property at its
		/// prior value and does not throw.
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
						bossid = iprot.ReadI32();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32) {
						armyid = iprot.ReadI32();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32) {
						armyindex = iprot.ReadI32();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.Struct) {
						// An existing UserInfoSimple is reused and read into, so its own unset
						// fields keep their old values; only a null property gets a fresh
						// instance.
						if (userinfo == null) {
							userinfo = new UserInfoSimple();
						}
						userinfo.Read(iprot);
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I64) {
						damage = iprot.ReadI64();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.I32) {
						score = iprot.ReadI32();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.Bool) {
						defeat_flag = iprot.ReadBool();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					if (field.Type == TType.Struct) {
						if (drop == null) {
							drop = new DropEntity();
						}
						drop.Read(iprot);
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// Unknown field IDs are skipped, so a stream that carries extra fields still
				// decodes.
				default: 
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes fields in ID order 1 to 8. The scalar fields are written every time, defaults
		/// included, while the two nested structs are written only when non-null.
		/// </summary>
		public override void Write(TProtocol oprot) {
			TStruct struc = new TStruct("WorldBossReport");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			field.Name = "bossid";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(bossid);
			oprot.WriteFieldEnd();
			field.Name = "armyid";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(armyid);
			oprot.WriteFieldEnd();
			field.Name = "armyindex";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(armyindex);
			oprot.WriteFieldEnd();
			// A null userinfo is left out entirely; a reader then keeps the userinfo it already
			// had, or null on a fresh instance.
			if (userinfo != null) {
				field.Name = "userinfo";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				userinfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			field.Name = "damage";
			field.Type = TType.I64;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI64(damage);
			oprot.WriteFieldEnd();
			field.Name = "score";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(score);
			oprot.WriteFieldEnd();
			field.Name = "defeat_flag";
			field.Type = TType.Bool;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(defeat_flag);
			oprot.WriteFieldEnd();
			if (drop != null) {
				field.Name = "drop";
				field.Type = TType.Struct;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				drop.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// The Stop marker is what ends the field loop in Read, so it must follow the last
			// field.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

	/// <summary>
	/// Map of reports keyed by an int, plus an int version; Read merges incoming entries into the
	/// existing map.
	/// </summary>
	public class WorldBossReportList : TBase {
		/// <summary>
		/// Starts as an empty map, so Write emits an empty map field rather than omitting it when
		/// nothing was added.
		/// </summary>
		private Dictionary<int, WorldBossReport> _reportlist = new Dictionary<int, WorldBossReport>();

		[TDataMember(1)]
		public Dictionary<int, WorldBossReport> reportlist {
			get {
				return _reportlist;
			}
			set {
				_reportlist = value;
			}
		}

		private int _ver;

		[TDataMember(2)]
		public int ver {
			get {
				return _ver;
			}
			set {
				_ver = value;
			}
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
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map) {
						{
							// The setter accepts null, so a null map is replaced before any
							// entries are added.
							if (reportlist == null) {
								reportlist = new Dictionary<int, WorldBossReport>();
							}
							TMap _map4 = iprot.ReadMapBegin();
							// Each entry is an I32 key followed by a WorldBossReport struct, read
							// in that order.
							for( int _i5 = 0; _i5 < _map4.Count; ++_i5)
							{
								int _key6 = iprot.ReadI32();
								WorldBossReport _val7 = new WorldBossReport();
								// An entry already stored under this key is reused and read into,
								// so fields missing from the incoming struct keep their old
								// values. Keys absent from the stream are never removed: a map
								// holding keys 1 and 2 that reads only an entry for key 2 still
								// holds key 1 afterwards.
								WorldBossReport _temp1 = null;
								reportlist.TryGetValue( _key6 , out _temp1 );
								if( _temp1 == null) _temp1 = new WorldBossReport();
								_val7 = _temp1;
								_val7.Read(iprot);
								// Stores the entry back, which inserts it when the key was new.
								reportlist[_key6] = _val7;
							}
							iprot.ReadMapEnd();
						}
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32) {
						ver = iprot.ReadI32();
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
			TStruct struc = new TStruct("WorldBossReportList");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (reportlist != null) {
				field.Name = "reportlist";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					// The header count comes from reportlist.Count and must equal the number of
					// pairs written after it, so the map must not change while this loop runs.
					oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, reportlist.Count));
					// Entries go out in the dictionary's enumeration order; Read above rebuilds by
					// key, so the order does not affect the result.
					foreach (int _iter8 in reportlist.Keys)
					{
						oprot.WriteI32(_iter8);
						reportlist[_iter8].Write(oprot);
					}
					oprot.WriteMapEnd();
				}
				oprot.WriteFieldEnd();
			}
			// ver is always written, so a version of 0 still appears on the wire.
			field.Name = "ver";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ver);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

	/// <summary>
	/// Wraps an ordered list of WolrdBossPartnersDataOfJson records; unlike the report map, its
	/// Read replaces the whole list.
	/// </summary>
	public class WorldBossDataOfJson : TBase {
		private List<WolrdBossPartnersDataOfJson> _partnersList = new List<WolrdBossPartnersDataOfJson>();

		[TDataMember(1)]
		public List<WolrdBossPartnersDataOfJson> partnersList {
			get {
				return _partnersList;
			}
			set {
				_partnersList = value;
			}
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
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.List) {
						{
							// A fresh list replaces the current one whenever field 1 arrives, so
							// entries from an earlier Read are discarded rather than merged.
							partnersList = new List<WolrdBossPartnersDataOfJson>();
							TList _list9 = iprot.ReadListBegin();
							// Elements are decoded in stream order and appended, so the writer's
							// order is kept.
							for( int _i10 = 0; _i10 < _list9.Count; ++_i10)
							{
								WolrdBossPartnersDataOfJson _elem11 = new WolrdBossPartnersDataOfJson();
									_elem11 = new WolrdBossPartnersDataOfJson();
									_elem11.Read(iprot);
								partnersList.Add(_elem11);
							}
							iprot.ReadListEnd();
						}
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
			TStruct struc = new TStruct("WorldBossDataOfJson");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null list omits field 1; a receiver then keeps whatever list it already had.
			if (partnersList != null) {
				field.Name = "partnersList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					oprot.WriteListBegin(new TList(TType.Struct, partnersList.Count));
					foreach (WolrdBossPartnersDataOfJson _iter12 in partnersList)
					{
						_iter12.Write(oprot);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

	/// <summary>
	/// Flat record of five scalars: a type code, a round, hp, sumHp and a user id, with hp and
	/// sumHp carried as 64-bit values.
	/// </summary>
	public class WolrdBossPartnersDataOfJson : TBase {
		private int _partenrsType;
		private int _round;
		private long _hp;
		private long _sumHp;
		private int _killUsrId;

		[TDataMember(1)]
		public int partenrsType {
			get {
				return _partenrsType;
			}
			set {
				_partenrsType = value;
			}
		}

		[TDataMember(2)]
		public int round {
			get {
				return _round;
			}
			set {
				_round = value;
			}
		}

		[TDataMember(3)]
		public long hp {
			get {
				return _hp;
			}
			set {
				_hp = value;
			}
		}

		[TDataMember(4)]
		public long sumHp {
			get {
				return _sumHp;
			}
			set {
				_sumHp = value;
			}
		}

		[TDataMember(5)]
		public int killUsrId {
			get {
				return _killUsrId;
			}
			set {
				_killUsrId = value;
			}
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
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.I32) {
						partenrsType = iprot.ReadI32();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32) {
						round = iprot.ReadI32();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I64) {
						hp = iprot.ReadI64();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.I64) {
						sumHp = iprot.ReadI64();
					} else { 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I32) {
						killUsrId = iprot.ReadI32();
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
		/// All five fields are written unconditionally, so a round trip restores every value,
		/// defaults included.
		/// </summary>
		public override void Write(TProtocol oprot) {
			TStruct struc = new TStruct("WolrdBossPartnersDataOfJson");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			field.Name = "partenrsType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(partenrsType);
			oprot.WriteFieldEnd();
			field.Name = "round";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(round);
			oprot.WriteFieldEnd();
			field.Name = "hp";
			field.Type = TType.I64;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI64(hp);
			oprot.WriteFieldEnd();
			field.Name = "sumHp";
			field.Type = TType.I64;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI64(sumHp);
			oprot.WriteFieldEnd();
			field.Name = "killUsrId";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(killUsrId);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

  /// <summary>
  /// Message text with an int weight. content starts as an empty string, so it stays non-null
  /// unless a caller sets it to null.
  /// </summary>
  public class WorldMessage : TBase {
    private string _content = "";
    private int _weight;

    [TDataMember(1)]
    public string content {
      get {
        return _content;
      }
      set {
        _content = value;
      }
    }

    [TDataMember(2)]
    public int weight {
      get {
        return _weight;
      }
      set {
        _weight = value;
      }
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
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              content = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              weight = iprot.ReadI32();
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
      TStruct struc = new TStruct("WorldMessage");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null content is omitted from the stream, while an empty string is still written as field
      // 1.
      if (content != null) {
        field.Name = "content";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(content);
        oprot.WriteFieldEnd();
      }
      field.Name = "weight";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Ordered list of WorldMessage entries with an int version; Read replaces the list whenever
  /// field 1 is present.
  /// </summary>
  public class WorldMessageList : TBase {
    private List<WorldMessage> _messsages = new List<WorldMessage>();
    private int _version;

    [TDataMember(1)]
    public List<WorldMessage> messsages {
      get {
        return _messsages;
      }
      set {
        _messsages = value;
      }
    }

    [TDataMember(2)]
    public int version {
      get {
        return _version;
      }
      set {
        _version = value;
      }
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
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.List) {
              {
                // The list is rebuilt from scratch, so messages from a prior Read do not
                // accumulate.
                messsages = new List<WorldMessage>();
                TList _list13 = iprot.ReadListBegin();
                for( int _i14 = 0; _i14 < _list13.Count; ++_i14)
                {
                  WorldMessage _elem15 = new WorldMessage();
                    _elem15 = new WorldMessage();
                    _elem15.Read(iprot);
                  messsages.Add(_elem15);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              version = iprot.ReadI32();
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
      TStruct struc = new TStruct("WorldMessageList");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // The header count comes from messsages.Count, and each element then writes itself in list
      // order.
      if (messsages != null) {
        field.Name = "messsages";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, messsages.Count));
          foreach (WorldMessage _iter16 in messsages)
          {
            _iter16.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      field.Name = "version";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(version);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
