/*
 * Wraps one EquipBasic, set at construction and only readable afterwards.
 */
using System;

namespace dorraVan
{
    public class EquipData
    {
        public EquipData(EquipBasic basic)
        {
            equip_basic = basic;
        }

        public EquipBasic equip_basic { get; private set; }
    }
}
