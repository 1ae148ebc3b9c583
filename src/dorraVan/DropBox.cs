/*
 * Groups DropInfo entries into fifteen lists whose names parallel the fifteen DropInfo.Type
 * values, such as roles for Role and talent_count for Talent. Every list is created empty when the
 * object is built, so callers can add entries without null checks. No code in this class places
 * entries into the lists.
 */
using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class DropBox
    {
        public List<DropInfo> items = new List<DropInfo>();
        public List<DropInfo> equipments = new List<DropInfo>();
        public List<DropInfo> accessories = new List<DropInfo>();
        public List<DropInfo> money = new List<DropInfo>();
        public List<DropInfo> diamond = new List<DropInfo>();
        public List<DropInfo> honor = new List<DropInfo>();
        public List<DropInfo> glory = new List<DropInfo>();
        public List<DropInfo> smelting = new List<DropInfo>();
        public List<DropInfo> experience = new List<DropInfo>();
        public List<DropInfo> battlecoin = new List<DropInfo>();
        public List<DropInfo> roles = new List<DropInfo>();
        public List<DropInfo> consume = new List<DropInfo>();
        public List<DropInfo> hero_fragment = new List<DropInfo>();
        public List<DropInfo> army_contributions = new List<DropInfo>();
        public List<DropInfo> talent_count = new List<DropInfo>();
    }
}
