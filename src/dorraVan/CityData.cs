/*
 * Bundles a city descriptor with its common stages and stage descriptors; both lists start empty
 * rather than null.
 */
using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class CityData
    {
        public CityDesc city;
        public List<CommonStage> common_stages = new List<CommonStage>();
        public List<StageDesc> stages = new List<StageDesc>();
    }
}
