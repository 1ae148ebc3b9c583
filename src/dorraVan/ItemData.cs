/*
 * Wraps one item's static ItemInfo together with its serialised id, and works out where the player
 * can obtain the item. The lookup properties scan the global tables in RootData.root_info_ for
 * entries that refer to this item. They match either on the id directly or through the drop and
 * draw-card box ids gathered in drops_lis and drawcards_lis, then cache what they find. The stage,
 * lottery and robbery lookups build on those two box lists, so id must be set before any of them
 * is first read. Read and Write carry only id over Thrift.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;

namespace dorraVan
{
    public class ItemData : TBase
    {
        /// <summary>
        /// Cost ids attached to this item. Only the first entry is used, by
        /// GetFragEquivaienceEquipId, to find the equipment this item stands for.
        /// </summary>
        public List<int> cost_id_lis = new List<int>();

        /// <summary>
        /// item_info is set only here, and the itemname, itemicon, itemtype and itemquality
        /// shortcuts read through it without a null check.
        /// </summary>
        public ItemData(ItemInfo info)
        {
            item_info_ = info;
        }

        private ItemInfo item_info_;

        /// <summary>
        /// Thrift field 1. Every cached lookup below matches against it, so each cache reflects the
        /// id that was current at its first access.
        /// </summary>
        [TDataMember(1)]
        public int id { get; set; }

        public ItemInfo item_info
        {
            get { return item_info_; }
        }

        public string itemname
        {
            get { return item_info.itemname; }
        }

        public string itemicon
        {
            get { return item_info.itemicon; }
        }

        public ItemInfo.Type itemtype
        {
            get { return item_info.itemtype; }
        }

        public int itemquality
        {
            get { return item_info.itemquality; }
        }

        /// <summary>
        /// An empty list counts as not yet built.
        /// </summary>
        private List<int> drops_lis_ = new List<int>();

        /// <summary>
        /// Collects the box id of every drop entry whose item_id equals id, in the enumeration
        /// order of the drops dictionary. Because an empty list counts as unbuilt, an item with no
        /// drops rescans the whole drops table on every access.
        /// </summary>
        public List<int> drops_lis
        {
            get
            {
                if (drops_lis_.Count > 0)
                {
                    return drops_lis_;
                }

                Dictionary<int, DropInfo> drops = RootData.root_info_.drops;
                foreach (DropInfo info in drops.Values)
                {
                    if (info.item_id == id)
                    {
                        drops_lis_.Add(info.boxid);
                    }
                }

                return drops_lis_;
            }
        }

        private List<int> drawcards_lis_ = new List<int>();

        /// <summary>
        /// Same scheme as drops_lis, but over the draw-card table. These box ids feed the lottery
        /// and robbery pathway checks.
        /// </summary>
        public List<int> drawcards_lis
        {
            get
            {
                if (drawcards_lis_.Count > 0)
                {
                    return drawcards_lis_;
                }

                Dictionary<int, DropInfo> drops = RootData.root_info_.drawcards;
                foreach (DropInfo info in drops.Values)
                {
                    if (info.item_id == id)
                    {
                        drawcards_lis_.Add(info.boxid);
                    }
                }

                return drawcards_lis_;
            }
        }

        /// <summary>
        /// Each shop pathway field uses -1 for not computed, then 0 for not sold and 1 for sold.
        /// Once it holds 0 or 1 it is never recomputed.
        /// </summary>
        private int army_shop_pathway_ = -1;

        /// <summary>
        /// Writes 0 before scanning so that a miss is cached too. Stops at the first army shop
        /// entry whose item_id matches.
        /// </summary>
        public int army_shop_pathway
        {
            get
            {
                if (army_shop_pathway_ >= 0)
                {
                    return army_shop_pathway_;
                }

                army_shop_pathway_ = 0;

                Dictionary<int, ShopItem> shop = RootData.root_info_.armyShop;
                foreach (ShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        army_shop_pathway_ = 1;
                        break;
                    }
                }

                return army_shop_pathway_;
            }
        }

        private int diamond_shop_pathway_ = -1;

        /// <summary>
        /// Same scheme as army_shop_pathway, over the diamond shop, whose entries are
        /// DiamondShopItem rather than ShopItem.
        /// </summary>
        public int diamond_shop_pathway
        {
            get
            {
                if (diamond_shop_pathway_ >= 0)
                {
                    return diamond_shop_pathway_;
                }

                diamond_shop_pathway_ = 0;

                Dictionary<int, DiamondShopItem> shop = RootData.root_info_.diamondShop;
                foreach (DiamondShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        diamond_shop_pathway_ = 1;
                        break;
                    }
                }

                return diamond_shop_pathway_;
            }
        }

        private int smelting_shop_pathway_ = -1;

        /// <summary>
        /// Same scheme as army_shop_pathway, over the smelting shop.
        /// </summary>
        public int smelting_shop_pathway
        {
            get
            {
                if (smelting_shop_pathway_ >= 0)
                {
                    return smelting_shop_pathway_;
                }

                smelting_shop_pathway_ = 0;

                Dictionary<int, ShopItem> shop = RootData.root_info_.smeltingShop;
                foreach (ShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        smelting_shop_pathway_ = 1;
                        break;
                    }
                }

                return smelting_shop_pathway_;
            }
        }

        private int glory_shop_pathway_ = -1;

        /// <summary>
        /// Same scheme as army_shop_pathway, over the glory shop.
        /// </summary>
        public int glory_shop_pathway
        {
            get
            {
                if (glory_shop_pathway_ >= 0)
                {
                    return glory_shop_pathway_;
                }

                glory_shop_pathway_ = 0;

                Dictionary<int, ShopItem> shop = RootData.root_info_.gloryShop;
                foreach (ShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        glory_shop_pathway_ = 1;
                        break;
                    }
                }

                return glory_shop_pathway_;
            }
        }

        private int battle_coin_shop_pathway_ = -1;

        /// <summary>
        /// Same scheme as army_shop_pathway, over the battle coin shop.
        /// </summary>
        public int battle_coin_shop_pathway
        {
            get
            {
                if (battle_coin_shop_pathway_ >= 0)
                {
                    return battle_coin_shop_pathway_;
                }

                battle_coin_shop_pathway_ = 0;

                Dictionary<int, ShopItem> shop = RootData.root_info_.battlecoinShop;
                foreach (ShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        battle_coin_shop_pathway_ = 1;
                        break;
                    }
                }

                return battle_coin_shop_pathway_;
            }
        }

        private int ancient_shop_pathway_ = -1;

        /// <summary>
        /// Same scheme as army_shop_pathway, over the ancient shop.
        /// </summary>
        public int ancient_shop_pathway
        {
            get
            {
                if (ancient_shop_pathway_ >= 0)
                {
                    return ancient_shop_pathway_;
                }

                ancient_shop_pathway_ = 0;

                Dictionary<int, ShopItem> shop = RootData.root_info_.ancientShop;
                foreach (ShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        ancient_shop_pathway_ = 1;
                        break;
                    }
                }

                return ancient_shop_pathway_;
            }
        }

        private int horse_shop_pathway_ = -1;

        /// <summary>
        /// Same scheme as army_shop_pathway, over the horse shop.
        /// </summary>
        public int horse_shop_pathway
        {
            get
            {
                if (horse_shop_pathway_ >= 0)
                {
                    return horse_shop_pathway_;
                }

                horse_shop_pathway_ = 0;

                Dictionary<int, ShopItem> shop = RootData.root_info_.horseShop;
                foreach (ShopItem info in shop.Values)
                {
                    if (info.item_id == id)
                    {
                        horse_shop_pathway_ = 1;
                        break;
                    }
                }

                return horse_shop_pathway_;
            }
        }

        private int rob_treasure_pathway_ = -1;

        /// <summary>
        /// Checks countries 1 to 4 in order and returns 1 as soon as one of them offers one of this
        /// item's draw-card boxes. For a country that has points, only the first point in the
        /// points dictionary's enumeration order is tested, through its drawid. Then the country's
        /// treasure boxes are tested by id. Each country with points overwrites the field with 0 or
        /// 1, so a 0 from an earlier country does not stop later ones.
        /// </summary>
        public int rob_treasure_pathway
        {
            get
            {
                if (rob_treasure_pathway_ >= 0)
                {
                    return rob_treasure_pathway_;
                }

                // If no country has any points and no box matches, the field stays -1. The getter
                // then returns -1 and repeats the whole scan on the next access.
                int country = 1;
                CityOnlineData online_data = null;

                for (; country <= 4; country++)
                {
                    online_data = RootData.GetCityOnlineData(country);

                    if (online_data.points.Count > 0)
                    {
                        // Advancing the enumerator once reaches the first entry, which exists
                        // because points was just found non-empty.
                        Dictionary<string, CityOnlinePointInfo>.Enumerator iter = online_data.points.GetEnumerator();
                        iter.MoveNext();
                        if (drawcards_lis.Contains(iter.Current.Value.drawid))
                        {
                            rob_treasure_pathway_ = 1;
                        }
                        else
                        {
                            rob_treasure_pathway_ = 0;
                        }
                    }

                    if (rob_treasure_pathway_ > 0)
                    {
                        return rob_treasure_pathway_;
                    }

                    foreach (CityOnlineData.TreasureBox box in online_data.drawboxs)
                    {
                        if (drawcards_lis.Contains(box.id))
                        {
                            rob_treasure_pathway_ = 1;
                            break;
                        }
                    }

                    if (rob_treasure_pathway_ > 0)
                    {
                        return rob_treasure_pathway_;
                    }
                }

                return rob_treasure_pathway_;
            }
        }

        private int money_lottery_pathway_ = -1;

        /// <summary>
        /// Only fragment items (EquipFragment, AccFragment, Fragment) are searched; any other type
        /// is cached as 0 without a scan. For a fragment, the result is 1 when any score item's
        /// box_id is among this item's draw-card boxes.
        /// </summary>
        public int money_lottery_pathway
        {
            get
            {
                if (money_lottery_pathway_ >= 0)
                {
                    return money_lottery_pathway_;
                }

                if (item_info.itemtype != ItemInfo.Type.EquipFragment &&
                    item_info.itemtype != ItemInfo.Type.AccFragment &&
                    item_info.itemtype != ItemInfo.Type.Fragment)
                {
                    money_lottery_pathway_ = 0;
                    return money_lottery_pathway_;
                }

                money_lottery_pathway_ = 0;

                List<ScoreItem> items = RootData.root_info_.moneyLotteryScore;

                for (int i = 0; i < items.Count; i++)
                {
                    if (drawcards_lis.Contains(items[i].box_id))
                    {
                        money_lottery_pathway_ = 1;
                        break;
                    }
                }

                return money_lottery_pathway_;
            }
        }

        private int diamond_lottery_pathway_ = -1;

        /// <summary>
        /// Same rule as money_lottery_pathway, over diamondLotteryScore.
        /// </summary>
        public int diamond_lottery_pathway
        {
            get
            {
                if (diamond_lottery_pathway_ >= 0)
                {
                    return diamond_lottery_pathway_;
                }

                if (item_info.itemtype != ItemInfo.Type.EquipFragment &&
                    item_info.itemtype != ItemInfo.Type.AccFragment &&
                    item_info.itemtype != ItemInfo.Type.Fragment)
                {
                    diamond_lottery_pathway_ = 0;
                    return diamond_lottery_pathway_;
                }

                diamond_lottery_pathway_ = 0;
                List<ScoreItem> items = RootData.root_info_.diamondLotteryScore;

                for (int i = 0; i < items.Count; i++)
                {
                    if (drawcards_lis.Contains(items[i].box_id))
                    {
                        diamond_lottery_pathway_ = 1;
                        break;
                    }
                }

                return diamond_lottery_pathway_;
            }
        }

        private int vip_lottery_pathway_ = -1;

        /// <summary>
        /// Same rule as money_lottery_pathway, over vipLotteryScore.
        /// </summary>
        public int vip_lottery_pathway
        {
            get
            {
                if (vip_lottery_pathway_ >= 0)
                {
                    return vip_lottery_pathway_;
                }

                if (item_info.itemtype != ItemInfo.Type.EquipFragment &&
                    item_info.itemtype != ItemInfo.Type.AccFragment &&
                    item_info.itemtype != ItemInfo.Type.Fragment)
                {
                    vip_lottery_pathway_ = 0;
                    return vip_lottery_pathway_;
                }

                vip_lottery_pathway_ = 0;
                List<ScoreItem> items = RootData.root_info_.vipLotteryScore;

                for (int i = 0; i < items.Count; i++)
                {
                    if (drawcards_lis.Contains(items[i].box_id))
                    {
                        vip_lottery_pathway_ = 1;
                        break;
                    }
                }

                return vip_lottery_pathway_;
            }
        }

        private int normal_horseLottery_pathway_ = -1;

        /// <summary>
        /// Only HorseFood, HorseFragment and Material items are searched; other types are cached as
        /// 0 at once. Otherwise the result is 1 when a score item's box_id is among this item's
        /// draw-card boxes.
        /// </summary>
        public int normal_horseLottery_pathway
        {
            get
            {
                if (normal_horseLottery_pathway_ >= 0)
                {
                    return normal_horseLottery_pathway_;
                }

                if (item_info.itemtype != ItemInfo.Type.HorseFood &&
                    item_info.itemtype != ItemInfo.Type.HorseFragment &&
                    item_info.itemtype != ItemInfo.Type.Material)
                {
                    normal_horseLottery_pathway_ = 0;
                    return normal_horseLottery_pathway_;
                }

                normal_horseLottery_pathway_ = 0;
                List<ScoreItem> items = RootData.root_info_.normalHorseLotteryScore;

                for (int i = 0; i < items.Count; i++)
                {
                    if (drawcards_lis.Contains(items[i].box_id))
                    {
                        normal_horseLottery_pathway_ = 1;
                        break;
                    }
                }

                return normal_horseLottery_pathway_;
            }
        }

        private int bole_horseLottery_pathway_ = -1;

        /// <summary>
        /// Same rule as normal_horseLottery_pathway, over boleHorseLotteryScore.
        /// </summary>
        public int bole_horseLottery_pathway
        {
            get
            {
                if (bole_horseLottery_pathway_ >= 0)
                {
                    return bole_horseLottery_pathway_;
                }

                if (item_info.itemtype != ItemInfo.Type.HorseFood &&
                    item_info.itemtype != ItemInfo.Type.HorseFragment &&
                    item_info.itemtype != ItemInfo.Type.Material)
                {
                    bole_horseLottery_pathway_ = 0;
                    return bole_horseLottery_pathway_;
                }

                bole_horseLottery_pathway_ = 0;
                List<ScoreItem> items = RootData.root_info_.boleHorseLotteryScore;

                for (int i = 0; i < items.Count; i++)
                {
                    if (drawcards_lis.Contains(items[i].box_id))
                    {
                        bole_horseLottery_pathway_ = 1;
                        break;
                    }
                }

                return bole_horseLottery_pathway_;
            }
        }

        /// <summary>
        /// Resolves cost_id_lis[0] through RootData.GetCostInfo, then returns the id of the first
        /// EquipBasic, in dictionary enumeration order, whose chipcostid equals that cost's id.
        /// Returns -1 if none matches. Example: if the cost info found for the first entry has id
        /// 7, the first EquipBasic with chipcostid 7 gives the result.
        /// </summary>
        public int GetFragEquivaienceEquipId()
        {
            int eqipId = -1;
            // With no cost entries there is no cost to match, so -1 is returned.
            if (cost_id_lis.Count == 0) { return eqipId; }
            int costid = 0;

            if (cost_id_lis.Count > 0)
            {
                costid = RootData.GetCostInfo(cost_id_lis[0]).id;
            }

            Dictionary<int, EquipBasic> basics = RootData.root_info_.equipBasics;
            foreach (EquipBasic ebasic in basics.Values)
            {
                if (ebasic.chipcostid == costid)
                {
                    eqipId = ebasic.id;
                    break;
                }
            }

            return eqipId;
        }

        /// <summary>
        /// For each horse, follows its combine cost id to that cost's cost1id. Returns the horse's
        /// key when cost1id equals this item's id, and -1 when no horse matches. GetCostInfo is
        /// called once for each horse checked before a match.
        /// </summary>
        public int GetFragEquivaienceHorseId()
        {
            int horse_id = -1;

            Dictionary<int, Horse> dic = RootData.root_info_.horse;
            foreach (KeyValuePair<int, Horse> entry in dic)
            {
                int cost_id = entry.Value.combine;
                int cost1_id = RootData.GetCostInfo(cost_id).cost1id;

                if (id == cost1_id)
                {
                    horse_id = entry.Key;
                    break;
                }
            }

            return horse_id;
        }

        private List<StoryStage> pathway_lis_ = new List<StoryStage>();

        /// <summary>
        /// Maps each stage description whose dropboxid is one of this item's drop boxes through
        /// RootData.GetStoryStageByStageId, skipping descriptions that yield no story stage. As
        /// with drops_lis, an empty result is not cached and is rebuilt on every access.
        /// </summary>
        public List<StoryStage> pathway_lis
        {
            get
            {
                if (pathway_lis_.Count > 0)
                {
                    return pathway_lis_;
                }

                if (drops_lis.Count <= 0)
                {
                    return pathway_lis_;
                }

                Dictionary<int, StageDesc> stageDescs = RootData.root_info_.stageDescs;
                StoryStage stage = null;
                foreach (StageDesc desc in stageDescs.Values)
                {
                    if (drops_lis.Contains(desc.dropboxid))
                    {
                        stage = RootData.GetStoryStageByStageId(desc.id);
                        if (stage != null)
                        {
                            pathway_lis_.Add(stage);
                        }
                    }
                }

                return pathway_lis_;
            }
        }

        private List<MonsterStage> monsteritem_pathway_lis_ = new List<MonsterStage>();

        /// <summary>
        /// Same search as pathway_lis over the same stage descriptions, but maps each one through
        /// RootData.GetMonsterStage instead.
        /// </summary>
        public List<MonsterStage> monsteritem_pathway_lis
        {
            get
            {
                if (monsteritem_pathway_lis_.Count > 0)
                {
                    return monsteritem_pathway_lis_;
                }

                if (drops_lis.Count <= 0)
                {
                    return monsteritem_pathway_lis_;
                }

                Dictionary<int, StageDesc> stageDescs = RootData.root_info_.stageDescs;
                MonsterStage stage = null;
                foreach (StageDesc desc in stageDescs.Values)
                {
                    if (drops_lis.Contains(desc.dropboxid))
                    {
                        stage = RootData.GetMonsterStage(desc.id);
                        if (stage != null)
                        {
                            monsteritem_pathway_lis_.Add(stage);
                        }
                    }
                }

                return monsteritem_pathway_lis_;
            }
        }

        private int daily_stage_pathway_ = -1;

        /// <summary>
        /// 1 when any daily stage's rewardid is one of this item's drop boxes, otherwise 0. Cached
        /// like the shop pathways.
        /// </summary>
        public int daily_stage_pathway
        {
            get
            {
                if (daily_stage_pathway_ >= 0)
                {
                    return daily_stage_pathway_;
                }

                daily_stage_pathway_ = 0;

                Dictionary<int, DailyStage> dic = RootData.root_info_.dailyStages;
                foreach (DailyStage info in dic.Values)
                {
                    if (drops_lis.Contains(info.rewardid))
                    {
                        daily_stage_pathway_ = 1;
                        break;
                    }
                }

                return daily_stage_pathway_;
            }
        }

        /// <summary>
        /// Reads fields until the Stop marker. Field 1 sets id only when it arrives as I32. Any
        /// other field, or field 1 with a different type, is skipped, so unexpected fields do not
        /// break the read. The lookup caches are not reset when id changes here.
        /// </summary>
        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField schemeField = iprot.ReadFieldBegin();
                if (schemeField.Type == TType.Stop)
                {
                    break;
                }
                switch (schemeField.ID)
                {
                    default:
                        TProtocolUtil.Skip(iprot, schemeField.Type);
                        break;
                    case 1:
                        if (schemeField.Type == TType.I32)
                        {
                            id = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, schemeField.Type);
                        }
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        /// <summary>
        /// Writes only id, as I32 field 1, followed by the Stop marker. item_info, cost_id_lis and
        /// the caches are not written, so they do not survive a Write and Read round trip.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("ItemData");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            field.Name = "id";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(id);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
