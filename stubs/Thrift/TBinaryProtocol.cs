// Stand-in for the synchronous Thrift runtime: Thrift's binary protocol over a stream, each call handed on
// to ApacheThrift's TBinaryProtocol and waited for.
extern alias Apache;
using System.IO;
using System.Threading;
using Thrift.Collections;
using Thrift.Transport;
using A = Apache::Thrift.Protocol;
using AE = Apache::Thrift.Protocol.Entities;

namespace Thrift.Protocol
{
    /// <summary>
    /// Unlike Thrift's synchronous TBinaryProtocol, which works over any TTransport, this stub is
    /// built only from a stream or a TStreamTransport. It has no message, set-writing, byte-writing
    /// or binary calls. Each call here blocks on the matching ApacheThrift call, passing
    /// CancellationToken.None.
    /// </summary>
    public class TBinaryProtocol : TProtocol
    {
        private readonly A.TBinaryProtocol inner;
        private readonly CancellationToken none = CancellationToken.None;

        public TBinaryProtocol(Stream stream) : this(new TStreamTransport(stream)) { }

        public TBinaryProtocol(TStreamTransport transport)
        {
            inner = new A.TBinaryProtocol(transport.Inner);
        }

        private static AE.TType To(TType t) { return (AE.TType)(byte)t; }
        private static TType From(AE.TType t) { return (TType)(byte)t; }

        public override void WriteStructBegin(TStruct struc) { inner.WriteStructBeginAsync(new AE.TStruct(struc.Name), none).GetAwaiter().GetResult(); }
        public override void WriteStructEnd() { inner.WriteStructEndAsync(none).GetAwaiter().GetResult(); }
        public override void WriteFieldBegin(TField field) { inner.WriteFieldBeginAsync(new AE.TField(field.Name, To(field.Type), field.ID), none).GetAwaiter().GetResult(); }
        public override void WriteFieldEnd() { inner.WriteFieldEndAsync(none).GetAwaiter().GetResult(); }
        public override void WriteFieldStop() { inner.WriteFieldStopAsync(none).GetAwaiter().GetResult(); }
        public override void WriteMapBegin(TMap map) { inner.WriteMapBeginAsync(new AE.TMap(To(map.KeyType), To(map.ValueType), map.Count), none).GetAwaiter().GetResult(); }
        public override void WriteMapEnd() { inner.WriteMapEndAsync(none).GetAwaiter().GetResult(); }
        public override void WriteListBegin(TList list) { inner.WriteListBeginAsync(new AE.TList(To(list.ElementType), list.Count), none).GetAwaiter().GetResult(); }
        public override void WriteListEnd() { inner.WriteListEndAsync(none).GetAwaiter().GetResult(); }
        public override void WriteBool(bool b) { inner.WriteBoolAsync(b, none).GetAwaiter().GetResult(); }
        public override void WriteI16(short i16) { inner.WriteI16Async(i16, none).GetAwaiter().GetResult(); }
        public override void WriteI32(int i32) { inner.WriteI32Async(i32, none).GetAwaiter().GetResult(); }
        public override void WriteI64(long i64) { inner.WriteI64Async(i64, none).GetAwaiter().GetResult(); }
        public override void WriteDouble(double d) { inner.WriteDoubleAsync(d, none).GetAwaiter().GetResult(); }
        public override void WriteString(string s) { inner.WriteStringAsync(s, none).GetAwaiter().GetResult(); }

        public override TStruct ReadStructBegin() { return new TStruct(inner.ReadStructBeginAsync(none).GetAwaiter().GetResult().Name); }
        public override void ReadStructEnd() { inner.ReadStructEndAsync(none).GetAwaiter().GetResult(); }

        public override TField ReadFieldBegin()
        {
            AE.TField f = inner.ReadFieldBeginAsync(none).GetAwaiter().GetResult();
            return new TField(f.Name, From(f.Type), f.ID);
        }

        public override void ReadFieldEnd() { inner.ReadFieldEndAsync(none).GetAwaiter().GetResult(); }

        public override TMap ReadMapBegin()
        {
            AE.TMap m = inner.ReadMapBeginAsync(none).GetAwaiter().GetResult();
            return new TMap(From(m.KeyType), From(m.ValueType), m.Count);
        }

        public override void ReadMapEnd() { inner.ReadMapEndAsync(none).GetAwaiter().GetResult(); }

        public override TList ReadListBegin()
        {
            AE.TList l = inner.ReadListBeginAsync(none).GetAwaiter().GetResult();
            return new TList(From(l.ElementType), l.Count);
        }

        public override void ReadListEnd() { inner.ReadListEndAsync(none).GetAwaiter().GetResult(); }

        public override TSet ReadSetBegin()
        {
            AE.TSet s = inner.ReadSetBeginAsync(none).GetAwaiter().GetResult();
            return new TSet(From(s.ElementType), s.Count);
        }

        public override void ReadSetEnd() { inner.ReadSetEndAsync(none).GetAwaiter().GetResult(); }
        public override bool ReadBool() { return inner.ReadBoolAsync(none).GetAwaiter().GetResult(); }
        public override sbyte ReadByte() { return inner.ReadByteAsync(none).GetAwaiter().GetResult(); }
        public override short ReadI16() { return inner.ReadI16Async(none).GetAwaiter().GetResult(); }
        public override int ReadI32() { return inner.ReadI32Async(none).GetAwaiter().GetResult(); }
        public override long ReadI64() { return inner.ReadI64Async(none).GetAwaiter().GetResult(); }
        public override double ReadDouble() { return inner.ReadDoubleAsync(none).GetAwaiter().GetResult(); }
        public override string ReadString() { return inner.ReadStringAsync(none).GetAwaiter().GetResult(); }
    }
}
