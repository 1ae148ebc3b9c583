/*
 * Wraps a list of RivalCache entries with an append method, a bounds-checked indexer and a count,
 * and serializes the whole list as Thrift field 1. Read replaces the list with a fresh one built
 * element by element through RivalCache.Read. Write walks the list and calls each element's Write
 * inside a list header that gives the count.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using CalveZo;

namespace CalveZo
{
    /// <summary>
    /// 对手缓冲数据
    /// </summary>
    public class RivalGroupCache : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Add, count and the indexer all go through the rivals property, so they throw
        /// NullReferenceException if rivals has been set to null.
        /// </summary>
        private List<RivalCache> _rivals = new List<RivalCache>();

        [Thrift.Protocol.TDataMember(1)]
        public List<RivalCache> rivals { get { return _rivals; } set { _rivals = value; } }

        public void Add(RivalCache rc)
        {
            rivals.Add(rc);
        }

        public RivalCache this[int index]
        {
            get
            {
                // Out-of-range indexes return null instead of throwing: with three entries, index
                // 3 or -1 yields null, while 0 to 2 return entries.
                if (index >= count || index < 0) return null;
                return rivals[index];
            }
        }

        public int count { get { return rivals.Count; } }

        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.List)
                        {
                            {
                                // Read discards any existing entries rather than appending, so
                                // after reading, the list holds exactly the elements on the wire.
                                rivals = new List<RivalCache>();
                                TList _list108 = iprot.ReadListBegin();
                                for (int _i109 = 0; _i109 < _list108.Count; ++_i109)
                                {
                                    RivalCache _elem110;
                                    _elem110 = new RivalCache();
                                    _elem110.Read(iprot);
                                    rivals.Add(_elem110);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("RivalGroupCache");
            oprot.WriteStructBegin(struc);
            // A null list omits field 1, and reading such a stream back leaves the reader's rivals
            // as it was.
            if (rivals != null)
            {
                oprot.WriteFieldBegin(new TField("rivals", TType.List, 1));
                {
                    // The header count comes from rivals.Count and the loop writes every element,
                    // so the reader's loop runs exactly that many times.
                    oprot.WriteListBegin(new TList(TType.Struct, rivals.Count));
                    IEnumerator<RivalCache> _iter111 = rivals.GetEnumerator();
                    while (_iter111.MoveNext())
                    {
                        RivalCache _iter112 = (RivalCache)_iter111.Current;
                        _iter112.Write(oprot);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
