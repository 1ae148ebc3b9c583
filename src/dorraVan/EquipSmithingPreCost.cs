/*
 * Holds one row of smithing cost data: for a quality and a level, the money it costs. TDataMember
 * tags the properties with field numbers 1 to 3.
 */
using Thrift.Protocol;

namespace dorraVan
{
    public class EquipSmithingPreCost
    {
        private int _quality;
        private int _level;
        private int _costmoney;
        
        
        [TDataMember(1)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        
        [TDataMember(2)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        
        [TDataMember(3)]
        public int costmoney
        {
            get { return _costmoney; }
            set { _costmoney = value; }
        }

       
    }
}
