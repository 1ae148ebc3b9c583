// Stand-in for the synchronous Thrift runtime: the header of a set, which TProtocolUtil.Skip passes over.
using Thrift.Protocol;

namespace Thrift.Collections
{
    public struct TSet
    {
        public TSet(TType elementType, int count) { ElementType = elementType; Count = count; }

        public TType ElementType { get; set; }
        public int Count { get; set; }
    }
}
