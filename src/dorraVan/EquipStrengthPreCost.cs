/*
 * Holds one row of strengthening cost data: for a quality and a level, the diamond and experience
 * costs. The properties carry field numbers 1, 2, 4 and 5 through TDataMember, with 3 left out. A
 * new field therefore should not reuse one of these numbers.
 */
using Thrift.Protocol;

namespace dorraVan
{
    public class EquipStrengthPreCost
    {
        private int _quality;
        private int _level;
        private int _costdiamond;
        private int _costexp;
        
        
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
        
        [TDataMember(4)]
        public int costdiamond
        {
            get { return _costdiamond; }
            set { _costdiamond = value; }
        }
        
        [TDataMember(5)]
        public int costexp
        {
            get { return _costexp; }
            set { _costexp = value; }
        }

       
    }
}
