/*
 * Serializes one rival record to and from a Thrift protocol stream: a UserInfoSimple, a
 * BattleData, an int time and a robot flag. Read and Write hold all the logic, and the four
 * properties sit on private fields whose TDataMember ids 1 to 4 match the field ids used on the
 * wire. Read fills the object in place, so a field absent from the stream keeps whatever value the
 * object already had.
 */
using System;
using Thrift.Protocol;
using CalveZo;

namespace CalveZo
{
    /// <summary>
    /// 对手的缓存
    /// </summary>
    public class RivalCache : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Starts as an empty instance rather than null, so Write emits field 1 even for a freshly
        /// constructed object, and Read fills this instance instead of allocating one.
        /// </summary>
        private UserInfoSimple _userinfo = new UserInfoSimple();

        /// <summary>
        /// Starts null, so Write leaves field 2 out until it is set or read.
        /// </summary>
        private BattleData _battledata;
        private int _time;
        private bool _is_robot;

        [Thrift.Protocol.TDataMember(1)]
        public UserInfoSimple userinfo { get { return _userinfo; } set { _userinfo = value; } }
        [Thrift.Protocol.TDataMember(2)]
        public BattleData battledata { get { return _battledata; } set { _battledata = value; } }
        [Thrift.Protocol.TDataMember(3)]
        public int time { get { return _time; } set { _time = value; } }
        [Thrift.Protocol.TDataMember(4)]
        public bool is_robot { get { return _is_robot; } set { _is_robot = value; } }

        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                // The loop ends only at the Stop marker; every other field header is dispatched on
                // its id and closed with ReadFieldEnd.
                if (field.Type == TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.Struct)
                        {
                            // Reads into the existing object; a new one is made only if the
                            // property was set to null.
                            if (userinfo == null) userinfo = new UserInfoSimple();
                            userinfo.Read(iprot);
                        }
                        else
                        {
                            // A wrong wire type for a known id is skipped rather than thrown,
                            // leaving the current value untouched.
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.Struct)
                        {
                            if (battledata == null) battledata = new BattleData();
                            battledata.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                        {
                            time = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.Bool)
                        {
                            is_robot = iprot.ReadBool();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        // Ids other than 1 to 4 are skipped, so streams carrying extra fields
                        // still read.
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("RivalCache");
            oprot.WriteStructBegin(struc);
            if (userinfo != null)
            {
                oprot.WriteFieldBegin(new TField("userinfo", TType.Struct, 1));
                userinfo.Write(oprot);
                oprot.WriteFieldEnd();
            }
            if (battledata != null)
            {
                oprot.WriteFieldBegin(new TField("battledata", TType.Struct, 2));
                battledata.Write(oprot);
                oprot.WriteFieldEnd();
            }
            {
                // time and is_robot are value types and are always written, including 0 and false.
                oprot.WriteFieldBegin(new TField("time", TType.I32, 3));
                oprot.WriteI32(time);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new TField("is_robot", TType.Bool, 4));
                oprot.WriteBool(is_robot);
                oprot.WriteFieldEnd();
            }
            // This Stop marker is what ends the reading loop in Read on the receiving side.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
