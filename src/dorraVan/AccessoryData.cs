/*
 * Pairs an AccessoryBasics record, given at construction, with an int id. Only the id takes part
 * in Thrift Read and Write; name, icon, quality and the chip cost ids are all derived from the
 * basics record. The chip id list is built on first use from the cost record that
 * RootData.GetCostInfo returns for the basics' chipcostid, and it is kept for later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace dorraVan
{
    public class AccessoryData : TBase
    {
        /// <summary>
        /// Set only by the constructor and never serialized, so an instance that will be read from
        /// a stream still needs it passed in up front. name, icon, quality and chip_id_lis all
        /// dereference it.
        /// </summary>
        private AccessoryBasics accessory_basic_;

        public AccessoryData(AccessoryBasics info)
        {
            accessory_basic_ = info;
        }

        [TDataMember(1)]
        public int id { get; set; }

        public AccessoryBasics accessory_basic
        {
            get { return accessory_basic_; }
        }

        private List<int> chip_id_lis_ = new List<int>();
        /// <summary>
        /// Builds the list lazily, then returns the same list instance on every later call, so a
        /// caller that modifies the returned list changes what later calls see. An empty result
        /// looks the same as not yet built, so when no cost slot has a positive count the lookup
        /// repeats on each access.
        /// </summary>
        public List<int> chip_id_lis
        {
            get
            {
                if (chip_id_lis_.Count > 0)
                {
                    return chip_id_lis_;
                }

                CostInfo info = RootData.GetCostInfo(accessory_basic.chipcostid);
                // Only cost slots with a positive count contribute, in slot order 1 to 8. For
                // example, counts 2,0,1,0,0,0,0,0 give ids [cost1id, cost3id].
                if (info.cost1count > 0)
                {
                    chip_id_lis_.Add(info.cost1id);
                }
                if (info.cost2count > 0)
                {
                    chip_id_lis_.Add(info.cost2id);
                }
                if (info.cost3count > 0)
                {
                    chip_id_lis_.Add(info.cost3id);
                }
                if (info.cost4count > 0)
                {
                    chip_id_lis_.Add(info.cost4id);
                }
                if (info.cost5count > 0)
                {
                    chip_id_lis_.Add(info.cost5id);
                }
                if (info.cost6count > 0)
                {
                    chip_id_lis_.Add(info.cost6id);
                }
                if (info.cost7count > 0)
                {
                    chip_id_lis_.Add(info.cost7id);
                }
                if (info.cost8count > 0)
                {
                    chip_id_lis_.Add(info.cost8id);
                }

                return chip_id_lis_;
            }
        }

        /// <summary>
        /// -1 marks the value as not yet computed; the getter then stores and returns 1, so every
        /// read yields 1.
        /// </summary>
        private int rob_pathway_ = -1;
        public int rob_pathway
        {
            get
            {
                if (rob_pathway_ >= 0)
                {
                    return rob_pathway_;
                }

                rob_pathway_ = 1;

                return rob_pathway_;
            }
        }


        public string name { get { return accessory_basic.name; } }
        public string icon { get { return accessory_basic.icon; } }
        public int quality { get { return accessory_basic.quality; } }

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
                        if (field.Type == TType.I32)
                        {

                            id = iprot.ReadI32();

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
        /// Only field 1 is written, so a round trip keeps the id and nothing derived from the
        /// basics record.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("AccessoryData");
            oprot.WriteStructBegin(struc);

            TField field = new TField();
            field.Name = "id";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            {
                oprot.WriteI32(id);
            }
            oprot.WriteFieldEnd();

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
