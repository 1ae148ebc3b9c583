/*
 * Defines PropValue, a Thrift-serializable bundle of fourteen integer combat stats, plus holders
 * for role, monthly sign-in and story data. PropValue's Set overloads turn rows from many
 * configuration tables into the same stat shape, either copying flat values or scaling a growth
 * value by a per-mille or fractional rate, and its + and * operators combine these into totals.
 * RoleData uses those operators to build a role's stats for a star, level and title, or for a holy
 * book level, on top of its base RoleInfo, and keeps an ascending star sequence for stepping to
 * the next star. MonthSignInReward packs a month and day into one int key, and StoryData finds
 * stages that no other stage follows.
 */
using System.Collections.Generic;
using Thrift.Protocol;
using CalveZo;
using Dalrilin.Protocol;

namespace dorraVan
{
	/// <summary>
	/// Mutable stat block that is also a Thrift struct. Each constructor just delegates to the
	/// matching Set overload, so constructing and calling Set give the same result. The +, int *
	/// and float * operators always return a new instance and never change their operands.
	/// </summary>
	public class PropValue : TBase
	{
		/// <summary>
		/// Returns a new all-zero instance on every access, so a caller can change the result
		/// without affecting other callers.
		/// </summary>
		public static PropValue zero
		{
			get
			{
				return new PropValue();
			}
		}
		public PropValue()
		{ }
		public PropValue(HolyBookAttributesInfo info)
		{
			Set(info);
		}
		public PropValue(RoleInfo info)
		{
			Set(info);
		}
		public PropValue(EnemyInfo info)
		{
			Set(info);
		}
		public PropValue(RoleStarExtra info)
		{
			Set(info);
		}
		public PropValue(RoleTitle info)
		{
			Set(info);
		}
		public PropValue(PropValue grow, RoleRelation info)
		{
			Set(grow, info);
		}
		public PropValue(PropValue grow, List<RoleRelation> info)
		{
			Set(grow, info);
		}
		public PropValue(EquipBasic info)
		{
			Set(info);
		}
		public PropValue(EquipSmithingAddition info)
		{
			Set(info);
		}
		public PropValue(EquipStrength info)
		{
			Set(info);
		}
		public PropValue(AccessoryBasics info)
		{
			Set(info);
		}
		public PropValue(AccSmithingAddition info)
		{
			Set(info);
		}
		public PropValue(PropValue grow, PropValue rate)
		{
			Set(grow, rate);
		}
		public PropValue(PropValue grow, Reinforcement rate)
		{
			Set(grow, rate);
		}
		public PropValue(TalentGrow info, TalentTree property)
		{
			Set(info, property);
		}
		public PropValue(Reinforcement info)
		{
			Set(info);
		}
		public PropValue(PropValue value)
		{
			Set(value);
		}
		public PropValue(PropValueSP value)
		{
			Set(value);
		}
		public PropValue(JewelInfo.Type type, int propertyValue)
		{
			Set(type, propertyValue);
		}
		public PropValue(PropValue grow, TalentGrow info, TalentTree property)
		{
			Set(grow, info, property);
		}

		/// <summary>
		/// Copies a role's base stats, including add_damage and reduce_damage. energy is not
		/// assigned here, so it keeps whatever this instance held before; for a freshly constructed
		/// instance that is 0. A null row clears every field through Reset.
		/// </summary>
		public void Set(RoleInfo info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.defPhy;
			this.magicatk = info.magic;
			this.magicdef = info.defMagic;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = info.speed;
			this.penetration = info.penetration;
			this.block = info.block;
			this.lifesteal = info.lifesteal;
			this.add_damage = info.add_damage;
			this.reduce_damage = info.reduce_damage;
		}
		/// <summary>
		/// Like the RoleInfo overload, but it forces add_damage and reduce_damage to 0 and leaves
		/// energy unchanged.
		/// </summary>
		public void Set(EnemyInfo info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.defPhy;
			this.magicatk = info.magic;
			this.magicdef = info.defMagic;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = info.speed;
			this.penetration = info.penetration;
			this.block = info.block;
			this.lifesteal = info.lifesteal;

			this.add_damage = 0;
			this.reduce_damage = 0;
		}
		/// <summary>
		/// Star rows carry only hp and the four attack and defense stats; the other combat stats
		/// are zeroed. RoleData.GetInfo multiplies the result by level, so these values are
		/// per-level amounts.
		/// </summary>
		public void Set(RoleStarExtra info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phyAtk;
			this.phydef = info.phyDef;
			this.magicatk = info.magicAtk;
			this.magicdef = info.magicDef;
			this.criticalvalue = 0;
			this.criticalres = 0;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
		}
		/// <summary>
		/// Holy book rows have no speed or lifesteal, so both are zeroed. energy is left as it was.
		/// </summary>
		public void Set(HolyBookAttributesInfo info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.magicatk = info.magic;
			this.phydef = info.defPhy;
			this.magicdef = info.defMagic;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = 0;
			this.penetration = info.penetration;
			this.block = info.block;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
		}
		/// <summary>
		/// Title rows supply every combat stat except the damage modifiers, which are zeroed.
		/// energy is not touched.
		/// </summary>
		public void Set(RoleTitle info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.defPhy;
			this.magicatk = info.magic;
			this.magicdef = info.defMagic;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = info.speed;
			this.penetration = info.penetration;
			this.block = info.block;
			this.lifesteal = info.lifesteal;

			this.add_damage = 0;
			this.reduce_damage = 0;
		}
		/// <summary>
		/// Reset runs first, so a null relation yields all zeros and energy always ends at 0. Each
		/// stat is grow scaled by a per-mille rate and truncated toward zero; for example grow.hp
		/// 2000 with info.hp 150 gives 2000 * 0.15 = 300. For lifesteal, grow 500 with a rate of
		/// 200 gives 500 * 0.02 = 10.
		/// </summary>
		public void Set(PropValue grow, RoleRelation info)
		{
			this.Reset();
			if (null == info)
			{
				return;
			}
			this.hp = (int)((float)grow.hp * (info.hp / 1000.0f));
			this.phyatk = (int)((float)grow.phyatk * (info.phy / 1000.0f));
			this.phydef = (int)((float)grow.phydef * (info.defPhy / 1000.0f));
			this.magicatk = (int)((float)grow.magicatk * (info.magic / 1000.0f));
			this.magicdef = (int)((float)grow.magicdef * (info.defMagic / 1000.0f));
			this.criticalvalue = (int)((float)grow.criticalvalue * (info.critValue / 1000.0f));
			this.criticalres = (int)((float)grow.criticalres * (info.critRes / 1000.0f));
			// Speed is per mille too; lifesteal is per 10000, as in the list overload.
			this.speed = (int)((float)grow.speed * (info.speed / 1000.0f));
			this.penetration = (int)((float)grow.penetration * (info.penetration / 1000.0f));
			this.block = (int)((float)grow.block * (info.block / 1000.0f));
			this.lifesteal = (int)((float)grow.lifesteal * (info.lifesteal / 10000.0f));

			this.add_damage = 0;
			this.reduce_damage = 0;
		}

		/// <summary>
		/// Adds the raw rates of all relations before scaling once, so truncation happens a single
		/// time per stat rather than once per relation. Example: two relations with hp rates 100
		/// and 50 sum to 150, and grow.hp 2000 then gives 300. An empty list leaves every stat at
		/// 0.
		/// </summary>
		public void Set(PropValue grow, List<RoleRelation> infos)
		{
			this.Reset();
			if (null == infos)
			{
				return;
			}
			for (int i = 0; i < infos.Count; i++)
			{
				var info = infos[i];
				this.hp += info.hp;
				this.phyatk += info.phy;
				this.phydef += info.defPhy;
				this.magicatk += info.magic;
				this.magicdef += info.defMagic;
				this.criticalvalue += info.critValue;
				this.criticalres += info.critRes;
				this.speed += info.speed;
				this.penetration += info.penetration;
				this.block += info.block;
				this.lifesteal += info.lifesteal;
			}
			// From here the fields hold summed rates rather than stats. Each one is replaced by
			// the scaled value, so this block must run after the summing loop.
			this.hp = (int)((float)grow.hp * (this.hp / 1000.0f));
			this.phyatk = (int)((float)grow.phyatk * (this.phyatk / 1000.0f));
			this.phydef = (int)((float)grow.phydef * (this.phydef / 1000.0f));
			this.magicatk = (int)((float)grow.magicatk * (this.magicatk / 1000.0f));
			this.magicdef = (int)((float)grow.magicdef * (this.magicdef / 1000.0f));
			this.criticalvalue = (int)((float)grow.criticalvalue * (this.criticalvalue / 1000.0f));
			this.criticalres = (int)((float)grow.criticalres * (this.criticalres / 1000.0f));
			this.speed = (int)((float)grow.speed * (this.speed / 1000.0f));
			this.penetration = (int)((float)grow.penetration * (this.penetration / 1000.0f));
			this.block = (int)((float)grow.block * (this.block / 1000.0f));
			this.lifesteal = (int)((float)grow.lifesteal * (this.lifesteal / 10000.0f));

			this.add_damage = 0;
			this.reduce_damage = 0;
		}

		/// <summary>
		/// Base equipment supplies only hp, the attacks, the defenses and the crits. Unlike the
		/// role-side overloads, this one also resets energy.
		/// </summary>
		public void Set(EquipBasic info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.phyDef;
			this.magicatk = info.magic;
			this.magicdef = info.magicDef;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}
		/// <summary>
		/// Same mapping as the EquipBasic overload: speed, penetration, block, lifesteal, the
		/// damage modifiers and energy all end at 0.
		/// </summary>
		public void Set(EquipSmithingAddition info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.phyDef;
			this.magicatk = info.magic;
			this.magicdef = info.magicDef;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}
		/// <summary>
		/// Strengthening rows also contribute penetration and block, which the basic and smithing
		/// equipment overloads zero.
		/// </summary>
		public void Set(EquipStrength info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.phyDef;
			this.magicatk = info.magic;
			this.magicdef = info.magicDef;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = 0;
			this.penetration = info.penetration;
			this.block = info.block;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}
		/// <summary>
		/// Accessory base rows map like EquipStrength, including penetration and block, but read
		/// the defenses from defPhy and defMagic.
		/// </summary>
		public void Set(AccessoryBasics info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.defPhy;
			this.magicatk = info.magic;
			this.magicdef = info.defMagic;
			this.criticalvalue = info.critValue;
			this.criticalres = info.critRes;
			this.speed = 0;
			this.penetration = info.penetration;
			this.block = info.block;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}
		/// <summary>
		/// Accessory smithing rows carry only hp and the four attack and defense stats; everything
		/// else is zeroed.
		/// </summary>
		public void Set(AccSmithingAddition info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.phydef = info.defPhy;
			this.magicatk = info.magic;
			this.magicdef = info.defMagic;
			this.criticalvalue = 0;
			this.criticalres = 0;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}
		/// <summary>
		/// Uses one PropValue as a table of per-mille rates against grow. Example: grow.phyatk 800
		/// with rate.phyatk 250 gives 200. speed is always 0. lifesteal, add_damage, reduce_damage
		/// and energy are copied from rate unscaled, so grow has no effect on them. A null rate
		/// yields all zeros.
		/// </summary>
		public void Set(PropValue grow, PropValue rate)
		{
			this.Reset();
			if (null == rate)
			{
				return;
			}
			this.hp = (int)((float)grow.hp * (rate.hp / 1000.0f));
			this.phyatk = (int)((float)grow.phyatk * (rate.phyatk / 1000.0f));
			this.phydef = (int)((float)grow.phydef * (rate.phydef / 1000.0f));
			this.magicatk = (int)((float)grow.magicatk * (rate.magicatk / 1000.0f));
			this.magicdef = (int)((float)grow.magicdef * (rate.magicdef / 1000.0f));
			this.criticalvalue = (int)((float)grow.criticalvalue * (rate.criticalvalue / 1000.0f));
			this.criticalres = (int)((float)grow.criticalres * (rate.criticalres / 1000.0f));
			this.speed = 0;
			this.penetration = (int)((float)grow.penetration * (rate.penetration / 1000.0f));
			this.block = (int)((float)grow.block * (rate.block / 1000.0f));
			this.lifesteal = rate.lifesteal;

			this.add_damage = rate.add_damage;
			this.reduce_damage = rate.reduce_damage;
			this.energy = rate.energy;
		}
		/// <summary>
		/// addDefRate is a plain fraction, not per mille: grow.phydef 400 with addDefRate 0.25
		/// gives 100. Only the two defenses are set. A null row or a rate of zero or less leaves
		/// every stat at 0.
		/// </summary>
		public void Set(PropValue grow, Reinforcement rate)
		{
			this.Reset();
			if ((null == rate) || ((rate.addDefRate <= 0.0f)))
			{
				return;
			}
			this.hp = 0;
			this.phyatk = 0;
			this.phydef = (int)((float)grow.phydef * rate.addDefRate);
			this.magicatk = 0;
			this.magicdef = (int)((float)grow.magicdef * rate.addDefRate);
			this.criticalvalue = 0;
			this.criticalres = 0;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}

		/// <summary>
		/// This handles flat talents only, where property.percent is 0; any other percent value
		/// clears the result. A non-null row does not call Reset, so every stat outside the matched
		/// case keeps its earlier value, which is 0 for a freshly constructed instance. A type with
		/// no case changes nothing.
		/// </summary>
		public void Set(TalentGrow info, TalentTree property)
		{
			if ((null == info) || (property.percent != 0))
			{
				this.Reset();
				return;
			}
			float temp_value = 0.0f;
			switch (property.type)
			{
			case PropertyBuffType.Hp:
				this.hp = (int)info.attrvalue;
				break;
			// Phy and Magic share one branch, so either buff type raises both attack stats by the
			// same amount.
			case PropertyBuffType.Phy:
			case PropertyBuffType.Magic:
				this.phyatk = (int)info.attrvalue;
				this.magicatk = (int)info.attrvalue;
				break;
			case PropertyBuffType.DefPhy:
				this.phydef = (int)info.attrvalue;
				break;
			case PropertyBuffType.DefMagic:
				this.magicdef = (int)info.attrvalue;
				break;
			case PropertyBuffType.CritValue:
				this.criticalvalue = (int)info.attrvalue;
				break;
			case PropertyBuffType.CritRes:
				this.criticalres = (int)info.attrvalue;
				break;
			case PropertyBuffType.Speed:
				this.speed = (int)info.attrvalue;
				break;
			case PropertyBuffType.Penetration:
				this.penetration = (int)info.attrvalue;
				break;
			case PropertyBuffType.Block:
				this.block = (int)info.attrvalue;
				break;
			// The three ratio-style stats are stored multiplied by 1000; for example an attrvalue
			// of 0.25 becomes 250.
			case PropertyBuffType.Lifesteal:
				temp_value = info.attrvalue * 1000;
				this.lifesteal = (int)temp_value;
				break;
			case PropertyBuffType.AddDamage:
				temp_value = info.attrvalue * 1000;
				this.add_damage = (int)temp_value;
				break;
			case PropertyBuffType.ReduceDamage:
				temp_value = info.attrvalue * 1000;
				this.reduce_damage = (int)temp_value;
				break;
			case PropertyBuffType.Energy:
				this.energy = (int)info.attrvalue;
				break;
			}
		}

		/// <summary>
		/// Percentage talents, where property.percent is 1, multiply the matching grow stat by
		/// attrvalue used directly as a fraction. Example: grow.hp 2000 with attrvalue 0.5 gives
		/// 1000. As in the flat overload, there is no Reset on success, so the other fields keep
		/// their earlier values.
		/// </summary>
		public void Set(PropValue grow, TalentGrow info, TalentTree property)
		{
			if ((null == info) || (property.percent != 1))
			{
				this.Reset();
				return;
			}
			switch (property.type)
			{
			case PropertyBuffType.Hp:
				this.hp = (int)((float)grow.hp * (info.attrvalue));
				break;
			// Both attack stats are scaled, each from its own grow value, whichever of the two
			// types matched.
			case PropertyBuffType.Phy:
			case PropertyBuffType.Magic:
				this.phyatk = (int)((float)grow.phyatk * (info.attrvalue));
				this.magicatk = (int)((float)grow.magicatk * (info.attrvalue));
				break;
			case PropertyBuffType.DefPhy:
				this.phydef = (int)((float)grow.phydef * (info.attrvalue));
				break;
			case PropertyBuffType.DefMagic:
				this.magicdef = (int)((float)grow.magicdef * (info.attrvalue));
				break;
			case PropertyBuffType.CritValue:
				this.criticalvalue = (int)((float)grow.criticalvalue * (info.attrvalue));
				break;
			case PropertyBuffType.CritRes:
				this.criticalres = (int)((float)grow.criticalres * (info.attrvalue));
				break;
			case PropertyBuffType.Speed:
				this.speed = (int)((float)grow.speed * (info.attrvalue));
				break;
			case PropertyBuffType.Penetration:
				this.penetration = (int)((float)grow.penetration * (info.attrvalue));
				break;
			case PropertyBuffType.Block:
				this.block = (int)((float)grow.block * (info.attrvalue));
				break;
			case PropertyBuffType.Lifesteal:
				this.lifesteal = (int)((float)grow.lifesteal * info.attrvalue);
				break;
			case PropertyBuffType.AddDamage:
				this.add_damage = (int)((float)grow.add_damage * info.attrvalue);
				break;
			case PropertyBuffType.ReduceDamage:
				this.reduce_damage = (int)((float)grow.reduce_damage * info.attrvalue);
				break;
			case PropertyBuffType.Energy:
				this.energy = (int)(grow.energy * info.attrvalue);
				break;
			}
		}

		/// <summary>
		/// Flat reinforcement bonus: hp, the attacks and the defenses only. Compare with Set(grow,
		/// Reinforcement), which scales defenses by addDefRate instead.
		/// </summary>
		public void Set(Reinforcement info)
		{
			if (null == info)
			{
				this.Reset();
				return;
			}
			this.hp = info.hp;
			this.phyatk = info.phy;
			this.magicatk = info.magic;
			this.phydef = info.defPhy;
			this.magicdef = info.defMagic;
			this.criticalvalue = 0;
			this.criticalres = 0;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}

		/// <summary>
		/// Copies all fourteen fields from value. A null value clears this instance instead.
		/// </summary>
		public void Set(PropValue value)
		{
			if (null == value)
			{
				this.Reset();
				return;
			}
			this.hp = value.hp;
			this.phyatk = value.phyatk;
			this.phydef = value.phydef;
			this.magicatk = value.magicatk;
			this.magicdef = value.magicdef;
			this.criticalvalue = value.criticalvalue;
			this.criticalres = value.criticalres;
			this.speed = value.speed;
			this.penetration = value.penetration;
			this.block = value.block;
			this.lifesteal = value.lifesteal;

			this.add_damage = value.add_damage;
			this.reduce_damage = value.reduce_damage;
			this.energy = value.energy;
		}

		/// <summary>
		/// Copies the same fourteen fields from a PropValueSP. A null value clears this instance.
		/// </summary>
		public void Set(PropValueSP value)
		{
			if (null == value)
			{
				this.Reset();
				return;
			}
			this.hp = value.hp;
			this.phyatk = value.phyatk;
			this.phydef = value.phydef;
			this.magicatk = value.magicatk;
			this.magicdef = value.magicdef;
			this.criticalvalue = value.criticalvalue;
			this.criticalres = value.criticalres;
			this.speed = value.speed;
			this.penetration = value.penetration;
			this.block = value.block;
			this.lifesteal = value.lifesteal;

			this.add_damage = value.add_damage;
			this.reduce_damage = value.reduce_damage;
			this.energy = value.energy;
		}

		/// <summary>
		/// Reset runs first, so the result holds at most one stat, or two for Attack. A type with
		/// no case below leaves the value all zero.
		/// </summary>
		public void Set(JewelInfo.Type type, int propertyValue)
		{
			this.Reset();
			switch (type)
			{
			case JewelInfo.Type.Health:
				this.hp = propertyValue;
				break;
			case JewelInfo.Type.Phy:
				this.phyatk = propertyValue;
				break;
			case JewelInfo.Type.Magic:
				this.magicatk = propertyValue;
				break;
			// Attack writes the same value to both physical and magic attack.
			case JewelInfo.Type.Attack:
				this.phyatk = propertyValue;
				this.magicatk = propertyValue;
				break;
			case JewelInfo.Type.PhyDef:
				this.phydef = propertyValue;
				break;
			case JewelInfo.Type.MagicDef:
				this.magicdef = propertyValue;
				break;
			case JewelInfo.Type.CritValue:
				this.criticalvalue = propertyValue;
				break;
			case JewelInfo.Type.CritRes:
				this.criticalres = propertyValue;
				break;
			case JewelInfo.Type.Speed:
				this.speed = propertyValue;
				break;
			case JewelInfo.Type.Penetration:
				this.penetration = propertyValue;
				break;
			case JewelInfo.Type.Block:
				this.block = propertyValue;
				break;
			case JewelInfo.Type.Lifesteal:
				this.lifesteal = propertyValue;
				break;
			case JewelInfo.Type.AddDamage:
				this.add_damage = propertyValue;
				break;
			case JewelInfo.Type.ReduceDamage:
				this.reduce_damage = propertyValue;
				break;
			}
		}

		/// <summary>
		/// Zeroes all fourteen fields. Every Set overload falls back to this on null input, and
		/// several call it first so that stats they do not assign end at 0.
		/// </summary>
		public void Reset()
		{
			this.hp = 0;
			this.phyatk = 0;
			this.phydef = 0;
			this.magicatk = 0;
			this.magicdef = 0;
			this.criticalvalue = 0;
			this.criticalres = 0;
			this.speed = 0;
			this.penetration = 0;
			this.block = 0;
			this.lifesteal = 0;

			this.add_damage = 0;
			this.reduce_damage = 0;
			this.energy = 0;
		}
		
		/// <summary>
		/// The TDataMember numbers match the field IDs used in Read and Write, and they form the
		/// wire contract: magicatk is 3 and phydef is 4. Renumbering a field would break exchange
		/// with any peer that uses the current IDs.
		/// </summary>
		[TDataMember(1)]
		public int hp { get; set; }
		[TDataMember(2)]
		public int phyatk { get; set; }
		[TDataMember(3)]
		public int magicatk { get; set; }
		[TDataMember(4)]
		public int phydef { get; set; }
		[TDataMember(5)]
		public int magicdef { get; set; }
		[TDataMember(6)]
		public int criticalvalue { get; set; }
		[TDataMember(7)]
		public int criticalres { get; set; }
		[TDataMember(8)]
		public int speed { get; set; }
		[TDataMember(9)]
		public int penetration { get; set; }
		[TDataMember(10)]
		public int block { get; set; }
		[TDataMember(11)]
		public int lifesteal { get; set; }
		[TDataMember(12)]
		public int add_damage { get; set; }
		[TDataMember(13)]
		public int reduce_damage { get; set; }
		[TDataMember(14)]
		public int energy { get; set; }

		/// <summary>
		/// Adds field by field into a new instance. In C#'s default unchecked context, a sum past
		/// int.MaxValue wraps around instead of throwing.
		/// </summary>
		static public PropValue operator +(PropValue l, PropValue r)
		{
			return new PropValue()
			{
				hp = l.hp + r.hp,
				phyatk = l.phyatk + r.phyatk,
				phydef = l.phydef + r.phydef,
				magicatk = l.magicatk + r.magicatk,
				magicdef = l.magicdef + r.magicdef,
				criticalres = l.criticalres + r.criticalres,
				criticalvalue = l.criticalvalue + r.criticalvalue,
				penetration = l.penetration + r.penetration,
				block = l.block + r.block,
				lifesteal = l.lifesteal + r.lifesteal,
				speed = l.speed + r.speed,
				add_damage = l.add_damage + r.add_damage,
				reduce_damage = l.reduce_damage + r.reduce_damage,
				energy = l.energy + r.energy,
			};
		}

		/// <summary>
		/// Scales every field by an integer, such as a role level in RoleData.GetInfo: a per-level
		/// hp of 12 at level 30 gives 360.
		/// </summary>
		static public PropValue operator *(PropValue l, int r)
		{
			return new PropValue()
			{
				hp = l.hp * r,
				phyatk = l.phyatk * r,
				phydef = l.phydef * r,
				magicatk = l.magicatk * r,
				magicdef = l.magicdef * r,
				criticalres = l.criticalres * r,
				criticalvalue = l.criticalvalue * r,
				penetration = l.penetration * r,
				block = l.block * r,
				lifesteal = l.lifesteal * r,
				speed = l.speed * r,
				add_damage = l.add_damage * r,
				reduce_damage = l.reduce_damage * r,
				energy = l.energy * r,
			};
		}

		/// <summary>
		/// Each product is truncated toward zero by the int cast: hp 101 * 0.5 = 50.5 becomes 50.
		/// </summary>
		static public PropValue operator *(PropValue l, float r)
		{
			return new PropValue()
			{
				hp = (int)((float)l.hp * r),
				phyatk = (int)((float)l.phyatk * r),
				phydef = (int)((float)l.phydef * r),
				magicatk = (int)((float)l.magicatk * r),
				magicdef = (int)((float)l.magicdef * r),
				criticalres = (int)((float)l.criticalres * r),
				criticalvalue = (int)((float)l.criticalvalue * r),
				penetration = (int)((float)l.penetration * r),
				block = (int)((float)l.block * r),
				lifesteal = (int)((float)l.lifesteal * r),
				speed = (int)((float)l.speed * r),
				add_damage = (int)((float)l.add_damage * r),
				reduce_damage = (int)((float)l.reduce_damage * r),
				energy = (int)((float)l.energy * r),
			};
		}

		/// <summary>
		/// Reads fields until the Stop marker. A known ID with the wrong wire type, or an unknown
		/// ID, is skipped, so newer peers can add fields. Fields missing from the stream keep their
		/// current values, so reading into a reused instance can mix old and new data unless Reset
		/// is called first.
		/// </summary>
		public override void Read(TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop) { break; }
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.I32)
					{
						this.hp = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						this.phyatk = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32)
					{
						this.magicatk = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.I32)
					{
						this.phydef = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I32)
					{
						this.magicdef = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.I32)
					{
						this.criticalvalue = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.I32)
					{
						this.criticalres = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					if (field.Type == TType.I32)
					{
						this.speed = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 9:
					if (field.Type == TType.I32)
					{
						this.penetration = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 10:
					if (field.Type == TType.I32)
					{
						this.block = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 11:
					if (field.Type == TType.I32)
					{
						this.lifesteal = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 12:
					if (field.Type == TType.I32)
					{
						this.add_damage = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 13:
					if (field.Type == TType.I32)
					{
						this.reduce_damage = iprot.ReadI32();
					}
					else
					{ 
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 14:
					if (field.Type == TType.I32)
					{
						this.energy = iprot.ReadI32();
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
		/// Always writes all fourteen fields, zeros included, in ID order, reusing one TField
		/// object for each.
		/// </summary>
		public override void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("PropValue");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			field.Name = "hp";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.hp);
			oprot.WriteFieldEnd();
			field.Name = "phyatk";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.phyatk);
			oprot.WriteFieldEnd();
			field.Name = "magicatk";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.magicatk);
			oprot.WriteFieldEnd();
			field.Name = "phydef";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.phydef);
			oprot.WriteFieldEnd();
			field.Name = "magicdef";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.magicdef);
			oprot.WriteFieldEnd();
			field.Name = "criticalvalue";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.criticalvalue);
			oprot.WriteFieldEnd();
			field.Name = "criticalres";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.criticalres);
			oprot.WriteFieldEnd();
			field.Name = "speed";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.speed);
			oprot.WriteFieldEnd();
			field.Name = "penetration";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.penetration);
			oprot.WriteFieldEnd();
			field.Name = "block";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.block);
			oprot.WriteFieldEnd();
			field.Name = "lifesteal";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.lifesteal);
			oprot.WriteFieldEnd();
			field.Name = "add_damage";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.add_damage);
			oprot.WriteFieldEnd();
			field.Name = "reduce_damage";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.reduce_damage);
			oprot.WriteFieldEnd();
			field.Name = "energy";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(this.energy);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	/// <summary>
	/// Per-role configuration: a base RoleInfo, per-star bonus rows, and the ascending star
	/// sequence used to find the next star.
	/// </summary>
	public class RoleData
	{
		public RoleInfo info;
		public RoleDesc desc;
		public ArtifactExperience artifact;

		/// <summary>
		/// Builds a new RoleInfo from the base info and adds the star bonus times level plus the
		/// title bonus through RoleInfo.Add. A star or title with no entry adds nothing, so unknown
		/// values still return base stats with level and star set. Example: a star row with hp 12
		/// at level 30 adds 360 hp before the title's hp is added.
		/// </summary>
		public RoleInfo GetInfo(int star, int level, int title)
		{
			PropValue p = new PropValue();
			RoleStarExtra se = null;
			if (stars.TryGetValue(star, out se))
			{
				p += new PropValue(se) * level;
			}
			var rt = RootData.GetRoleTitle(title);
			if (rt != null)
			{
				p += new PropValue(rt);
			}

			RoleInfo ri = new RoleInfo(info);
			ri.Add(p);
			ri.level = level;
			ri.star = star;

			return ri;
		}

		/// <summary>
		/// Adds only the holy book bonus for the given level, or nothing if the level has no entry.
		/// Unlike the other overload, it does not set level or star on the result.
		/// </summary>
		public RoleInfo GetInfo(int holyBookLevel)
		{
			PropValue p = new PropValue();
			HolyBookAttributesInfo hb = null;
			if (RootData.root_info_.holyBookAttributes.TryGetValue(holyBookLevel, out hb))
			{
				p += new PropValue(hb);
			}
			RoleInfo ri = new RoleInfo(info);
			ri.Add(p);
			return ri;
		}
		
		/// <summary>
		/// Stays -1 until SetLevelupStarCostId is called.
		/// </summary>
		private int levelup_star_cost_id_ = -1;
		public int levelup_star_cost_id{ get { return levelup_star_cost_id_; }}
		public void SetLevelupStarCostId(int cost_item_id)
		{
			levelup_star_cost_id_ = cost_item_id;
		}
		
		/// <summary>
		/// Keyed by star value. star_level_seq must list the star values in ascending order,
		/// because GetCurrentStarIndex searches it by bisection.
		/// </summary>
		public Dictionary<int, RoleStarExtra> stars = new Dictionary<int, RoleStarExtra>();
		public List<int> star_level_seq = new List<int>();
		public RoleStarExtra GetStar(int star)
		{
			RoleStarExtra se = null;
			stars.TryGetValue(star, out se);
			return se;
		}
		/// <summary>
		/// This is a binary search that requires star_level_seq to be sorted ascending. It returns
		/// -1 when curr is not in the sequence.
		/// </summary>
		public int GetCurrentStarIndex(int curr)
		{
			int last = star_level_seq.Count;
			int right = last - 1;
			int left = 0;
			int mid = 0;
			// Trace with [1,2,3,5]: curr 3 gives mid 1 (value 2), then mid 2 (value 3), so index 2
			// is returned. curr 4 narrows to left = right = 3, where 5 does not match, and -1 is
			// returned. An empty list skips the loop and returns -1.
			while (right >= left)
			{
				mid = (right + left) >> 1;
				int m = star_level_seq[mid];
				if (m == curr)
				{
					break;
				}
				else if (right == left)
				{
					return -1;
				}
				else if (m > curr)
				{
					right = mid - 1;
				}
				else
				{
					left = mid + 1;
				}
			}
			return (right >= left) ? mid : -1;
		}
		/// <summary>
		/// Returns the star after curr, or -1 when curr is the last star. An unknown curr gives
		/// index -1, so the first star in the sequence is returned. With [1,2,3,5]: 3 gives 5, 5
		/// gives -1, and 4 gives 1.
		/// </summary>
		public int GetNextStar(int curr)
		{
			int index = GetCurrentStarIndex(curr);
			if ((index + 1) < star_level_seq.Count)
			{
				return star_level_seq[index + 1];
			}
			return -1;
		}
		/// <summary>
		/// Reads the last entry of star_level_seq, so the sequence must be non-empty and sorted
		/// ascending.
		/// </summary>
		public int star_max
		{
			get
			{
				return star_level_seq[star_level_seq.Count - 1];
			}
		}

		
		/// <summary>
		/// Looks up the artifact experience row on first access using info.id and caches it in
		/// artifact, so later reads skip the lookup.
		/// </summary>
		public int artifact_experience
		{
			get
			{
				if (artifact == null)
				{
					artifact = RootData.GetArtifactExperience(info.id);
				}
				return artifact.exp;
			}
		}
	}

	/// <summary>
	/// Immutable after construction. Each instance holds one day's sign-in reward, keyed by
	/// HashDate.
	/// </summary>
	public class MonthSignInReward
	{
		public MonthSignInReward(MonthSignIn one_sign_in)
		{
			date = HashDate(one_sign_in.month, one_sign_in.day);
			vip_level = one_sign_in.vip_level;
			reward_box = RootData.GetDropBox(one_sign_in.drop_id);
			role_id = one_sign_in.role_id;
		}

		/// <summary>
		/// Packs month and day into one int that sorts in calendar order: month 3, day 15 gives
		/// 315. This stays unique while day is below 100.
		/// </summary>
		public static int HashDate(int month, int day)
		{
			return month * 100 + day;
		}

		public int date { get; private set; }
		public int vip_level { get; private set; }
		public DropBox reward_box { get; private set; }
		public int role_id { get; private set; }
	}

	/// <summary>
	/// Story configuration: stages keyed by id, linked by each stage's preStageId.
	/// </summary>
	public class StoryData
	{
		public int id;
		public StoryDesc desc;

		public Dictionary<int, StoryStage> stages = new Dictionary<int, StoryStage>();
		public List<KeyValuePair<int, int>> stardrop = new List<KeyValuePair<int, int>>();

		/// <summary>
		/// A stage counts as an end stage when no stage names it as its predecessor. The check
		/// scans every stage on each call, and it also returns true for an unknown id or an empty
		/// stage map.
		/// </summary>
		public bool IsEndStage(int stage_id)
		{
			foreach (var stage in stages.Values)
			{
				if (stage.preStageId == stage_id)
				{
					return false;
				}
			}
			return true;
		}
	}
}
