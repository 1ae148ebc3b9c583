/*
 * Holds login data for an account and reads or writes it as a Thrift struct. The data is a map of
 * per-server configuration entries keyed by an integer, a token string, a server id, a cached
 * platform account and a time zone. Read merges into whatever the object already holds and reuses
 * existing nested objects. Write leaves out reference fields that are null.
 */
using System;
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using Dalrilin.Protocol;
namespace CalveZo
{

    /// <summary>
    /// 账户登入信息
    /// </summary>
    public class AccountLoginInfo : TBase
    {
        /// <summary>
        /// Starts as an empty dictionary. The setter can replace it with null; Write then skips
        /// field 1, and Read creates a new dictionary when the field arrives.
        /// </summary>
        private Dictionary<int, ServerConfigUrlInfo> _dicServerConfig = new Dictionary<int, ServerConfigUrlInfo>();
        [TDataMember(1)]
        public Dictionary<int, ServerConfigUrlInfo> DicServerConfig
        {
            get
            {
                return _dicServerConfig;
            }
            set
            {
                _dicServerConfig = value;
            }
        }

        [TDataMember(2)]
        public string Token{ get; set; }

        [TDataMember(3)]
        public int ServerID{ get; set; }

        [TDataMember(4)]
        public PlatformAccountCache platformInfo{ get; set; }

        /// <summary>
        /// NaN marks a time zone that was never set; it is still written, because field 5 has no
        /// null check.
        /// </summary>
        private float _time_zone = float.NaN;
        [TDataMember(5)]
        public float time_zone
        {
            get
            {
                return _time_zone;
            }
            set
            {
                _time_zone = value;
            }
        }

        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                    break;

                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.Map)
                        {
                            // Goes through the property, so a null set from outside is replaced
                            // before entries are added.
                            if (DicServerConfig == null)
                                DicServerConfig = new Dictionary<int, ServerConfigUrlInfo>();

                            TMap map = iprot.ReadMapBegin();
                            for (int i = 0; i < map.Count; ++ i)
                            {
                                int key = iprot.ReadI32();
                                ServerConfigUrlInfo info;
                                // An entry already held for the key is reused and filled by Read,
                                // so its fields that are absent from the stream keep their old
                                // values. Entries for keys not in the stream remain in the map.
                                DicServerConfig.TryGetValue(key, out info);
                                if (info == null)
                                    info = new ServerConfigUrlInfo();
                                info.Read(iprot);
                                DicServerConfig[key] = info;
                            }
                            iprot.ReadMapEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.String)
                            Token = iprot.ReadString();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                            ServerID = iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 4:
                        if (field.Type == TType.Struct)
                        {
                            // An existing platformInfo is read into rather than replaced.
                            if (platformInfo == null)
                                platformInfo = new PlatformAccountCache();
                            platformInfo.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        // Stored as a float but carried on the wire as a double, so the value is
                        // narrowed on read. A field arriving as any other type is skipped and the
                        // old value is kept.
                        if (field.Type == TType.Double)
                            time_zone = (float)iprot.ReadDouble();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            TStruct header = new TStruct("AccountLoginInfo");
            oprot.WriteStructBegin(header);

            if (DicServerConfig != null)
            {
                oprot.WriteFieldBegin(new TField("DicServerConfig", TType.Map, 1));
                oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, DicServerConfig.Count));
                foreach (int key in DicServerConfig.Keys)
                {
                    oprot.WriteI32(key);
                    DicServerConfig[key].Write(oprot);
                }
                oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
            }

            // Token and platformInfo are written only when non-null. ServerID and time_zone are
            // always written, the latter widened from float to double.
            if (Token != null)
            {
                oprot.WriteFieldBegin(new TField("Token", TType.String, 2));
                oprot.WriteString(Token);
                oprot.WriteFieldEnd();
            }

            oprot.WriteFieldBegin(new TField("ServerID", TType.I32, 3));
            oprot.WriteI32(ServerID);
            oprot.WriteFieldEnd();

            if (platformInfo != null)
            {
                oprot.WriteFieldBegin(new TField("platformInfo", TType.Struct, 4));
                platformInfo.Write(oprot);
                oprot.WriteFieldEnd();
            }

            oprot.WriteFieldBegin(new TField("time_zone", TType.Double, 5));
            oprot.WriteDouble(time_zone);
            oprot.WriteFieldEnd();

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
