// Stand-in for the synchronous Thrift runtime: the attributes that name a member's field id and a class's wire id.
using System;

namespace Thrift.Protocol
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class TDataMemberAttribute : Attribute
    {
        public TDataMemberAttribute(int id) { Id = id; }

        public int Id { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TDataClassAttribute : Attribute
    {
        public TDataClassAttribute(int clsId) { ClsId = clsId; }

        public int ClsId { get; }
    }
}
