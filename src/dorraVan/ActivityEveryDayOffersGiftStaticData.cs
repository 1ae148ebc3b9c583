/*
 * Pairs costDiamond with boxId as public fields; it has no Thrift Read or Write.
 */
using System;

namespace dorraVan
{
    public class ActivityEveryDayOffersGiftStaticData
    {
        public int costDiamond;
        public int boxId;
    }
}
