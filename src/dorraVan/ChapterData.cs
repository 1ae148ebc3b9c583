/*
 * Groups a chapter descriptor with a list of cities, which starts empty.
 */
using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class ChapterData
    {
        public ChapterDesc chapter_desc;
        public List<CityData> cities = new List<CityData>();
    }
}
