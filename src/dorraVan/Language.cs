/*
 * Holds one shared table that maps string keys to string values, plus a version number, and moves
 * both through a Thrift protocol stream. Load reads a struct into the shared static instance. Get
 * and lang then serve lookups from that same dictionary. Read and Write mirror each other: field 1
 * carries the map and field 2 the integer version. Read adds to the existing dictionary instead of
 * replacing it, so entries from successive Load calls accumulate.
 */
namespace dorraVan
{







	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", 
	                                                 "SA1403:FileMayOnlyContainASingleNamespace", 
	                                                 Justification="Required for service/client side of the same class.")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", 
	                                                 "SA1401:FieldsMustBePrivate", 
	                                                 Justification="Anonymous structures don't need properties.")]
	public class Language : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Keeps its previous value, zero at first, when a payload has no field 2.
		/// </summary>
		private int _version;

		/// <summary>
		/// Reads into the single shared instance; entries from earlier loads remain unless the new
		/// payload repeats their keys.
		/// </summary>
		public static void Load(Thrift.Protocol.TProtocol iprot)
		{
			instance_.Read(iprot);
		}

		/// <summary>
		/// Returns null for a key that is not present, because TryGetValue leaves s at its default.
		/// </summary>
		public static string Get(string key)
		{
			if (instance_ == null) {
				return null;
			}
			string s;
			instance_.data.TryGetValue(key, out s);
			return s;
		}

		/// <summary>
		/// Exposes the live dictionary, so changes made by callers show up in Get and in later
		/// Write calls.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> lang {
			get{ return instance_._data; }
		}

        private System.Collections.Generic.Dictionary<string, string> _data = new System.Collections.Generic.Dictionary<string, string>();
        [Thrift.Protocol.TDataMember(1)]
        public System.Collections.Generic.Dictionary<string, string> data
        {
            get
            {
                return _data;
            }
        }

        [Thrift.Protocol.TDataMember(2)]
        public int version
        {
            get
            {
                return _version;
            }
            set
            {
				this._version = value;
            }
        }
	
		/// <summary>
		/// Fields may arrive in any order; the loop handles each one by its ID until it reaches the
		/// Stop marker.
		/// </summary>
		public override void Read (Thrift.Protocol.TProtocol iprot)
		{
			
			
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.Map) {
							{
								if (_data == null) {
									_data = new System.Collections.Generic.Dictionary<string, string>();
								}
								Thrift.Protocol.TMap _map8 = iprot.ReadMapBegin();
								for( int _i9 = 0; _i9 < _map8.Count; ++_i9)
								{
									string _key10 = iprot.ReadString();
									string _val11;
									_data.TryGetValue(_key10, out _val11);
									_val11 = iprot.ReadString();
									// The indexer assignment means a key repeated within one map
									// or across loads keeps the last value read; for example, two
									// "ok" entries leave the second value.
									_data[_key10] = _val11;
								}
								iprot.ReadMapEnd();
							}
						}
						else { 
							// A field 1 of any other type is skipped whole, leaving the dictionary
							// unchanged.
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.I32) {
							version = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default: 
						// Unknown IDs are skipped, so payloads with extra fields still read.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}
		
		private static Language instance_ = new Language();

		public override void Write(Thrift.Protocol.TProtocol oprot) {

			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Language");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			if (data != null) {
				field.Name = "data";
				field.Type = Thrift.Protocol.TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					// The header states the entry count up front, and Read's loop uses that count
					// to know how many key/value pairs follow.
					oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.String, data.Count));
					foreach (string _iter12 in data.Keys)
					{
						oprot.WriteString(_iter12);
						string _iter13 = data[_iter12];
						oprot.WriteString(_iter13);
					}
					oprot.WriteMapEnd();
				}
				oprot.WriteFieldEnd();
			}
			field.Name = "version";
			field.Type = Thrift.Protocol.TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// Version is always written, after the map and before the Stop marker that Read looks
			// for.
			oprot.WriteI32(version);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

}
