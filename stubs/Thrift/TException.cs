// Stand-in for the synchronous Thrift runtime: the error raised for data the protocol cannot read.
using System;

namespace Thrift
{
    public class TException : Exception
    {
        public TException(string message) : base(message) { }
    }
}
