// Stand-in for the synchronous Thrift runtime: a transport over one stream, read and written by ApacheThrift.
extern alias Apache;
using System.IO;

namespace Thrift.Transport
{
    public class TStreamTransport
    {
        public TStreamTransport(Stream stream)
        {
            Inner = new Apache::Thrift.Transport.Client.TStreamTransport(stream, stream, new Apache::Thrift.TConfiguration());
        }

        internal Apache::Thrift.Transport.Client.TStreamTransport Inner { get; }
    }
}
