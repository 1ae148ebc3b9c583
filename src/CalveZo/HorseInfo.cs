/*
 * Holds one owned mount's instance state (unique index, table id, level, experience, dragon
 * level), serializes it with Thrift, and derives stats from the matching HorseData. info resolves
 * horseid through RootData.GetHorseInfo and resolves again when the id changes. prop_value,
 * battle_value, prop_doll_value and horse_dragon each keep their last result in fields. The
 * horseid, level and dragon setters mark those caches stale by nulling them or setting -1, and the
 * getters recompute when the stored level or row no longer matches. Read assigns through these
 * setters, so loading data also invalidates the caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo
{
    public class HorseInfo : TBase
    {
        private int _index;
        /// <summary>
        /// 坐骑唯一ID
        /// </summary>
        [Thrift.Protocol.TDataMember(1)]
        public int index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        private int _horseid;
        /// <summary>
        /// 配置表ID
        /// </summary>
        [Thrift.Protocol.TDataMember(2)]
        public int horseid
        {
            get
            {
                return _horseid;
            }
            set
            {
                _horseid = value;
                // Changing the table id invalidates every derived cache, since all of them come
                // from the old HorseData. last_prop_level_ is left as is; the null
                // last_prop_value_ alone forces prop_value to recompute.
                last_prop_value_ = null;
                horse_dragon_ = null;
                last_prop_doll_level_ = -1;
                battle_value_ = -1;
            }
        }

        /// <summary>
        /// Level starts at 1, which is the lowest level GetPropValue accepts.
        /// </summary>
        private int _level = 1;
        /// <summary>
        /// 坐骑等级
        /// </summary>
        [Thrift.Protocol.TDataMember(3)]
        public int level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                // Only battle_value is reset here. prop_value and prop_doll_value notice the new
                // level by comparing it with the level they stored.
                battle_value_ = -1;
            }
        }

        /// <summary>
        /// 坐骑经验
        /// </summary>
        private int _experience;
        [Thrift.Protocol.TDataMember(4)]
        public int experience
        {
            get
            {
                return _experience;
            }
            set
            {
                _experience = value;
            }
        }


        /// <summary>
        /// 坐骑一条龙等级
        /// </summary>
        private int _dragon;
        [Thrift.Protocol.TDataMember(5)]
        public int dragon
        {
            get
            {
                return _dragon;
            }
            set
            {
                _dragon = value;
                // The doll level is set to -1 so prop_doll_value recomputes with the new dragon
                // row even when the level is unchanged.
                last_prop_doll_level_ = -1;
                battle_value_ = -1;
            }
        }
        /// <summary>
        /// 坐骑数据
        /// </summary>
        private HorseData info_;
        public HorseData info
        {
            get
            {
                // A horseid of 0 or below means no mount and yields null. The cached HorseData is
                // reused only while its id matches; a null lookup result is looked up again on
                // every read.
                if (_horseid > 0)
                {
                    if (info_ != null && info_.id == _horseid)
                    {
                        return info_;
                    }
                    info_ = dorraVan.RootData.GetHorseInfo(_horseid);
                    return info_;
                }
                return null;
            }
        }
        /// <summary>
        /// 坐骑品质
        /// </summary>
        public dorraVan.Horse.Quality quality
        {
            get
            {
                // With no HorseData the quality is None. The other display getters below return
                // null or 0 in that case.
                if (info == null) { return dorraVan.Horse.Quality.None; }
                return info.quality;
            }
        }
        /// <summary>
        /// 坐骑品质信息
        /// </summary>
        public dorraVan.HorseQuality quality_info
        {
            get
            {
                if (info != null)
                {
                    return info.horse_quality;
                }
                return null;
            }
        }
        /// <summary>
        /// 坐骑等级信息，返回null表示坐骑已满级
        /// </summary>
        public dorraVan.HorseExperience experience_info
        {
            get
            {
                if (info != null)
                {
                    List<dorraVan.HorseExperience> list = info.horse_experience;
                    if (list.Count < level + 1) { return null; }        //表数据配置错误
                    // Returns the row at position level. With 10 rows, level 9 gives list[9] and
                    // level 10 gives null.
                    return list[level];
                }
                return null;
            }
        }
        /// <summary>
        /// 坐骑最大等级
        /// </summary>
        public int maxlevel
        {
            get
            {
                if (info != null)
                {
                    return info.maxlevel;
                }
                return 0;
            }
        }
        /// <summary>
        /// 头像图标
        /// </summary>
        public string icon
        {
            get
            {
                if (info != null)
                {
                    return info.icon;
                }
                return null;
            }
        }
        /// <summary>
        /// 模型
        /// </summary>
        public string model
        {
            get
            {
                if (info != null)
                {
                    return info.model;
                }
                return null;
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string desc
        {
            get
            {
                if (info != null)
                {
                    return info.desc;
                }
                return null;
            }
        }
        /// <summary>
        /// 坐骑提供的属性加成
        /// </summary>
        public dorraVan.PropValue prop_value
        {
            get
            {
                // Example: reading at level 5 twice reuses the stored PropValue. After level is
                // set to 6, the next read calls GetPropValue(6) and stores 6.
                if (info == null) { return null; }
                // The cache is keyed on _level; the horseid setter clears it.
                if (last_prop_value_ == null || last_prop_level_ != _level)
                {
                    last_prop_value_ = info.GetPropValue(_level);
                    last_prop_level_ = _level;
                }
                return last_prop_value_;
            }
        }
        /// <summary>
        /// 战斗值
        /// </summary>
        public long battle_value
        {
            get
            {
                if (info == null) { return 0; }
                // Battle value is reset by the level, horseid and dragon setters, and when the level
                // moves away from the cached prop level.
                if (last_prop_value_ == null || last_prop_level_ != _level)
                {
                    battle_value_ = -1;
                }
                // A value of 0 or below counts as stale, so a computed battle value of 0 is
                // recomputed on each read.
                if (battle_value_ <= 0)
                {
                    // The base comes from prop_value, which may recompute here and update
                    // last_prop_level_ to the current level.
                    battle_value_ = dorraVan.RootData.CalculateBattleValue(dorraVan.RoleJob.None, prop_value);
                    // A dragon out of range (horse_dragon null) adds no multiplier. The skill
                    // multiplier applies only when the dragon skill level is positive.
                    if (horse_dragon != null && horse_dragon.skilllevel > 0)
                    {
                        SkillInfo skill = new SkillInfo(info.skill_info, this.horse_dragon.skilllevel);
                        battle_value_ = (long)(battle_value_ * (1 + dorraVan.RootData.CalculateSkillMultiplier(skill)));
                    }
                }
                return battle_value_;
            }
        }
        /// <summary>
        /// Public cache for prop_value, together with the level it was computed for; -1 means
        /// nothing has been computed yet.
        /// </summary>
        public dorraVan.PropValue last_prop_value_ = null;
        public int last_prop_level_ = -1;
        /// <summary>
        /// A value of -1 marks battle_value as needing recomputation.
        /// </summary>
        private long battle_value_ = -1L;

        /// <summary>
        /// 坐骑提供的坐骑基础属性加成
        /// </summary>
        public dorraVan.PropValue prop_doll_value
        {
            get
            {
                // The locals shadow the properties so each getter runs once per call. Null from
                // either means no mount, or no dragon row for the current dragon level.
                dorraVan.PropValue prop_value = this.prop_value;
                if (prop_value == null) { return null; }
                dorraVan.HorseDragon horse_dragon = this.horse_dragon;
                if (horse_dragon == null) { return null; }
                // This is cached on level; the dragon and horseid setters clear it.
                if (_level != last_prop_doll_level_)
                {
                    // radio is used as a percentage: radio 25 gives a rate of 0.25, and the doll
                    // value is prop_value scaled by that rate.
                    float rate = (float)horse_dragon.radio * 1f / 100f;
                    last_prop_doll_value_ = prop_value * rate;
                    last_prop_doll_level_ = _level;
                }
                return last_prop_doll_value_;
            }
        }
        /// <summary>
        /// Cache for prop_doll_value. A last_prop_doll_level_ of -1 forces the next read to
        /// recompute.
        /// </summary>
        public dorraVan.PropValue last_prop_doll_value_ = null;
        public int last_prop_doll_level_ = -1;
        /// <summary>
        /// The last dragon row handed out. Its level is compared with dragon to decide whether it
        /// can be reused.
        /// </summary>
        private dorraVan.HorseDragon horse_dragon_;
        /// <summary>
        /// 当前级数下的一条龙信息
        /// </summary>
        public dorraVan.HorseDragon horse_dragon
        {
            get
            {
                // No mount or a dragon level beyond the table returns null and clears the cache.
                // This indexes by position, so it assumes entry i has level i.
                if (info == null || dragon >= info.horse_dragon.Count)
                {
                    horse_dragon_ = null;
                    return null;
                }
                // Reloads when the cached row's level differs from dragon. dragon must be 0 or
                // more, because only the upper bound is checked above.
                if (horse_dragon_ == null || horse_dragon_.level != dragon)
                {
                    horse_dragon_ = info.horse_dragon[dragon];
                }
                return horse_dragon_;
            }
        }
        /// <summary>
        /// 能达到的最大一条龙等级
        /// </summary>
        public int max_dragon_level
        {
            get
            {
                // No mount or an empty dragon table gives a maximum of 0.
                if (info == null || info.horse_dragon.Count == 0) { return 0; }
                // The last row's level is taken as the maximum, so an unsorted table would give a
                // different answer.
                return info.horse_dragon[info.horse_dragon.Count - 1].level;
            }
        }
        /// <summary>
        /// Reads fields by id until Stop. Ids 1 to 5 must be I32 and are skipped otherwise, as are
        /// unknown ids. Values go through the property setters, so reading horseid, level or dragon
        /// clears the related caches.
        /// </summary>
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
                        // A wrong wire type is skipped so the stream stays aligned, and the
                        // property keeps its current value.
                        if (field.Type == TType.I32)
                        {
                            this.index = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            this.horseid = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                        {
                            this.level = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.I32)
                        {
                            this.experience = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.I32)
                        {
                            this.dragon = iprot.ReadI32();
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
        /// Always writes all five I32 fields, then the Stop marker. A single TField is reused, with
        /// its name, type and id changed before each write.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("HorseInfo");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            field.Name = "index";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.index);
            oprot.WriteFieldEnd();
            field.Name = "horseid";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.horseid);
            oprot.WriteFieldEnd();
            field.Name = "level";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.level);
            oprot.WriteFieldEnd();
            field.Name = "experience";
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.experience);
            oprot.WriteFieldEnd();
            field.Name = "dragon";
            field.Type = TType.I32;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.dragon);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
