/*
 * Models one equipment item and the bag that holds such items, both serialized as Thrift structs.
 * Equipment keeps its persisted fields and derives config rows through dorraVan.RootData, such as
 * basic data, smithing and strength costs, star rows and jewels. Each row is cached and fetched
 * again whenever the fields it was keyed on change. GetPropValue stacks base, smithing, strength
 * and star bonuses into one stat total, while AddStarExp, AddStarLucky and LuckyCountReset change
 * star and luck state. Equipments owns the items in a dictionary keyed by index and assigns new
 * indexes from a counter that is persisted with it.
 */
using System;
using Thrift.Protocol;

namespace CalveZo
{
    /// <summary>
    /// A player's equipment item. The twelve wire fields hold its persistent state; the other
    /// properties are derived from static config through dorraVan.RootData and cached per instance.
    /// </summary>
    public class Equipment : TBase
    {
        /// <summary>
        /// Key of this item in the owning Equipments dictionary; PutIn only accepts equipment whose
        /// index is 0 or less.
        /// </summary>
        private int _index;
        private int _equip_id;
        private int _smithing;
        private int _strengthen;
        private int _strengthen_exp;
        private int _slot1;
        private int _slot2;
        private int _slot3;
        private int _slot4;
        /// <summary>
        /// Star level counted from 0; AddStarExp does not raise it past the star map's Count - 1.
        /// </summary>
        private int _star;
        /// <summary>
        /// Progress toward the next star level; at the top level AddStarExp caps it at the current
        /// row's equipStarExp.
        /// </summary>
        private int _star_exp;

        [TDataMember(1)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        [TDataMember(2)]
        public int equip_id
        {
            get { return _equip_id; }
            set { _equip_id = value; }
        }

        [TDataMember(3)]
        public int smithing
        {
            get { return _smithing; }
            set { _smithing = value; }
        }

        [TDataMember(4)]
        public int strengthen
        {
            get { return _strengthen; }
            set { _strengthen = value; }
        }

        [TDataMember(5)]
        public int strengthen_exp
        {
            get { return _strengthen_exp; }
            set { _strengthen_exp = value; }
        }

        [TDataMember(6)]
        public int slot1
        {
            get { return _slot1; }
            set { _slot1 = value; }
        }

        [TDataMember(7)]
        public int slot2
        {
            get { return _slot2; }
            set { _slot2 = value; }
        }

        [TDataMember(8)]
        public int slot3
        {
            get { return _slot3; }
            set { _slot3 = value; }
        }

        [TDataMember(9)]
        public int slot4
        {
            get { return _slot4; }
            set { _slot4 = value; }
        }

        [TDataMember(10)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }

        /// <summary>
        /// Luck counter with a daily expiry; the backing field starts as a new DayItem, Read fills
        /// it in place and Write skips it when null.
        /// </summary>
        [TDataMember(11)]
        public DayItem lucky_count
        {
            get { return _lucky_count; }
            set { _lucky_count = value; }
        }

        [TDataMember(12)]
        public int star_exp
        {
            get { return _star_exp; }
            set { _star_exp = value; }
        }

        private dorraVan.EquipStarAddition star_addition_;
        private System.Collections.Generic.Dictionary<int, dorraVan.EquipStarAddition> star_addition_map_;
        private int star_addition_map_equip_id_;
        public dorraVan.EquipStarAddition star_addition
        {
            get
            {
                // The cached row is reused only while it matches both equip_id and star, so
                // changing either makes the next read fetch a new row. A null result is fetched
                // again on every access.
                if (star_addition_ == null || star_addition_.equipId != this.equip_id || star_addition_.equipStarLev != this.star)
                {
                    star_addition_ = dorraVan.RootData.GetEquipStarAddition(this.equip_id, this.star);
                }

                return star_addition_;
            }
        }

        public System.Collections.Generic.Dictionary<int, dorraVan.EquipStarAddition> star_addition_map
        {
            get
            {
                // The reload check compares the id the map was loaded for with the current one.
                if (star_addition_map_ == null || star_addition_map_equip_id_ != this.equip_id)
                {
                    star_addition_map_ = dorraVan.RootData.GetEquipStarAdditionMap(this.equip_id);
                    star_addition_map_equip_id_ = this.equip_id;
                }

                return star_addition_map_;
            }
        }

        private dorraVan.EquipBasic basic_;
        public dorraVan.EquipBasic basic{
            get
            {
                // basic feeds type, quality and part, so changing equip_id also shifts the quality
                // and part keyed caches below.
                if (basic_ == null || basic_.id != this._equip_id)
                {
                    basic_ = dorraVan.RootData.GetEquipBasic(this._equip_id);
                }

                return basic_;
            }
        }


        private dorraVan.EquipSmithingCost smithing_cost_;
        public dorraVan.EquipSmithingCost smithing_cost{
            get{
                // Keyed on quality and level, so a new equip_id of another quality reloads it.
                if(smithing_cost_ == null || smithing_cost_.level != this._smithing || smithing_cost_.quality != this.quality){
                    smithing_cost_ = dorraVan.RootData.GetEquipSmithingCost(this.quality, this.smithing);
                }

                return smithing_cost_;
            }
        }

        private dorraVan.EquipStrength equip_strength_;
        private int equip_strength_equip_id_;
        public dorraVan.EquipStrength equip_strength{
            get{
                // Keyed on equip_id, so changing equip_id later reloads the strength row.
                if(equip_strength_ == null || equip_strength_equip_id_ != this._equip_id){
                    equip_strength_ = dorraVan.RootData.GetEquipStrength(this._equip_id);
                    equip_strength_equip_id_ = this._equip_id;
                }

                return equip_strength_;
            }
        }
        private dorraVan.EquipStrengthCost equip_strength_cost_;
        public dorraVan.EquipStrengthCost equip_strength_cost{
            get{
                // Same pattern as smithing_cost, but keyed on the strengthen level together with
                // quality.
                if(equip_strength_cost_ == null || equip_strength_cost_.level != this.strengthen || equip_strength_cost_.quality != this.quality){
                    equip_strength_cost_ = dorraVan.RootData.GetEquipStrengthCost(this.quality, this.strengthen);
                }

                return equip_strength_cost_;
            }
        }

        private dorraVan.JewelData slot1_jewel_;
        public dorraVan.JewelData slot1_jewel
        {
            get
            {
                // A slot value of 0 or less means empty: null is returned and the cached jewel is
                // left untouched, so putting the same id back reuses it.
                if (_slot1 <= 0)
                {
                    return null;
                }
                
                if (slot1_jewel_ == null || slot1_jewel_.id != this._slot1)
                {
                    slot1_jewel_ = dorraVan.RootData.GetJewelData(this._slot1);
                }
                
                return slot1_jewel_;
            }
        }
        
        private dorraVan.JewelData slot2_jewel_;
        public dorraVan.JewelData slot2_jewel
        {
            get
            {
                if (_slot2 <= 0)
                {
                    return null;
                }

                // Same empty-slot rule and id check as slot1_jewel, applied to slot2.
                if (slot2_jewel_ == null || slot2_jewel_.id != this._slot2)
                {
                    slot2_jewel_ = dorraVan.RootData.GetJewelData(this._slot2);
                }

                return slot2_jewel_;
            }
        }
        
        private dorraVan.JewelData slot3_jewel_;
        public dorraVan.JewelData slot3_jewel
        {
            get
            {
                if (_slot3 <= 0)
                {
                    return null;
                }

                // Same empty-slot rule and id check as slot1_jewel, applied to slot3.
                if (slot3_jewel_ == null || slot3_jewel_.id != this._slot3)
                {
                    slot3_jewel_ = dorraVan.RootData.GetJewelData(this._slot3);
                }
    
                return slot3_jewel_;
            }
        }
        
        private dorraVan.JewelData slot4_jewel_;
        public dorraVan.JewelData slot4_jewel
        {
            get
            {
                if (_slot4 <= 0)
                {
                    return null;
                }

                // Same empty-slot rule and id check as slot1_jewel, applied to slot4.
                if (slot4_jewel_ == null || slot4_jewel_.id != this._slot4)
                {
                    slot4_jewel_ = dorraVan.RootData.GetJewelData(this._slot4);
                }

                return slot4_jewel_;
            }
        }

        public int type
        {
            get
            {
                // type, quality and part are read from the basic row on each access, so they
                // follow equip_id with no cache of their own.
                return this.basic.type;
            }
        }

        public int quality {
            get
            {
                return this.basic.quality;
            }
        }

        public int part
        {
            get
            {
                return this.basic.part;
            }
        }

        public int smithing_costmoney
        {
            get
            {
                // When no smithing cost row matches quality and smithing level, callers get 0
                // money instead of an exception.
                if (this.smithing_cost == null)
                {
                    return 0;
                }
                return this.smithing_cost.costmoney;
            }
        }

        public int strength_costinfo
        {
            get
            {
                // Returns the strength cost row's costexp, or 0 when no row matches quality and
                // strengthen level.
                if (this.equip_strength_cost == null)
                {
                    return 0;
                }
                return this.equip_strength_cost.costexp;
            }
        }

        private dorraVan.EquipJewelConfigData jewel_config_;
        public dorraVan.EquipJewelConfigData jewel_config
        {
            get
            {
                // Keyed on quality and part, so a new equip_id of another quality or part reloads it.
                if (jewel_config_ == null || jewel_config_.quality != this.quality || jewel_config_.part != this.part)
                {
                    jewel_config_ = dorraVan.RootData.GetEquipJewelConfigData(this.quality, this.part);
                }

                return jewel_config_;
            }
        }

        /// <summary>
        /// Sums the star bonus. Each completed level adds its stats times its equipStarExp, plus
        /// extraAttribute for every stat that level grants. The current level then adds its stats
        /// times the partial star_exp.
        /// </summary>
        private dorraVan.PropValue GetStarPropValue()
        {
            var prop = new dorraVan.PropValue();

            // At star 0 no level is complete, so only the partial progress on row 0 counts, and
            // the top-level check further down is not applied.
            if (this.star == 0)
            {
                prop.hp = star_addition.hp * star_exp;
                prop.phyatk = star_addition.phy * star_exp;
                prop.phydef = star_addition.phyDef * star_exp;
                prop.magicatk = star_addition.magic * star_exp;
                prop.magicdef = star_addition.magicDef * star_exp;
                prop.criticalvalue = star_addition.critValue * star_exp;
                prop.criticalres = star_addition.critRes * star_exp;
                return prop;
            }

            // Dictionary order does not matter because every completed level is simply added.
            // Example: star 2, level 0 with hp 3, exp 10 and extra 5, and level 1 with hp 4, exp
            // 20 and extra 7, give hp 35 + 87 = 122.
            foreach (var star_add in this.star_addition_map)
            {
                if (star_add.Value.equipStarLev < this.star)
                {
                    int aseratio = star_add.Value.equipStarExp;
                    int extra_attr = star_add.Value.extraAttribute;
                    // extra_attr is added only for stats the row grants, so a row with phy 0 adds
                    // nothing to phyatk even when its extraAttribute is nonzero.
                    prop.hp += star_add.Value.hp * aseratio + (star_add.Value.hp == 0 ? 0 : extra_attr);
                    prop.phyatk += star_add.Value.phy * aseratio + (star_add.Value.phy == 0 ? 0 : extra_attr);
                    prop.phydef += star_add.Value.phyDef * aseratio + (star_add.Value.phyDef == 0 ? 0 : extra_attr);
                    prop.magicatk += star_add.Value.magic * aseratio + (star_add.Value.magic == 0 ? 0 : extra_attr);
                    prop.magicdef += star_add.Value.magicDef * aseratio + (star_add.Value.magicDef == 0 ? 0 : extra_attr);
                    prop.criticalvalue += star_add.Value.critValue * aseratio + (star_add.Value.critValue == 0 ? 0 : extra_attr);
                    prop.criticalres += star_add.Value.critRes * aseratio + (star_add.Value.critRes == 0 ? 0 : extra_attr);
                }
            }

            // Count - 1 is treated as the top level, where partial star_exp is ignored. Otherwise
            // the current row's stats times star_exp are added; continuing the example with 4
            // rows, level 2 hp 2 and star_exp 6 adds 12, for hp 134.
            if (this.star != star_addition_map.Count - 1)
            { 
                prop.hp += star_addition.hp * star_exp;
                prop.phyatk += star_addition.phy * star_exp;
                prop.phydef += star_addition.phyDef * star_exp;
                prop.magicatk += star_addition.magic * star_exp;
                prop.magicdef += star_addition.magicDef * star_exp;
                prop.criticalvalue += star_addition.critValue * star_exp;
                prop.criticalres += star_addition.critRes * star_exp;             
            }

            return prop;
        }


        public dorraVan.PropValue GetPropValue()
        {
            // Base stats come from the basic row. Smithing adds levGrow once per level above 1, so
            // smithing 1 adds nothing and smithing 3 adds two levGrow.
            var prop = new dorraVan.PropValue(this.basic);

            //先加上打造成长
            prop += this.basic.levGrow * (this.smithing - 1);

            //强化加成
            var strength = this.equip_strength;
            // Strength stats scale linearly with the strengthen level and are skipped when no
            // strength row exists for equip_id.
            if (strength != null)
            {
                prop += new dorraVan.PropValue(strength) * this.strengthen;
            }

            //升星的加值
            if (this.star_addition != null && star_addition_map != null)
            { 
                // Both checks are needed because GetStarPropValue reads star_addition and
                // star_addition_map without testing them for null.
                prop += GetStarPropValue();
            }

            return prop;
        }
        /// <summary>
        /// 获取升星一次需要花费的货币类型的数量
        /// </summary>
        public dorraVan.CostInfo GetStarUpCostInfo(dorraVan.EquipStarAddition.CostType cost_type)
        {
            // Only the fields for the requested currency are set, and any other cost type returns
            // an empty CostInfo. All amounts come from the row for the current equip_id and star.
            var cost_info = new dorraVan.CostInfo();

            if (cost_type == dorraVan.EquipStarAddition.CostType.Coin)
            {
                cost_info.coin = this.star_addition.costItemCount1;
            }
            else if (cost_type == dorraVan.EquipStarAddition.CostType.Diamond)
            {
                cost_info.diamond = this.star_addition.costItemCount2;
            }
            else if (cost_type == dorraVan.EquipStarAddition.CostType.Item)
            {
                cost_info.cost1id = this.star_addition.costItemid3;
                cost_info.cost1count = this.star_addition.costItemCount3;
            }
            return cost_info;
        }
        /// <summary>
        /// 添加一次性的经验,返回是否升级了星级
        /// </summary>
        public bool AddStarExp()
        {
            bool add_star_up = false;
            // The top star is the map's Count - 1, the same bound GetStarPropValue uses.
            var max_star = star_addition_map.Count - 1;

            // Each call adds the current row's onceExp once, then converts as much progress into
            // levels as the thresholds allow.
            this.star_exp += star_addition.onceExp;
            // star_addition is re-read on every pass, and star changes inside the loop, so each
            // pass tests the new level's threshold. Example: star 1, star_exp 15, onceExp 10,
            // level 1 needs 20, level 2 needs 30, top 3: 25 becomes 5 at star 2, then 5 < 30 stops
            // and true is returned.
            while (this.star < max_star && star_addition != null && this.star_exp >= star_addition.equipStarExp)
            {
                this.star_exp -= star_addition.equipStarExp;
                // Setting star one past the row's level also moves the star_addition cache key,
                // which is what fetches the next row.
                this.star = star_addition.equipStarLev + 1;
                add_star_up = true;
            }

            // With no row for the resulting star, progress is dropped to 0. At the top level,
            // progress above the current row's threshold is capped to it.
            if (star_addition == null)
            {
                this.star_exp = 0;
            }
            else if (star >= max_star && this.star_exp > star_addition.equipStarExp)
            {
                this.star_exp = star_addition.equipStarExp;
            }

            return add_star_up;
        }
        /// <summary>
        /// 添加升星失败后的幸运值累加
        /// </summary>
        public void AddStarLucky()
        {
            // Adds the current star row's luckGainedByFailure. No timestamp is checked here, so
            // only LuckyCountReset clears the count.
            lucky_count.count += this.star_addition.luckGainedByFailure;
        }

        public int GetLuckyRate()
        {
            int rate = 0;
            // Walks the lucky table in stored order, keeping the rate of the last entry whose
            // threshold is at most the count and stopping at the first one above it, so the result
            // relies on ascending thresholds. Example: thresholds 0, 10 and 30 with rates 0, 5 and
            // 12, and a count of 15, give 5.
            foreach (var lev in dorraVan.RootData.root_info_.equipStarAdditionLucky)
            {
                if(lev.lucky > lucky_count.count)
                    break;
                rate = lev.rate;
            }
            return rate;
        }
        /// <summary>
        /// 检测并且计算幸运值
        /// </summary>
        public void LuckyCountReset()
        {
            // The count is cleared only once the stored timestamp has passed, and the next expiry
            // becomes TomorrowSecond, so it accumulates until then.
            if (lucky_count.timestamp < dorraVan.RootData.CurrentSecond)
            {
                lucky_count.count = 0;
                lucky_count.timestamp = dorraVan.RootData.TomorrowSecond;
            }
        }

        /// <summary>
        /// Fields absent from the message keep their current values. The cached config rows are not
        /// cleared here but pick up changed keys on their next read.
        /// </summary>
        public override void Read(TProtocol iprot)
        {
            TField field;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.I32) {
                            index = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32) {
                            equip_id = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32) {
                            smithing = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.I32) {
                            strengthen = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.I32) {
                            strengthen_exp = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 6:
                        if (field.Type == TType.I32) {
                            slot1 = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 7:
                        if (field.Type == TType.I32) {
                            slot2 = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 8:
                        if (field.Type == TType.I32) {
                            slot3 = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 9:
                        if (field.Type == TType.I32) {
                            slot4 = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 10:
                        if (field.Type == TType.I32) {
                            star = iprot.ReadI32();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 11:
                        if (field.Type == TType.Struct) {
                            // An existing DayItem is filled in place; a new one is created only
                            // when it is null.
                            if (lucky_count == null) {
                                lucky_count = new DayItem();
                            }
                            lucky_count.Read(iprot);
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 12:
                        if (field.Type == TType.I32) {
                            star_exp = iprot.ReadI32();
                        } else {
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
        /// Every int field is written, zeros included; lucky_count is left out only when it is
        /// null.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("Equipment");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            field.Name = "index";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(index);
            oprot.WriteFieldEnd();
            field.Name = "equip_id";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(equip_id);
            oprot.WriteFieldEnd();
            field.Name = "smithing";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(smithing);
            oprot.WriteFieldEnd();
            field.Name = "strengthen";
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(strengthen);
            oprot.WriteFieldEnd();
            field.Name = "strengthen_exp";
            field.Type = TType.I32;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(strengthen_exp);
            oprot.WriteFieldEnd();
            field.Name = "slot1";
            field.Type = TType.I32;
            field.ID = 6;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(slot1);
            oprot.WriteFieldEnd();
            field.Name = "slot2";
            field.Type = TType.I32;
            field.ID = 7;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(slot2);
            oprot.WriteFieldEnd();
            field.Name = "slot3";
            field.Type = TType.I32;
            field.ID = 8;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(slot3);
            oprot.WriteFieldEnd();
            field.Name = "slot4";
            field.Type = TType.I32;
            field.ID = 9;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(slot4);
            oprot.WriteFieldEnd();
            field.Name = "star";
            field.Type = TType.I32;
            field.ID = 10;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(star);
            oprot.WriteFieldEnd();
            if (lucky_count != null) {
                field.Name = "lucky_count";
                field.Type = TType.Struct;
                field.ID = 11;
                oprot.WriteFieldBegin(field);
                lucky_count.Write(oprot);
                oprot.WriteFieldEnd();
            }
            field.Name = "star_exp";
            field.Type = TType.I32;
            field.ID = 12;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(star_exp);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        private DayItem _lucky_count = new DayItem();

        public Equipment() {
        }
    }



    public class Equipments : TBase
    {
        /// <summary>
        /// Static, so it is shared by every bag. A value of 0 means not loaded, so if the
        /// EquipmentMaxCount parameter yields 0 it is fetched again on every access.
        /// </summary>
        private static int _MaxCount;
        public static int MaxCount
        {
            get
            {
                if (_MaxCount == 0)
                {
                    _MaxCount = dorraVan.RootData.GetCommonParameter("EquipmentMaxCount", 50);
                }
                return _MaxCount;
            }
        }

        [TDataMember(1)]
        public System.Collections.Generic.Dictionary<int, Equipment> equipments
        {
            get { return _equipments; }
        }

        /// <summary>
        /// Unlike Get, the getter throws KeyNotFoundException for an unknown key. The setter stores
        /// under any key without touching the index counter or the item's index.
        /// </summary>
        public Equipment this[int key]
        {
            get { return _equipments[key]; }
            set { _equipments[key] = value; }
        }

        private System.Collections.Generic.Dictionary<int, Equipment> _equipments = 
            new System.Collections.Generic.Dictionary<int, Equipment>();
        
        public void Clear()
        {
            _equipments.Clear();
        }
        
        public int Count
        {
            get { return _equipments.Count; }
        }

        /// <summary>
        /// Returns null rather than throwing when nothing is stored at that index.
        /// </summary>
        public Equipment Get(int index)
        {
            Equipment equipment = null;
            if (!equipments.TryGetValue(index, out equipment))
            {
                return null;
            }
            return equipment;
        }
        
        /// <summary>
        /// Rejects an item that already has a positive index, and rejects any item when the bag is
        /// full. A number is taken from next_index only after both checks pass, so failed calls
        /// leave the counter alone. Example: current_index 7 gives the item index 8 and leaves the
        /// counter at 8.
        /// </summary>
        public bool PutIn(Equipment equipment)
        {
            if (equipment.index > 0)
            {
                return false;
            }

            if (this.Count >= MaxCount)
            {
                return false;
            }

            equipment.index = next_index;
            equipments[equipment.index] = equipment;
            
            return true;
        }
        
        /// <summary>
        /// Removes the entry but leaves equipment.index set, so PutIn refuses the same object until
        /// its index is set to 0 or less.
        /// </summary>
        public Equipment TakeOut(int index)
        {

            Equipment equipment = null;
            if (!equipments.TryGetValue(index, out equipment))
            {
                return null;
            }

            equipments.Remove(index);
            return equipment;
        }

        public bool is_full{
            get{
                return this.equipments.Count >= MaxCount;
            }
        }

        /// <summary>
        /// Each read increments current_index_ and returns the new value, so a fresh counter yields
        /// 1 first and numbers freed by TakeOut are not handed out again.
        /// </summary>
        private int next_index
        {
             get {
                return  current_index_ = current_index_ + 1;
            }
        }

        //编号管理
        private int current_index_;
        /// <summary>
        /// Persisted as field 2 so numbering resumes from the same point after a Read.
        /// </summary>
        [TDataMember(2)]
        public int current_index
        {
            get {
                return current_index_;
            }
            set {
                current_index_ = value;
            }
        }

        public override void Read(TProtocol iprot)
        {
            TField field;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        // Incoming entries are merged. An Equipment already at a key is re-read in
                        // place, a new key gets a fresh Equipment, and keys missing from the
                        // message stay in the dictionary.
                        if (field.Type == TType.Map) {
                            if (_equipments == null) {
                                _equipments = new System.Collections.Generic.Dictionary<int, Equipment>();
                            }
                            TMap map = iprot.ReadMapBegin();
                            for (int i = 0; i < map.Count; i++) {
                                int key = iprot.ReadI32();
                                Equipment value;
                                _equipments.TryGetValue(key, out value);
                                if (value == null) {
                                    value = new Equipment();
                                }
                                value.Read(iprot);
                                _equipments[key] = value;
                            }
                            iprot.ReadMapEnd();
                        } else {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32) {
                            current_index = iprot.ReadI32();
                        } else {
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

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("Equipments");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Each entry is written as an I32 key followed by the Equipment struct, the same
            // layout the map branch in Read expects.
            if (_equipments != null) {
                field.Name = "equipments";
                field.Type = TType.Map;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, _equipments.Count));
                foreach (int key in _equipments.Keys) {
                    oprot.WriteI32(key);
                    _equipments[key].Write(oprot);
                }
                oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
            }
            field.Name = "current_index";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(current_index);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public Equipments() {
        }
    }
}
