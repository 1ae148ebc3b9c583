/*
 * Represents one jewel by its serialised id and joins its item record with its jewel record.
 * item_info and cost are fetched lazily from RootData and cached. jewel_info is assigned from
 * outside and drives the level, type, property, cost and next-level jewel. When its source record
 * is missing, each accessor returns a fixed default (-1, an empty string, Normal or None), which
 * callers can test for instead of null.
 */
using System;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;

namespace dorraVan
{
    public class JewelData : TBase
    {
        [TDataMember(1)]
        public int id { get; set; }

        /// <summary>
        /// Not serialised and not filled by Read. Until it is set, jewel_level is -1, jewel_type is
        /// None and cost is null.
        /// </summary>
        public JewelInfo jewel_info { get; set; }

        private ItemInfo item_info_;

        private JewelData next_jewel_data_;

        private CostInfo cost_;

        /// <summary>
        /// Looks up the item by id on first use. A null result is not cached, so the lookup repeats
        /// on every access until it succeeds. A later change of id keeps the previously cached
        /// item.
        /// </summary>
        public ItemInfo item_info
        {
            get
            {
                if (item_info_ == null)
                {
                    item_info_ = RootData.GetItemInfo(id);
                }

                return item_info_;
            }
        }

        /// <summary>
        /// Asks RootData.GetJewelDataByLevel for the same type one level higher; for example, a
        /// level 3 jewel asks for level 4. A null answer is looked up again on every access.
        /// Without jewel_info, the request becomes type None at level 0.
        /// </summary>
        public JewelData next_jewel_data
        {
            get
            {
                if (next_jewel_data_ == null)
                {
                    next_jewel_data_ = RootData.GetJewelDataByLevel(jewel_type, jewel_level + 1);
                }

                return next_jewel_data_;
            }
        }

        public int item_quality
        {
            get
            {
                if (item_info == null)
                {
                    return -1;
                }

                return item_info.itemquality;
            }
        }

        public string item_name
        {
            get
            {
                if (item_info == null)
                {
                    return "";
                }

                return item_info.itemname;
            }
        }

        public ItemInfo.Type item_type
        {
            get
            {
                if (item_info == null)
                {
                    return ItemInfo.Type.Normal;
                }

                return item_info.itemtype;
            }
        }

        public int slot_count
        {
            get
            {
                if (item_info == null)
                {
                    return -1;
                }

                return item_info.slotcount;
            }
        }

        public int exp_reward
        {
            get
            {
                if (item_info == null)
                {
                    return -1;
                }

                return item_info.expreward;
            }
        }

        public string item_desc
        {
            get
            {
                if (item_info == null)
                {
                    return "";
                }

                return item_info.itemdesc;
            }
        }

        public string item_icon
        {
            get
            {
                if (item_info == null)
                {
                    return "";
                }

                return item_info.itemicon;
            }
        }

        public int jewel_level
        {
            get
            {
                if (jewel_info == null)
                {
                    return -1;
                }

                return jewel_info.lev;
            }
        }

        public JewelInfo.Type jewel_type
        {
            get
            {
                if (jewel_info == null)
                {
                    return JewelInfo.Type.None;
                }

                return jewel_info.type;
            }
        }

        public int jewel_property
        {
            get
            {
                if (jewel_info == null)
                {
                    return -1;
                }

                return jewel_info.property;
            }
        }

        public CostInfo cost
        {
            get
            {
                // A cost of 0 means no upgrade cost and returns null; a missing jewel_info
                // also returns null.
                if (jewel_info == null || jewel_info.cost == 0)
                {
                    return null;
                }

                // Cached after the first lookup of a non-zero cost id. If jewel_info is replaced
                // later, the cached cost still belongs to the old record.
                if (cost_ == null)
                {
                    cost_ = RootData.GetCostInfo(jewel_info.cost);
                }

                return cost_;
            }
        }

        /// <summary>
        /// Same layout as ItemData: only field 1 read as I32 sets id, and everything else is
        /// skipped. The cached item, next jewel and cost are kept.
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
        /// Writes only id. jewel_info and the cached lookups are not serialised.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("JewelData");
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
