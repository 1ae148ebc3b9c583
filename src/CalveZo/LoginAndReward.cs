/*
 * Pairs the player's LoginInfo with a list of DropEntity rewards for transfer with Thrift. Read
 * fills login_info in place when it already exists, but replaces the rewards list with a new one.
 * Write leaves out whichever of the two is null, and Read keeps the current value of any field
 * that does not arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo
{
    public class LoginAndReward : Thrift.Protocol.TBase
    {
        public LoginAndReward()
        {
        }

        /// <summary>
        /// Keeps the given objects by reference.
        /// </summary>
        public LoginAndReward(LoginInfo loginInfo, List<DropEntity> drops)
        {
            login_info = loginInfo;
            rewards = drops;
        }
        /// <summary>
        /// 今日奖励领取情况
        /// </summary>
        [Thrift.Protocol.TDataMember(1)]
        public LoginInfo login_info { get; set; }

        /// <summary>
        /// 当前可以领取的所有奖励
        /// </summary>
        [Thrift.Protocol.TDataMember(2)]
        public List<DropEntity> rewards { get; set; }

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
                        if (field.Type == TType.Struct)
                        {
                            // An existing LoginInfo is reused and read into, so fields missing
                            // from the incoming struct keep their old values.
                            if (this.login_info == null)
                            {
                                this.login_info = new LoginInfo();
                            }
                            this.login_info.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.List)
                        {
                            // A new list is built on each read, so rewards read earlier are
                            // dropped rather than merged.
                            this.rewards = new List<DropEntity>();
                            TList _list2 = iprot.ReadListBegin();
                            for (int _i3 = 0; _i3 < _list2.Count; ++_i3)
                            {
                                DropEntity _elem4;
                                _elem4 = new DropEntity();
                                _elem4.Read(iprot);
                                this.rewards.Add(_elem4);
                            }
                            iprot.ReadListEnd();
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
        /// Each reward is written as a struct, in list order.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("LoginAndReward");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (login_info != null)
            {
                field.Name = "login_info";
                field.Type = TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                this.login_info.Write(oprot);
                oprot.WriteFieldEnd();
            }
            if (rewards != null)
            {
                field.Name = "rewards";
                field.Type = TType.List;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteListBegin(new TList(TType.Struct, rewards.Count));
                foreach (DropEntity _iter10 in rewards)
                {
                    _iter10.Write(oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
