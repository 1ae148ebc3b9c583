/*
 * Serializes a user entry made of a UserInfoSimple, a robot flag and a RobberyResultType rating
 * sent as an I32, and exposes read-only shortcuts into the user info. The shortcuts uid, nickname,
 * maindoll, level and battle_value read straight from _userinfo, so they work only once userinfo
 * has been set or read. Read fills fields in place and skips unknown ids and wrong types.
 */
using System;

namespace CalveZo
{
    /// <summary>
    /// 掠夺数据
    /// </summary>
    public class RobberyUserInfo : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Five values, from VeryHard at 0 up to VeryEasy at 4; the wire carries the int.
        /// </summary>
        public enum RobberyResultType
        {
            VeryHard = 0,
            Hard = 1,
            Normal = 2,
            Easy = 3,
            VeryEasy = 4
        }

        /// <summary>
        /// Starts null, unlike in RivalCache, so a new instance writes no field 1 and its shortcut
        /// properties throw NullReferenceException.
        /// </summary>
        private UserInfoSimple _userinfo;

        [Thrift.Protocol.TDataMember(1)]
        public UserInfoSimple userinfo { get { return _userinfo; } set { _userinfo = value; } }
        private bool _is_robot;
        [Thrift.Protocol.TDataMember(2)]
        public bool is_robot { get { return _is_robot; } set { _is_robot = value; } }

        /// <summary>
        /// 带类型信息的掠夺结果
        /// </summary>
        [Thrift.Protocol.TDataMember(3)]
        public RobberyResultType robbery_result { set; get; }

        /// <summary>
        /// Each shortcut dereferences _userinfo with no null check and returns whatever that object
        /// holds at the time of the call.
        /// </summary>
        public int uid { get { return _userinfo.usrid; } }
        public string nickname { get { return _userinfo.nickname; } }
        public int maindoll { get { return _userinfo.maindoll; } }
        public int level { get { return _userinfo.level; } }
        public int battle_value { get { return _userinfo.battle_value; } }

        public override void Read(Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    // The loop exits only when the Stop marker is reached.
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.Struct)
                        {
                            // A stream that contains field 1 creates the user info if it was null,
                            // after which the shortcuts become usable.
                            if (userinfo == null) userinfo = new UserInfoSimple();
                            userinfo.Read(iprot);
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.Bool)
                        {
                            is_robot = iprot.ReadBool();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            // The cast does not validate: an int of 7 becomes
                            // (RobberyResultType)7, and Write sends 7 back unchanged.
                            robbery_result = (RobberyResultType)iprot.ReadI32();
                        }
                        else
                        {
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

        public override void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RobberyUserInfo");
            oprot.WriteStructBegin(struc);
            // userinfo is the only field that can be left out; is_robot and robbery_result are
            // always written, including false and VeryHard.
            if (userinfo != null)
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("userinfo", Thrift.Protocol.TType.Struct, (short)1));
                userinfo.Write(oprot);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("is_robot", Thrift.Protocol.TType.Bool, (short)2));
                oprot.WriteBool(is_robot);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("robbery_result", Thrift.Protocol.TType.I32, (short)3));
                // Written as its underlying int, from 0 for VeryHard through 4 for VeryEasy.
                oprot.WriteI32((int)robbery_result);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
