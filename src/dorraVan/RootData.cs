/*
 * Holds the loaded configuration tables in one static RootInfo and answers lookups over them. It
 * also provides local and server clock helpers and a few combat and property formulas. Preload
 * reads or adopts the RootInfo. Reload must then run to rebuild the derived static indexes from
 * it: hashed, grouped, sorted and cumulative-cost dictionaries. The Get methods read either those
 * indexes or the raw tables directly. A few lookups fill a cache on their first call, and Reload
 * empties those caches so they refill from the new tables; all of this state is static and shared
 * by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CalveZo;

namespace dorraVan
{
	/// <summary>
	/// 配置表的根节点的数据定义
	/// </summary>
	public static class RootData
	{
		/// <summary>
		/// kDefault is an alias of kZh_cn, since both are 0. kUnknown is what DoLang sets for any
		/// code it does not recognize.
		/// </summary>
		public enum LangType
		{
			kZh_cn = 0,
			kKo_kr = 1,
			kVi_vn = 2,
			kZh_tw = 3,
			kDefault = kZh_cn,
			kUnknown = 0xffff
		}

		/// <summary>
		/// Both fields hold TimeZone.CurrentTimeZone as read at type initialization, so they refer
		/// to the same local zone object.
		/// </summary>
		public static readonly TimeZone kUTC_TimeZone = TimeZone.CurrentTimeZone;
		public static readonly TimeZone kBeijing_TimeZhone = TimeZone.CurrentTimeZone;


		/// <summary>
		/// The source value already has Kind Utc, so ToUniversalTime returns it unchanged. This is
		/// epoch midnight in UTC.
		/// </summary>
		public static readonly DateTime kTimeUtcBase = TimeZone.CurrentTimeZone.ToUniversalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc));
		/// <summary>
		/// The same instant shown as local wall time; on a UTC+8 machine it reads 08:00 on the
		/// epoch day. Every second count in this class is measured from this value, so local wall
		/// time minus this base gives Unix seconds.
		/// </summary>
		public static readonly DateTime kTimeBase = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc));
		/// <summary>
		/// 返回 本地时区相对于 UTC+0000时区的偏移量
		/// </summary>
		private static float _TimeZoneOffset = float.NaN;
		/// <summary>
		/// Computed once, on the first read, from the offset the local zone had at the epoch
		/// instant rather than today's offset. In UTC+8, 08:00 minus 00:00 gives 8.0; in UTC−03:30
		/// it gives −3.5. NaN is the "not computed yet" marker.
		/// </summary>
		public static float TimeZoneOffset
		{
			get
			{
				if (float.IsNaN(_TimeZoneOffset))
				{
					_TimeZoneOffset = (float)((kTimeBase - kTimeUtcBase).TotalSeconds / 3600d);
				}

				return _TimeZoneOffset;
			}
		}
		/// <summary>
		/// NaN means no server offset has been supplied yet.
		/// </summary>
		private static float _TimeZoneOffsetInServer = float.NaN;

		/// <summary>
		/// A value set here takes precedence in TimeZoneOffsetInServer. Passing float.NaN makes
		/// that getter fall back to the local offset again.
		/// </summary>
		public static void SetServerTimeZoneOffset(float value)
		{
			_TimeZoneOffsetInServer = value;
		}

		/// <summary>
		/// Returns the value given to SetServerTimeZoneOffset, or the local TimeZoneOffset while
		/// that value is still NaN.
		/// </summary>
		public static float TimeZoneOffsetInServer
		{
			get
			{
				if (float.IsNaN(_TimeZoneOffsetInServer))
				{
					return TimeZoneOffset;
				}
				return _TimeZoneOffsetInServer;
			}
		}

		public static DateTime CurrentDateTime{get { return DateTime.Now; }}
		/// <summary>
		/// Local now minus the local epoch base, so it equals the Unix second while the current
		/// offset matches the epoch's offset; the result is truncated to int. A TimeSpan tick is
		/// 100 ns, so CurrentMillisecond divides by 10,000 and CurrentTicks keeps the raw 100 ns
		/// units.
		/// </summary>
		public static int CurrentSecond { get { return (int)((DateTime.Now - kTimeBase).TotalSeconds); } }
		public static long CurrentMillisecond { get { return (DateTime.Now - kTimeBase).Ticks / 10000; } }
		public static long CurrentTicks { get { return ((DateTime.Now - kTimeBase).Ticks); } }
		private static DateTime TodayDateTime_;
		/// <summary>
		/// Midnight of the local date, cached in TodayDateTime_ and rebuilt only when the year,
		/// month or day of DateTime.Now differs from the cached value. On the first call the field
		/// is DateTime.MinValue, so the cache is always built.
		/// </summary>
		public static DateTime TodayDateTime
		{
			get
			{
				DateTime date = DateTime.Now;
				if (RootData.TodayDateTime_.Year != date.Year || RootData.TodayDateTime_.Month != date.Month || RootData.TodayDateTime_.Day != date.Day)
				{
					RootData.TodayDateTime_ = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, DateTimeKind.Local);
				}
				return RootData.TodayDateTime_;
			}
		}
		private static DateTime TomorrowDateTime_;
		/// <summary>
		/// The TodayDateTime read in the comparison runs first and refreshes TodayDateTime_, and
		/// the rebuild then adds one day to that refreshed field. Swapping these steps would base
		/// tomorrow on a stale date. The cache is rebuilt whenever it is not exactly one whole day
		/// after today.
		/// </summary>
		public static DateTime TomorrowDateTime
		{
			get
			{
				DateTime now = DateTime.Now;
				DateTime temp = RootData.TomorrowDateTime_;
				if ((RootData.TomorrowDateTime_ - RootData.TodayDateTime).Days != 1)
				{
					RootData.TomorrowDateTime_ = RootData.TodayDateTime_.AddDays(1);
				}
				return RootData.TomorrowDateTime_;
			}
		}
		private static DateTime YesterdayDateTime_;
		/// <summary>
		/// Same scheme as TomorrowDateTime, but one day back. The TodayDateTime read refreshes
		/// TodayDateTime_ before it is used, and the cache is rebuilt when today minus the cached
		/// value is not one whole day.
		/// </summary>
		public static DateTime YesterdayDateTime
		{
			get
			{
				DateTime now = DateTime.Now;
				DateTime temp = RootData.YesterdayDateTime_;
				if ((RootData.TodayDateTime - RootData.YesterdayDateTime_).Days != 1)
				{
					RootData.YesterdayDateTime_ = RootData.TodayDateTime_.AddDays(-1);
				}
				return RootData.YesterdayDateTime_;
			}
		}
		private static DateTime ServerTodayDateTime_;
		/// <summary>
		/// Same as TodayDateTime, but the date comes from the server clock.
		/// UserInfo.ServerCurrentSecond is turned into local wall time by TimeStampToDateTime, and
		/// midnight of that date is cached.
		/// </summary>
		public static DateTime ServerTodayDateTime
		{
			get
			{
				DateTime date = RootData.TimeStampToDateTime(UserInfo.ServerCurrentSecond);
				if (RootData.ServerTodayDateTime_.Year != date.Year || RootData.ServerTodayDateTime_.Month != date.Month || RootData.ServerTodayDateTime_.Day != date.Day)
				{
					RootData.ServerTodayDateTime_ = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, DateTimeKind.Local);
				}
				return RootData.ServerTodayDateTime_;
			}
		}
		private static DateTime ServerTomorrowDateTime_;
		/// <summary>
		/// Rebuilt from ServerTodayDateTime_ whenever the cached value is not one whole day later.
		/// The ServerTodayDateTime read in the comparison refreshes that field first.
		/// </summary>
		public static DateTime ServerTomorrowDateTime
		{
			get
			{
				DateTime now = RootData.TimeStampToDateTime(UserInfo.ServerCurrentSecond);
				DateTime temp = RootData.ServerTomorrowDateTime_;
				if ((RootData.ServerTomorrowDateTime_ - RootData.ServerTodayDateTime).Days != 1)
				{
					RootData.ServerTomorrowDateTime_ = RootData.ServerTodayDateTime_.AddDays(1);
				}
				return RootData.ServerTomorrowDateTime_;
			}
		}
		private static DateTime ServerYesterdayDateTime_;
		/// <summary>
		/// Here the difference is taken the other way round (yesterday minus today), so the check
		/// expects −1 days. Otherwise it follows ServerTomorrowDateTime.
		/// </summary>
		public static DateTime ServerYesterdayDateTime
		{
			get
			{
				DateTime now = RootData.TimeStampToDateTime(UserInfo.ServerCurrentSecond);
				DateTime temp = RootData.ServerYesterdayDateTime_;
				if ((RootData.ServerYesterdayDateTime_ - RootData.ServerTodayDateTime).Days != -1)
				{
					RootData.ServerYesterdayDateTime_ = RootData.ServerTodayDateTime_.AddDays(-1);
				}
				return RootData.ServerYesterdayDateTime_;
			}
		}
		/// <summary>
		/// Each of these turns a cached midnight back into seconds from kTimeBase, on the same
		/// scale as CurrentSecond and the timestamps taken by TimeStampToDateTime. In UTC+8 a local
		/// midnight maps to a whole multiple of 86400 minus 28800, which is 16:00 UTC of the
		/// previous day.
		/// </summary>
		public static int TodaySecond { get { return (int)(TodayDateTime - kTimeBase).TotalSeconds; } }
		public static int TomorrowSecond { get { return (int)(TomorrowDateTime - kTimeBase).TotalSeconds; } }
		public static int YesterdaySecond { get { return (int)(YesterdayDateTime - kTimeBase).TotalSeconds; } }
		public static int ServerTodaySecond { get { return (int)(ServerTodayDateTime - kTimeBase).TotalSeconds; } }
		public static int ServerTomorrowSecond { get { return (int)(ServerTomorrowDateTime - kTimeBase).TotalSeconds; } }
		public static int ServerYesterdaySecond { get { return (int)(ServerYesterdayDateTime - kTimeBase).TotalSeconds; } }

		/// <summary>
		/// Adds stamp whole seconds, as long ticks, to the local epoch base and so gives local wall
		/// time. It is the inverse of DateTimeToTimeStamp: a stamp of 3600 in UTC+8 reads 09:00 on
		/// the epoch day.
		/// </summary>
		public static DateTime TimeStampToDateTime(int stamp)
		{
			return kTimeBase.Add(new TimeSpan((long)System.TimeSpan.TicksPerSecond * stamp));
		}

		/// <summary>
		/// 返回当年指定月份的月初日期
		/// </summary>
		/// <param name="month"></param>
		/// <returns></returns>
		public static DateTime MonthStartDate(int month)
		{
			// The DateTime constructor throws ArgumentOutOfRangeException for a month outside
			// 1–12. The result has Kind Unspecified, which DateTime subtraction ignores.
			return new DateTime(DateTime.Now.Year, month, 1);
		}

		/// <summary>
		/// 返回当年指定月份的月初时间秒数
		/// </summary>
		/// <param name="month"></param>
		/// <returns></returns>
		public static int MonthStartSecond(int month)
		{
			// Seconds from kTimeBase to that month start, so the result compares directly with
			// CurrentSecond and TodaySecond.
			return (int)((DateTime)RootData.MonthStartDate(month) - kTimeBase).TotalSeconds;
		}


		/// <summary>
		/// Inverse of TimeStampToDateTime. The Kind of date is ignored, and fractions of a second
		/// are truncated toward zero by the int cast.
		/// </summary>
		public static int DateTimeToTimeStamp(DateTime date)
		{
			return (int)(date - kTimeBase).TotalSeconds;
		}

		// 战斗力计算
		public static int CalculateBattleValue(RoleJob job, long hp, int phy, int defphy, int magic, int defmagic,
			int critres, int critvalue, int penetration, int block, int lifesteal, int speed,
			int add_damage,int reduce_damage)
		{
			// Attack power depends on job. default(RoleJob) averages the two attacks, Physics uses
			// phy, and any other job uses magic. Lifesteal is read in units of 1/10000 and the two
			// damage modifiers in 1/1000. Example: hp 1000, phy 100, job Physics, lifesteal 1000
			// and everything else 0 gives 500 + 100 × 6.5 × 1.15 = 1247.5.
			float AtkPower = 0;// 输出能力
			if (job == default(RoleJob))
				AtkPower = (phy + magic) / 2.0f;
			else
				AtkPower = (job == RoleJob.Physics ? phy : magic);
			// Each defence point weighs 5, scaled by reduce_damage per mille. Crit, crit
			// resistance, penetration and block weigh 3.75 each, and speed weighs 20. hp weighs
			// 0.5, so an hp of 1000 alone scores 500.
			float value = hp * 0.5f + AtkPower * 6.5f * (1.0f + lifesteal / 10000.0f * 1.5f + add_damage/1000f) + (defphy + defmagic) * 5 * (1.0f+reduce_damage/1000f) + (critres + critvalue) * 3.75f + (penetration + block) * 3.75f + speed * 20;
			// The float-to-int cast truncates toward zero, so the 1247.5 of the example above
			// becomes 1247.
			return (int)value;
		}

		public static int CalculateBattleValue(RoleJob job, PropValue prop)
		{
			// Passes each PropValue field to the full overload in parameter order, widening hp to
			// long.
			return CalculateBattleValue(job,(long)prop.hp, prop.phyatk, prop.phydef, prop.magicatk, prop.magicdef,
				prop.criticalres, prop.criticalvalue, prop.penetration, prop.block, prop.lifesteal, prop.speed,
				prop.add_damage,prop.reduce_damage);
		}

		/// <summary>
		/// 计算技能倍率
		/// </summary>
		/// <param name="skill"></param>
		/// <returns></returns>
		public static float CalculateSkillMultiplier(CalveZo.SkillInfo skill)
		{
			// damagePhy and damageMagic are summed and read as per mille: 800 + 400 gives 1.2,
			// which is then multiplied by strrate.
			return ((skill.damagePhy + skill.damageMagic) / 1000.0f) * skill.strrate;
		}
		/// <summary>
		/// 本方大招出手时有 1% 的概率增加 2% 的大招伤害，可被叠加，最多叠加2次。
		/// 于是这里一共有3个档的大招伤害加成。
		/// </summary>
		/// <param name="powerSkill"></param>
		/// <param name="powerEnergy"></param>
		/// <returns></returns>
		public static float CalculatePowerSkillMultiplier(CalveZo.SkillInfo powerSkill, int powerEnergy)
		{
			// Adds 2% for every two points of powerEnergy, using float division so an odd value
			// counts half. Energy 0, 2 and 4 give factors 1.00, 1.02 and 1.04, and energy 1 gives
			// 1.01.
			return ((powerSkill.damagePhy + powerSkill.damageMagic) / 1000.0f) * powerSkill.strrate * (1.0f + 0.02f * ((float)powerEnergy / 2));
		}

		/// <summary>
		/// 计算被动技能倍率
		/// </summary>
		/// <param name="psk"></param>
		/// <returns></returns>
		public static float CalculatePassiveSkillMultiplier(CalveZo.PassiveSkillInfo psk)
		{
			// Plain product of level and strrate, with no per-mille scaling unlike the active
			// skill multipliers.
			return (psk.level * psk.strrate);
		}

		public static PropValue CalculateBuff(PropValue grow, PropertyBuffType type, int radio, int value)
		{
			// Starts from PropValue.zero and sets only the field named by type.
			// PropertyBuffType.None returns straight away, and any type not listed in the switch
			// falls to default and returns the start value unchanged.
			PropValue prop = PropValue.zero;

			if (type == PropertyBuffType.None)
			{
				return prop;
			}
			switch (type)
			{
				case PropertyBuffType.Hp:
					// radio is a per-mille share of the grow stat, truncated to int, and value is
					// added as a flat amount. grow.hp 5000, radio 200 and value 30 give 1000 + 30
					// = 1030. Every other case applies the same rule to its own stat.
					prop.hp = (int)(grow.hp * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.Phy:
					prop.phyatk = (int)(grow.phyatk * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.Magic:
					prop.magicatk = (int)(grow.magicatk * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.DefPhy:
					prop.phydef = (int)(grow.phydef * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.DefMagic:
					prop.magicdef = (int)(grow.magicdef * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.CritValue:
					prop.criticalvalue = (int)(grow.criticalvalue * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.CritRes:
					prop.criticalres = (int)(grow.criticalres * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.Speed:
					prop.speed = (int)(grow.speed * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.Penetration:
					prop.penetration = (int)(grow.penetration * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.Block:
					prop.block = (int)(grow.block * ((float)radio / 1000)) + value;
					break;
				case PropertyBuffType.Lifesteal:
					prop.lifesteal = (int)(grow.lifesteal * ((float)radio / 1000)) + value;
					break;
				default:
					break;
			}

			return prop;
		}

		/// <summary>
		/// Key shape shared by both payment indexes and their getters: login "a" with store "b"
		/// gives "a:b".
		/// </summary>
		private static string GetPaymentKey(string login,string store)
		{
			return login+":"+store;
		}

		/// <summary>
		/// Stays kZh_cn until DoLang picks another language, for example from the LangType
		/// parameter during Reload.
		/// </summary>
		private static LangType _lang = LangType.kZh_cn;
		private static string _lang_name = null;

		public static LangType lang
		{
			get
			{
				return _lang;
			}
		}

		public static string lang_name
		{
			get
			{
				// The name is computed from _lang on the first read and cached until DoLang runs.
				// An unknown language yields an empty name.
				if (string.IsNullOrEmpty(_lang_name))
				{
					switch (_lang)
					{
						case RootData.LangType.kZh_cn: _lang_name = "zh_cn"; break;
						case RootData.LangType.kKo_kr: _lang_name = "ko_kr"; break;
						case RootData.LangType.kVi_vn: _lang_name = "vi_vn"; break;
						case RootData.LangType.kZh_tw: _lang_name = "zh_tw"; break;
						default: _lang_name = ""; break;
					}
				}
				return _lang_name;
			}
		}

		/// <summary>
		/// Null or empty input leaves the language unchanged. Input is lowercased first, so "ZH-CN"
		/// matches. Two-letter codes and both underscore and hyphen forms are accepted, while "zh"
		/// alone means kZh_cn. Anything else sets kUnknown, and _lang_name is cleared so lang_name
		/// is recomputed on its next read.
		/// </summary>
		public static void DoLang(string l)
		{
			if (string.IsNullOrEmpty(l))
				return;
			_lang_name = null;
			l = l.ToLower();
			switch (l)
			{
				default: _lang = RootData.LangType.kUnknown; break;
				case "zh":
				case "cn":
				case "zh_cn":
				case "zh-cn":
					_lang = RootData.LangType.kZh_cn; break;
				case "ko":
				case "kr":
				case "ko_kr":
				case "ko-kr":
					_lang = RootData.LangType.kKo_kr; break;
				case "vi":
				case "vn":
				case "vi_vn":
				case "vi-vn":
					_lang = RootData.LangType.kVi_vn; break;
				case "tw":
				case "zh_tw":
				case "zh-tw":
					_lang = RootData.LangType.kZh_tw; break;
			}
		}

		/// <summary>
		/// Set by Reload to the largest buy_count in coinByDiamondShop. It stays 0 when that table
		/// is empty.
		/// </summary>
		public static int coinByDiamondShop_maxcount
		{
			get;
			private set;
		}

		/// <summary>
		/// Id-to-weight cache filled on demand from the monster passive skill table. Reload empties
		/// this same dictionary rather than replacing it.
		/// </summary>
		private static Dictionary<int, int> monster_quality_rate_ = new Dictionary<int, int>();
		public static Dictionary<int, int> GetMonsterPassvieSkillRateMap()
		{
			// Built lazily on the first call after each Reload from the loaded table.
			if (null == monster_quality_rate_)
				return null;
			// An empty cache triggers a full rebuild, so with an empty source table every call
			// rescans it. Callers receive the shared cache itself, and changes they make to it
			// persist until the next Reload.
			if (monster_quality_rate_.Count <= 0)
			{
				var list = root_info_.monsterPassvieSkill;
				foreach (var i in list)
				{
					monster_quality_rate_[i.Key] = i.Value.weight;
				}
			}
			return monster_quality_rate_;
		}

		public static MonsterPassvieSkill GetMonsterPassvieSkill(int id)
		{
			MonsterPassvieSkill monsterPassive = null;
			root_info_.monsterPassvieSkill.TryGetValue(id, out monsterPassive);
			return monsterPassive;
		}

		/// <summary>
		/// Skill-type-to-id index. The lists handed out are the cached objects themselves, so
		/// callers share them.
		/// </summary>
		private static Dictionary<int, List<int>> ps_id_list_map = new Dictionary<int, List<int>>();
		public static List<int> GetMonsterPassvieSKillIdList(int skillType)
		{
			// Lazy index from skill type to monster passive ids, built on the first call after each
			// Reload. Returns null for a type with no entries.
			if (ps_id_list_map.Count <= 0)
			{
				var list = root_info_.monsterPassvieSkill;
				foreach (var i in list)
				{
					if (!ps_id_list_map.ContainsKey((int)i.Value.skill_type))
						ps_id_list_map[(int)i.Value.skill_type] = new List<int>();
					// Ids are appended in the source dictionary's enumeration order.
					ps_id_list_map[(int)i.Value.skill_type].Add(i.Key);
				}
			}
			List<int> ids = null;
			if (ps_id_list_map.TryGetValue(skillType, out ids))
				return ids;
			return null;
		}

		/// <summary>
		/// Level-to-jewel index. Reload empties it, and the next call rebuilds it.
		/// </summary>
		private static Dictionary<int, List<JewelInfo>> jewel_level_map = new Dictionary<int, List<JewelInfo>>();
		public static List<JewelInfo> GetJewelInfoByLevel(int level)
		{
			// 做一个索引，避免多次遍历。
			if (jewel_level_map.Count <= 0)
			{
				// Groups every JewelInfo by its lev field. A level with no jewels returns null,
				// not an empty list.
				foreach (var j in root_info_.jewelInfo)
				{
					if (jewel_level_map.ContainsKey(j.Value.lev))
						jewel_level_map[j.Value.lev].Add(j.Value);
					else
					{
						var lis = new List<JewelInfo>();
						lis.Add(j.Value);
						jewel_level_map[j.Value.lev] = lis;
					}
				}
			}
			List<JewelInfo> lis2 = null;
			jewel_level_map.TryGetValue(level, out lis2);
			return lis2;
		}

		/// <summary>
		/// 配置表根数据
		/// </summary>
		public static RootInfo root_info_;

		/// <summary>
		/// 返回 灵力额外加成
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static MonsterTalent GetMonsterTalent(int id)
		{
			// Returns null for an unknown id.
			MonsterTalent info;
			root_info_.monsterTalent.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// Packs two values into one key as type × 1000 + level: type 2 at level 15 gives 2015.
		/// Keys stay distinct only while level is 0–999, and the same limit holds for every ×1000
		/// hash below.
		/// </summary>
		public static int SkillHash(SkillLevelCost.Type type, int level)
		{
			return (int)type * 1000 + level;
		}

		/// <summary>
		/// quality 3 at level 20 gives 3020. Reload uses this key for both the per-level and the
		/// cumulative equipment cost maps.
		/// </summary>
		public static int EquipHash(int quality, int level)
		{
			return quality * 1000 + level;
		}

		/// <summary>
		/// Both parts are made 0-based first: type 2 with quality 3 gives 1000 + 2 = 1002.
		/// </summary>
		public static int EquipSuitHash(int type, int quality)
		{
			return (type - 1) * 1000 + (quality - 1);
		}

		/// <summary>
		/// quality 2 at level 5 gives 1005.
		/// </summary>
		public static int EquipSmithingHash(int quality, int level)
		{
			return (quality - 1) * 1000 + level;
		}

		/// <summary>
		/// One more than EquipSmithingHash for the same inputs: quality 2 at level 5 gives 1006.
		/// </summary>
		public static int EquipStrengthHash(int quality, int level)
		{
			return (quality - 1) * 1000 + level + 1;
		}

		/// <summary>
		/// Uses ×10, so part must be 0–9 for keys to stay unique: quality 3 with part 4 gives 34.
		/// </summary>
		public static int EquipJewelConfigHash(int quality, int part)
		{
			return quality * 10 + part;
		}

		/// <summary>
		/// Attribute ids are offset from 1001: attribute 1003 at level 7 gives 2007.
		/// </summary>
		public static int TalentPropertyHash(int attrId, int level)
		{
			return (attrId - 1001) * 1000 + level;
		}

		/// <summary>
		/// Quality 2 becomes block zero: quality 3 at level 5 gives 1005. Quality 1 gives negative
		/// keys, such as −1000 + level.
		/// </summary>
		public static int AccSmithingCostHash(int quality, int level)
		{
			return (quality - 2) * 1000 + level;
		}

		/// <summary>
		/// One above AccSmithingCostHash for the same inputs: quality 3 at level 5 gives 1006, and
		/// quality 1 at level 0 gives −999.
		/// </summary>
		public static int AccStrengthCostHash(int quality, int level)
		{
			return (quality - 2) * 1000 + level + 1;
		}

		/// <summary>
		/// quality occupies a single decimal digit: id 12 with quality value 3 gives 123.
		/// </summary>
		public static int HorseGrowHash(int id, Horse.Quality quality)
		{
			return id * 10 + (int)quality;
		}

		/// <summary>
		/// Replaces root_info_ with a new RootInfo deserialized from the Thrift protocol. Only the
		/// raw tables change here; Reload must run afterwards before any index-based getter is
		/// used.
		/// </summary>
		public static void Preload(Thrift.Protocol.TProtocol iprot)
		{
			root_info_ = new RootInfo();
			root_info_.Read(iprot);
		}

		/// <summary>
		/// Adopts a RootInfo that is already built, as it is. The same Reload requirement applies.
		/// </summary>
		public static void Preload(RootInfo root)
		{
			root_info_ = root;
		}

		/// <summary>
		/// 根据已加载的配置表建立各类索引和累计消耗
		/// </summary>
		/// <returns></returns>
		public static bool Reload()
		{
			// Indexes are built from root_info_, so Preload must run first. Each is rebuilt from the
			// tables loaded now, and the lazy caches are built again on their next use.
			if (null == root_info_)
				return false;
			// Every index is emptied before it is refilled, so rows missing from the new tables
			// leave no stale entries behind. role_data_dict_, story_data_dict_, ancient_data_ and
			// horse_experience_list_ are emptied later, in their own sections, just before they
			// are refilled.
			role_title_level_dict_.Clear();
			item_data_dict_.Clear();
			jewel_data_dict_.Clear();
			skill_level_cost_dict_.Clear();
			equip_data_dict_.Clear();
			equip_smithing_cost_dict_.Clear();
			equip_smithing_pre_cost_dict_.Clear();
			equip_strength_cost_dict_.Clear();
			equip_strength_pre_cost_dict_.Clear();
			equip_star_addition_dict_.Clear();
			accessory_data_dic_.Clear();
			accessory_smithing_cost_data_.Clear();
			accessory_strength_cost_data_.Clear();
			accessory_smithing_pre_cost_dict_.Clear();
			accessory_strength_pre_cost_dict_.Clear();
			equip_suit_dict_.Clear();
			equip_jewel_config_.Clear();
			kmp_helper_data_.Clear();
			drop_box_dict_.Clear();
			drop_list_dict_.Clear();
			draw_box_dict_.Clear();
			talent_data_.Clear();
			talent_floors_.Clear();
			monster_data_.Clear();
			city_online_data_.Clear();
			stage_next_id_dict_.Clear();
			stage_prev_id_dict_.Clear();
			stage_story_dict_.Clear();
			world_boss_data_.Clear();
			tactical_cost_data_.Clear();
			tactical_refresh_data_.Clear();
			tower_data_.Clear();
			ancient_enemy_data_.Clear();
			ancient_reward_data_.Clear();
			thief_drop_data_.Clear();
			stage_battle_info_dict_.Clear();
			thief_info_data_.Clear();
			ancient_businessman_.Clear();
			month_sign_in_rewards_.Clear();
			army_rank_score_.Clear();
			army_level_info_.Clear();
			store_type_dict_.Clear();
			store_dict_.Clear();
			achievements_.Clear();
			chapters_.Clear();
			cities_by_preid.Clear();
			cities_.Clear();
			fragment_to_cardid.Clear();
			cardid_to_fragment.Clear();
			roya_inactivity_quality.Clear();
			roya_activity_quality.Clear();
			main_mission_prev_dict.Clear();
			main_mission_next_dict.Clear();
			main_mission_type_dict.Clear();
			artifact_data_dict_.Clear();
			horse_infos_.Clear();
			horse_quality_dict_.Clear();
			horse_quality_weights_.Clear();
			horse_quality_list_.Clear();
			horse_dragon_list_.Clear();
			activity_login_reward_dict_.Clear();
			horse_lottery_selloff_count_.Clear();
			monster_quality_rate_.Clear();
			ps_id_list_map.Clear();
			jewel_level_map.Clear();
			fortune_rate_.Clear();
			grown_fund_.Clear();

			// The LangType common parameter is applied through DoLang on its string form before
			// any index is built. When the parameter is absent, the current language stays.
			Parameter langParam = GetCommonParameter("LangType");
			if (null != langParam)
				DoLang(langParam.ToString());

			// 角色
			role_data_dict_.Clear();
			foreach (var i in root_info_.roles)
			{
				// Each RoleInfo gets one RoleData wrapper keyed by the role table key. Later
				// sections attach descriptions, star rows, the fragment id and artifact experience
				// to these same wrappers.
				role_data_dict_[i.Key] = new RoleData() { info = i.Value };
			}
			// Title levels follow preid chains: a title with preid 0 is level 1, and every other
			// title is its predecessor's level + 1. The indexer read needs the predecessor to have
			// been visited earlier in enumeration order; otherwise it throws KeyNotFoundException.
			foreach (var title in root_info_.roleTitles.Values)
			{
				if (title.preid == 0)
					role_title_level_dict_[title.id] = 1;
				else
					role_title_level_dict_[title.id] = role_title_level_dict_[title.preid] + 1;
			}
			foreach (var i in root_info_.roleDescs)
			{
				// Every description key must also be a role id. For any other key GetRoleData
				// returns null and the assignment throws.
				var roleData = GetRoleData(i.Key);
				roleData.desc = i.Value;
			}
			foreach (var extra in root_info_.roleStarExtras)
			{
				var roleData = GetRoleData(extra.id);
				// Star rows are stored by star number, and each star is also collected into
				// star_level_seq, which the next loop sorts ascending.
				roleData.stars[extra.star] = extra;
				roleData.star_level_seq.Add(extra.star);
			}
			foreach (var roleData in role_data_dict_.Values)
			{
				roleData.star_level_seq.Sort((int l, int r) => { return l - r; });
			}
			foreach (var roleData in role_data_dict_.Values)
			{
				// The cost1id of the star-1 upcost cost row is treated as the card's fragment
				// item. It is recorded on the role and in both fragment/card maps, so
				// GetCardIdFromFragment and GetFragmentFromCardId stay in step. A role whose cost
				// row is missing gets no mapping.
				int starCostId = roleData.GetStar(1).starupcost;
				CostInfo starCost = GetCostInfo(starCostId);
				if (null != starCost)
				{
					roleData.SetLevelupStarCostId(starCost.cost1id);
					fragment_to_cardid[starCost.cost1id] = roleData.info.id;
					cardid_to_fragment[roleData.info.id] = starCost.cost1id;
				}
			}

			// 技能
			foreach (var cost in root_info_.skillLevelCost.Values)
			{
				// Re-keys skill level costs by SkillHash(type, level) so GetSkillLevelCost(type,
				// level) can find them without a scan.
				skill_level_cost_dict_[SkillHash(cost.type, cost.level)] = cost;
			}

			// 装备
			foreach (var cost in root_info_.equipSmithingCost.Values)
			{
				// Each row at level L also creates a zero-cost cumulative placeholder at L + 1.
				// The accumulation loop further down fills these placeholders in, and their
				// presence marks where each chain ends.
				equip_smithing_cost_dict_[EquipHash(cost.quality, cost.level)] = cost;
				equip_smithing_pre_cost_dict_[EquipHash(cost.quality, cost.level + 1)] = new EquipSmithingPreCost() { quality = cost.quality, level = cost.level + 1 };
			}
			foreach (var cost in root_info_.equipStrengthCost.Values)
			{
				// Same pairing for strength costs: per-level row at L, empty cumulative
				// placeholder at L + 1.
				equip_strength_cost_dict_[EquipHash(cost.quality, cost.level)] = cost;
				equip_strength_pre_cost_dict_[EquipHash(cost.quality, cost.level + 1)] = new EquipStrengthPreCost() { quality = cost.quality, level = cost.level + 1 };
			}
			// Builds a nested map of equipId to star level to row. A later row for the same pair
			// replaces the earlier one.
			foreach (var addition in root_info_.equipStarAddition)
			{
				Dictionary<int, EquipStarAddition> starDict = null;
				if (!equip_star_addition_dict_.TryGetValue(addition.equipId, out starDict))
				{
					starDict = new Dictionary<int, EquipStarAddition>();
					equip_star_addition_dict_[addition.equipId] = starDict;
				}
				starDict[addition.equipStarLev] = addition;
			}

			// 物品
			foreach (var item in root_info_.items.Values)
			{
				ItemData itemData = null;
				// The first item row seen for an itemid wins, and later rows with the same itemid
				// are skipped.
				if (!item_data_dict_.TryGetValue(item.itemid, out itemData))
				{
					itemData = new ItemData(item);
					itemData.id = item.itemid;
					item_data_dict_[item.itemid] = itemData;
				}
			}
			foreach (var cost in root_info_.costs.Values)
			{
				// A cost row names up to eight item ids. Every id that has ItemData gets this cost
				// id appended to its cost_id_lis, so an item can be traced to every cost that
				// consumes it. Ids with no ItemData are skipped.
				int[] costItemIds = { cost.cost1id, cost.cost2id, cost.cost3id, cost.cost4id, cost.cost5id, cost.cost6id, cost.cost7id, cost.cost8id };
				foreach (var itemId in costItemIds)
				{
					var itemData = GetItemData(itemId);
					if (null != itemData)
						itemData.cost_id_lis.Add(cost.id);
				}
			}

			// 宝石
			foreach (var item in root_info_.items.Values)
			{
				JewelData jewel = null;
				// Only items of type Jewel get a JewelData. The following loop attaches a
				// jewelInfo row to each by id, and rows without a matching jewel item are dropped.
				if (item.itemtype == ItemInfo.Type.Jewel && !jewel_data_dict_.TryGetValue(item.itemid, out jewel))
				{
					jewel = new JewelData();
					jewel.id = item.itemid;
					jewel_data_dict_[item.itemid] = jewel;
				}
			}
			foreach (var info in root_info_.jewelInfo.Values)
			{
				JewelData jewel = null;
				if (jewel_data_dict_.TryGetValue(info.id, out jewel))
					jewel.jewel_info = info;
			}
			foreach (var basic in root_info_.equipBasics.Values)
			{
				EquipData equip = null;
				// One EquipData per basic id; the first row for an id wins.
				if (!equip_data_dict_.TryGetValue(basic.id, out equip))
				{
					equip = new EquipData(basic);
					equip_data_dict_[basic.id] = equip;
				}
			}

			// 装备打造、强化的累计消耗
			for (int quality = 1; quality < 7; quality++)
			{
				int level = 2;
				EquipSmithingPreCost smithingPrev = GetEquipSmithingPreCost(quality, level);
				if (null != smithingPrev)
				{
					// Adds the zero level-1 entry. On the first pass smithingCurrent and
					// smithingPrev are the same placeholder object with zero money, so level 2
					// receives 0 + cost(1).
					equip_smithing_pre_cost_dict_[EquipHash(quality, level - 1)] = new EquipSmithingPreCost() { quality = quality, level = level - 1 };
					EquipSmithingPreCost smithingCurrent = smithingPrev;
					do
					{
						// The row at level − 1 exists because the placeholder at level was created
						// from it. The chain therefore runs until the first level without a
						// placeholder.
						EquipSmithingCost cost = GetEquipSmithingCost(quality, level - 1);
						smithingCurrent.costmoney = smithingPrev.costmoney + cost.costmoney;
						smithingPrev = smithingCurrent;
						level++;
						smithingCurrent = GetEquipSmithingPreCost(quality, level);
					} while (null != smithingCurrent);
				}

				// Strength chains start at level 0. The entry at L sums costdiamond and costexp
				// over levels 0 to L−1, and a zero level-0 entry is added here first.
				level = 1;
				EquipStrengthPreCost strengthPrev = GetEquipStrengthPreCost(quality, level);
				if (null != strengthPrev)
				{
					equip_strength_pre_cost_dict_[EquipHash(quality, level - 1)] = new EquipStrengthPreCost() { quality = quality, level = level - 1 };
					EquipStrengthPreCost strengthCurrent = strengthPrev;
					do
					{
						EquipStrengthCost cost = GetEquipStrengthCost(quality, level - 1);
						strengthCurrent.costdiamond = strengthPrev.costdiamond + cost.costdiamond;
						strengthCurrent.costexp = strengthPrev.costexp + cost.costexp;
						strengthPrev = strengthCurrent;
						level++;
						strengthCurrent = GetEquipStrengthPreCost(quality, level);
					} while (null != strengthCurrent);
				}

				// The quality loop stops at the first quality that has neither chain, so qualities
				// after such a gap are not accumulated.
				if (null == smithingPrev && null == strengthPrev)
					break;
			}

			foreach (var suit in root_info_.equipSuit.Values)
			{
				// Suits are keyed by EquipSuitHash(type, quality); a later row for the same pair
				// replaces the earlier one.
				equip_suit_dict_[EquipSuitHash(suit.type, suit.quality)] = suit;
			}
			foreach (var config in root_info_.equipJewelConfig)
			{
				// Rows with the same quality and part merge into one EquipJewelConfigData, and
				// each row's four slot values are added to it in table order.
				var configData = GetEquipJewelConfigData(config.quality, config.part);
				if (null == configData)
				{
					configData = new EquipJewelConfigData();
					configData.quality = config.quality;
					configData.part = config.part;
					equip_jewel_config_[EquipJewelConfigHash(config.quality, config.part)] = configData;
				}
				configData.AddSlot1(config.slot1);
				configData.AddSlot2(config.slot2);
				configData.AddSlot3(config.slot3);
				configData.AddSlot4(config.slot4);
			}

			// 饰品
			foreach (var basic in root_info_.accessoryBasics.Values)
			{
				AccessoryData accessory = null;
				if (!accessory_data_dic_.TryGetValue(basic.id, out accessory))
				{
					accessory = new AccessoryData(basic);
					accessory.id = basic.id;
					accessory_data_dic_[basic.id] = accessory;
				}
			}
			foreach (var cost in root_info_.accSmithingCost.Values)
			{
				// Unlike equipment, the smithing placeholder is created at the row's own level
				// rather than level + 1. The per-level map keeps the first row for each key.
				int hash = AccSmithingCostHash(cost.quality, cost.smithinglev);
				if (!accessory_smithing_cost_data_.ContainsKey(hash))
					accessory_smithing_cost_data_[hash] = cost;
				accessory_smithing_pre_cost_dict_[hash] = new AccessorySmithingPreCost() { quality = cost.quality, level = cost.smithinglev };
			}
			foreach (var cost in root_info_.accStrengthCost.Values)
			{
				int hash = AccStrengthCostHash(cost.quality, cost.strengthlev);
				if (!accessory_strength_cost_data_.ContainsKey(hash))
					accessory_strength_cost_data_[hash] = cost;
				// Strength placeholders sit at level + 1, as they do for equipment, while the
				// per-level map keeps the first row for each key.
				accessory_strength_pre_cost_dict_[AccStrengthCostHash(cost.quality, cost.strengthlev + 1)] = new AccessoryStrengthPreCost() { quality = cost.quality, level = cost.strengthlev + 1 };
			}

			// 饰品打造、强化的累计消耗
			for (int quality = 1; quality < 7; quality++)
			{
				// Accessory smithing: the entry at L equals the entry at L−1 plus costmoney and
				// expreq of level L−1, starting from the level-1 entry. The chain ends at the
				// first missing placeholder or the first missing cost row.
				int level = 2;
				AccessorySmithingPreCost smithingPrev = GetAccessorySmithingPreCost(quality, level - 1);
				if (null != smithingPrev)
				{
					AccessorySmithingPreCost smithingCurrent = GetAccessorySmithingPreCost(quality, level);
					do
					{
						AccSmithingCost cost = GetAccSmithingCost(quality, level - 1);
						if (null == cost)
							break;
						smithingCurrent.costmoney = smithingPrev.costmoney + cost.costmoney;
						smithingCurrent.costexperience = smithingPrev.costexperience + cost.expreq;
						smithingPrev = smithingCurrent;
						level++;
						smithingCurrent = GetAccessorySmithingPreCost(quality, level);
					} while (null != smithingCurrent);
				}

				// A zero level-0 strength entry is written for every quality 1–6, replacing any
				// placeholder already there, so each strength chain starts from zero.
				accessory_strength_pre_cost_dict_[AccStrengthCostHash(quality, 0)] = new AccessoryStrengthPreCost() { quality = quality, level = 0 };
				level = 1;
				AccessoryStrengthPreCost strengthPrev = GetAccessoryStrengthPreCost(quality, level - 1);
				if (null != strengthPrev)
				{
					AccessoryStrengthPreCost strengthCurrent = GetAccessoryStrengthPreCost(quality, level);
					do
					{
						AccStrengthCost cost = GetAccStrengthCost(quality, level - 1);
						if (null == cost)
							break;
						// When the named CostInfo is missing, a new default one is used, so the
						// level still adds its costdiamond.
						CostInfo costInfo = GetCostInfo(cost.costid);
						if (null == costInfo)
							costInfo = new CostInfo();
						strengthCurrent.costmoney = strengthPrev.costmoney + costInfo.coin;
						strengthCurrent.costdiamond = strengthPrev.costdiamond + cost.costdiamond;
						// The item list is cumulative. The current level first copies all of the
						// previous level's ids and counts, then appends this level's eight id and
						// count pairs through cost.Add.
						strengthCurrent.cost.itemid.AddRange(strengthPrev.cost.itemid);
						strengthCurrent.cost.itemcount.AddRange(strengthPrev.cost.itemcount);
						strengthCurrent.cost.Add(costInfo.cost1id, costInfo.cost1count);
						strengthCurrent.cost.Add(costInfo.cost2id, costInfo.cost2count);
						strengthCurrent.cost.Add(costInfo.cost3id, costInfo.cost3count);
						strengthCurrent.cost.Add(costInfo.cost4id, costInfo.cost4count);
						strengthCurrent.cost.Add(costInfo.cost5id, costInfo.cost5count);
						strengthCurrent.cost.Add(costInfo.cost6id, costInfo.cost6count);
						strengthCurrent.cost.Add(costInfo.cost7id, costInfo.cost7count);
						strengthCurrent.cost.Add(costInfo.cost8id, costInfo.cost8count);
						strengthPrev = strengthCurrent;
						level++;
						strengthCurrent = GetAccessoryStrengthPreCost(quality, level);
					} while (null != strengthCurrent);
				}
			}

			// 掉落
			foreach (var drop in root_info_.drops.Values)
			{
				// Each drop row goes into the flat per-box list in table order, and also into the
				// DropBox bucket for its type. Types not named in the switch reach only the flat
				// list, which GetDropList returns.
				DropBox box = null;
				if (!drop_box_dict_.TryGetValue(drop.boxid, out box))
				{
					box = new DropBox();
					drop_box_dict_[drop.boxid] = box;
				}
				List<DropInfo> dropList = null;
				if (!drop_list_dict_.TryGetValue(drop.boxid, out dropList))
				{
					dropList = new List<DropInfo>();
					drop_list_dict_[drop.boxid] = dropList;
				}
				dropList.Add(drop);
				switch (drop.type)
				{
					case DropInfo.Type.Item: box.items.Add(drop); break;
					case DropInfo.Type.Equipment: box.equipments.Add(drop); break;
					case DropInfo.Type.Accessory: box.accessories.Add(drop); break;
					case DropInfo.Type.Money: box.money.Add(drop); break;
					case DropInfo.Type.Diamond: box.diamond.Add(drop); break;
					case DropInfo.Type.Honor: box.honor.Add(drop); break;
					case DropInfo.Type.Glory: box.glory.Add(drop); break;
					case DropInfo.Type.Smelting: box.smelting.Add(drop); break;
					case DropInfo.Type.Experience: box.experience.Add(drop); break;
					case DropInfo.Type.Battlecoin: box.battlecoin.Add(drop); break;
					case DropInfo.Type.Role: box.roles.Add(drop); break;
					case DropInfo.Type.Consume: box.consume.Add(drop); break;
					case DropInfo.Type.HeroFragment: box.hero_fragment.Add(drop); break;
					case DropInfo.Type.ArmyContribution: box.army_contributions.Add(drop); break;
					case DropInfo.Type.Talent: box.talent_count.Add(drop); break;
					default: break;
				}
			}
			// Draw rows are grouped by boxid in table order.
			foreach (var drawcard in root_info_.drawcards.Values)
			{
				DrawBox box = null;
				if (!draw_box_dict_.TryGetValue(drawcard.boxid, out box))
				{
					box = new DrawBox();
					draw_box_dict_[drawcard.boxid] = box;
				}
				box.items.Add(drawcard);
			}

			// 天赋
			foreach (var grow in root_info_.talentGrow.Values)
			{
				// Grow rows are grouped by talent id and keyed by level, and maxlevel keeps the
				// highest level seen.
				TalentData talent = null;
				if (!talent_data_.TryGetValue(grow.talentId, out talent))
				{
					talent = new TalentData();
					talent.id = grow.talentId;
					talent_data_[grow.talentId] = talent;
				}
				talent.grow[grow.level] = grow;
				if (grow.level > talent.maxlevel)
					talent.maxlevel = grow.level;
			}
			// The first row met for a floor creates it and sets unlock_points from that row's
			// condition. Later rows for the same floor only add their talent id.
			foreach (var tree in root_info_.talentTree.Values)
			{
				TalentFloor floor = null;
				talent_floors_.TryGetValue(tree.floor, out floor);
				if (null == floor)
				{
					floor = new TalentFloor();
					floor.floor = tree.floor;
					floor.talents = new List<int>();
					floor.talents.Add(tree.id);
					floor.unlock_points = tree.condition;
					talent_floors_[floor.floor] = floor;
				}
				else
				{
					floor.talents.Add(tree.id);
				}
			}

			// 怪物
			foreach (var monster in root_info_.monsters.Values)
			{
				// One MonsterData per monster id holds the base row. The skill and skill cost rows
				// below attach by monster id, and rows for unknown monsters are dropped.
				MonsterData monsterData = null;
				if (!monster_data_.TryGetValue(monster.id, out monsterData))
				{
					monsterData = new MonsterData();
					monsterData.id = monster.id;
					monster_data_[monster.id] = monsterData;
				}
				monsterData.monster_base = monster;
			}
			foreach (var skill in root_info_.monsterSkill.Values)
			{
				MonsterData monsterData = null;
				if (monster_data_.TryGetValue(skill.id, out monsterData))
					monsterData.monster_skill = skill;
			}
			// Skill costs are keyed by level, and skill_max_level keeps the highest level seen.
			foreach (var cost in root_info_.monsterSkillCost.Values)
			{
				MonsterData monsterData = null;
				if (monster_data_.TryGetValue(cost.monster_id, out monsterData))
				{
					monsterData.skill_cost[cost.lev] = cost;
					if (cost.lev > monsterData.skill_max_level)
						monsterData.skill_max_level = cost.lev;
				}
			}
			// Sorted ascending by lev, because GetMonsterDevelopLimit walks this list in order.
			root_info_.monsterDevelopLimit.Sort((MonsterDevelopLimit l, MonsterDevelopLimit r) => { return l.lev - r.lev; });

			// 城市活动
			foreach (var i in root_info_.cityOnlineDesc)
			{
				// Up to three treasure boxes are taken from the drawboxN, occupytimeN and ratioN
				// columns, skipping any column set whose box id is 0. Model names are kept only
				// when non-empty.
				var onlineData = new CityOnlineData();
				onlineData.id = i.Key;
				onlineData.desc = i.Value;
				if (onlineData.desc.drawbox1 != 0)
					onlineData.drawboxs.Add(new CityOnlineData.TreasureBox() { id = onlineData.desc.drawbox1, occupy_time = onlineData.desc.occupytime1, ratio = onlineData.desc.ratio1 });
				if (onlineData.desc.drawbox2 != 0)
					onlineData.drawboxs.Add(new CityOnlineData.TreasureBox() { id = onlineData.desc.drawbox2, occupy_time = onlineData.desc.occupytime2, ratio = onlineData.desc.ratio2 });
				if (onlineData.desc.drawbox3 != 0)
					onlineData.drawboxs.Add(new CityOnlineData.TreasureBox() { id = onlineData.desc.drawbox3, occupy_time = onlineData.desc.occupytime3, ratio = onlineData.desc.ratio3 });
				if (!string.IsNullOrEmpty(onlineData.desc.model1))
					onlineData.drawmodels.Add(onlineData.desc.model1);
				if (!string.IsNullOrEmpty(onlineData.desc.model2))
					onlineData.drawmodels.Add(onlineData.desc.model2);
				if (!string.IsNullOrEmpty(onlineData.desc.model3))
					onlineData.drawmodels.Add(onlineData.desc.model3);
				city_online_data_[i.Key] = onlineData;
			}
			foreach (var point in root_info_.cityOnlinePointInfo.Values)
			{
				CityOnlineData onlineData = null;
				// Points whose stageid has no online city are dropped.
				if (city_online_data_.TryGetValue(point.stageid, out onlineData))
					onlineData.points[point.point] = point;
			}
			foreach (var onlineData in city_online_data_.Values)
			{
				// Every online city gets a "start" key mapped to null. It is written after the
				// table rows, so it replaces any row whose point is named "start".
				onlineData.points["start"] = null;
			}

			// 剧情
			story_data_dict_.Clear();
			foreach (var i in root_info_.storyDesc)
			{
				// The source is a dictionary and this map was just cleared, so Add meets no
				// duplicate key here.
				story_data_dict_.Add(i.Key, new StoryData() { desc = i.Value });
			}
			foreach (var stage in root_info_.storyStages.Values)
			{
				// Links story stages: stage to story, preStageId to stageId, and stageId to
				// preStageId. A stage with no predecessor writes key 0 with value 0. The
				// common-stage loop further down writes the same two link maps and overwrites any
				// keys they share.
				var story = GetStoryData(stage.storyId);
				if (null != story)
				{
					story.stages.Add(stage.stageId, stage);
					stage_story_dict_[stage.stageId] = stage.storyId;
					if (stage.preStageId != 0)
						stage_next_id_dict_[stage.preStageId] = stage.stageId;
					else
						stage_next_id_dict_[stage.preStageId] = 0;
					stage_prev_id_dict_[stage.stageId] = stage.preStageId;
				}
			}
			foreach (var drop in root_info_.storyDrop.Values)
			{
				// Star drops are kept as (star, drop) pairs, and the loop that follows sorts each
				// story's pairs by star ascending.
				var story = GetStoryData(drop.storyId);
				if (null != story)
					story.stardrop.Add(new KeyValuePair<int, int>(drop.star, drop.drop));
			}
			foreach (var story in story_data_dict_.Values)
			{
				story.stardrop.Sort((KeyValuePair<int, int> l, KeyValuePair<int, int> r) => { return l.Key - r.Key; });
			}

			// 世界boss
			foreach (var i in root_info_.worldBossDesc)
			{
				var boss = new WorldBossData();
				boss.desc = i.Value;
				world_boss_data_[i.Key] = boss;
			}
			// Boss enemy rows attach to their boss by bossid; rows for unknown bosses are dropped.
			foreach (var enemy in root_info_.worldBoss)
			{
				var boss = GetWorldBossData(enemy.bossid);
				if (null != boss)
					boss.boss.Add(enemy);
			}
			foreach (var i in root_info_.worldBossArmy)
			{
				// Army rows are keyed by army id inside their boss.
				var boss = GetWorldBossData(i.Value.bossid);
				if (null != boss)
					boss.army[i.Key] = i.Value;
			}
			// An elite's boss is found by scanning every boss for the army id. The first match
			// wins, and elites whose army belongs to no boss are dropped. The boss id found is
			// written back onto the elite row itself.
			foreach (var elite in root_info_.worldBossElite)
			{
				WorldBossData boss = null;
				foreach (var i in world_boss_data_)
				{
					if (i.Value.army.ContainsKey(elite.armyid))
					{
						boss = i.Value;
						break;
					}
				}
				if (null != boss)
				{
					elite.bossid = boss.desc.bossid;
					WorldBossEnemyData eliteData = null;
					boss.elite.TryGetValue(elite.enemyid, out eliteData);
					if (null == eliteData)
					{
						eliteData = new WorldBossEnemyData();
						eliteData.enemyid = elite.enemyid;
						eliteData.armyid = elite.armyid;
						boss.elite[elite.enemyid] = eliteData;
					}
					// Elite rows with the same enemyid are collected into one WorldBossEnemyData.
					eliteData.Add(elite);
				}
			}
			foreach (var enemy in root_info_.worldBossEnemy)
			{
				var boss = GetWorldBossData(enemy.bossid);
				if (null != boss)
				{
					WorldBossEnemyData enemyData = null;
					boss.enemy.TryGetValue(enemy.enemyid, out enemyData);
					if (null == enemyData)
					{
						enemyData = new WorldBossEnemyData();
						enemyData.enemyid = enemy.enemyid;
						boss.enemy[enemy.enemyid] = enemyData;
					}
					enemyData.Add(enemy);
				}
			}
			foreach (var partners in root_info_.worldBossPartners.Values)
			{
				var boss = GetWorldBossData(partners.bossid);
				if (null != boss)
				{
					// The six doll columns are appended to the row's dolls list, which is then
					// sorted descending. Rows with armyid 0 are partners of the boss itself; the
					// rest are grouped by army.
					partners.dolls.Add(partners.doll1);
					partners.dolls.Add(partners.doll2);
					partners.dolls.Add(partners.doll3);
					partners.dolls.Add(partners.doll4);
					partners.dolls.Add(partners.doll5);
					partners.dolls.Add(partners.doll6);
					partners.dolls.Sort((int l, int r) => { return r - l; });
					if (partners.armyid == 0)
					{
						boss.boss_partners.Add(partners);
					}
					else
					{
						List<WorldBossPartners> partnerList = null;
						boss.army_partners.TryGetValue(partners.armyid, out partnerList);
						if (null == partnerList)
						{
							partnerList = new List<WorldBossPartners>();
							boss.army_partners[partners.armyid] = partnerList;
						}
						partnerList.Add(partners);
					}
				}
			}
			foreach (var reward in root_info_.worldBossRankReward)
			{
				var boss = GetWorldBossData(reward.bossid);
				if (null != boss)
					boss.rewards.Add(reward);
			}
			foreach (var boss in world_boss_data_.Values)
			{
				// Rewards are sorted by rank ascending. Every army first gets an empty elite list,
				// so the elite pass can index elite_dict by armyid: each elite was matched to this
				// boss through one of its armies.
				boss.boss.Sort();
				boss.rewards.Sort((WorldBossRankReward l, WorldBossRankReward r) => { return l.rank - r.rank; });
				foreach (var i in boss.army)
				{
					boss.elite_dict[i.Key] = new List<WorldBossEnemyData>();
				}
				foreach (var i in boss.elite)
				{
					i.Value.Sort();
					boss.elite_dict[i.Value.armyid].Add(i.Value);
				}
				foreach (var i in boss.enemy)
				{
					i.Value.Sort();
					boss.enemy_list.Add(i.Value);
				}
			}

			// 官衔
			root_info_.official_rank.Sort((OfficialRank l, OfficialRank r) => { return l.lev - r.lev; });
			// After the sort by lev, each rank's delta_lev becomes the gap to the next rank; levs
			// 1, 5 and 12 give 4 and 7. The last rank keeps delta_lev as loaded.
			for (int i = 0; i < root_info_.official_rank.Count - 1; i++)
			{
				var current = root_info_.official_rank[i];
				var next = root_info_.official_rank[i + 1];
				current.delta_lev = next.lev - current.lev;
			}

			// 机关
			foreach (var cost in root_info_.tacticalLevelUpCost.Values)
			{
				// Tactical costs are grouped by quality and keyed by tacticallev inside each
				// group.
				TacticalCostData costData = null;
				tactical_cost_data_.TryGetValue(cost.quality, out costData);
				if (null == costData)
				{
					costData = new TacticalCostData();
					costData.quality = cost.quality;
					tactical_cost_data_[cost.quality] = costData;
				}
				costData.cost_dict[cost.tacticallev] = cost;
			}
			foreach (var refresh in root_info_.tacticalRefresh)
			{
				TacticalRefreshData refreshData = null;
				tactical_refresh_data_.TryGetValue(refresh.slot, out refreshData);
				if (null == refreshData)
				{
					refreshData = new TacticalRefreshData();
					tactical_refresh_data_[refresh.slot] = refreshData;
				}
				refreshData.list.Add(refresh);
			}
			foreach (var refreshData in tactical_refresh_data_.Values)
			{
				// Refresh runs once per slot, after every refresh row has been added.
				refreshData.Refresh();
			}

			// 爬塔
			foreach (var i in root_info_.towerInfo)
			{
				// Tower data is keyed by the towerInfo key. The six monster ids are looked up for
				// this floor and stored under slot numbers 1–6; slots with no match are left out,
				// so the keys can be sparse.
				TowerData tower = null;
				tower_data_.TryGetValue(i.Key, out tower);
				if (null == tower)
				{
					tower = new TowerData();
					tower_data_.Add(i.Key, tower);
				}
				tower.floor = i.Value.floor;
				tower.tower_floor = i.Value;
				tower.tower_enemies_dic.Clear();
				int[] monsterIds = { i.Value.monster1, i.Value.monster2, i.Value.monster3, i.Value.monster4, i.Value.monster5, i.Value.monster6 };
				for (int slot = 0; slot < monsterIds.Length; slot++)
				{
					var enemies = GetEnemiesByFloor(monsterIds[slot], i.Key);
					if (null != enemies)
						tower.tower_enemies_dic.Add(slot + 1, new TowerEnemyData(enemies));
				}
			}

			// 远古
			foreach (var enemy in root_info_.ancientEnemy)
			{
				// Ancient enemy rows are grouped by id, and each group is sorted once all rows are
				// in.
				var enemyData = GetAncientEnemyData(enemy.id);
				if (null == enemyData)
				{
					enemyData = new AncientEnemyData();
					enemyData.enemyid = enemy.id;
					ancient_enemy_data_[enemy.id] = enemyData;
				}
				enemyData.Add(enemy);
			}
			foreach (var enemyData in ancient_enemy_data_.Values)
			{
				enemyData.Sort();
			}
			foreach (var reward in root_info_.ancientReward)
			{
				var rewardData = GetAncientRewardData(reward.id);
				if (null == rewardData)
				{
					rewardData = new AncientRewardData();
					rewardData.id = reward.id;
					ancient_reward_data_[reward.id] = rewardData;
				}
				rewardData.list.Add(reward);
			}
			// ancient_data_ is cleared here, just before it is refilled, rather than at the top of
			// Reload.
			ancient_data_.Clear();
			foreach (var stage in root_info_.ancientStage.Values)
			{
				ancient_data_.Add(stage.id, new AncientData(stage));
			}
			foreach (var rareboss in root_info_.ancientRareboss)
			{
				var ancient = GetAncientData(rareboss.id);
				if (null != ancient)
				{
					// Created on the first rareboss row for a stage, with an AncientEnemyData as
					// the sixth constructor argument. Every rareboss row for that stage then goes
					// into its enemy5.
					if (null == ancient.rareboss)
						ancient.rareboss = new AncientEnemyTeamData(new AncientEnemyTeam(), null, null, null, null, new AncientEnemyData(), null);
					ancient.rareboss.enemy5.Add(rareboss);
				}
			}
			foreach (var team in root_info_.ancientEnemyTeam)
			{
				var ancient = GetAncientData(team.id);
				if (null != ancient)
				{
					List<AncientEnemyTeamData> teamList = null;
					// Teams of type Normal go to enemylist; every other type goes to bosslist.
					if (team.type == AncientEnemyTeam.Type.Normal)
						teamList = ancient.enemylist;
					else
						teamList = ancient.bosslist;
					var teamData = new AncientEnemyTeamData(team, null, null, null, null, null, null);
					teamList.Add(teamData);
				}
			}
			foreach (var buff in root_info_.ancientBuffs)
			{
				var ancient = GetAncientData(buff.id);
				if (null != ancient)
					ancient.bufflist.Add(buff);
			}
			foreach (var route in root_info_.ancientRoute)
			{
				var ancient = GetAncientData(route.id);
				if (null != ancient)
				{
					// Routes are split by type; rows with any other type are dropped.
					switch (route.type)
					{
						case AncientRoute.Type.Enemy: ancient.enemy_routes.Add(route); break;
						case AncientRoute.Type.Boss: ancient.boss_routes.Add(route); break;
						case AncientRoute.Type.Rareboss: ancient.rareboss_routes.Add(route); break;
						case AncientRoute.Type.Entry: ancient.entry_routes.Add(route); break;
						case AncientRoute.Type.Business: ancient.businessman_routes.Add(route); break;
						case AncientRoute.Type.Treasure: ancient.treasure_routes.Add(route); break;
						default: break;
					}
				}
			}
			foreach (var ancient in ancient_data_.Values)
			{
				// Every route list is sorted by befixed ascending. The four reward ids are
				// resolved to AncientRewardData, giving null where the id is unknown.
				ancient.enemy_routes.Sort((AncientRoute l, AncientRoute r) => { return l.befixed - r.befixed; });
				ancient.boss_routes.Sort((AncientRoute l, AncientRoute r) => { return l.befixed - r.befixed; });
				ancient.rareboss_routes.Sort((AncientRoute l, AncientRoute r) => { return l.befixed - r.befixed; });
				ancient.entry_routes.Sort((AncientRoute l, AncientRoute r) => { return l.befixed - r.befixed; });
				ancient.treasure_routes.Sort((AncientRoute l, AncientRoute r) => { return l.befixed - r.befixed; });
				ancient.businessman_routes.Sort((AncientRoute l, AncientRoute r) => { return l.befixed - r.befixed; });
				ancient.reward1 = GetAncientRewardData(ancient.stage.reward1);
				ancient.reward2 = GetAncientRewardData(ancient.stage.reward2);
				ancient.reward3 = GetAncientRewardData(ancient.stage.reward3);
				ancient.reward4 = GetAncientRewardData(ancient.stage.reward4);
				if (null != ancient.rareboss)
					ancient.rareboss.enemy5.Sort();
			}
			foreach (var item in root_info_.ancientBusinessMan)
			{
				List<ShopItem> shopItems = null;
				ancient_businessman_.TryGetValue(item.ancientid, out shopItems);
				if (null == shopItems)
				{
					shopItems = new List<ShopItem>();
					ancient_businessman_[item.ancientid] = shopItems;
				}
				// Each business row is copied into a ShopItem and grouped by ancientid in table
				// order.
				shopItems.Add(new ShopItem() { id = item.id, type = item.type, item_id = item.item_id, count = item.count, price = item.price, weight = item.weight, fixed_refresh = item.fixed_refresh });
			}

			// 小偷
			foreach (var drop in root_info_.thief_drop)
			{
				// Keyed by the id that ThiefDropData computes from the row. GetThiefDropData looks
				// it up through ThiefDropData.Hash.
				var dropData = new ThiefDropData(drop);
				thief_drop_data_[dropData.id] = dropData;
			}
			foreach (var info in root_info_.thief_info.Values)
			{
				// Info rows are grouped by thief type, and each group is sorted once all rows are
				// in.
				if (!thief_info_data_.ContainsKey(info.type))
					thief_info_data_.Add(info.type, new ThiefInfoData());
				thief_info_data_[info.type].Add(info);
			}
			foreach (var infoData in thief_info_data_.Values)
			{
				infoData.Sort();
			}

			// 关卡战斗
			foreach (var battle in root_info_.stageBattleInfos)
			{
				// Builds a two-level map from stage id to turn number to row; a later row for the
				// same pair replaces the earlier one.
				Dictionary<int, StageBattleInfo> turns = null;
				stage_battle_info_dict_.TryGetValue(battle.id, out turns);
				if (null == turns)
				{
					turns = new Dictionary<int, StageBattleInfo>();
					stage_battle_info_dict_[battle.id] = turns;
				}
				turns[battle.turnnum] = battle;
			}

			// 月度签到
			foreach (var i in root_info_.monthSignIn)
			{
				var reward = new MonthSignInReward(i.Value);
				// Keyed by reward.date, which GetMonthSignInReward matches with
				// MonthSignInReward.HashDate(month, day).
				month_sign_in_rewards_[reward.date] = reward;
			}

			// 屏蔽字，长的优先
			foreach (var word in root_info_.screenWord)
			{
				kmp_helper_data_.Add(new KMPHelperData(word));
			}
			// Sorted by descending length, so ban-word masking replaces longer words before any
			// shorter word contained in them.
			kmp_helper_data_.Sort((KMPHelperData l, KMPHelperData r) => { return r.Length - l.Length; });

			// 兵团
			for (int i = 0; i < root_info_.armyBattlefieldChallengeScore.Count; i++)
			{
				// Each rank equals its list index. After the loop a zero-score entry with rank
				// equal to the count is appended, and GetArmyRankScore returns it for any index
				// past the table. With three rows the ranks are 0–2 and the extra entry is rank 3.
				var challenge = root_info_.armyBattlefieldChallengeScore[i];
				army_rank_score_.Add(new ArmyRankScore() { rank = i, score = challenge.score, investigateScore = challenge.investigateScore, officeRank = challenge.officeRank, loseScore = challenge.loseScore });
			}
			army_rank_score_.Add(new ArmyRankScore() { rank = army_rank_score_.Count, score = 0 });
			// Level info merges two tables keyed by level. Description rows set level, experience
			// and count; officer rows add per-type counts, creating the entry if it is missing.
			foreach (var levelDesc in root_info_.armyLevelDesc.Values)
			{
				ArmyLevelInfo levelInfo = null;
				if (!army_level_info_.TryGetValue(levelDesc.level, out levelInfo))
				{
					levelInfo = new ArmyLevelInfo();
					army_level_info_[levelDesc.level] = levelInfo;
				}
				levelInfo.level = levelDesc.level;
				levelInfo.experience = levelDesc.experience;
				levelInfo.count = levelDesc.count;
			}
			foreach (var officalCount in root_info_.armyOfficalCount)
			{
				ArmyLevelInfo levelInfo = null;
				if (!army_level_info_.TryGetValue(officalCount.level, out levelInfo))
				{
					levelInfo = new ArmyLevelInfo();
					army_level_info_[officalCount.level] = levelInfo;
				}
				levelInfo.officalcount[officalCount.type] = officalCount.count;
			}

			// 支付，按登录平台拆分
			char[] separators = new char[] { ',', ' ' };
			foreach (var payment in root_info_.payment)
			{
				// login_platform may list several logins separated by commas or spaces. "a, b"
				// splits into "a", "" and "b", and empty pieces are skipped. Each login gets its
				// own copy whose login_platform holds only that login.
				var logins = payment.login_platform.Split(separators);
				foreach (var login in logins)
				{
					if (string.IsNullOrEmpty(login))
						continue;
					string key = GetPaymentKey(login, payment.store_platform);
					var copy = new Payment();
					copy.CopyFrom(payment);
					copy.login_platform = login;
					// Rows with the default type are reachable only by product id. For other
					// types, the last row for each login:store key and type wins.
					if (payment.type != default(Payment.Type))
					{
						Dictionary<Payment.Type, Payment> typeMap = null;
						if (!store_type_dict_.TryGetValue(key, out typeMap))
						{
							typeMap = new Dictionary<Payment.Type, Payment>();
							store_type_dict_[key] = typeMap;
						}
						typeMap[payment.type] = copy;
					}
					Dictionary<string, Payment> idMap = null;
					if (!store_dict_.TryGetValue(key, out idMap))
					{
						idMap = new Dictionary<string, Payment>();
						store_dict_[key] = idMap;
					}
					// The last row for each login:store key and product id wins.
					idMap[payment.id] = copy;
				}
			}

			// 成就
			foreach (var achievement in root_info_.achievements)
			{
				AchievementData achievementData = null;
				if (!achievements_.TryGetValue(achievement.type, out achievementData))
				{
					achievementData = new AchievementData();
					achievementData.type = achievement.type;
					achievements_[achievement.type] = achievementData;
				}
				achievementData.achievements.Add(achievement);
			}
			foreach (var achievementData in achievements_.Values)
			{
				// Arena achievements sort descending and all others ascending, on (condition1
				// difference × 1000) + condition2 difference. (3, 5) against (3, 9) gives −4, and
				// (2, 900) against (3, 0) gives −100, so condition1 decides while condition2 gaps
				// stay under 1000.
				achievementData.achievements.Sort((Achievement l, Achievement r) =>
				{
					if (l.type == Achievement.Type.Arena)
						return (r.condition1 - l.condition1) * 1000 + (r.condition2 - l.condition2);
					return (l.condition1 - r.condition1) * 1000 + (l.condition2 - r.condition2);
				});
			}

			// 主线任务
			for (int i = 1; i < root_info_.main_mission.Count; i++)
			{
				// Previous/next links follow list order. Add throws on duplicate ids.
				main_mission_prev_dict.Add(root_info_.main_mission[i].id, root_info_.main_mission[i - 1]);
			}
			// Next links follow list order, so the last mission gets no next entry.
			for (int i = 0; i < root_info_.main_mission.Count - 1; i++)
			{
				main_mission_next_dict.Add(root_info_.main_mission[i].id, root_info_.main_mission[i + 1]);
			}
			// Mission ids are grouped by type in list order.
			foreach (var mission in root_info_.main_mission)
			{
				List<int> missionIds = null;
				main_mission_type_dict.TryGetValue(mission.type, out missionIds);
				if (null == missionIds)
				{
					missionIds = new List<int>();
					main_mission_type_dict.Add(mission.type, missionIds);
				}
				missionIds.Add(mission.id);
			}

			// 城市与章节
			foreach (var city in root_info_.cityDesc.Values)
			{
				// Cities are keyed by their preId, so GetNextCityDesc(id) finds the city whose
				// predecessor is id. A later city with the same preId replaces the earlier one.
				cities_by_preid[city.preId] = city;
			}
			foreach (var stage in root_info_.commonStages.Values)
			{
				// Common stages are grouped by city, and each stage description is looked up; a
				// missing one is added as null. The stage link maps are rewritten here, overriding
				// story-stage entries with the same keys.
				int cityId = stage.cityId;
				CityData cityData = null;
				if (!cities_.TryGetValue(cityId, out cityData))
				{
					cityData = new CityData();
					CityDesc cityDesc = null;
					root_info_.cityDesc.TryGetValue(cityId, out cityDesc);
					cityData.city = cityDesc;
					cities_[cityId] = cityData;
				}
				cityData.common_stages.Add(stage);
				StageDesc stageDesc = null;
				root_info_.stageDescs.TryGetValue(stage.stageId, out stageDesc);
				cityData.stages.Add(stageDesc);
				if (stage.preStageId != 0)
					stage_next_id_dict_[stage.preStageId] = stage.stageId;
				else
					stage_next_id_dict_[stage.preStageId] = 0;
				stage_prev_id_dict_[stage.stageId] = stage.preStageId;
			}
			foreach (var cityData in cities_.Values)
			{
				ChapterData chapter = null;
				// Each city's chapter comes from its CityDesc, so every city used by a common
				// stage must exist in cityDesc. Cities join chapters in cities_ enumeration order.
				// The stage sort by id needs every stage description to be present.
				if (!chapters_.TryGetValue(cityData.city.chapterId, out chapter))
				{
					chapter = new ChapterData();
					ChapterDesc chapterDesc = null;
					root_info_.chapterDesc.TryGetValue(cityData.city.chapterId, out chapterDesc);
					chapter.chapter_desc = chapterDesc;
					chapters_[cityData.city.chapterId] = chapter;
				}
				cityData.stages.Sort((StageDesc l, StageDesc r) => { return l.id - r.id; });
				chapter.cities.Add(cityData);
			}

			// Ascending sorts by level, which GetRecommandReward and GetRecommandLevelReward rely
			// on.
			root_info_.recommandReward.Sort((RecommandReward l, RecommandReward r) => { return l.level - r.level; });
			root_info_.recommandLevelReward.Sort((RecommandReward l, RecommandReward r) => { return l.level - r.level; });

			// 传国玺
			foreach (var artifact in root_info_.artifacts)
			{
				var artifactData = GetArtifactData(artifact.nation);
				if (null == artifactData)
				{
					artifactData = new ArtifactData(artifact.nation);
					artifact_data_dict_[artifact.nation] = artifactData;
				}
				// level_info is padded with nulls so that each row sits at the index equal to its
				// level; gaps stay null.
				while (artifactData.level_info.Count <= artifact.level)
				{
					artifactData.level_info.Add(null);
				}
				artifactData.level_info[artifact.level] = artifact;
				// Attribute types 601–609 get a special slot data entry keyed by attribute, filled
				// from the special slot table below.
				if (601 <= (int)artifact.attrtype && (int)artifact.attrtype <= 609)
				{
					var slotData = new ArtifactSpecialSlotData(artifact);
					artifactData.speial_slot_data[artifact.attrtype] = slotData;
				}
			}
			foreach (var slot in root_info_.artifactSpecialSlot.Values)
			{
				var artifactData = GetArtifactData(slot.nation);
				if (null != artifactData)
				{
					artifactData.special_properties.Add(slot);
					// Slot n maps to attribute 601 + n − 1, so slot 3 looks up attribute 603.
					// Slots whose attribute has no entry only appear in special_properties.
					var slotData = artifactData.GetSpecial((ArtifactProperty.Attribute)(601 + (slot.slot - 1)));
					if (null != slotData)
						slotData._Add(slot);
				}
			}
			foreach (var i in artifact_data_dict_)
			{
				foreach (var j in i.Value.speial_slot_data)
				{
					// _Refresh runs once per special slot entry, after every slot row has been
					// attached.
					j.Value._Refresh();
				}
			}
			foreach (var i in root_info_.artifact_experience)
			{
				// Artifact experience is attached to the role with the same id; ids with no role
				// are skipped.
				var roleData = GetRoleData(i.Key);
				if (null != roleData)
					roleData.artifact = i.Value;
			}

			// Reset before the scan, so the value reflects only the current tables.
			coinByDiamondShop_maxcount = 0;
			foreach (var shop in root_info_.coinByDiamondShop.Values)
			{
				if (coinByDiamondShop_maxcount < shop.buy_count)
					coinByDiamondShop_maxcount = shop.buy_count;
			}

			// The table may be absent. Each quality id maps to its activity and inactivity
			// probability.
			if (root_info_.rebelforcesQualitycoefficient != null)
			{
				foreach (var coefficient in root_info_.rebelforcesQualitycoefficient.Values)
				{
					roya_activity_quality[coefficient.qualityid] = coefficient.activity_probability;
					roya_inactivity_quality[coefficient.qualityid] = coefficient.inactivity_probability;
				}
			}

			// 坐骑
			if (root_info_.horse != null)
			{
				// Weight totals start at zero for all six qualities, but per-quality horse lists
				// exist only for Blue through Gold. A horse of quality None therefore has no list,
				// and the Add below throws.
				horse_quality_weights_[Horse.Quality.None] = 0;
				horse_quality_weights_[Horse.Quality.Blue] = 0;
				horse_quality_weights_[Horse.Quality.Purple] = 0;
				horse_quality_weights_[Horse.Quality.Orange] = 0;
				horse_quality_weights_[Horse.Quality.Red] = 0;
				horse_quality_weights_[Horse.Quality.Gold] = 0;
				horse_quality_list_[Horse.Quality.Blue] = new List<HorseData>();
				horse_quality_list_[Horse.Quality.Purple] = new List<HorseData>();
				horse_quality_list_[Horse.Quality.Orange] = new List<HorseData>();
				horse_quality_list_[Horse.Quality.Red] = new List<HorseData>();
				horse_quality_list_[Horse.Quality.Gold] = new List<HorseData>();
				horse_experience_list_.Clear();
				foreach (var experience in root_info_.horseExperience)
				{
					List<HorseExperience> experiences = null;
					horse_experience_list_.TryGetValue(experience.quality, out experiences);
					if (null == experiences)
					{
						experiences = new List<HorseExperience>();
						horse_experience_list_[experience.quality] = experiences;
					}
					experiences.Add(experience);
				}
				foreach (var i in horse_experience_list_)
				{
					i.Value.Sort((HorseExperience l, HorseExperience r) => { return l.level - r.level; });
				}
				foreach (var quality in root_info_.horseQuality)
				{
					horse_quality_dict_[quality.quality] = quality;
				}
				foreach (var dragon in root_info_.horseDragon)
				{
					List<HorseDragon> dragons = null;
					horse_dragon_list_.TryGetValue(dragon.quality, out dragons);
					if (null == dragons)
					{
						dragons = new List<HorseDragon>();
						horse_dragon_list_[dragon.quality] = dragons;
					}
					dragons.Add(dragon);
				}
				foreach (var i in root_info_.horse)
				{
					var horseData = new HorseData();
					horseData.horse = i.Value;
					// The indexer throws KeyNotFoundException when the horse's quality has no
					// experience rows.
					horseData.horse_experience = horse_experience_list_[horseData.quality];
					root_info_.horseGrow.TryGetValue(horseData.id, out horseData.horse_grow);
					// The first HorseQuality row with the same quality wins.
					foreach (var quality in root_info_.horseQuality)
					{
						if (quality.quality == horseData.quality)
						{
							horseData.horse_quality = quality;
							break;
						}
					}
					List<HorseDragon> dragons = null;
					horse_dragon_list_.TryGetValue(horseData.quality, out dragons);
					if (null != dragons)
					{
						// Horses of one quality share the same dragon list; it is sorted by level
						// and assigned by reference.
						dragons.Sort((HorseDragon l, HorseDragon r) => { return l.level - r.level; });
						horseData.horse_dragon = dragons;
					}
					else
					{
						horseData.horse_dragon = new List<HorseDragon>();
					}
					horse_infos_[i.Key] = horseData;
					// Each horse's weight is added to its quality total, which
					// GetHorseQualityWeight reports.
					horse_quality_weights_[horseData.quality] += horseData.weight;
					horse_quality_list_[horseData.quality].Add(horseData);
				}
				// Stores running totals: counts 3, 5 and 2 become 3, 8 and 10.
				int selloffTotal = 0;
				foreach (var selloff in root_info_.horseLotterySelloffCount)
				{
					selloffTotal += selloff.count;
					horse_lottery_selloff_count_.Add(new HorseLotterySelloffCount() { lottery = selloff.lottery, count = selloffTotal });
				}
			}

			// 登录奖励活动
			if (root_info_.activityLoginReward != null)
			{
				// Rewards are grouped by id and sorted by day. GetActivityLoginReward(id, day)
				// then indexes by position in this sorted list.
				foreach (var reward in root_info_.activityLoginReward)
				{
					List<ActivityLoginReward> rewardList = null;
					activity_login_reward_dict_.TryGetValue(reward.id, out rewardList);
					if (null == rewardList)
					{
						rewardList = new List<ActivityLoginReward>();
						activity_login_reward_dict_[reward.id] = rewardList;
					}
					rewardList.Add(reward);
				}
				foreach (var rewardList in activity_login_reward_dict_.Values)
				{
					rewardList.Sort((ActivityLoginReward l, ActivityLoginReward r) => { return l.day - r.day; });
				}
			}
			return true;
		}

		#region 向cs导出的

		/// <summary>
		/// Fields in this region are filled by Reload and read by the getters below. The public
		/// ones expose the live dictionaries themselves.
		/// </summary>
		public static Dictionary<int, RoleData> role_data_dict_ = new Dictionary<int, RoleData>();
		static Dictionary<int, int> role_title_level_dict_ = new Dictionary<int, int>();
		static Dictionary<int, ItemData> item_data_dict_ = new Dictionary<int, ItemData>();
		static Dictionary<int, JewelData> jewel_data_dict_ = new Dictionary<int, JewelData>();
		private static Dictionary<int, SkillLevelCost> skill_level_cost_dict_ = new Dictionary<int, SkillLevelCost>();
		private static Dictionary<int, EquipData> equip_data_dict_ = new Dictionary<int, EquipData>();
		private static Dictionary<int, EquipSmithingCost> equip_smithing_cost_dict_ = new Dictionary<int, EquipSmithingCost>();
		private static Dictionary<int, EquipSmithingPreCost> equip_smithing_pre_cost_dict_ = new Dictionary<int, EquipSmithingPreCost>();
		private static Dictionary<int, EquipStrengthCost> equip_strength_cost_dict_ = new Dictionary<int, EquipStrengthCost>();
		private static Dictionary<int, EquipStrengthPreCost> equip_strength_pre_cost_dict_ = new Dictionary<int, EquipStrengthPreCost>();
		private static Dictionary<int, Dictionary<int, EquipStarAddition>> equip_star_addition_dict_ = new Dictionary<int, Dictionary<int, EquipStarAddition>>();
		private static Dictionary<int, AccessoryData> accessory_data_dic_ = new Dictionary<int, AccessoryData>();
		private static Dictionary<int, AccSmithingCost> accessory_smithing_cost_data_ = new Dictionary<int, AccSmithingCost>();
		public static Dictionary<int, AccStrengthCost> accessory_strength_cost_data_ = new Dictionary<int, AccStrengthCost>();
		private static Dictionary<int, AccessorySmithingPreCost> accessory_smithing_pre_cost_dict_ = new Dictionary<int, AccessorySmithingPreCost>();
		private static Dictionary<int, AccessoryStrengthPreCost> accessory_strength_pre_cost_dict_ = new Dictionary<int, AccessoryStrengthPreCost>();
		private static Dictionary<int, EquipSuit> equip_suit_dict_ = new Dictionary<int, EquipSuit>();
		private static Dictionary<int, EquipJewelConfigData> equip_jewel_config_ = new Dictionary<int, EquipJewelConfigData>();
		private static List<KMPHelperData> kmp_helper_data_ = new List<KMPHelperData>();
		private static Dictionary<int, DropBox> drop_box_dict_ = new Dictionary<int, DropBox>();
		private static Dictionary<int, List<DropInfo>> drop_list_dict_ = new Dictionary<int, List<DropInfo>>();
		private static Dictionary<int, DrawBox> draw_box_dict_ = new Dictionary<int, DrawBox>();
		private static Dictionary<int, TalentData> talent_data_ = new Dictionary<int, TalentData>();
		private static Dictionary<int, TalentFloor> talent_floors_ = new Dictionary<int, TalentFloor>();
		private static Dictionary<int, MonsterData> monster_data_ = new Dictionary<int, MonsterData>();
		private static Dictionary<int, CityOnlineData> city_online_data_ = new Dictionary<int, CityOnlineData>();
		public static Dictionary<int, StoryData> story_data_dict_ = new Dictionary<int, StoryData>();
		public static Dictionary<int, int> stage_next_id_dict_ = new Dictionary<int, int>();
		public static Dictionary<int, int> stage_prev_id_dict_ = new Dictionary<int, int>();
		private static Dictionary<int, int> stage_story_dict_ = new Dictionary<int, int>();
		private static Dictionary<int, WorldBossData> world_boss_data_ = new Dictionary<int, WorldBossData>();
		private static Dictionary<int, TacticalCostData> tactical_cost_data_ = new Dictionary<int, TacticalCostData>();
		private static Dictionary<int, TacticalRefreshData> tactical_refresh_data_ = new Dictionary<int, TacticalRefreshData>();
		private static Dictionary<int, TowerData> tower_data_ = new Dictionary<int, TowerData>();
		private static Dictionary<int, AncientEnemyData> ancient_enemy_data_ = new Dictionary<int, AncientEnemyData>();
		private static Dictionary<int, AncientRewardData> ancient_reward_data_ = new Dictionary<int, AncientRewardData>();
		private static Dictionary<int, AncientData> ancient_data_ = new Dictionary<int, AncientData>();
		private static Dictionary<int, ThiefDropData> thief_drop_data_ = new Dictionary<int, ThiefDropData>();
		private static Dictionary<int, Dictionary<int, StageBattleInfo>> stage_battle_info_dict_ = new Dictionary<int, Dictionary<int, StageBattleInfo>>();
		private static Dictionary<ThiefType, ThiefInfoData> thief_info_data_ = new Dictionary<ThiefType, ThiefInfoData>();
		private static Dictionary<int, List<ShopItem>> ancient_businessman_ = new Dictionary<int, List<ShopItem>>();
		/// <summary>
		/// 月度签到活动配置数据
		/// 这是一个按时间月日索引表
		/// int = HashDate(month, day)
		/// </summary>
		private static Dictionary<int, MonthSignInReward> month_sign_in_rewards_ = new Dictionary<int, MonthSignInReward>();
		/// <summary>
		/// Ranks by index, ending with a zero-score entry so every index past the table has an
		/// answer.
		/// </summary>
		private static List<ArmyRankScore> army_rank_score_ = new List<ArmyRankScore>();
		private static Dictionary<int, ArmyLevelInfo> army_level_info_ = new Dictionary<int, ArmyLevelInfo>();
		/// <summary>
		/// 存放Payment的，按平台区分，且更具购买类型分hash进行索引
		/// </summary>
		private static Dictionary<string, Dictionary<Payment.Type, Payment>> store_type_dict_ = new Dictionary<string, Dictionary<Payment.Type, Payment>>();
		/// <summary>
		/// 存放Payment的，按平台区分，且以商品ID进行索引
		/// </summary>
		public static Dictionary<string, Dictionary<string, Payment>> store_dict_ = new Dictionary<string, Dictionary<string, Payment>>();
		public static Dictionary<Achievement.Type, AchievementData> achievements_ = new Dictionary<Achievement.Type, AchievementData>();
		public static Dictionary<int, ChapterData> chapters_ = new Dictionary<int, ChapterData>();
		public static Dictionary<int, CityDesc> cities_by_preid = new Dictionary<int, CityDesc>();
		public static Dictionary<int, CityData> cities_ = new Dictionary<int, CityData>();
		/// <summary>
		/// key == fragment.id
		/// </summary>
		public static Dictionary<int, int> fragment_to_cardid = new Dictionary<int, int>();
		/// <summary>
		/// key == card.id
		/// </summary>
		public static Dictionary<int, int> cardid_to_fragment = new Dictionary<int, int>();

		/// <summary>
		/// Quality id to inactivity probability and, on the next line, to activity probability,
		/// both from the rebel forces coefficient table.
		/// </summary>
		public static Dictionary<int, int> roya_inactivity_quality = new Dictionary<int, int>();
		public static Dictionary<int, int> roya_activity_quality = new Dictionary<int, int>();

		/// <summary>
		/// Mission id to the previous mission in list order; the next field maps to the following
		/// one.
		/// </summary>
		public static Dictionary<int, Achievement> main_mission_prev_dict = new Dictionary<int, Achievement>();
		public static Dictionary<int, Achievement> main_mission_next_dict = new Dictionary<int, Achievement>();
		/// <summary>
		/// Mission type to ids in list order.
		/// </summary>
		public static Dictionary<Achievement.Type, List<int>> main_mission_type_dict = new Dictionary<Achievement.Type, List<int>>();
		#endregion

		#region about artifact
		/// <summary>
		/// 传国玺信息表
		/// {nation, info}
		/// </summary>
		public static Dictionary<Nation, ArtifactData> artifact_data_dict_ = new Dictionary<Nation, ArtifactData>();
		#endregion

		#region about horse
		/// <summary>
		/// {id, info}
		/// </summary>
		public static Dictionary<int, HorseData> horse_infos_ = new Dictionary<int, HorseData>();
		public static Dictionary<Horse.Quality, List<HorseExperience>> horse_experience_list_ = new Dictionary<Horse.Quality, List<HorseExperience>>();
		public static Dictionary<Horse.Quality, HorseQuality> horse_quality_dict_ = new Dictionary<Horse.Quality, HorseQuality>();
		/// <summary>
		/// Summed horse weight per quality. All six qualities have an entry, starting at 0.
		/// </summary>
		public static Dictionary<Horse.Quality, int> horse_quality_weights_ = new Dictionary<Horse.Quality, int>();
		public static Dictionary<Horse.Quality, List<HorseData>> horse_quality_list_ = new Dictionary<Horse.Quality, List<HorseData>>();
		public static Dictionary<Horse.Quality, List<HorseDragon>> horse_dragon_list_ = new Dictionary<Horse.Quality, List<HorseDragon>>();
		#endregion


		/// <summary>
		/// Reward lists per activity id, sorted by day.
		/// </summary>
		public static Dictionary<int, List<ActivityLoginReward>> activity_login_reward_dict_ = new Dictionary<int, List<ActivityLoginReward>>();

		/// <summary>
		/// Lottery entries holding running totals of the selloff counts.
		/// </summary>
		public static List<HorseLotterySelloffCount> horse_lottery_selloff_count_ = new List<HorseLotterySelloffCount>();

		#region 活动相关接口
		/// <summary>
		/// One Random instance shared by GetPlayerName and GetRobotName.
		/// </summary>
		private static Random name_random = new Random();

		/// <summary>
		/// Caches filled on first use by GetActivityFortuneRateMap and GetActivityGrownFundReward,
		/// and emptied by Reload.
		/// </summary>
		private static Dictionary<int, Dictionary<int, int>> fortune_rate_ = new Dictionary<int, Dictionary<int, int>>();

		private static Dictionary<int, int> grown_fund_ = new Dictionary<int, int>();
		#endregion

		#region 数据接口

		/// <summary>
		/// Returns 0 for an unknown title; known titles start at level 1.
		/// </summary>
		public static int GetTitleLevel(int titleid)
		{
			int level = 0;
			if (!role_title_level_dict_.TryGetValue(titleid, out level))
			{
				return 0;
			}
			return level;
		}

		/// <summary>
		/// 技能学习表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static SkillInfo GetSkillInfo(int id)
		{
			SkillInfo info;
			root_info_.skills.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// Known skill types are gated by roleStar against the DollInfo unlock stars. null is
		/// returned when the star is too low or the id is missing, and other types are not gated.
		/// </summary>
		public static SkillInfo GetSkillInfoBySkillUnlock(int id, int roleStar, DollInfo.DollSkillType skillType)
		{
			bool canGetInfo = false;
			SkillInfo info = null;
			switch (skillType)
			{
				case DollInfo.DollSkillType.Skill_Attack:
					canGetInfo = roleStar >= DollInfo.CommonSkillUnlock;
					break;
				case DollInfo.DollSkillType.Skill_Power_Attack:
					canGetInfo = roleStar >= DollInfo.PowerSkillUnlock;
					break;
				case DollInfo.DollSkillType.Skill_Chase_Attack1:
					canGetInfo = roleStar >= DollInfo.ChaseSkill1Unlock;
					break;
				case DollInfo.DollSkillType.Skill_Chase_Attack2:
					canGetInfo = roleStar >= DollInfo.ChaseSkill2Unlock;
					break;
				default:
					canGetInfo = true;
					break;
			}
			if (canGetInfo)
			{
				root_info_.skills.TryGetValue(id, out info);
			}

			return info;
		}

		/// <summary>
		/// 被动技（天赋技）
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static PassiveSkillInfo GetPassiveSkillInfo(int id)
		{
			PassiveSkillInfo info;
			root_info_.passiveSkills.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 被动技（天赋技）
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static PassiveSkillInfo GetPassiveSkillInfoBySkillUnlock(int id, int roleStar, DollInfo.DollSkillType skillType)
		{
			// Same gating as GetSkillInfoBySkillUnlock, applied to the three passive slots and the
			// star skill.
			bool canGetInfo = false;
			PassiveSkillInfo info = null;
			switch (skillType)
			{
				case DollInfo.DollSkillType.Skill_Passive1:
					canGetInfo = roleStar >= DollInfo.PassiveSkill1Unlock;
					break;
				case DollInfo.DollSkillType.Skill_Passive2:
					canGetInfo = roleStar >= DollInfo.PassiveSkill2Unlock;
					break;
				case DollInfo.DollSkillType.Skill_Passive3:
					canGetInfo = roleStar >= DollInfo.PassiveSkill3Unlock;
					break;
				case DollInfo.DollSkillType.Skill_Star:
					canGetInfo = roleStar >= DollInfo.StarSkillUnlock;
					break;
				default:
					canGetInfo = true;
					break;
			}
			if (canGetInfo)
			{
				root_info_.passiveSkills.TryGetValue(id, out info);
			}
			return info;
		}

		/// <summary>
		/// 技能升级表 -- 直接用id进行索引，在具体的任务场景下，内部使用
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static SkillLevelCost GetSkillLevelCost(int id)
		{
			// Raw table lookup by row id. The (type, level) overload below goes through the
			// SkillHash index built by Reload.
			SkillLevelCost co;
			root_info_.skillLevelCost.TryGetValue(id, out co);
			return co;
		}

		/// <summary>
		/// 技能升级表 -- 客户端调用这个接口
		/// </summary>
		/// <param name="type"></param>
		/// <param name="level"></param>
		/// <returns></returns>
		public static SkillLevelCost GetSkillLevelCost(SkillLevelCost.Type type, int level)
		{
			// Finds nothing before Reload has run, because the index is empty until then.
			SkillLevelCost co;
			skill_level_cost_dict_.TryGetValue(SkillHash(type, level), out co);
			return co;
		}

		/// <summary>
		/// 角色信息表
		/// </summary>
		/// <returns></returns>
		public static RoleData GetRoleData(int id)
		{
			RoleData roleData;
			RootData.role_data_dict_.TryGetValue(id, out roleData);
			return roleData;
		}

		public static RoleInfo GetRoleInfo(int id)
		{
			RoleInfo info;
			root_info_.roles.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 角色描述表
		/// </summary>
		/// <param name="card_id"></param>
		/// <returns></returns>
		public static RoleDesc GetRoleDesc(int card_id)
		{
			RoleDesc desc;
			root_info_.roleDescs.TryGetValue(card_id, out desc);
			return desc;
		}

		/// <summary>
		/// 角色星级表
		/// </summary>
		/// <param name="card_id"></param>
		/// <param name="star"></param>
		/// <returns></returns>
		public static RoleStarExtra GetRoleStarExtra(int card_id, int star)
		{
			// Returns null for an unknown card or a star with no row.
			var card_data = GetRoleData(card_id);
			if (card_data == null)
				return null;

			RoleStarExtra value = null;
			card_data.stars.TryGetValue(star, out value);
			return value;
		}

		/// <summary>
		/// 角色称号表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static RoleTitle GetRoleTitle(int id)
		{
			RoleTitle title;
			root_info_.roleTitles.TryGetValue(id, out title);
			return title;
		}

		/// <summary>
		/// 角色关系表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static RoleRelation GetRoleRelation(int id)
		{
			RoleRelation relation;
			root_info_.roleRelations.TryGetValue(id, out relation);
			return relation;
		}

		/// <summary>
		/// Walks reinforcement in enumeration order and keeps the last key not above dolllevel,
		/// stopping at the first larger key; this needs the keys to enumerate ascending. Keys 10,
		/// 20 and 30 give 20 for dolllevel 25, and 0 for dolllevel 5.
		/// </summary>
		public static void GetReinforceAdditionLev(int dolllevel,ref int reinforce_level)
		{
			reinforce_level = 0;
			int addition_index = 0;
			foreach (var i in root_info_.reinforcement)
			{
				if (dolllevel >= i.Key)
				{
					reinforce_level = i.Key;
					addition_index++;
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// 角色 强化表
		/// </summary>
		/// <param name="dolllevel"></param>
		public static Reinforcement GetReinforceAddittion(int lev)
		{
			Reinforcement obj;
			root_info_.reinforcement.TryGetValue(lev, out obj);
			return obj;
		}

		/// <summary>
		/// 天赋树
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static TalentTree GetTalentTree(int id)
		{
			TalentTree tree;
			RootData.root_info_.talentTree.TryGetValue(id, out tree);
			return tree;
		}

		public static TalentGrow GetTalentGrow(int id)
		{
			TalentGrow grow;
			root_info_.talentGrow.TryGetValue(id, out grow);
			return grow;
		}

		/// <summary>
		/// 天赋等级数据
		/// </summary>
		/// <param name="talentId">天赋ID</param>
		/// <returns></returns>
		public static int GetTalentGrowMaxLevel(int talentId)
		{
			// Scans every grow row rather than talent_data_, so it works before Reload. Returns −1
			// when the talent has no rows.
			int maxLevel = -1;
			foreach (var grow in RootData.root_info_.talentGrow.Values)
			{
				if (grow.talentId == talentId)
				{
					maxLevel = grow.level > maxLevel ? grow.level : maxLevel;
				}
			}
			return maxLevel;
		}

		/// <summary>
		/// 天赋 (分组的)，这个是按天赋id索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static TalentData GetTalentData(int id)
		{
			TalentData data;
			talent_data_.TryGetValue(id, out data);
			return data;
		}

		/// <summary>
		/// 天赋层 (分组的),这个是按天赋烈度索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static TalentFloor GetTalentFloor(int id)
		{
			TalentFloor data;
			talent_floors_.TryGetValue(id, out data);
			return data;
		}

		/// <summary>
		/// 怪物 (分组的),这个是按怪物 id 索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static MonsterData GetMonsterData(int id)
		{
			MonsterData data;
			monster_data_.TryGetValue(id, out data);
			return data;
		}

		/// <summary>
		/// 经验升级表
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public static ExperienceInfo GetExperienceInfo(int level)
		{
			ExperienceInfo exp;
			root_info_.experienceInfos.TryGetValue(level, out exp);
			return exp;
		}

		/// <summary>
		/// 装备 (分组的),这个是按装备 id 索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipData GetEquipData(int id)
		{
			EquipData data;
			equip_data_dict_.TryGetValue(id, out data);
			return data;
		}
		/// <summary>
		/// 装备 基础表，这个是按装备 id 索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipBasic GetEquipBasic(int id)
		{
			EquipBasic equip;
			root_info_.equipBasics.TryGetValue(id, out equip);
			return equip;
		}

		/// <summary>
		/// 装备 星级属性增加
		/// </summary>
		/// <param name="equip_id"></param>
		/// <param name="star"></param>
		/// <returns></returns>
		public static EquipStarAddition GetEquipStarAddition(int equip_id, int star)
		{
			// Returns null when either the equip id or the star is missing.
			EquipStarAddition value;
			Dictionary<int, EquipStarAddition> start_dict = null;
			if (!equip_star_addition_dict_.TryGetValue(equip_id, out start_dict))
			{
				return null;
			}
			if (!start_dict.TryGetValue(star, out value))
			{
				return null;
			}
			return value;
		}

		/// <summary>
		/// 装备 星级属性增加
		/// </summary>
		/// <param name="equip_id"></param>
		/// <returns></returns>
		public static Dictionary<int, EquipStarAddition> GetEquipStarAdditionMap(int equip_id)
		{
			// Returns the shared inner dictionary, or null when the equip has none.
			Dictionary<int, EquipStarAddition> start_dict = null;
			equip_star_addition_dict_.TryGetValue(equip_id, out start_dict);
			return start_dict;
		}

		/// <summary>
		/// 装备打造消耗(用量购买模版）
		/// 这个表特殊，客户端填写是 quality + level 索引
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipSmithingCost GetEquipSmithingCost(int id)
		{
			EquipSmithingCost cost;
			root_info_.equipSmithingCost.TryGetValue(id, out cost);
			return cost;
		}

		/// <summary>
		/// 装备打造消耗(用货币值购买模版）
		/// 这个表特殊，客户端填写是 quality + level 索引
		/// 这个的意思是，加权落下去的时候，等级是 level  ，在此基础上打造一级，需要多少钱。
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipSmithingCost GetEquipSmithingCost(int quality, int level)
		{
			EquipSmithingCost cost;
			equip_smithing_cost_dict_.TryGetValue(EquipHash(quality, level), out cost);
			return cost;
		}

		/// <summary>
		/// 装备打造消耗(用货币值购买模版）
		/// 这个表特殊，客户端填写是 quality + level 索引
		/// 这个的意思是，加权落下去的时候，等级是 level  ，从1开始打造，到这一级一共需要多少钱
		/// 这么做只是为了省去服务器的运算。
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipSmithingPreCost GetEquipSmithingPreCost(int quality, int level)
		{
			EquipSmithingPreCost cost;
			equip_smithing_pre_cost_dict_.TryGetValue(EquipHash(quality, level), out cost);
			return cost;
		}

		/// <summary>
		/// 装备锻造属性加权
		/// </summary>
		/// <param name="attr"></param>
		/// <param name="smithing"></param>
		/// <param name="addition_level"></param>
		/// <param name="addition_index"></param>
		public static void GetEquipSmiAdditionLevel(int smithing, ref int addition_level, ref int addition_index)
		{
			// Same walk as GetReinforceAdditionLev, also counting the keys passed. Keys 10, 20 and
			// 30 with smithing 25 give addition_level 20 and addition_index 2; below the first key
			// both stay 0.
			addition_level = 0;
			addition_index = 0;
			
			foreach (var i in root_info_.equipSmithingAddition)
			{
				if (smithing >= i.Key)
				{
					addition_level = i.Key;
					addition_index++;
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// 装备锻造属性加权
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipSmithingAddition GetEquipSmithingAddition(int id)
		{
			EquipSmithingAddition addition;
			root_info_.equipSmithingAddition.TryGetValue(id, out addition);
			return addition;
		}

		public static EquipSmithingAddition GetNextEquipSmiAddition(int cur_level)
		{
			// Returns the first key above cur_level in enumeration order, or null once cur_level
			// reaches the last key.
			EquipSmithingAddition ea = null;
			foreach (var i in root_info_.equipSmithingAddition)
			{
				if (i.Key > cur_level)
				{
					ea = i.Value;
					break;
				}
			}
			return ea;
		}

		/// <summary>
		/// 装备强化基础属性
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipStrength GetEquipStrength(int id)
		{
			EquipStrength strength;
			root_info_.equipStrength.TryGetValue(id, out strength);
			return strength;
		}

		/// <summary>
		/// 装备强化消耗
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipStrengthCost GetEquipStrengthCost(int id)
		{
			EquipStrengthCost cost;
			root_info_.equipStrengthCost.TryGetValue(id, out cost);
			return cost;
		}

		/// <summary>
		/// 装备强化消耗
		/// 当加权落下去的时候，等级是 level  ，在此基础上打造一级，需要多少钱。
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipStrengthCost GetEquipStrengthCost(int quality, int level)
		{
			EquipStrengthCost cost;
			equip_strength_cost_dict_.TryGetValue(EquipHash(quality, level), out cost);
			return cost;
		}

		/// <summary>
		/// Returns the live per-level strength cost index, not a copy.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, EquipStrengthCost> GetEquipStrengthCostData()
		{
			return equip_strength_cost_dict_;
		}

		/// <summary>
		/// 装备强化消耗
		/// 当加权落下去的时候，等级是 level  ，从1开始打造，到这一级一共需要多少钱
		/// 这么做只是为了省去服务器的运算。
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipStrengthPreCost GetEquipStrengthPreCost(int quality, int level)
		{
			EquipStrengthPreCost cost;
			equip_strength_pre_cost_dict_.TryGetValue(EquipHash(quality, level), out cost);
			return cost;
		}

		/// <summary>
		/// 装备强化属性加权
		/// </summary>
		/// <param name="attr"></param>
		/// <param name="strength"></param>
		/// <param name="addition_level"></param>
		/// <param name="addition_index"></param>
		public static void GetEquipStrAdditionLevel(int strength, ref int addition_level, ref int addition_index)
		{
			// Same walk and counting as GetEquipSmiAdditionLevel, over the strength addition
			// table.
			addition_level = 0;
			addition_index = 0;

			foreach (var i in root_info_.equipStrengthAddition)
			{
				if (strength >= i.Key)
				{
					addition_level = i.Key;
					addition_index++;
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// 装备强化属性加权
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipStrengthAddition GetEquipStrengthAddition(int id)
		{
			EquipStrengthAddition addition;
			root_info_.equipStrengthAddition.TryGetValue(id, out addition);
			return addition;
		}

		public static EquipStrengthAddition GetNextEquipStrAddition(int cur_level)
		{
			EquipStrengthAddition ea = null;
			foreach (var i in root_info_.equipStrengthAddition)
			{
				if (i.Key > cur_level)
				{
					ea = i.Value;
					break;
				}
			}

			return ea;
		}

		/// <summary>
		/// 装备套装
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EquipSuit GetEquipSuit(int id)
		{
			EquipSuit suit;
			root_info_.equipSuit.TryGetValue(id, out suit);
			return suit;
		}

		/// <summary>
		/// Looks up the index built by Reload through EquipSuitHash. The next overload takes an
		/// already computed hash.
		/// </summary>
		public static EquipSuit GetEquipSuit(int type, int quality)
		{
			EquipSuit suit = null;
			equip_suit_dict_.TryGetValue(EquipSuitHash(type, quality), out suit);
			return suit;
		}

		public static EquipSuit GetEquipSuitByHash(int hash)
		{
			EquipSuit suit = null;
			equip_suit_dict_.TryGetValue(hash, out suit);
			return suit;
		}

		/// <summary>
		/// 装备镶嵌传到这个表，取得应该镶嵌的宝石等级
		/// </summary>
		/// <param name="quality"></param>
		/// <param name="part"></param>
		/// <returns></returns>
		public static EquipJewelConfigData GetEquipJewelConfigData(int quality, int part)
		{
			EquipJewelConfigData config = null;
			equip_jewel_config_.TryGetValue(EquipJewelConfigHash(quality, part), out config);
			return config;
		}

		/// <summary>
		/// 宝石随等级增加，只有当主角等级满足宝石增长后，才能提升角色宝石等级上限
		/// </summary>
		/// <param name="smithing_level"></param>
		/// <param name="jewel_level"></param>
		/// <returns></returns>
		public static bool IsEquipSmithingEnoughToJewel(int smithing_level, int jewel_level)
		{
			// Each config row closes an interval (previous row's level, this row's level]. The row
			// whose interval holds smithing_level decides, and jewel_level must not exceed that
			// row's jewel_level. With rows (10, 2) and (20, 3), smithing 15 allows jewel levels up
			// to 3; smithing 0 or anything above 20 gives false.
			bool can = false;
			// 加权区间(a,b]左开右闭区间
			int from = 0;
			int to = 0;
			var jll = RootData.root_info_.equipSmithingJewelLevelConfig;
			for (int i = 0; i < jll.Count; i++)
			{
				from = to;
				to = jll[i].equip_smithing_level;
				if ((smithing_level > from) && (smithing_level <= to))
				{
					if (jewel_level <= jll[i].jewel_level)
					{
						can = true;
					}
					break;
				}
			}
			return can;
		}

		/// <summary>
		/// 饰品 (分组的),这个是按饰品 id 索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccessoryData GetAccessoryData(int id)
		{
			AccessoryData data = null;
			accessory_data_dic_.TryGetValue(id, out data);
			return data;
		}

		/// <summary>
		/// 饰品 基础表，这个是按饰品 id 索引的
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccessoryBasics GetAccessoryBasic(int id)
		{
			AccessoryBasics basic = null;
			root_info_.accessoryBasics.TryGetValue(id, out basic);
			return basic;
		}

		/// <summary>
		/// 当加权落下去的时候，等级是 level  ，在此基础上打造一级，需要多少钱。
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccSmithingCost GetAccSmithingCost(int quality, int level)
		{
			// Keyed by AccSmithingCostHash, the same key Reload used when it kept the first row
			// for each quality and level.
			AccSmithingCost cost = null;
			accessory_smithing_cost_data_.TryGetValue(AccSmithingCostHash(quality, level), out cost);
			return cost;
		}

		public static AccessorySmithingPreCost GetAccessorySmithingPreCost(int quality, int level)
		{
			// Cumulative accessory smithing cost up to this level, as summed in Reload.
			AccessorySmithingPreCost cost = null;
			accessory_smithing_pre_cost_dict_.TryGetValue(AccSmithingCostHash(quality, level), out cost);
			return cost;
		}

		/// <summary>
		/// 饰品锻造属性加权
		/// </summary>
		/// <param name="smithing"></param>
		/// <param name="addition_level"></param>
		/// <param name="addition_index"></param>
		public static void GetAccSmiAdditionLevel(int smithing, ref int addition_level, ref int addition_index)
		{
			addition_level = 0;
			addition_index = 0;

			foreach (var i in root_info_.accSmithingAddition)
			{
				if (smithing >= i.Key)
				{
					addition_level = i.Key;
					addition_index++;
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// 饰品锻造属性加权
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccSmithingAddition GetAccSmithingAddition(int id)
		{
			AccSmithingAddition addition;
			root_info_.accSmithingAddition.TryGetValue(id, out addition);
			return addition;
		}

		public static AccSmithingAddition GetNextAccSmiAddition(int cur_level)
		{
			AccSmithingAddition ea = null;
			foreach (var i in root_info_.accSmithingAddition)
			{
				if (i.Key > cur_level)
				{
					ea = i.Value;
					break;
				}
			}
			return ea;
		}

		/// <summary>
		/// 饰品强化基础属性
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccessoryStrength GetAccessoryStrength(int id)
		{
			AccessoryStrength strength = null;
			root_info_.accessoryStrength.TryGetValue(id, out strength);
			return strength;
		}

		/// <summary>
		/// 当加权落下去的时候，等级是 level  ，在此基础上打造一级，需要多少钱。
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccStrengthCost GetAccStrengthCost(int quality, int level)
		{
			AccStrengthCost cost = null;
			accessory_strength_cost_data_.TryGetValue(AccStrengthCostHash(quality, level), out cost);
			return cost;
		}

		public static AccessoryStrengthPreCost GetAccessoryStrengthPreCost(int quality, int level)
		{
			AccessoryStrengthPreCost cost = null;
			accessory_strength_pre_cost_dict_.TryGetValue(AccStrengthCostHash(quality, level), out cost);
			return cost;
		}

		/// <summary>
		/// Returns the live table dictionary.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, AccStrengthAddition> GetAccStrAdditions()
		{
			return root_info_.accStrengthAddition;
		}

		/// <summary>
		/// 饰品强化属性加权
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static void GetAccStrAdditionLevel(int strength, ref int addition_level, ref int addition_index)
		{
			// Same walk and counting as GetEquipSmiAdditionLevel, over the accessory strength
			// addition table.
			addition_level = 0;
			addition_index = 0;

			foreach (var i in root_info_.accStrengthAddition)
			{
				if (strength >= i.Key)
				{
					addition_level = i.Key;
					addition_index++;
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// 饰品强化属性加权
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AccStrengthAddition GetAccStrengthAddition(int id)
		{
			AccStrengthAddition addition;
			root_info_.accStrengthAddition.TryGetValue(id, out addition);
			return addition;
		}

		public static AccStrengthAddition GetNextAccStrAddition(int cur_level)
		{
			AccStrengthAddition ea = null;
			foreach (var i in root_info_.accStrengthAddition)
			{
				if (i.Key > cur_level)
				{
					ea = i.Value;
					break;
				}
			}
			return ea;
		}

		/// <summary>
		/// buff表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static BuffInfo GetBuffInfo(int id)
		{
			// Ids of zero or below return null without a lookup.
			if (id <= 0)
			{
				return null;
			}
			BuffInfo info;
			root_info_.buffs.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 常数表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static CostInfo GetCostInfo(int id)
		{
			CostInfo cost;
			root_info_.costs.TryGetValue(id, out cost);
			return cost;
		}

		/// <summary>
		/// 关卡描述表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static StageDesc GetStageDesc(int stageid)
		{
			StageDesc stage;
			root_info_.stageDescs.TryGetValue(stageid, out stage);
			return stage;
		}

		/// <summary>
		/// 返回指定章节的第一个章节
		/// </summary>
		/// <param name="chptid"></param>
		/// <returns></returns>
		public static StageDesc GetChptFirstStage(int chptid)
		{
			// Returns the first common stage of that chapter in dictionary enumeration order. −1
			// marks "not found" and yields null.
			int stageId = -1;
			foreach (var i in root_info_.commonStages)
			{
				if (i.Value.chapterId == chptid)
				{
					stageId = i.Value.stageId;
					break;
				}
			}
			return (-1 == stageId) ? null : RootData.GetStageDesc(stageId);
		}

		/// <summary>
		/// 取得下一个章节Id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int GetNextStageId(int stageid)
		{
			// Returns 0 when the stage has no next link.
			int nextStageid = 0;
			if (stage_next_id_dict_.ContainsKey(stageid))
			{
				nextStageid = stage_next_id_dict_[stageid];
			}
			return nextStageid;
		}

		public static int GetPrevStageId(int stageid)
		{
			int val;

			// Returns 0 when the stage has no previous link.
			stage_prev_id_dict_.TryGetValue(stageid, out val);

			return val;
		}

		/// <summary>
		/// 章节描述表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ChapterDesc GetChptDesc(int commonStageId)
		{
			ChapterDesc chpt = null;
			// The id is looked up directly in chapterDesc.
			root_info_.chapterDesc.TryGetValue(commonStageId, out chpt);
			return chpt;
		}

		/// <summary>
		/// 关卡战斗表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Dictionary<int, StageBattleInfo> GetStageBattleInfo(int stageid)
		{
			Dictionary<int, StageBattleInfo> info = null;
			stage_battle_info_dict_.TryGetValue(stageid, out info);
			return info;
		}

		/// <summary>
		/// 关卡战斗表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static StageBattleInfo GetStageBattleInfo(int stageid, int turn)
		{
			Dictionary<int, StageBattleInfo> stage_map = null;
			stage_battle_info_dict_.TryGetValue(stageid, out stage_map);
			if (null == stage_map)
			{
				return null;
			}
			StageBattleInfo info = null;
			stage_map.TryGetValue(turn, out info);
			return info;
		}

		/// <summary>
		/// 特殊关卡表(目前只有钢卷山)
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static SpecicalStageInfo GetSpecicalStageInfo(int stageId)
		{
			SpecicalStageInfo info = null;
			root_info_.specicalStageInfo.TryGetValue(stageId, out info);
			return info;
		}

		/// <summary>
		/// 据卡
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static List<int> ParseList(string value)
		{
			// Null or empty input returns null, not an empty list. Each pass reads optional
			// spaces, a digit run, optional spaces and an optional comma, then continues on the
			// rest, so "1, 2,3" and "1 2 3" both yield 1, 2, 3. A piece that does not start with
			// digits after its spaces leaves group 1 empty, and int.Parse throws FormatException.
			if (string.IsNullOrEmpty(value)) return null;
			List<int> ret = new List<int>();
			string textOp = value.ToString();

			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[ ]*([0-9]*)[ ]*,?(.*)", System.Text.RegularExpressions.RegexOptions.Singleline);
			System.Text.RegularExpressions.Match match = null;
			System.Text.RegularExpressions.GroupCollection groups = null;
			do
			{
				match = regex.Match(textOp);
				if (null == match) break;
				groups = match.Groups;
				if (groups.Count < 3) break;
				int v = int.Parse(groups[1].Value);
				ret.Add(v);
				textOp = groups[2].Value;

			} while (!string.IsNullOrEmpty(textOp));

			return ret;
		}

		/// <summary>
		/// 返回 怪物的  等级压制 表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static MonsterStage GetMonsterStage(int stageid)
		{
			MonsterStage stage = null;
			root_info_.monsterStages.TryGetValue(stageid, out stage);
			return stage;
		}

		/// <summary>
		/// 返回普通关卡的敌人信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EnemyInfo GetEnemyInfo(int enemyid)
		{
			EnemyInfo enemy;
			root_info_.enemys.TryGetValue(enemyid, out enemy);
			return enemy;
		}

		/// <summary>
		/// 返回日常关卡的敌人信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static EnemyInfo GetDailyStageEnemyInfo(int enemyid)
		{
			EnemyInfo enemy;
			root_info_.dailyEnemy.TryGetValue(enemyid, out enemy);
			return enemy;
		}

		/// <summary>
		/// 返回物品
		/// 由于此表不常用。直接在内部进行取值，不自动转换数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ItemInfo GetItemInfo(int id)
		{
			ItemInfo item;
			root_info_.items.TryGetValue(id, out item);
			return item;
		}

		/// <summary>
		/// 返回物品
		/// 由于此表常用。在加载阶段进行数据转换
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ItemData GetItemData(int id)
		{
			ItemData item;
			item_data_dict_.TryGetValue(id, out item);
			return item;
		}

		public static List<ItemData> GetItemDataByType(ItemInfo.Type type)
		{
			List<ItemData> lis = new List<ItemData>();
			// Scans every ItemData and builds a new list on each call.
			foreach (var itemdata in item_data_dict_.Values)
			{
				if (itemdata.itemtype == type)
					lis.Add(itemdata);
			}
			return lis;
		}

		/// <summary>
		/// 返回珠宝
		/// 由于此表常用。在加载阶段进行数据转换
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static JewelData GetJewelData(int id)
		{
			JewelData item;
			jewel_data_dict_.TryGetValue(id, out item);
			return item;
		}

		public static BoxInfo GetBoxInfo(int id)
		{
			BoxInfo info = null;
			root_info_.boxes.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 返回指定宝石类型和等级的宝石
		/// </summary>
		/// <param name="jewelType"></param>
		/// <param name="nextLevel"></param>
		/// <returns></returns>
		public static JewelData GetJewelDataByLevel(JewelInfo.Type jewelType, int nextLevel)
		{
			// Linear scan returning the first match in enumeration order, or null.
			foreach (var item in jewel_data_dict_.Values)
			{
				if (item.jewel_type == jewelType && item.jewel_level == nextLevel)
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// 返回掉落物
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static System.Collections.Generic.Dictionary<int, DropInfo> GetDropInfos()
		{
			// Returns the raw drop table itself.
			return root_info_.drops;
		}

		/// <summary>
		/// 根据掉落物品表中的boxid 索引 DropBox
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static DropBox GetDropBox(int id)
		{
			DropBox drop;
			drop_box_dict_.TryGetValue(id, out drop);
			return drop;
		}

		/// <summary>
		/// 根据掉落物品表中的boxid 索引 DropInfo。用于计算掉落百分比而不掉线问题
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static List<DropInfo> GetDropList(int id)
		{
			List<DropInfo> drop = null;
			drop_list_dict_.TryGetValue(id, out drop);
			return drop;
		}

		/// <summary>
		/// 根据掉落物品表中的抽卡库id 这里的抽卡库是一个类型而不是具体的物品，世界boss等级当做物品来用，所以可以放在这个表里
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static DrawBox GetDrawBox(int id)
		{
			DrawBox drop;
			draw_box_dict_.TryGetValue(id, out drop);
			return drop;
		}

		/// <summary>
		/// 返回客户端参数
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Parameter GetClientParameter(string name)
		{
			// The client table is tried first, then the common table; null when neither has the
			// name.
			Parameter parameter = null;
			if (!root_info_.client_parameters.TryGetValue(name, out parameter))
			{
				root_info_.common_parameters.TryGetValue(name, out parameter);
			}
			return parameter;
		}

		/// <summary>
		/// 返回服务器参数
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Parameter GetServerParameter(string name)
		{
			// The server table is tried first, then the common table.
			Parameter parameter = null;
			if (!root_info_.server_parameters.TryGetValue(name, out parameter))
			{
				root_info_.common_parameters.TryGetValue(name, out parameter);
			}
			return parameter;
		}

		/// <summary>
		/// 返回全局共享参数
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Parameter GetCommonParameter(string name)
		{
			Parameter parameter = null;
			root_info_.common_parameters.TryGetValue(name, out parameter);
			return parameter;
		}

		/// <summary>
		/// The parameter's string form, or defaultvalue when the parameter is missing, is split on
		/// commas. defaultvalue must not be null in the missing case.
		/// </summary>
		public static string[] GetCommonParameter(string name, string defaultvalue)
		{
			string[] pars = null;
			Parameter parameter = null;
			root_info_.common_parameters.TryGetValue(name, out parameter);
			if (null != parameter)
			{
				pars = parameter.ToString().Split(new char[] { ',' });
			}
			else
			{
				pars = defaultvalue.Split(new char[] { ',' });
			}
			return pars;
		}

		/// <summary>
		/// 返回服务器参数
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultvalue"></param>
		/// <returns></returns>
		public static int GetServerParameter(string name, int defaultvalue)
		{
			// The default is returned only when the parameter is absent; otherwise
			// Parameter.ToInteger decides the value. The other typed overloads follow the same
			// rule.
			int val = defaultvalue;
			Parameter parameter = GetServerParameter(name);
			if (null != parameter)
			{
				val = parameter.ToInteger();
			}
			return val;
		}

		/// <summary>
		/// 返回服务器参数
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultvalue"></param>
		/// <returns></returns>
		public static float GetServerParameter(string name, float defaultvalue)
		{
			float val = defaultvalue;
			Parameter parameter = GetServerParameter(name);
			if (null != parameter)
			{
				val = parameter.ToFloat();
			}
			return val;
		}

		/// <summary>
		/// 返回通用参数
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultvalue"></param>
		/// <returns></returns>
		public static int GetCommonParameter(string name, int defaultvalue)
		{
			int val = defaultvalue;
			Parameter parameter = GetCommonParameter(name);
			if (null != parameter)
			{
				val = parameter.ToInteger();
			}
			return val;
		}

		/// <summary>
		/// 返回通用参数
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultvalue"></param>
		/// <returns></returns>
		public static float GetCommonParameter(string name, float defaultvalue)
		{
			float val = defaultvalue;
			Parameter parameter = GetCommonParameter(name);
			if (null != parameter)
			{
				val = parameter.ToFloat();
			}
			return val;
		}

		/// <summary>
		/// 返回客户端参数
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultvalue"></param>
		/// <returns></returns>
		public static int GetClientParameter(string name, int defaultvalue)
		{
			int val = defaultvalue;
			Parameter parameter = GetClientParameter(name);
			if (null != parameter)
			{
				val = parameter.ToInteger();
			}
			return val;
		}

		/// <summary>
		/// 返回客户端参数
		/// </summary>
		/// <param name="name"></param>
		/// <param name="defaultvalue"></param>
		/// <returns></returns>
		public static float GetClientParameter(string name, float defaultvalue)
		{
			float val = defaultvalue;
			Parameter parameter = GetClientParameter(name);
			if (null != parameter)
			{
				val = parameter.ToFloat();
			}
			return val;
		}


		/// <summary>
		/// 返回怪物信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Monster GetMonster(int id)
		{
			Monster info;
			root_info_.monsters.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 返回怪物技能信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static MonsterSkill GetMonsterSkill(int id)
		{
			MonsterSkill skill;
			root_info_.monsterSkill.TryGetValue(id, out skill);
			return skill;
		}

		/// <summary>
		/// 返回等级开发限制
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public static MonsterDevelopLimit GetMonsterDevelopLimit(int level)
		{
			// Walks the list sorted by lev in Reload. Until a row at or below level is seen it
			// keeps the first row; once one is seen, the first row above level is returned. With
			// levs 10, 20 and 30: level 5 returns 10, level 15 returns 20, level 20 returns 30 and
			// level 35 returns 30. An empty list returns null.
			MonsterDevelopLimit info = null;
			int count = 0;
			foreach (var i in root_info_.monsterDevelopLimit)
			{
				if (null == info || level >= i.lev)
				{
					info = i;
					if (level >= i.lev) count++;
				}
				else
				{
					if (count <= 0) break;
					info = i;
					break;
				}
			}
			return info;
		}

		/// <summary>
		/// 返回城市详细数据
		/// </summary>
		/// <param name="cityid"></param>
		/// <returns></returns>
		public static CityData GetCityData(int cityid)
		{
			CityData info = null;
			cities_.TryGetValue(cityid, out info);
			return info;
		}

		/// <summary>
		/// 返回城市描述
		/// </summary>
		/// <param name="cityid"></param>
		/// <returns></returns>
		public static CityDesc GetCityDesc(int cityid)
		{
			CityDesc info = null;
			root_info_.cityDesc.TryGetValue(cityid, out info);
			return info;
		}

		/// <summary>
		/// Reverse link: returns the city whose preId is cityid.
		/// </summary>
		public static CityDesc GetNextCityDesc(int cityid)
		{
			CityDesc info = null;
			cities_by_preid.TryGetValue(cityid, out info);
			return info;
		}

		/// <summary>
		/// 返回城活动数据
		/// </summary>
		/// <param name="cityid"></param>
		/// <returns></returns>
		public static CityOnlineData GetCityOnlineData(int id)
		{
			CityOnlineData info = null;
			city_online_data_.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 熔炼商店
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ShopItem GetSmeltingShopItem(int id)
		{
			ShopItem item = null;
			root_info_.smeltingShop.TryGetValue(id, out item);
			return item;
		}

		/// <summary>
		/// 军衔商店
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ShopItem GetGloryShopItem(int id)
		{
			ShopItem item = null;
			root_info_.gloryShop.TryGetValue(id, out item);
			return item;
		}

		/// <summary>
		/// 战功商店
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ShopItem GetBattlecoinShopItem(int id)
		{
			ShopItem item = null;
			root_info_.battlecoinShop.TryGetValue(id, out item);
			return item;
		}

		/// <summary>
		/// 普通商店
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ShopItemForNormal GetNormalShopItem(int id)
		{
			ShopItemForNormal item = null;
			root_info_.normalShop.TryGetValue(id, out item);
			return item;
		}

		/// <summary>
		/// 钻石商店
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static DiamondShopItem GetDiamondShopItem(int id)
		{
			DiamondShopItem info = null;
			root_info_.diamondShop.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 黄金宝箱
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ShopItem GetGoldBrickShopItem(int id)
		{
			ShopItem item = null;
			root_info_.goldenBrickShop.TryGetValue(id, out item);
			return item;
		}

		/// <summary>
		/// 剧情小故事
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static StoryStage GetStoryStageByStageId(int id)
		{
			StoryStage info = null;
			// Linear scans over storyStages in enumeration order; these two return the first
			// match, or null.
			foreach (var storystage in root_info_.storyStages.Values)
			{
				if (storystage.stageId == id)
				{
					info = storystage;
					break;
				}
			}
			return info;
		}

		public static StoryStage GetStoryStage(int storyId)
		{
			StoryStage info = null;
			foreach (var storystage in root_info_.storyStages.Values)
			{
				if (storystage.storyId == storyId)
				{
					info = storystage;
					break;
				}
			}
			return info;
		}

		/// <summary>
		/// Builds a new list of every stage of the story on each call.
		/// </summary>
		public static List<StoryStage> GetStoryStages(int storyId)
		{
			List<StoryStage> stages = new List<StoryStage>();
			foreach (var storystage in root_info_.storyStages.Values)
			{
				if (storystage.storyId == storyId)
				{
					stages.Add(storystage);
				}
			}
			return stages;
		}

		public static StoryData GetStoryData(int id)
		{
			StoryData data = null;
			story_data_dict_.TryGetValue(id, out data);
			return data;
		}

		public static int GetStoryIDFromStageID(int id)
		{
			// Returns 0 for a stage that belongs to no story.
			int storyId = 0;
			if (stage_story_dict_.TryGetValue(id, out storyId))
			{
				return storyId;
			}
			else
			{
				return 0;
			}
		}


		/// <summary>
		/// 世界boss 分组数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static WorldBossData GetWorldBossData(int id)
		{
			WorldBossData data = null;
			world_boss_data_.TryGetValue(id, out data);
			return data;
		}

		/// <summary>
		/// 世界boss 助阵怪物表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static WorldBossPartners GetWorldBossPartners(int id)
		{
			WorldBossPartners part = null;
			root_info_.worldBossPartners.TryGetValue(id, out part);
			return part;
		}

		/// <summary>
		/// 返回官衔描述
		/// 如果level到达任何等级，都返回 null
		/// 如果level小于最小等级，则返回 null
		/// 如果level大于最大等级，则返回 最大等级
		/// 其余情况返回对应的表单元素
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public static OfficialRank GetOfficialRank(int level)
		{
			// Returns the last rank whose lev is at most level, relying on the ascending sort in
			// Reload. With levs 1, 5 and 10: level 7 gives the lev-5 rank, level 0 gives null and
			// level 99 gives the lev-10 rank. An empty list gives null.
			var rank = RootData.root_info_.official_rank;
			for (int i = 0; i < rank.Count; i++)
			{
				var current = rank[i];
				if (level < current.lev)
				{
					if (i > 0)
						return rank[i - 1];
					else
						return null;
				}
			}
			if (rank.Count == 0)
				return null;
			return rank[rank.Count - 1];
		}

		/// <summary>
		/// 返回屏蔽字列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static List<ScreenWord> GetBanWord()
		{
			return root_info_.screenWord;
		}

		/// <summary>
		/// 返回机关表数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static TacticalBasics GetTacticalBasics(int id)
		{
			TacticalBasics tacticalBasics = null;
			root_info_.tacticalBasics.TryGetValue(id, out tacticalBasics);
			return tacticalBasics;
		}

		public static TacticalCostData GetTacticalCostData(int quality)
		{
			TacticalCostData data = null;
			tactical_cost_data_.TryGetValue(quality, out data);
			return data;
		}

		public static TacticalRefreshData GetTacticalRefreshData(int slot)
		{
			TacticalRefreshData data = null;
			tactical_refresh_data_.TryGetValue(slot, out data);
			return data;
		}

		/// <summary>
		/// 远古宝箱
		/// </summary>
		/// <param name="id"></param>
		/// <returns>
		/// 返回-1则表示index或count无效
		/// 返回>0 则表示该次数对应的消耗
		/// </returns>
		public static int GetAncientBoxPrice(int index, int count)
		{
			// Only counts 2–5 have a price column; any other count, or an unknown index, returns
			// −1.
			var price_info = RootData.root_info_.ancientChestPrice;
			AncientChestPrice info;
			if (price_info.TryGetValue(index, out info))
			{
				switch (count)
				{
					case 2: return info.price2;
					case 3: return info.price3;
					case 4: return info.price4;
					case 5: return info.price5;
				}
			}
			return -1;
		}

		/// <summary>
		/// 返回KMP改编的屏蔽字列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static List<KMPHelperData> GetKMPBanWord()
		{
			// Returns the live list, sorted longest first by Reload.
			return kmp_helper_data_;
		}

		public static AncientEnemyData GetAncientEnemyData(int id)
		{
			AncientEnemyData data = null;
			ancient_enemy_data_.TryGetValue(id, out data);
			return data;
		}

		public static AncientRewardData GetAncientRewardData(int id)
		{
			AncientRewardData data = null;
			ancient_reward_data_.TryGetValue(id, out data);
			return data;
		}

		public static AncientData GetAncientData(int id)
		{
			AncientData data = null;
			ancient_data_.TryGetValue(id, out data);
			return data;
		}

		public static List<ShopItem> GetAncientBusinessMan(int ancientid)
		{
			List<ShopItem> items = null;
			ancient_businessman_.TryGetValue(ancientid, out items);
			return items;
		}

		public static CityAssets GetCityAssets(int id)
		{
			CityAssets assets = null;
			root_info_.city_assets.TryGetValue(id, out assets);
			return assets;
		}

		/// <summary>
		/// Returns a new list holding every CityAssets row.
		/// </summary>
		public static List<CityAssets> GetAllCityAssets()
		{
			List<CityAssets> lst = new List<CityAssets>();
			foreach (var assets in root_info_.city_assets.Values)
			{
				lst.Add(assets);
			}
			return lst;
		}

		public static MissionInfo GetMissionInfo(int id)
		{
			MissionInfo info = null;
			root_info_.missionInfo.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 小偷次日强化属性
		/// </summary>
		/// <param name="type"></param>
		/// <param name="level"></param>
		/// <returns></returns>
		public static CalveZo.BattlePropertySP GetThiefProperty(ThiefType type, int level)
		{
			// Returns null for a thief type with no info rows.
			ThiefInfoData data = null;
			thief_info_data_.TryGetValue(type, out data);
			if (data != null)
			{
				return data.GetPropValue(level);
			}
			return null;
		}

		/// <summary>
		/// 豪华签到属性
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static LuxurySignIn GetLuxurySignIn(int id)
		{
			LuxurySignIn LuxurySignIna;
			root_info_.luxurySignIn.TryGetValue(id, out LuxurySignIna);
			return LuxurySignIna;
		}

		/// <summary>
		/// 成长基金属性
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static MonthlyFund GetMonthFund(int id)
		{
			MonthlyFund MonthFund;
			root_info_.monthlyFund.TryGetValue(id, out MonthFund);
			return MonthFund;
		}

		public static CommonStage GetCommonStageInfo(int stage_id)
		{
			// Linear scans over commonStages; a stage that is not found gives null here and 0 in
			// GetCurrentChapterByStage.
			foreach (var i in root_info_.commonStages)
			{
				if (i.Value.stageId == stage_id)
				{
					return i.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// 根据关卡找章节
		/// </summary>
		/// <param name="stage_id"></param>
		/// <returns></returns>
		public static int GetCurrentChapterByStage(int stage_id)
		{
			foreach (var i in root_info_.commonStages)
			{
				if (i.Value.stageId == stage_id)
				{
					return i.Value.chapterId;
				}
			}
			return 0;
		}

		/// <summary>
		/// 判断某个关卡是否是章节中最后一个关卡
		/// </summary>
		/// <param name="stage_id"></param>
		/// <returns></returns>
		public static bool IsChapterEndStage(int stage_id)
		{
			// Finds the stage's chapter and the chapter of the stage that names it as preStageId,
			// returning as soon as both are known; different chapters mean an end stage. A stage
			// with no successor counts as an end stage, and a stage that is not found returns
			// false. Chapter id 0 is treated as "not yet found".
			int current_chapter = 0;
			int next_chapter = 0;
			foreach (var i in root_info_.commonStages)
			{
				if (i.Value.stageId == stage_id)
				{
					current_chapter = i.Value.chapterId;
				}
				
				if (i.Value.preStageId == stage_id)
				{
					next_chapter = i.Value.chapterId;
				}

				if (current_chapter != 0 && next_chapter != 0)
				{
					return (current_chapter != next_chapter); 
				}
			}
			if (current_chapter == 0)
				return false;
			return true;
		}

		/// <summary>
		/// 判断某个关卡是否是城市中最后一个关卡
		/// </summary>
		/// <param name="stage_id"></param>
		/// <returns></returns>
		public static bool IsCityEndStage(int stage_id)
		{
			// Same scan as IsChapterEndStage, comparing cityId instead of chapterId.
			int current_city = 0;
			int next_city = 0;
			foreach (var i in root_info_.commonStages)
			{
				if (i.Value.stageId == stage_id)
				{
					current_city = i.Value.cityId;
				}

				if (i.Value.preStageId == stage_id)
				{
					next_city = i.Value.cityId;
				}

				if (current_city != 0 && next_city != 0)
				{
					return (current_city != next_city);
				}
			}
			if (current_city == 0)
				return false;
			return true;
		}

		/// <summary>
		/// 贼掉落
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static ThiefDropData GetThiefDropData(int lev, int quality)
		{
			// Note the argument order: lev and quality are passed to ThiefDropData.Hash as
			// (quality, lev).
			ThiefDropData data = null;
			thief_drop_data_.TryGetValue(ThiefDropData.Hash(quality, lev), out data);
			return data;
		}


		public static TowerFloor GetTowerFloor(int floor)
		{
			TowerFloor info = null;
			root_info_.towerInfo.TryGetValue(floor, out info);
			return info;
		}

		public static int GetTowerMaxFloor()
		{
			// The number of rows in towerInfo.
			return root_info_.towerInfo.Count;
		}

		public static TowerMonster GetEnemiesByFloor(int id, int floor)
		{
			// Linear scan returning the first row with both the id and the floor.
			foreach (var it in root_info_.towerEnemies)
			{
				if (it.id == id && it.floor == floor)
				{
					return it;
				}
			}
			return null;
		}

		public static TowerData GetTowerDataByFloor(int floor)
		{
			TowerData data = null;
			tower_data_.TryGetValue(floor, out data);
			return data;
		}

		/// <summary>
		/// 月度签到活动配置数据
		/// 索引使用这个int = HashDate(month, day)
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static MonthSignInReward GetMonthSignInReward(int month, int day)
		{
			MonthSignInReward msRw = null;
			// Builds the key with MonthSignInReward.HashDate, the same scheme as the reward's date
			// used as key in Reload.
			int id = MonthSignInReward.HashDate(month, day);
			month_sign_in_rewards_.TryGetValue(id, out msRw);
			return msRw;
		}

		public static ArmyRankScore GetArmyRankScore(int index)
		{
			// Any index past the table returns the zero-score entry that Reload appends last; a
			// negative index throws.
			if (index < army_rank_score_.Count)
				return army_rank_score_[index];
			return army_rank_score_[army_rank_score_.Count - 1];
		}

		public static ArmyLevelInfo GetArmyLevelInto(int level)
		{
			ArmyLevelInfo info = null;
			if (!army_level_info_.TryGetValue(level, out info))
				return null;
			return info;
		}

		public static Dictionary<int, FormationGuide> GetFormationGuideDic()
		{
			return root_info_.formationGuide;
		}

		public static FormationGuide GetFormationGuideInfo(int id)
		{
			FormationGuide info = null;
			root_info_.formationGuide.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 返回操作后的字符串中屏蔽字被*代替的结果
		/// </summary>
		/// <param name="op"></param>
		/// <returns></returns>
		public static string HandleStrByBanWord(string op)
		{
			// The input is first normalized by KMPHelperData.HandleOperateStr, and the string
			// returned is that normalized form with the masks applied, not the original text.
			op = KMPHelperData.HandleOperateStr(op);
			var sc = RootData.root_info_.screenWord;
			int wordGestLength = "**".Length;
			int opLength = op.Length;
			// Words are tried longest first. Each occurrence found by item.IndexOf(op, startIndex)
			// is replaced with "**" whatever the word's length, and the search resumes after the
			// inserted mask; the word "bad" in "abadb" gives "a**b".
			foreach (var item in kmp_helper_data_)
			{
				var wordLength = item.Length;
				int startIndex = 0;
				while ((startIndex = item.IndexOf(op, startIndex)) >= 0)
				{
					op = op.Substring(0, startIndex) + "**" + op.Substring(startIndex + wordLength);
					startIndex += wordGestLength;
				}
			}
			return op;
		}

		/// <summary>
		/// 返回操作后的字符串中是否包含屏蔽字
		/// </summary>
		/// <param name="op"></param>
		/// <returns></returns>
		public static bool CheckStrHasBanWord(string op)
		{
			// Returns true on the first ban word found in the normalized input.
			op = KMPHelperData.HandleOperateStr(op);
			foreach (var item in kmp_helper_data_)
			{
				if (item.IndexOf(op) >= 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 返回操作后的字符串中包含的屏蔽字
		/// </summary>
		/// <param name="op"></param>
		/// <returns></returns>
		public static string GetOperateStrBanWord(string op)
		{
			// Returns the first matching word, which is also the longest because of the sort, or
			// "" when none matches.
			op = KMPHelperData.HandleOperateStr(op);
			foreach (var item in kmp_helper_data_)
			{
				if (item.IndexOf(op) >= 0)
				{
					return item.Word;
				}
			}
			return "";
		}

		/// <summary>
		/// 返回指定引导的所有引导行为
		/// 已经按照index升序排列
		/// </summary>
		/// <returns></returns>
		public static List<UserTutorial> GetUserTutorial(int id)
		{
			// Builds a new list of every row with the id, sorted by index ascending.
			List<UserTutorial> lis = new List<UserTutorial>();
			var root_list = RootData.root_info_.tutorial;
			foreach (var i in root_list)
			{
				if (i.id == id)
					lis.Add(i);
			}
			lis.Sort((UserTutorial l, UserTutorial r) => { return l.index - r.index; });
			return lis;
		}

		/// <summary>
		/// 返回指定引导 映射到 具体的引导行为的 map
		/// </summary>
		/// <returns></returns>
		public static Dictionary<int, List<UserTutorial>> GetBranchTutorial()
		{
			// Groups only tutorial ids of 10000 and above, keeping table order within each group.
			// A new map is built on every call.
			Dictionary<int, List<UserTutorial>> map = new Dictionary<int, List<UserTutorial>>();
			var root_list = RootData.root_info_.tutorial;
			foreach (var i in root_list)
			{
				if (i.id >= 10000)
				{
					if (!map.ContainsKey(i.id))
					{
						var lis = new List<UserTutorial>();
						map[i.id] = lis;
					}
					map[i.id].Add(i);
				}
			}
			return map;
		}

		/// <summary>
		/// 返回指定行动的奖励
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static UserTutorialReward GetUserTutorialReward(int id)
		{
			UserTutorialReward ro;
			RootData.root_info_.tutorial_drop.TryGetValue(id, out ro);
			return ro;
		}

		/// <summary>
		/// 返回金币夺宝积分表
		/// </summary>
		/// <param name="score"></param>
		/// <returns></returns>
		public static ScoreItem GetMoneyScoreItem(int score)
		{
			// Returns the first row whose score is at least the given score, otherwise the last
			// row. The list must not be empty.
			ScoreItem item = null;
			foreach (var i in root_info_.moneyLotteryScore)
			{
				if (score <= i.score)
				{
					item = i;
					break;
				}
			}
			if (null == item)
				item = root_info_.moneyLotteryScore[root_info_.moneyLotteryScore.Count - 1];
			return item;
		}

		public static int GetMoneyBoxByScore(int score)
		{
			// Above the last row's score, the result depends on the score itself. A multiple of 10
			// picks the MoneyOverflowDrawCardId server parameter (40001 when unset); anything else
			// gets the last row's box. With a top score of 500, 510 takes the parameter and 511
			// the last box. Otherwise the first row whose score is at least the given one supplies
			// box_id.
			int id = 0;
			// 如果超过最大积分，那么随机抽一个
			if (score > root_info_.moneyLotteryScore[root_info_.moneyLotteryScore.Count - 1].score)
			{
				// 1/10的概率会随机一个宝箱
				if (score % 10 == 0)
					id = RootData.GetServerParameter("MoneyOverflowDrawCardId", 40001);
				else
					id = root_info_.moneyLotteryScore[root_info_.moneyLotteryScore.Count - 1].box_id;
				return id;
			}
			foreach (var i in root_info_.moneyLotteryScore)
			{
				if (score <= i.score)
				{
					id = i.box_id;
					break;
				}
			}
			return id;
		}

		/// <summary>
		/// 返回钻石夺宝积分表
		/// </summary>
		/// <param name="score"></param>
		/// <returns></returns>
		public static ScoreItem GetDiamondScoreItem(int score)
		{
			// Same rule as GetMoneyScoreItem, over the diamond lottery table.
			ScoreItem item = null;
			foreach (var i in root_info_.diamondLotteryScore)
			{
				if (score <= i.score)
				{
					item = i;
					break;
				}
			}
			if (null == item)
				item = root_info_.diamondLotteryScore[root_info_.diamondLotteryScore.Count - 1];
			return item;
		}

		public static int GetDiamondBoxByScore(int score)
		{
			// Same rule as GetMoneyBoxByScore, using DiamondOverflowDrawCardId with a default of
			// 45001.
			int id = 0;
			// 如果超过最大积分，那么随机抽一个
			if (score > root_info_.diamondLotteryScore[root_info_.diamondLotteryScore.Count - 1].score)
			{
				// 1/10的概率会随机一个宝箱
				if (score % 10 == 0)
					id = RootData.GetServerParameter("DiamondOverflowDrawCardId", 45001);
				else
					id = root_info_.diamondLotteryScore[root_info_.diamondLotteryScore.Count - 1].box_id;
				return id;
			}
			foreach (var i in root_info_.diamondLotteryScore)
			{
				if (score <= i.score)
				{
					id = i.box_id;
					break;
				}
			}
			return id;
		}

		/// <summary>
		/// 返回Vip积分宝箱
		/// </summary>
		/// <param name="score"></param>
		/// <returns></returns>
		public static int GetVipBoxByScore(int score)
		{
			// Same rule as GetMoneyBoxByScore, using VipOverflowDrawCardId with a default of
			// 45001.
			int id = 0;
			// 如果超过最大积分，那么随机抽一个
			if (score > root_info_.vipLotteryScore[root_info_.vipLotteryScore.Count - 1].score)
			{
				// 1/10的概率会随机一个宝箱
				if (score % 10 == 0)
					id = RootData.GetServerParameter("VipOverflowDrawCardId", 45001);
				else
					id = root_info_.vipLotteryScore[root_info_.vipLotteryScore.Count - 1].box_id;
				return id;
			}
			foreach (var i in root_info_.vipLotteryScore)
			{
				if (score <= i.score)
				{
					id = i.box_id;
					break;
				}
			}
			return id;
		}

		/// <summary>
		/// 返回劫镖类型资源描述
		/// </summary>
		/// <param name="quality"></param>
		/// <returns></returns>
		public static RobberyDesc GetRobberyDesc(int quality)
		{
			RobberyDesc desc = null;
			root_info_.robberyDesc.TryGetValue(quality, out desc);
			return desc;
		}

		public static float GetRobberyFactor(float radio)
		{
			// Returns the factor of the first row whose radio is at least the given ratio, or the
			// last row's factor when none is; 0 for an empty table.
			float factor = 0.0f;
			foreach (var item in root_info_.robberyRadios)
			{
				factor = item.factor;
				if (radio <= item.radio)
				{
					break;
				}
			}
			return factor;
		}

		public static RobberyRadio GetRobberyRadio(float radio)
		{
			// Same walk as GetRobberyFactor, returning the whole row; null for an empty table.
			RobberyRadio item = null;
			foreach (var i in root_info_.robberyRadios)
			{
				item = i;
				if (radio <= i.radio)
				{
					break;
				}
			}
			return item;
		}       

		public static int GetRobberyDraw(int level)
		{
			// Same walk keyed on level, returning drawid; 0 for an empty table.
			int drawid = 0;
			foreach (var item in root_info_.robberyDraw)
			{
				drawid = item.drawid;
				if (level <= item.level)
				{
					break;
				}
			}
			return drawid;
		}

		public static string GetPlayerName(int sexual)
		{
			// Candidates come from rows whose first or second name has the matching sex value. One
			// of each is drawn at random and the two are concatenated. Both candidate lists need
			// at least one entry, or the index throws.
			List<string> firstname = new List<string>();
			List<string> secondname = new List<string>();
			foreach (var item in root_info_.playerName)
			{
				if (!string.IsNullOrEmpty(item.firstname) && item.firstsexual == sexual)
				{
					firstname.Add(item.firstname);
				}
				if (!string.IsNullOrEmpty(item.secondname)  && item.secondsexual == sexual)
				{
					secondname.Add(item.secondname);
				}
			}

			int len = firstname.Count;
			int secondlen = secondname.Count;
			return firstname[name_random.Next(len)] + secondname[name_random.Next(secondlen)];
		}

		public static string GetRobotName()
		{
			// The first and second name come from two independently drawn rows; an empty table
			// throws.
			int len = root_info_.robotName.Count;
			return root_info_.robotName[name_random.Next(len)].firstname + root_info_.robotName[name_random.Next(len)].secondname;
		}

		/// <summary>
		/// Each row starts a band of ranks that ends at the next row, and inside a band every delta
		/// ranks earn the band's diamond. The result is the reward counted from next_rank to the
		/// end of the table, minus the reward counted from prev_rank, which leaves the diamonds for
		/// the ranks in between. Not improving the rank gives 0.
		/// </summary>
		public static int GetArenaFirstReward(int next_rank,int prev_rank)
		{
			if(next_rank>=prev_rank)
				return 0;
			var reward = RootData.root_info_.arenaFirstReward;
			int result = 0;
			int i = 0;
			for (; i < reward.Count; i++)
			{
				var current = reward[i];
				// Finds the band holding next_rank and counts its partial steps plus every later
				// full band. Take rows (1, delta 1, 10), (11, delta 5, 4) and (61, 0), with next 3
				// and prev 20. This part gives 8 / 1 × 10 = 80 plus 50 / 5 × 4 = 40, for 120.
				if (next_rank < current.rank )
				{
					var prev_level = reward[i - 1];
					int range = (current.rank - next_rank);
					int count = range/prev_level.delta;
					result = prev_level.diamond * count;

					for(int j=i+1;j<reward.Count;j++)
					{
						var prev_level2 = reward[j-1];
						var current2 = reward[j];
						int range2 = (current2.rank - prev_level2.rank)/prev_level2.delta;

						result += range2 * prev_level2.diamond;
					}
                    break;
				}
				// A row with zero diamonds ends the scan; ranks from there on earn nothing.
				if (current.diamond == 0)
					break;
			}

			// Resumes at the band just found, so prev_rank is searched from there onward. In the
			// example, prev 20 lies in the band starting at 11, and 41 / 5 = 8 steps × 4 = 32 is
			// subtracted, leaving 88.
			for (; i < reward.Count; i++)
			{
				var current = reward[i];
				if (prev_rank < current.rank)
				{
					var prev_level = reward[i - 1];
					int range = (current.rank - prev_rank);
					int count = range / prev_level.delta;
					result -= (count*prev_level.diamond);

					for (int j = i + 1; j < reward.Count; j++)
					{
						var prev_level2 = reward[j - 1];
						var current2 = reward[j];
						int range2 = (current2.rank - prev_level2.rank) / prev_level2.delta;

						result -= range2 * prev_level2.diamond;
					}
					break;
				}
				if (current.diamond == 0)
					break;
			}

			return result;
		}

		public static int GetArenaDailyReward(int rank)
		{
			// Scans from the last row down and returns the drop of the first row whose rank is at
			// most rank; ranks before the first row give 0.
			var reward = RootData.root_info_.arenaDailyReward;
			for (int i = reward.Count - 1; i >= 0; i--)
			{
				var current = reward[i];
				if (rank >= current.rank)
				{
					return current.drop;
				}
			}
			return 0;
		}

		/// <summary>
		/// 返回vip权限信息
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public static VipRight GetVipRightByLevel(int level)
		{
			VipRight vipRight = null;
			root_info_.vipRightInfo.TryGetValue(level, out vipRight);
			return vipRight;
		}

		/// <summary>
		/// Only CustomPrice entries are returned as a new copy, so changes to the result never
		/// reach the stored entry. Other types return the shared stored object. The result is null
		/// when the login:store key or the type is unknown.
		/// </summary>
		public static Payment GetStorePayment(string login,string store,Payment.Type type)
		{
			Dictionary<Payment.Type, Payment> map = null;
			if (!store_type_dict_.TryGetValue(GetPaymentKey(login,store), out map))
				return null;
			Payment info = null;
			map.TryGetValue(type, out info);
            if (null!=info&&type==Payment.Type.CustomPrice)
            {
                Payment tempInfo = new Payment();
                tempInfo.CopyFrom(info);
                info = tempInfo;
            }
			return info;
		}
		/// <summary>
		/// Same copy rule, keyed by product id, with the copy made when the stored row's type is
		/// CustomPrice.
		/// </summary>
		public static Payment GetStorePayment(string login,string store,string productid)
		{
			Dictionary<string, Payment> map = null;
			if (!store_dict_.TryGetValue(GetPaymentKey(login,store), out map))
				return null;
			Payment info = null;
			map.TryGetValue(productid, out info);
            if (null != info && info.type == Payment.Type.CustomPrice)
            {
                Payment tempInfo = new Payment();
                tempInfo.CopyFrom(info);
                info = tempInfo;
            }
			return info;
		}
		public static Dictionary<string, Payment> GetStore(string login,string store)
		{
			// Returns the live product map for the login and store.
			Dictionary<string, Payment> map = null;
			store_dict_.TryGetValue(GetPaymentKey(login,store), out map);
			return map;
		}

		/// <summary>
		/// 返回入门任务信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static RevelTaskInfo GetRevelTaskInfo(int id)
		{
			RevelTaskInfo info = null;
			RootData.root_info_.startTasks.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 返回日常副本
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static DailyStage GetDailyStage(int id)
		{
			DailyStage info = null;
			root_info_.dailyStages.TryGetValue(id, out info);
			return info;
		}

		/// <summary>
		/// 今天里日常活动副本是否开放
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool DialyStageIsOpen(int id)
		{
			// Weekdays run 1–7, with Sunday as 7. Before the DailyMissionRefreshTime hour the
			// previous weekday is used, Monday wrapping to 7; the parameter is read as HHMM and
			// divided by 100. With 500, Tuesday at 03:00 counts as day 1. The stage is open when
			// open_days contains that number.
			var item = GetDailyStage(id);
			if (item == null) { return false; }
			int val = 0;
			DateTime time = RootData.CurrentDateTime;
			val = (int)time.DayOfWeek;
			val = val == 0 ? 7 : val;
			int refreash = RootData.GetServerParameter("DailyMissionRefreshTime", 0);
			if (RootData.CurrentDateTime.Hour < refreash / 100)
			{
				val -= 1;
				val = val <= 0 ? val + 7 : val;
			}
			if (item.open_days.Contains(val))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 返回成就列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static AchievementData GetAchievementData(Achievement.Type type)
		{
			AchievementData info = null;
			achievements_.TryGetValue(type, out info);
			return info;
		}

		public static RecommandReward GetRecommandReward(int level)
		{
			// Returns the last row whose level is at most level, or null below the first row.
			RecommandReward current = null;
			// 升序排列的
			foreach (var i in root_info_.recommandReward)
			{
				if (level < i.level)
					break;
				else
					current = i;
			}
			return current;
		}
        
        public static List<RecommandReward> GetRecommandLevelReward(int prelevel,int level)
        {
            // Returns the rows with prelevel < row level ≤ level from the sorted list. Levels 5,
            // 10, 15, 20 and 25, with prelevel 10 and level 20, give 15 and 20. null when prelevel
            // is not below level.
            if (prelevel >= level)				
				return null;
			List<RecommandReward> info = new List<RecommandReward>();
			int index = 0;
			for (; index < RootData.root_info_.recommandLevelReward.Count; index++)
			{
				var ifo = RootData.root_info_.recommandLevelReward[index];
				if (ifo.level > prelevel) { break; }
            }
            for (; index < RootData.root_info_.recommandLevelReward.Count; index++)
            {
                var ifo = RootData.root_info_.recommandLevelReward[index];
                if (ifo.level > level) { break; }
                info.Add(ifo);
            }

            return info;
        }

		/// <summary>
		/// 战斗力增加系数
		/// </summary>
		/// <param name="f"></param>
		/// <returns></returns>
		public static TeamBattleValueGrowth GetTeamBattleValueGrowth(float f)
		{
			// Returns the first row whose rate exceeds f, otherwise the last row; null when the
			// list is null or empty.
			TeamBattleValueGrowth t = null;
            if (root_info_.teamBattleValueGrowth == null) { return null; }
			for (int i = 0; i < root_info_.teamBattleValueGrowth.Count; i++)
			{
				var current = root_info_.teamBattleValueGrowth[i];
				if (current.rate > f)
				{
					t = current;
					break;
				}
				t = current;
			}
			return t;
		}

		/// <summary>
		/// 兵团副本表
		/// </summary>
		/// <param name="type"></param>
		public static ArmyInstanceBase GetArmyInstanceBase(int type, int difficulty)
		{
			// Linear scan returning the first row with both the type and the difficulty.
			foreach (var instance in RootData.root_info_.armyInstanceBase)
			{
				if (instance.type == type && instance.difficulty == difficulty)
				{
					return instance;
				}
			}
			return null;
		}

        public static ActivityFortune GetActivityFortune(int count)
        {
            ActivityFortune info = null;
            root_info_.activityFortune.TryGetValue(count,out info);
            return info; 
        }  

		public static Dictionary<int, int> GetActivityFortuneRateMap(int count)
		{
            // Each map sends box slots 1–5 to their weights. Callers receive the shared map, and
            // an unknown count gives null.
            Dictionary<int, int> map = null;
			// Built on the first call after each Reload, mapping box slots 1–5 to weights.
			if (fortune_rate_.Count <= 0)
			{
                foreach(var item in root_info_.activityFortune)
                {
                    map = new Dictionary<int,int>();
                    map[1] = item.Value.weight1;
                    map[2] = item.Value.weight2;
                    map[3] = item.Value.weight3;
                    map[4] = item.Value.weight4;
                    map[5] = item.Value.weight5;
                    fortune_rate_[item.Key] = map;
                }
			}
			fortune_rate_.TryGetValue(count,out map);
            return map;
		}

        public static int GetActivityGrownFundReward(int level)
        {
            // Maps lev to diamond, filled on the first call after each Reload. An unknown level
            // gives 0.
            if (grown_fund_.Count <= 0)
            {
                foreach (var item in root_info_.activityGrownFund)
                {
                   grown_fund_[item.lev] = item.diamond;
                } 
            }
            int val = 0;
            grown_fund_.TryGetValue(level,out val);
            return val;
        }

        public static bool IsHasGrownFundReward(int level,List<int> getRewardList)
        {
            // Calling GetActivityGrownFundReward fills the cache when it is empty. A null list is
            // treated as nothing claimed.
            if (grown_fund_.Count <= 0)
            {
                GetActivityGrownFundReward(0);
            }
            if (getRewardList == null) { getRewardList = new List<int>(); }
            foreach (var item in grown_fund_)
            {
                // True when any fund level at or below the current level has not yet been claimed.
                if ((level >= item.Key) && !getRewardList.Contains(item.Key))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool CanGetActivityEveryDayOffersGiftTotalReawrd(Dictionary<int,Dictionary<EveryDayOffersGiftType,bool>> dic)
        {
            // True when every day key of the table is present in dic. The inner dictionaries are
            // not inspected, and an empty table gives true.
            foreach (var item in root_info_.activityEveryDayOffersGift)
            {
                if (!dic.ContainsKey(item.Key))
                {
                    return false;
                }
                
            }
            return true;
        }

        public static int GetActivityEveryDayOffersGiftDays()
        {
            // Counts rows in the table rather than its largest day.
            return root_info_.activityEveryDayOffersGift.Count;
        }

        public static ActivityEveryDayOffersGiftStaticData GetActivityEveryDayOffersGiftStaticData(int days, EveryDayOffersGiftType type)
        {
            // The price and box come from the column set chosen by type. Any other type returns an
            // object with neither field set, and an unknown day returns null.
            ActivityEveryDayOffersGift item = null;
            if (root_info_.activityEveryDayOffersGift.TryGetValue(days, out item))
            {
                ActivityEveryDayOffersGiftStaticData info = new ActivityEveryDayOffersGiftStaticData();
                switch (type)
                {
                    case EveryDayOffersGiftType.First:
                        info.costDiamond = item.price1;
                        info.boxId = item.box1;
                        break;
                    case EveryDayOffersGiftType.Second:
                        info.costDiamond = item.price2;
                        info.boxId = item.box2;
                        break;
                    case EveryDayOffersGiftType.Third:
                        info.costDiamond = item.price3;
                        info.boxId = item.box3;
                        break;
                    default:
                        break;

                }
                return info;
            }
            return null;
        }

		/// <summary>
		/// 碎片<=>卡牌的转换，通过fragmentid得到cardid
		/// 0表示fragmentid对应的卡牌id未定义
		/// </summary>
		/// <param name="fragmentid"></param>
		/// <returns></returns>
		public static int GetCardIdFromFragment(int fragmentid)
		{
			int id = 0;
			RootData.fragment_to_cardid.TryGetValue(fragmentid, out id);
			return id;
		}

		/// <summary>
		/// 碎片<=>卡牌的转换，通过cardid得到fragmentid
		/// 0表示cardid对应的碎片id未定义。
		/// </summary>
		/// <param name="fragmentid"></param>
		/// <returns></returns>
		public static int GetFragmentFromCardId(int cardid)
		{
			int id = 0;
			RootData.cardid_to_fragment.TryGetValue(cardid, out id);
			return id;
		}


		static public ArtifactData GetArtifactData(Nation nation)
		{
			ArtifactData value;
			RootData.artifact_data_dict_.TryGetValue(nation, out value);
			return value;
		}

		static public ArtifactExperience GetArtifactExperience(int cardid)
		{
			ArtifactExperience value;
			RootData.root_info_.artifact_experience.TryGetValue(cardid, out value);
			return value;
		}

		static public BuffInfo GetArtifactBuffInfo(int buffid)
		{
			BuffInfo value;
			RootData.root_info_.artifact_buffs.TryGetValue(buffid, out value);
			return value;
		}


        static public ArtifactSpecialSlot GetArtifactSpecialSlot(int id)
        {
            ArtifactSpecialSlot value;
            root_info_.artifactSpecialSlot.TryGetValue(id, out value);
            return value;
        }

		static public RebelforcesLineup GetRebelforcesLineup(int id)
		{
			RebelforcesLineup value;
			RootData.root_info_.rebelforcesLineup.TryGetValue(id, out value);
			return value;
		}

		static public RebelforcesMonster GetRebelforcesMonster(int id)
		{
			RebelforcesMonster value;
			RootData.root_info_.rebelforcesMonster.TryGetValue(id, out value);
			return value;
		}

		static public RebelforcesGradechange GetRebelforcesGradechange(RebelforcesGradechange.Type type)
		{
			// Linear scan returning the first row of that type, or null.
			for(var i=0; i<RootData.root_info_.rebelforcesGradechange.Count; i++)
			{
				if (RootData.root_info_.rebelforcesGradechange[i].type == type)
					return RootData.root_info_.rebelforcesGradechange[i];
			}
			return null;
		}

		static public RebelforcesQualitycoefficient GetRebelforcesQualitycoefficient(int id)
		{
            RebelforcesQualitycoefficient value;
			root_info_.rebelforcesQualitycoefficient.TryGetValue(id, out value);
			return value;
		}
        

        #region about horse
    
        public static HorseData GetHorseInfo(int id)
        {
            HorseData horse = null;
            horse_infos_.TryGetValue(id, out horse);
            return horse;
        }

        /// <summary>
        /// Returns 0 for a quality with no entry.
        /// </summary>
        public static int GetHorseQualityWeight(Horse.Quality q)
        {
            int weight = 0;
            horse_quality_weights_.TryGetValue(q, out weight);
            return weight;
        }

        public static List<HorseData> GetHorseQualityList(Horse.Quality q)
        {
            List<HorseData> list = null;
            horse_quality_list_.TryGetValue(q, out list);
            return list;
        }

        public static HorseQuality GetHorseQuality(Horse.Quality q)
        {
            HorseQuality info = null;
            horse_quality_dict_.TryGetValue(q, out info);
            return info;
        }

        public static List<HorseDragon> GetHorseDragonList(Horse.Quality quality)
        {
            List<HorseDragon> list = null;
            horse_dragon_list_.TryGetValue(quality, out list);
            return list;
        }

        public static int GetNormalHorseBoxByScore(int score)
        {
            // Above the last row's score, the last box is returned directly, with no overflow
            // parameter as the money lottery has. Otherwise the first row whose score is at least
            // the given one wins. The list must not be empty.
            int id = 0;
            // 如果超过最大积分，那么随机抽一个
            if (score > root_info_.normalHorseLotteryScore[root_info_.normalHorseLotteryScore.Count - 1].score)
            {
                id = root_info_.normalHorseLotteryScore[root_info_.normalHorseLotteryScore.Count - 1].box_id;
                return id;
            }
            foreach (var i in root_info_.normalHorseLotteryScore)
            {
                if (score <= i.score)
                {
                    id = i.box_id;
                    break;
                }
            }
            return id;
        }

        public static int GetBoleHorseBoxByScore(int score)
        {
            // Same rule as GetNormalHorseBoxByScore, over the bole horse lottery table.
            int id = 0;
            // 如果超过最大积分，那么随机抽一个
            if (score > root_info_.boleHorseLotteryScore[root_info_.boleHorseLotteryScore.Count - 1].score)
            {
                id = root_info_.boleHorseLotteryScore[root_info_.boleHorseLotteryScore.Count - 1].box_id;
                return id;
            }
            foreach (var i in root_info_.boleHorseLotteryScore)
            {
                if (score <= i.score)
                {
                    id = i.box_id;
                    break;
                }
            }
            return id;
        }

        public static HolyBookAttributesInfo GetHolyBookAttributesInfo(int level)
        {
            HolyBookAttributesInfo info = null;
            // A missing table gives null instead of a lookup.
            if (root_info_.holyBookAttributes != null)
            {
                root_info_.holyBookAttributes.TryGetValue(level, out info);
            }
            return info;
        }

        public static int GetHolyBookUpGradeProbabilityPresent(int exp_present)
        {
            // Returns the directUpgradeProbability of the first row whose
            // probabilityOfReachingTheTotal is at least exp_present; 0 beyond every row.
            foreach (var item in root_info_.holyBookUpgradeProbability)
            {
                if (exp_present <= item.probabilityOfReachingTheTotal)
                {
                    return item.directUpgradeProbability;
                }
            }
            return 0;
        }

        public static int GetHolyBookUpGradeProbabilityType(int exp_present)
        {
            // Same walk as the method above, returning describe instead.
            foreach (var item in root_info_.holyBookUpgradeProbability)
            {
                if (exp_present <= item.probabilityOfReachingTheTotal)
                {
                    return item.describe;
                }
            }
            return 0;
        }

        public static List<ActivityLoginReward> GetActivityLoginReward(int id)
        {
            List<ActivityLoginReward> list = null;
            activity_login_reward_dict_.TryGetValue(id, out list);
            return list;
        }

        public static ActivityLoginReward GetActivityLoginReward(int id, int day)
        {
            List<ActivityLoginReward> list = null;
            activity_login_reward_dict_.TryGetValue(id, out list);
            // day is a position in the day-sorted list, not a day value; positions at or past the
            // end give null.
            if (list == null || day >= list.Count)
            {
                return null;
            }
            return list[day];
        }

        public static HorseSelloffItem GetHorseSelloffItem(int id)
        {
            HorseSelloffItem item = null;
            root_info_.horseSelloffList.TryGetValue(id, out item);
            return item;
        }
        #endregion
		#endregion
	}
}
