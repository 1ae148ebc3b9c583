/*
 * Holds one DropInfo list, created empty so callers can add to it straight away.
 */
using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class DrawBox
    {
        public List<DropInfo> items = new List<DropInfo>();
    }
}
