/*
 * Holds a player's sign-in state: a list of per-day flags, the last sign-in time as a timestamp,
 * and a round flag, all serialized with Thrift. logined converts login_second through
 * RootData.TimeStampToDateTime and compares its date with RootData.CurrentDateTime. AllHaveGet and
 * HasReward scan logins for a false entry. Again starts a new round by emptying logins and
 * clearing first_round. Every method that touches logins needs it to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo
{
    public class LoginInfo : Thrift.Protocol.TBase
    {
        /// <summary>
        /// 长度=连续签到天数，长度最大大于7天，从老数据可获知，玩家连续签到多少天了
        /// </summary>
        [Thrift.Protocol.TDataMember(1)]
        public List<bool> logins { get; set; }

        [Thrift.Protocol.TDataMember(2)]
        public int login_second { get; set; }

        /// <summary>
        /// 连续签到7天之后又重新开始签到，整个活动首次签到为true，从第二天起为false
        /// </summary>
        [Thrift.Protocol.TDataMember(3)]
        public bool first_round { get; set; }

        /// <summary>
        /// 是否签到了
        /// </summary>
        public bool logined
        {
            get
            {
                // Only the dates are compared, so any time on the current day counts as signed in.
                DateTime day = dorraVan.RootData.TimeStampToDateTime(login_second);
                if (day.Date == dorraVan.RootData.CurrentDateTime.Date) { return true; }
                return false;
            }
        }

        /// <summary>
        /// 是否已经全部领取完7天奖励了
        /// </summary>
        public bool AllHaveGet()
        {
            // An empty list returns true, since it has no false entry.
            foreach (var b in logins)
            {
                if (b == false)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 再次签到
        /// </summary>
        public void Again()
        {
            // After this, AllHaveGet returns true and HasReward returns false until new entries
            // are added.
            logins.Clear();
            first_round = false;
        }


        /// <summary>
        /// 是否还有奖励可以领取
        /// </summary>
        public bool HasReward()
        {
            // The exact negation of AllHaveGet: true as soon as one entry is false, and false for
            // an empty list.
            foreach (var b in logins)
            {
                if (b == false)
                {
                    return true;
                }
            }
            return false;
        }

        
        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.List)
                        {
                            // A received list replaces logins rather than being appended to it.
                            this.logins = new List<bool>();
                            TList _list0 = iprot.ReadListBegin();
                            for (int _i1 = 0; _i1 < _list0.Count; ++_i1)
                            {
                                bool _elem2;
                                _elem2 = iprot.ReadBool();
                                this.logins.Add(_elem2);
                            }
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            this.login_second = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.Bool)
                        {
                            this.first_round = iprot.ReadBool();
                        }
                        else
                        {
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
        /// logins is left out when null; login_second and first_round are always written.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("LoginInfo");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (logins != null)
            {
                field.Name = "logins";
                field.Type = TType.List;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteListBegin(new TList(TType.Bool, logins.Count));
                foreach (bool _iter10 in logins)
                {
                    oprot.WriteBool(_iter10);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            field.Name = "login_second";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.login_second);
            oprot.WriteFieldEnd();
            field.Name = "first_round";
            field.Type = TType.Bool;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteBool(this.first_round);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
