/*
 * Tracks progress through a chain of achievements of one type. AchievementData holds the list of
 * definitions for a type and picks the furthest entry whose two conditions are met, walking the
 * list in order. AchievementInfo stores the type, two progress counters and the id of the last
 * finished achievement. From these it derives that achievement's position in the type's list and
 * the entry that follows it. The looked-up list, the derived index and the next achievement are
 * cached and reset by the type and finish setters.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace CalveZo
{
    public class AchievementData
    {
        public dorraVan.Achievement.Type type;
        public List<dorraVan.Achievement> achievements = new List<dorraVan.Achievement>();
        /// <summary>
        /// Walks the list in order and stops at the first entry whose condition1 or condition2
        /// exceeds the matching progress. It returns the entry just before that one, or null if the
        /// first entry already fails. With condition1 values 10, 20, 30, progress1 25 and
        /// condition2 met, it returns the entry with 20. The result is the highest reached only if
        /// the list is ordered by its conditions.
        /// </summary>
        public dorraVan.Achievement Get(int progress1, int progress2)
        {
            dorraVan.Achievement resp = null;
            for (int i = 0; i < achievements.Count; ++ i)
            {
                var ac = achievements[i];
                if (progress1 < ac.condition1
                ||  progress2 < ac.condition2)
                {
                   break;             
                }
                resp = ac;
            }        

            return resp;
        }
    }

	public class AchievementInfo : TBase
	{
        public AchievementInfo() { }

        private dorraVan.Achievement.Type _type;
        [TDataMember(1)]
        public dorraVan.Achievement.Type type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                // Changing the type clears the list and both cached indexes, because they refer to
                // positions in the previous type's list.
                achievement_data_ = null;
                current_index_ = next_index_ = -1;
            }
        }

        private int _progress1;
        [TDataMember(2)]
        public int progress1
        {
            get
            {
                return _progress1;
            }
            set
            {
                _progress1 = value;
            }
        }

        private int _progress2;
        [TDataMember(3)]
        public int progress2
        {
            get
            {
                return _progress2;
            }
            set
            {
                _progress2 = value;
            }
        }

        private int _finish = -1;
        [TDataMember(4)]
        public int finish
        {
            get
            {
                return _finish;
            }
            set
            {
                _finish = value;
                // Only the current index is reset here; next_achievement detects the change itself
                // by comparing current_index + 1 with next_index_.
                current_index_ = -1;
            }
        }
        private int current_index_ = -1;
        /// <summary>
        /// Position of the finished achievement in the list, found by a linear search for an entry
        /// whose id equals finish. A finish of 0 or below gives -1. An id not in the list also
        /// leaves -1, and the search is then repeated on every access.
        /// </summary>
        private int current_index
        {
            get
            {
                if (_finish <= 0)
                {
                    current_index_ = -1;
                    return -1;
                }

                if (current_index_ == -1)
                {
                    var arr = achievement_data.achievements;
                    for (int i = 0; i < arr.Count; ++ i)
                    {
                        var ac = arr[i];
                        if (ac.id == _finish)
                        {
                            current_index_ = i;
                            break;
                        }
                    }
                }

                return current_index_;
            }
            
        }

        private int next_index_ = -1;
        private dorraVan.Achievement next_achievement_;
        public dorraVan.Achievement next_achievement
        {
            get
            {
                if (achievement_data == null || achievement_data.achievements == null)
                    return null;

                // Recomputes the target index when nothing is cached or the finished achievement
                // has moved. With finish unset, current_index is -1, so the next achievement is
                // the list's first entry. When the finished entry is the last one, next_index_
                // equals Count and null is returned.
                if (next_index_ == -1 || current_index + 1 != next_index_)
                {
                    next_achievement_ = null;
                    next_index_ = current_index + 1;
                }

                if (next_achievement_ == null)
                {
                    var arr = achievement_data.achievements;
                    if (next_index_ < arr.Count)
                    {
                        next_achievement_ = arr[next_index_];
                    }
                }
                return next_achievement_;
            }
        }

        private AchievementData achievement_data_;
        public AchievementData achievement_data
        {
            get
            {
                // Looked up from _type; the type setter clears it.
                if (achievement_data_ == null)
                    achievement_data_ = dorraVan.RootData.GetAchievementData(_type);
                return achievement_data_;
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
                        // Goes through the type setter, so reading a type clears the cached
                        // lookups; finish, read afterwards, resets current_index_ again.
                        if (field.Type == TType.I32)
                            type = (dorraVan.Achievement.Type)iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                            progress1 = iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                            progress2 = iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 4:
                        if (field.Type == TType.I32)
                            finish = iprot.ReadI32();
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
            TStruct header = new TStruct("AchievementInfo");
            oprot.WriteStructBegin(header);

            oprot.WriteFieldBegin(new TField("type", TType.I32, 1));
            oprot.WriteI32((int)type);
            oprot.WriteFieldEnd();

            oprot.WriteFieldBegin(new TField("progress1", TType.I32, 2));
            oprot.WriteI32(progress1);
            oprot.WriteFieldEnd();

            oprot.WriteFieldBegin(new TField("progress2", TType.I32, 3));
            oprot.WriteI32(progress2);
            oprot.WriteFieldEnd();

            oprot.WriteFieldBegin(new TField("finish", TType.I32, 4));
            oprot.WriteI32(finish);
            oprot.WriteFieldEnd();

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
	}
}
