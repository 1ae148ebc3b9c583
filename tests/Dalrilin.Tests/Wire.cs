using System.IO;
using Thrift.Protocol;

namespace Dalrilin.Tests
{
    /// Writes a struct with the binary protocol and hands back a protocol that reads it.
    static class Wire
    {
        public static TProtocol Written(TBase value)
        {
            var stream = new MemoryStream();
            value.Write(new TBinaryProtocol(stream));
            stream.Position = 0;
            return new TBinaryProtocol(stream);
        }

        public static T RoundTrip<T>(T value) where T : TBase, new()
        {
            var copy = new T();
            copy.Read(Written(value));
            return copy;
        }
    }
}
