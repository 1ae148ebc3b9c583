/*
 * Records which jewel types each of four equipment slots accepts, along with a quality and a part
 * value. The AddSlot methods fill the slots. The CheckSlot methods then answer whether a given
 * jewel type fits a slot, and the has_slot properties answer whether a slot exists at all.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan
{
    public class EquipJewelConfigData
    {
        /// <summary>
        /// Each dictionary is used as a set: only its keys matter, and every stored value is 0.
        /// </summary>
        public Dictionary<JewelInfo.Type, int> slot1 = new Dictionary<JewelInfo.Type, int>();
        public Dictionary<JewelInfo.Type, int> slot2 = new Dictionary<JewelInfo.Type, int>();
        public Dictionary<JewelInfo.Type, int> slot3 = new Dictionary<JewelInfo.Type, int>();
        public Dictionary<JewelInfo.Type, int> slot4 = new Dictionary<JewelInfo.Type, int>();
        public int quality;
        public int part;

        /// <summary>
        /// None is ignored, so it never makes a slot exist. Adding the same type twice just
        /// overwrites the key. AddSlot2 to AddSlot4 follow the same rule for their own slot.
        /// </summary>
        public void AddSlot1(JewelInfo.Type type)
        {
            if ((type == JewelInfo.Type.None))
            {
                return;
            }
            slot1[type] = 0;
        }

        public void AddSlot2(JewelInfo.Type type)
        {
            if ((type == JewelInfo.Type.None))
            {
                return;
            }
            slot2[type] = 0;
        }

        public void AddSlot3(JewelInfo.Type type)
        {
            if ((type == JewelInfo.Type.None))
            {
                return;
            }
            slot3[type] = 0;
        }

        public void AddSlot4(JewelInfo.Type type)
        {
            if ((type == JewelInfo.Type.None))
            {
                return;
            }
            slot4[type] = 0;
        }

        /// <summary>
        /// A Free key in the slot accepts any type, even None; otherwise the type itself must have
        /// been added. Example: after AddSlot1(Free), CheckSlot1 returns true for every type. The
        /// other three Check methods work the same way on their slot.
        /// </summary>
        public bool CheckSlot1(JewelInfo.Type type)
        {
            if (slot1.ContainsKey(JewelInfo.Type.Free))
            {
                return true;
            }

            return slot1.ContainsKey(type);
        }

        public bool CheckSlot2(JewelInfo.Type type)
        {
            if (slot2.ContainsKey(JewelInfo.Type.Free))
            {
                return true;
            }

            return slot2.ContainsKey(type);
        }

        public bool CheckSlot3(JewelInfo.Type type)
        {
            if (slot3.ContainsKey(JewelInfo.Type.Free))
            {
                return true;
            }

            return slot3.ContainsKey(type);
        }

        public bool CheckSlot4(JewelInfo.Type type)
        {
            if (slot4.ContainsKey(JewelInfo.Type.Free))
            {
                return true;
            }

            return slot4.ContainsKey(type);
        }

        /// <summary>
        /// True once at least one non-None type has been added to that slot; an empty slot counts
        /// as missing.
        /// </summary>
        public bool has_slot1
        {
            get { return slot1.Count > 0; }
        }

        public bool has_slot2
        {
            get { return slot2.Count > 0; }
        }

        public bool has_slot3
        {
            get { return slot3.Count > 0; }
        }

        public bool has_slot4
        {
            get { return slot4.Count > 0; }
        }
    }
}
