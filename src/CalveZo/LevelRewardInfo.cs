/*
 * Tracks level-up rewards: a map from required level to DropEntity and a list of levels already
 * claimed, both serialized with Thrift. GetReward hands out a level's drop at most once by
 * checking get_log and then appending to it. HasReward scans reward levels in ascending order for
 * one the player has reached but not claimed. Both methods need get_log and rewards to be
 * non-null. The parameterless constructor does not set them; the other constructor or Read does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo
{
    public class LevelRewardInfo : Thrift.Protocol.TBase
    {
        public LevelRewardInfo()
        {
        }
        /// <summary>
        /// Stores the given list and map as they are, so later claims append to the caller's list.
        /// </summary>
        public LevelRewardInfo(List<int> logs, Dictionary<int, DropEntity> drops)
        {
            get_log = logs;
            rewards = drops;
        }
        [Thrift.Protocol.TDataMember(1)]
        public List<int> get_log { get; private set; } //已经领取了奖励的等级列表

        /// <summary>
        /// 当前可以领取的所有奖励
        /// </summary>
        [Thrift.Protocol.TDataMember(2)]
        public Dictionary<int, DropEntity> rewards { get; set; }

        /// <summary>
        /// 请求调取一个奖励，程序判定是否还有奖励可以领取
        /// </summary>
        /// <param name="level">准备领取奖励的等级</param>
        public DropEntity GetReward(int level)
        {
            // Returns null if level is already in get_log, or if rewards has no entry or a null
            // entry for it. Only a found drop is recorded, so a level without a drop can be asked
            // for again later.
            foreach (var lvl in get_log)
            {
                if (lvl == level) { return null; }  //已经领取过奖励了
            }
            DropEntity drop = null;
            rewards.TryGetValue(level, out drop);
            if (drop == null) { return null; }
            get_log.Add(level);
            return drop;

        }
        /// <summary>
        /// 是否可以领取奖励
        /// </summary>
        public bool HasReward(int usr_level)
        {
            // Keys are copied and sorted so the scan can stop at the first level above usr_level.
            // Example: rewards for 10, 20 and 30 with 10 claimed. usr_level 25 returns true at 20;
            // usr_level 15 returns false at 20.
            var lvls = new List<int>(rewards.Keys);
            lvls.Sort((int x, int y) => { return x.CompareTo(y); });
            foreach (var lvl in lvls)
            {
                if (lvl > usr_level) { return false; }  //玩家等级没有达到奖励条件
                if (get_log.Contains(lvl) == false)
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
                            // A received list replaces get_log entirely; rewards below likewise
                            // keeps only the incoming entries.
                            this.get_log = new List<int>();
                            TList _list0 = iprot.ReadListBegin();
                            for (int _i1 = 0; _i1 < _list0.Count; ++_i1)
                            {
                                int _elem2;
                                _elem2 = iprot.ReadI32();
                                this.get_log.Add(_elem2);
                            }
                            iprot.ReadListEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.Map)
                        {
                            // The current map is cleared so only the incoming entries remain;
                            // existing DropEntity objects are read into in place.
                            if (this.rewards == null)
                            {
                                this.rewards = new Dictionary<int, DropEntity>();
                            }
                            // A copy is taken before Clear so existing DropEntity objects can
                            // still be found by key while reading.
                            Dictionary<int, DropEntity> _oldRewards = new Dictionary<int, DropEntity>(rewards);
                            rewards.Clear();
                            TMap _map8 = iprot.ReadMapBegin();
                            for (int _i9 = 0; _i9 < _map8.Count; ++_i9)
                            {
                                int _key10;
                                DropEntity _val11;
                                _key10 = iprot.ReadI32();
                                _oldRewards.TryGetValue(_key10, out _val11);
                                if (_val11 == null)
                                {
                                    _val11 = new DropEntity();
                                }
                                _val11.Read(iprot);
                                this.rewards[_key10] = _val11;
                            }
                            iprot.ReadMapEnd();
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
        /// A null get_log or rewards is left out. Map keys are written in dictionary enumeration
        /// order.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("LevelRewardInfo");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (get_log != null)
            {
                field.Name = "get_log";
                field.Type = TType.List;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteListBegin(new TList(TType.I32, get_log.Count));
                foreach (int _iter0 in get_log)
                {
                    oprot.WriteI32(_iter0);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            if (rewards != null)
            {
                field.Name = "rewards";
                field.Type = TType.Map;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.rewards.Count));
                foreach (int _iter12 in rewards.Keys)
                {
                    oprot.WriteI32(_iter12);
                    DropEntity _iter13 = rewards[_iter12];
                    _iter13.Write(oprot);
                }
                oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
