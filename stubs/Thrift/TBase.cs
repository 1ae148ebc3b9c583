// Stand-in for the synchronous Thrift runtime: the base of every struct.
namespace Thrift.Protocol
{
    public abstract class TBase
    {
        public abstract void Read(TProtocol iprot);

        public abstract void Write(TProtocol oprot);
    }
}
