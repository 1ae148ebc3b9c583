/*
 * Holds one artifact's saved state and carries it through Thrift. Read fills the fields by field
 * ID through the property setters, and Write emits every field in ID order. There are nine current
 * and nine next special slots. Each is kept as an integer id plus a cached ArtifactSpecialSlot
 * that is looked up through RootData on demand, and int and Attribute overloads route slot numbers
 * to them through switch statements. Static artifact data is fetched from RootData for the current
 * nation and cached along with the maximum level, and setting nation drops both caches. The daily
 * refresh count resets itself when it is read after its reset time has passed.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using dorraVan;
namespace CalveZo
{
	/// <summary>
	/// Thrift field IDs come in groups: 1 to 5 for the basic values, 11 to 19 for current slots and
	/// 31 to 39 for next slots. The same IDs appear in the attributes, in Read and in Write, so a
	/// new field needs an entry in all three places.
	/// </summary>
	public class ArtifactInfo  : TBase
	{
		/// <summary>
		/// Placeholder returned for any slot whose id is 0 and for any slot number outside 1 to 9.
		/// The same static instance goes to every caller and every slot, so a change made to it
		/// would show up everywhere.
		/// </summary>
		public static dorraVan.ArtifactSpecialSlot kNoneSpecialSlot = new dorraVan.ArtifactSpecialSlot();
		private int _nation;
		private int _level;
		private int _experience;
		private int _refreshcount;
		private int _refreshtime;
		private int _special_slot1;
		/// <summary>
		/// Each *_info_ field caches the lookup for the integer id declared just before it. The
		/// info getters compare the cached object's id with the current integer and redo the lookup
		/// when they differ, so the int setters never have to clear these caches.
		/// </summary>
		private dorraVan.ArtifactSpecialSlot special_slot1_info_;
		private int _special_slot2;
		private dorraVan.ArtifactSpecialSlot special_slot2_info_;
		private int _special_slot3;
		private dorraVan.ArtifactSpecialSlot special_slot3_info_;
		private int _special_slot4;
		private dorraVan.ArtifactSpecialSlot special_slot4_info_;
		private int _special_slot5;
		private dorraVan.ArtifactSpecialSlot special_slot5_info_;
		private int _special_slot6;
		private dorraVan.ArtifactSpecialSlot special_slot6_info_;
		private int _special_slot7;
		private dorraVan.ArtifactSpecialSlot special_slot7_info_;
		private int _special_slot8;
		private dorraVan.ArtifactSpecialSlot special_slot8_info_;
		private int _special_slot9;
		private dorraVan.ArtifactSpecialSlot special_slot9_info_;
		/// <summary>
		/// The next_special_slot fields mirror the current ones, with their own integers, caches
		/// and Thrift IDs 31 to 39.
		/// </summary>
		private int _next_special_slot1;
		private dorraVan.ArtifactSpecialSlot next_special_slot1_info_;
		private int _next_special_slot2;
		private dorraVan.ArtifactSpecialSlot next_special_slot2_info_;
		private int _next_special_slot3;
		private dorraVan.ArtifactSpecialSlot next_special_slot3_info_;
		private int _next_special_slot4;
		private dorraVan.ArtifactSpecialSlot next_special_slot4_info_;
		private int _next_special_slot5;
		private dorraVan.ArtifactSpecialSlot next_special_slot5_info_;
		private int _next_special_slot6;
		private dorraVan.ArtifactSpecialSlot next_special_slot6_info_;
		private int _next_special_slot7;
		private dorraVan.ArtifactSpecialSlot next_special_slot7_info_;
		private int _next_special_slot8;
		private dorraVan.ArtifactSpecialSlot next_special_slot8_info_;
		private int _next_special_slot9;
		private dorraVan.ArtifactSpecialSlot next_special_slot9_info_;
		/// <summary>
		/// Cached highest level taken from data. A value of 0 means not computed yet, and the
		/// nation setter puts it back to 0.
		/// </summary>
		private int max_level_;
		/// <summary>
		/// Cached static data for the current nation. It stays null until data is first read, and
		/// becomes null again whenever nation is assigned.
		/// </summary>
		private dorraVan.ArtifactData data_;
		
		/// <summary>
		/// 国家
		/// 
		/// <seealso cref="dorraVan.Nation"/>
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(1)]
		public int nation
		{
			get
			{
				return _nation;
			}
			set
			{
				_nation = value;
				// Both caches are derived from the nation's data. Keeping either one would leave
				// max_level, next_level and next_experience working from the previous nation's
				// table.
				data_ = null;
				max_level_ = 0;
			}
		}
		
		/// <summary>
		/// 宝物等级
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(2)]
		public int level
		{
			get
			{
				return _level;
			}
			set
			{
				// No check against max_level happens here; next_level caps only the value it
				// returns, not the stored level.
				_level = value;
			}
		}
		
		/// <summary>
		/// 当前升级经验
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(3)]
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
		/// 每日洗练特技次数
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(4)]
		public int refreshcount
		{
			get
			{
				// This getter resets the counter itself. Once server time passes refreshtime, it
				// moves the reset time to RootData.TomorrowSecond and zeroes the count before
				// returning. For example, with refreshtime 1000 and server time 1001 it returns 0
				// and stores the new reset time, while at server time exactly 1000 the stored
				// count is still returned.
				if( UserInfo.ServerCurrentSecond > refreshtime )
				{
					_refreshtime = RootData.TomorrowSecond;
					_refreshcount = 0;
					return 0;
				}
				return _refreshcount;
			}
			set
			{
				// The value is stored as given without looking at the reset time, so a later read
				// may still turn it into 0.
				_refreshcount = value;
			}
		}
		
		/// <summary>
		/// 下次清零时间
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(5)]
		public int refreshtime
		{
			get
			{
				return _refreshtime;
			}
			set
			{
				// Setting a time that has already passed makes the next refreshcount read zero the
				// count and move this value to tomorrow.
				_refreshtime = value;
			}
		}
		
		/// <summary>
		/// 数据从第1个开始
		/// 
		/// <seealso cref="dorraVan.ArtifactProperty.Attribute.Special_Slot_1"/>
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(11)]
		public int special_slot1
		{
			get
			{
				return _special_slot1;
			}
			set
			{
				_special_slot1 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot1"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot1_info
		{
			get
			{
				// The lookup runs only when nothing is cached yet or the cached object's id no
				// longer matches special_slot1. Assigning a new integer is therefore enough to
				// refresh the info on the next read.
				if (special_slot1_info_ == null
				|| special_slot1_info_.id != _special_slot1)
				{
					// Id 0 means an empty slot and returns kNoneSpecialSlot without asking
					// RootData.
					if (_special_slot1 == 0)
					{
						special_slot1_info_ = kNoneSpecialSlot;
					}
					else
					{
						// If the lookup returns null, the cache stays null, so the next read
						// repeats the lookup instead of reusing a miss.
						special_slot1_info_ = RootData.GetArtifactSpecialSlot(_special_slot1);
					}
				}
				return special_slot1_info_;
			}
		}
		
		/// <summary>
		/// Slots 2 to 9 repeat the slot 1 pattern, with their own integer, cache and Thrift IDs 12
		/// to 19.
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(12)]
		public int special_slot2
		{
			get
			{
				return _special_slot2;
			}
			set
			{
				_special_slot2 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot2"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot2_info
		{
			get
			{
				if (special_slot2_info_ == null
				|| special_slot2_info_.id != _special_slot2)
				{
					if (_special_slot2 == 0)
					{
						special_slot2_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot2_info_ = RootData.GetArtifactSpecialSlot(_special_slot2);
					}
				}
				return special_slot2_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(13)]
		public int special_slot3
		{
			get
			{
				return _special_slot3;
			}
			set
			{
				_special_slot3 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot3"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot3_info
		{
			get
			{
				if (special_slot3_info_ == null
				|| special_slot3_info_.id != _special_slot3)
				{
					if (_special_slot3 == 0)
					{
						special_slot3_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot3_info_ = RootData.GetArtifactSpecialSlot(_special_slot3);
					}
				}
				return special_slot3_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(14)]
		public int special_slot4
		{
			get
			{
				return _special_slot4;
			}
			set
			{
				_special_slot4 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot4"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot4_info
		{
			get
			{
				if (special_slot4_info_ == null
				|| special_slot4_info_.id != _special_slot4)
				{
					if (_special_slot4 == 0)
					{
						special_slot4_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot4_info_ = RootData.GetArtifactSpecialSlot(_special_slot4);
					}
				}
				return special_slot4_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(15)]
		public int special_slot5
		{
			get
			{
				return _special_slot5;
			}
			set
			{
				_special_slot5 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot5"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot5_info
		{
			get
			{
				if (special_slot5_info_ == null
				|| special_slot5_info_.id != _special_slot5)
				{
					if (_special_slot5 == 0)
					{
						special_slot5_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot5_info_ = RootData.GetArtifactSpecialSlot(_special_slot5);
					}
				}
				return special_slot5_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(16)]
		public int special_slot6
		{
			get
			{
				return _special_slot6;
			}
			set
			{
				_special_slot6 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot6"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot6_info
		{
			get
			{
				if (special_slot6_info_ == null
				|| special_slot6_info_.id != _special_slot6)
				{
					if (_special_slot6 == 0)
					{
						special_slot6_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot6_info_ = RootData.GetArtifactSpecialSlot(_special_slot6);
					}
				}
				return special_slot6_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(17)]
		public int special_slot7
		{
			get
			{
				return _special_slot7;
			}
			set
			{
				_special_slot7 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot7"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot7_info
		{
			get
			{
				if (special_slot7_info_ == null
				|| special_slot7_info_.id != _special_slot7)
				{
					if (_special_slot7 == 0)
					{
						special_slot7_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot7_info_ = RootData.GetArtifactSpecialSlot(_special_slot7);
					}
				}
				return special_slot7_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(18)]
		public int special_slot8
		{
			get
			{
				return _special_slot8;
			}
			set
			{
				_special_slot8 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot8"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot8_info
		{
			get
			{
				if (special_slot8_info_ == null
				|| special_slot8_info_.id != _special_slot8)
				{
					if (_special_slot8 == 0)
					{
						special_slot8_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot8_info_ = RootData.GetArtifactSpecialSlot(_special_slot8);
					}
				}
				return special_slot8_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(19)]
		public int special_slot9
		{
			get
			{
				return _special_slot9;
			}
			set
			{
				_special_slot9 = value;
			}
		}
		
		/// <summary>
		/// <see cref="special_slot9"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot special_slot9_info
		{
			get
			{
				if (special_slot9_info_ == null
				|| special_slot9_info_.id != _special_slot9)
				{
					if (_special_slot9 == 0)
					{
						special_slot9_info_ = kNoneSpecialSlot;
					}
					else
					{
						special_slot9_info_ = RootData.GetArtifactSpecialSlot(_special_slot9);
					}
				}
				return special_slot9_info_;
			}
		}
		
		/// <summary>
		/// The next slots are stored, read and written separately from the current slots. Nothing
		/// in this class copies next values into the current ones.
		/// </summary>
		[Thrift.Protocol.TDataMemberAttribute(31)]
		public int next_special_slot1
		{
			get
			{
				return _next_special_slot1;
			}
			set
			{
				_next_special_slot1 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot1"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot1_info
		{
			get
			{
				if (next_special_slot1_info_ == null
				|| next_special_slot1_info_.id != _next_special_slot1)
				{
					if (_next_special_slot1 == 0)
					{
						next_special_slot1_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot1_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot1);
					}
				}
				return next_special_slot1_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(32)]
		public int next_special_slot2
		{
			get
			{
				return _next_special_slot2;
			}
			set
			{
				_next_special_slot2 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot2"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot2_info
		{
			get
			{
				if (next_special_slot2_info_ == null
				|| next_special_slot2_info_.id != _next_special_slot2)
				{
					if (_next_special_slot2 == 0)
					{
						next_special_slot2_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot2_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot2);
					}
				}
				return next_special_slot2_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(33)]
		public int next_special_slot3
		{
			get
			{
				return _next_special_slot3;
			}
			set
			{
				_next_special_slot3 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot3"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot3_info
		{
			get
			{
				if (next_special_slot3_info_ == null
				|| next_special_slot3_info_.id != _next_special_slot3)
				{
					if (_next_special_slot3 == 0)
					{
						next_special_slot3_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot3_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot3);
					}
				}
				return next_special_slot3_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(34)]
		public int next_special_slot4
		{
			get
			{
				return _next_special_slot4;
			}
			set
			{
				_next_special_slot4 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot4"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot4_info
		{
			get
			{
				if (next_special_slot4_info_ == null
				|| next_special_slot4_info_.id != _next_special_slot4)
				{
					if (_next_special_slot4 == 0)
					{
						next_special_slot4_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot4_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot4);
					}
				}
				return next_special_slot4_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(35)]
		public int next_special_slot5
		{
			get
			{
				return _next_special_slot5;
			}
			set
			{
				_next_special_slot5 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot5"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot5_info
		{
			get
			{
				if (next_special_slot5_info_ == null
				|| next_special_slot5_info_.id != _next_special_slot5)
				{
					if (_next_special_slot5 == 0)
					{
						next_special_slot5_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot5_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot5);
					}
				}
				return next_special_slot5_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(36)]
		public int next_special_slot6
		{
			get
			{
				return _next_special_slot6;
			}
			set
			{
				_next_special_slot6 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot6"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot6_info
		{
			get
			{
				if (next_special_slot6_info_ == null
				|| next_special_slot6_info_.id != _next_special_slot6)
				{
					if (_next_special_slot6 == 0)
					{
						next_special_slot6_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot6_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot6);
					}
				}
				return next_special_slot6_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(37)]
		public int next_special_slot7
		{
			get
			{
				return _next_special_slot7;
			}
			set
			{
				_next_special_slot7 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot7"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot7_info
		{
			get
			{
				if (next_special_slot7_info_ == null
				|| next_special_slot7_info_.id != _next_special_slot7)
				{
					if (_next_special_slot7 == 0)
					{
						next_special_slot7_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot7_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot7);
					}
				}
				return next_special_slot7_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(38)]
		public int next_special_slot8
		{
			get
			{
				return _next_special_slot8;
			}
			set
			{
				_next_special_slot8 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot8"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot8_info
		{
			get
			{
				if (next_special_slot8_info_ == null
				|| next_special_slot8_info_.id != _next_special_slot8)
				{
					if (_next_special_slot8 == 0)
					{
						next_special_slot8_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot8_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot8);
					}
				}
				return next_special_slot8_info_;
			}
		}
		
		[Thrift.Protocol.TDataMemberAttribute(39)]
		public int next_special_slot9
		{
			get
			{
				return _next_special_slot9;
			}
			set
			{
				_next_special_slot9 = value;
			}
		}
		
		/// <summary>
		/// <see cref="next_special_slot9"/>
		/// </summary>
		public dorraVan.ArtifactSpecialSlot next_special_slot9_info
		{
			get
			{
				if (next_special_slot9_info_ == null
				|| next_special_slot9_info_.id != _next_special_slot9)
				{
					if (_next_special_slot9 == 0)
					{
						next_special_slot9_info_ = kNoneSpecialSlot;
					}
					else
					{
						next_special_slot9_info_ = RootData.GetArtifactSpecialSlot(_next_special_slot9);
					}
				}
				return next_special_slot9_info_;
			}
		}
		/// <summary>
		/// Slot numbers run from 1 to 9. Any other number falls through the switch and changes
		/// nothing, with no error. Assigning through the properties leaves the info caches to
		/// refresh themselves on their next read.
		/// </summary>
		public void SetSpecialSlot( int slot, int special_id )
		{
			switch( slot )
			{
			case 1:
				special_slot1 = special_id;
				break;
			case 2:
				special_slot2 = special_id;
				break;
			case 3:
				special_slot3 = special_id;
				break;
			case 4:
				special_slot4 = special_id;
				break;
			case 5:
				special_slot5 = special_id;
				break;
			case 6:
				special_slot6 = special_id;
				break;
			case 7:
				special_slot7 = special_id;
				break;
			case 8:
				special_slot8 = special_id;
				break;
			case 9:
				special_slot9 = special_id;
				break;
			}
		}
		
		/// <summary>
		/// An unknown slot number returns 0, the same value as an empty slot, so a caller cannot
		/// tell the two apart from the result.
		/// </summary>
		public int GetSpecialSlot( int slot )
		{
			switch( slot )
			{
			case 1:
				return special_slot1;
			case 2:
				return special_slot2;
			case 3:
				return special_slot3;
			case 4:
				return special_slot4;
			case 5:
				return special_slot5;
			case 6:
				return special_slot6;
			case 7:
				return special_slot7;
			case 8:
				return special_slot8;
			case 9:
				return special_slot9;
			}
			return 0;
		}
		
		/// <summary>
		/// Delegates to the cached info properties, so a lookup may happen here. An out-of-range
		/// slot gets kNoneSpecialSlot, the same object an empty slot returns.
		/// </summary>
		public dorraVan.ArtifactSpecialSlot GetSpecialSlotInfo( int slot )
		{
			switch( slot )
			{
			case 1:
				return special_slot1_info;
			case 2:
				return special_slot2_info;
			case 3:
				return special_slot3_info;
			case 4:
				return special_slot4_info;
			case 5:
				return special_slot5_info;
			case 6:
				return special_slot6_info;
			case 7:
				return special_slot7_info;
			case 8:
				return special_slot8_info;
			case 9:
				return special_slot9_info;
			}
			return kNoneSpecialSlot;
		}
		
		public void SetSpecialSlot( dorraVan.ArtifactProperty.Attribute a, int special_id )
		{
			// Attributes outside the Special_Slot_1 to Special_Slot_9 range are rejected before
			// the subtraction, so they never reach the int overload.
			if (a < dorraVan.ArtifactProperty.Attribute.Special_Slot_1
			|| a > dorraVan.ArtifactProperty.Attribute.Special_Slot_9 )
			{
				return;
			}
			
			// Maps the attribute onto slot numbers 1 to 9, assuming Special_Slot_1 through
			// Special_Slot_9 are consecutive. For example, if Special_Slot_1 were
			// 100, then 104 becomes 104 - 99 = 5.
			SetSpecialSlot( (int)a - ((int)dorraVan.ArtifactProperty.Attribute.Special_Slot_1 - 1), special_id );
		}
		
		/// <summary>
		/// Unlike the setter, this overload has no range check. An attribute below Special_Slot_1
		/// maps to 0 or less, which the int overload answers with 0.
		/// </summary>
		public int GetSpecialSlot( dorraVan.ArtifactProperty.Attribute a )
		{
			return GetSpecialSlot( (int)a - ((int)dorraVan.ArtifactProperty.Attribute.Special_Slot_1 - 1) );
		}
		
		public dorraVan.ArtifactSpecialSlot GetSpecialSlotInfo( dorraVan.ArtifactProperty.Attribute a )
		{
			// Uses the same mapping as the getter, and an attribute below Special_Slot_1 ends up
			// at kNoneSpecialSlot.
			return GetSpecialSlotInfo( (int)a - ((int)dorraVan.ArtifactProperty.Attribute.Special_Slot_1 - 1) );
		}
		/// <summary>
		/// Works like SetSpecialSlot but writes the next_special_slot properties. Slot numbers
		/// outside 1 to 9 are ignored.
		/// </summary>
		public void SetNextSpecialSlot( int slot, int special_id )
		{
			switch( slot )
			{
			case 1:
				next_special_slot1 = special_id;
				break;
			case 2:
				next_special_slot2 = special_id;
				break;
			case 3:
				next_special_slot3 = special_id;
				break;
			case 4:
				next_special_slot4 = special_id;
				break;
			case 5:
				next_special_slot5 = special_id;
				break;
			case 6:
				next_special_slot6 = special_id;
				break;
			case 7:
				next_special_slot7 = special_id;
				break;
			case 8:
				next_special_slot8 = special_id;
				break;
			case 9:
				next_special_slot9 = special_id;
				break;
			}
		}
		
		/// <summary>
		/// Returns 0 both for an empty next slot and for a slot number outside 1 to 9.
		/// </summary>
		public int GetNextSpecialSlot( int slot )
		{
			switch( slot )
			{
			case 1:
				return next_special_slot1;
			case 2:
				return next_special_slot2;
			case 3:
				return next_special_slot3;
			case 4:
				return next_special_slot4;
			case 5:
				return next_special_slot5;
			case 6:
				return next_special_slot6;
			case 7:
				return next_special_slot7;
			case 8:
				return next_special_slot8;
			case 9:
				return next_special_slot9;
			}
			return 0;
		}
		
		/// <summary>
		/// Out-of-range slot numbers return the shared kNoneSpecialSlot.
		/// </summary>
		public dorraVan.ArtifactSpecialSlot GetNextSpecialSlotInfo( int slot )
		{
			switch( slot )
			{
			case 1:
				return next_special_slot1_info;
			case 2:
				return next_special_slot2_info;
			case 3:
				return next_special_slot3_info;
			case 4:
				return next_special_slot4_info;
			case 5:
				return next_special_slot5_info;
			case 6:
				return next_special_slot6_info;
			case 7:
				return next_special_slot7_info;
			case 8:
				return next_special_slot8_info;
			case 9:
				return next_special_slot9_info;
			}
			return kNoneSpecialSlot;
		}
		
		/// <summary>
		/// The range check matches SetSpecialSlot and uses the same Special_Slot attribute range,
		/// so current and next slots share one numbering.
		/// </summary>
		public void SetNextSpecialSlot( dorraVan.ArtifactProperty.Attribute a, int special_id )
		{
			if (a < dorraVan.ArtifactProperty.Attribute.Special_Slot_1
			|| a > dorraVan.ArtifactProperty.Attribute.Special_Slot_9 )
			{
				return;
			}
			
			SetNextSpecialSlot( (int)a - ((int)dorraVan.ArtifactProperty.Attribute.Special_Slot_1 - 1), special_id );
		}
		
		public int GetNextSpecialSlot( dorraVan.ArtifactProperty.Attribute a )
		{
			// Has no range check. An attribute below Special_Slot_1 maps to 0 or less and returns
			// 0.
			return GetNextSpecialSlot( (int)a - ((int)dorraVan.ArtifactProperty.Attribute.Special_Slot_1 - 1) );
		}
		
		public dorraVan.ArtifactSpecialSlot GetNextSpecialSlotInfo( dorraVan.ArtifactProperty.Attribute a )
		{
			// Uses the same mapping as GetNextSpecialSlot, and out-of-range results end at
			// kNoneSpecialSlot.
			return GetNextSpecialSlotInfo( (int)a - ((int)dorraVan.ArtifactProperty.Attribute.Special_Slot_1 - 1) );
		}
		
		public int next_level
		{
			get
			{
				// This is level + 1, capped at max_level. With max_level 10, level 9 and level 10
				// both give 10, so at the cap the next values are read from the top entry itself.
				// Reading max_level here can trigger the data lookup.
				int n = level + 1;
				if( n > max_level )
					n = max_level;
				return n;
			}
		}
		
		/// <summary>
		/// <see cref="ArtifactData.level_info"/>
		/// </summary>
		public int next_experience
		{
			get
			{
				// Uses next_level directly as the index into data.level_info and returns that
				// entry's exp. The list position must therefore line up with level numbers for the
				// intended entry to be read.
				return data.level_info[next_level].exp;
			}
		}
		
		/// <summary>
		/// <see cref="ArtifactData.level_info"/>
		/// </summary>
		public int next_req_team_level
		{
			get
			{
				// Uses the same index as next_experience but returns the entry's teamlevel.
				return data.level_info[next_level].teamlevel;
			}
		}
		
		/// <summary>
		/// <see cref="ArtifactData.level_info"/>
		/// </summary>
		public int max_level
		{
			get
			{
				// A value of 0 stands for not computed. The result is the level field of the last
				// entry in data.level_info, so the list needs at least one entry and its last
				// entry is treated as the top level.
				if( max_level_ == 0 )
				{
					max_level_ = data.level_info[data.level_info.Count - 1].level;
				}
				return max_level_;
			}
		}
		
		/// <summary>
		/// 宝物静态信息，
		/// 修改期间推荐缓存一次设置相关配置后再使用，
		/// 静态信息自动缓存，本作用域范围内配置修未改会带来误差
		/// <see cref="nation"/>
		/// </summary>
		public dorraVan.ArtifactData data
		{
			get
			{
				if (data_ == null)
				{
					// The data is fetched for the current nation; the nation setter, also used by
					// Read, clears it and the cached max level.
					data_ = RootData.GetArtifactData( (dorraVan.Nation)nation );
				}
				// Callers get the same cached object until nation is assigned again. The first use
				// of max_level or the next_* values is what triggers the fetch.
				return data_;
			}
		}
		
		/// <summary>
		/// Reads fields until a Stop marker. A known ID is accepted only when its type is I32, and
		/// wrong types or unknown IDs are skipped with TProtocolUtil.Skip. Fields absent from the
		/// input keep whatever value this object already held, because nothing is reset before the
		/// loop.
		/// </summary>
		public override void Read (TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop) { 
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32) {
							// Goes through the nation setter, so reading a nation always discards
							// the cached data and max level, even when the value is unchanged.
							nation = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32) {
							level = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32) {
							experience = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32) {
							// Goes through the setter, which stores the count directly. The reset
							// check runs only on later reads of refreshcount.
							refreshcount = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32) {
							// Neither the refreshcount setter nor this one looks at the other
							// value, so the order in which the two fields arrive in the input does
							// not change the result.
							refreshtime = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32) {
							// Slot setters change only the integer. The matching info cache
							// notices the new id on its next read.
							special_slot1 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32) {
							special_slot2 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I32) {
							special_slot3 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.I32) {
							special_slot4 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.I32) {
							special_slot5 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.I32) {
							special_slot6 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == TType.I32) {
							special_slot7 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == TType.I32) {
							special_slot8 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 19:
						if (field.Type == TType.I32) {
							special_slot9 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 31:
						if (field.Type == TType.I32) {
							// Next slot fields 31 to 39 fill the next_special_slot properties in
							// the same way, with the same I32 type check.
							next_special_slot1 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 32:
						if (field.Type == TType.I32) {
							next_special_slot2 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 33:
						if (field.Type == TType.I32) {
							next_special_slot3 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 34:
						if (field.Type == TType.I32) {
							next_special_slot4 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 35:
						if (field.Type == TType.I32) {
							next_special_slot5 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 36:
						if (field.Type == TType.I32) {
							next_special_slot6 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 37:
						if (field.Type == TType.I32) {
							next_special_slot7 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 38:
						if (field.Type == TType.I32) {
							next_special_slot8 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 39:
						if (field.Type == TType.I32) {
							next_special_slot9 = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default: 
						// Unknown field IDs are skipped by type, so input with extra fields still
						// reads the ones listed here.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Always writes all 23 fields in ID order, zeros included, followed by a Stop marker. A
		/// single TField object is reused and refilled for each field.
		/// </summary>
		public override void Write (TProtocol oprot) {
			TStruct struc = new TStruct("ArtifactInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			field.Name = "nation";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(nation);
			oprot.WriteFieldEnd();
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(level);
			oprot.WriteFieldEnd();
			field.Name = "experience";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(experience);
			oprot.WriteFieldEnd();
			field.Name = "refreshcount";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			// Reads through the refreshcount getter, which can zero the count and move
			// _refreshtime to tomorrow. Because field 5 is written after this, the refreshtime
			// that is sent matches that reset.
			oprot.WriteI32(refreshcount);
			oprot.WriteFieldEnd();
			field.Name = "refreshtime";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(refreshtime);
			oprot.WriteFieldEnd();
			// The slot fields write only the integer ids. The cached info objects are never sent,
			// and they are rebuilt from these ids on the receiving side.
			field.Name = "special_slot1";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot1);
			oprot.WriteFieldEnd();
			field.Name = "special_slot2";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot2);
			oprot.WriteFieldEnd();
			field.Name = "special_slot3";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot3);
			oprot.WriteFieldEnd();
			field.Name = "special_slot4";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot4);
			oprot.WriteFieldEnd();
			field.Name = "special_slot5";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot5);
			oprot.WriteFieldEnd();
			field.Name = "special_slot6";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot6);
			oprot.WriteFieldEnd();
			field.Name = "special_slot7";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot7);
			oprot.WriteFieldEnd();
			field.Name = "special_slot8";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot8);
			oprot.WriteFieldEnd();
			field.Name = "special_slot9";
			field.Type = TType.I32;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(special_slot9);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot1";
			field.Type = TType.I32;
			field.ID = 31;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot1);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot2";
			field.Type = TType.I32;
			field.ID = 32;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot2);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot3";
			field.Type = TType.I32;
			field.ID = 33;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot3);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot4";
			field.Type = TType.I32;
			field.ID = 34;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot4);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot5";
			field.Type = TType.I32;
			field.ID = 35;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot5);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot6";
			field.Type = TType.I32;
			field.ID = 36;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot6);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot7";
			field.Type = TType.I32;
			field.ID = 37;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot7);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot8";
			field.Type = TType.I32;
			field.ID = 38;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot8);
			oprot.WriteFieldEnd();
			field.Name = "next_special_slot9";
			field.Type = TType.I32;
			field.ID = 39;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(next_special_slot9);
			oprot.WriteFieldEnd();
			// The Stop field is what lets the loop in Read end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
