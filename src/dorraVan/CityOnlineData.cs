/*
 * Groups an id and a CityOnlineDesc with lists of TreasureBox entries and model names and a
 * string-keyed map of point info. The collections start empty; TreasureBox holds one id,
 * occupy_time and ratio.
 */
using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class CityOnlineData
    {
        public class TreasureBox
        {
            public int id;
            public int occupy_time;
            public int ratio;
        }

        public int id;
        public CityOnlineDesc desc;
        public List<TreasureBox> drawboxs = new List<TreasureBox>();
        public List<string> drawmodels = new List<string>();
        public Dictionary<string, CityOnlinePointInfo> points = new Dictionary<string, CityOnlinePointInfo>();
    }
}
