using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class BoxEntity
    {
        public List<int> itemid = new List<int>();
        public List<int> itemcount = new List<int>();

        public void Add(int id, int count)
        {
            // An empty cost slot adds nothing; an id already held gets its count summed.
            if (id == 0 || count <= 0)
            {
                return;
            }
            int index = itemid.IndexOf(id);
            if (index >= 0)
            {
                itemcount[index] += count;
            }
            else
            {
                itemid.Add(id);
                itemcount.Add(count);
            }
        }
    }
}
