/*
 * Holds four leading scalars, a fifth scalar, and four dictionaries keyed by int, and moves them
 * to and from a Thrift protocol. The scalars are always written. Each dictionary is written as a
 * Thrift map of key/value pairs, and only when it is non-null. Read merges incoming map entries
 * into any dictionary the instance already holds, creating one only when the property is null, so
 * the result depends on the instance's prior state. Only army_partners starts as an empty
 * dictionary; the other three start null.
 */
using System;
using Thrift.Protocol;
using System.Collections.Generic;

namespace CalveZo
{
    public class WorldBossInfo : TBase
    {
        /// <summary>
        /// Scalar fields default to 0 and are always written, so a reader cannot tell an unset
        /// scalar from an explicit zero.
        /// </summary>
        private int _next_start;
        private int _next_end;
        private int _bossid;
        private long _bosshp;
        /// <summary>
        /// army_hp is the only map with I64 values. The other three dictionaries hold I32 values,
        /// and Read and Write use matching map headers for each.
        /// </summary>
        private Dictionary<int, long> _army_hp;
        private Dictionary<int, int> _army_count;
        private int _boss_partners;
        /// <summary>
        /// Because this dictionary starts empty rather than null, a fresh instance writes field 8
        /// as an empty map, while fields 5, 6 and 9 are omitted until assigned.
        /// </summary>
        private Dictionary<int, int> _army_partners = new Dictionary<int, int>();
        private Dictionary<int, int> _army_total_count;

        [TDataMemberAttribute(1)]
        public int next_start
        {
            get
            {
                return _next_start;
            }
            set
            {
                _next_start = value;
            }
        }
        [TDataMemberAttribute(2)]
        public int next_end
        {
            get
            {
                return _next_end;
            }
            set
            {
                _next_end = value;
            }
        }
        [TDataMemberAttribute(3)]
        public int bossid
        {
            get
            {
                return _bossid;
            }
            set
            {
                _bossid = value;
            }
        }
        [TDataMemberAttribute(4)]
        public long bosshp
        {
            get
            {
                return _bosshp;
            }
            set
            {
                _bosshp = value;
            }
        }
        [TDataMemberAttribute(5)]
        public Dictionary<int, long> army_hp
        {
            get
            {
                return _army_hp;
            }
            set
            {
                _army_hp = value;
            }
        }
        [TDataMemberAttribute(6)]
        public Dictionary<int, int> army_count
        {
            get
            {
                return _army_count;
            }
            set
            {
                _army_count = value;
            }
        }
        [TDataMemberAttribute(7)]
        public int boss_partners
        {
            get
            {
                return _boss_partners;
            }
            set
            {
                _boss_partners = value;
            }
        }
        [TDataMemberAttribute(8)]
        public Dictionary<int, int> army_partners
        {
            get
            {
                return _army_partners;
            }
            set
            {
                _army_partners = value;
            }
        }
        [TDataMemberAttribute(9)]
        public Dictionary<int, int> army_total_count
        {
            get
            {
                return _army_total_count;
            }
            set
            {
                _army_total_count = value;
            }
        }

        #region READ/WRITE METHODS

        public override void Read(TProtocol iprot)
        {
            var __iprot__ = iprot;
            __iprot__.ReadStructBegin();
            while (true)
            {
                // Each pass consumes one header. Only a Stop header ends the loop; every other
                // field is read or skipped here.
                var field = __iprot__.ReadFieldBegin();
                if (field.Type == TType.Stop)
                    break;

                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.I32)
                        {
                            next_start = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            next_end = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                        {
                            bossid = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 4:
                        // bosshp must arrive as I64 under ID 4. An I32 there is skipped, and the
                        // old value stays.
                        if (field.Type == TType.I64)
                        {
                            bosshp = __iprot__.ReadI64();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.Map)
                        {
                            {
                                // Existing entries are kept. If army_hp already holds keys 1 and 2
                                // and the stream sends only key 2, key 1 survives with its old
                                // value and key 2 is overwritten.
                                if (army_hp == null)
                                {
                                    army_hp = new Dictionary<int, long>();
                                }
                                TMap _map5 = __iprot__.ReadMapBegin();
                                for (int _i6 = 0; _i6 < _map5.Count; ++_i6)
                                {
                                    int _key7;
                                    // The default long is replaced at once by ReadI64. The key is
                                    // read before the value because the map body alternates key,
                                    // value, key, value for Count entries.
                                    long _val8 = new long();
                                    _key7 = __iprot__.ReadI32();
                                    _val8 = __iprot__.ReadI64();
                                    // Indexer assignment rather than Add means a key repeated
                                    // within one map keeps its last value instead of throwing.
                                    army_hp[_key7] = _val8;
                                }
                                __iprot__.ReadMapEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 6:
                        if (field.Type == TType.Map)
                        {
                            {
                                // Same merge-into-existing logic as army_hp, with both key and
                                // value read as I32.
                                if (army_count == null)
                                {
                                    army_count = new Dictionary<int, int>();
                                }
                                TMap _map9 = __iprot__.ReadMapBegin();
                                for (int _i10 = 0; _i10 < _map9.Count; ++_i10)
                                {
                                    int _key11;
                                    int _val12 = new int();
                                    _key11 = __iprot__.ReadI32();
                                    _val12 = __iprot__.ReadI32();
                                    army_count[_key11] = _val12;
                                }
                                __iprot__.ReadMapEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 7:
                        if (field.Type == TType.I32)
                        {
                            boss_partners = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 8:
                        if (field.Type == TType.Map)
                        {
                            {
                                // army_partners is already non-null on a fresh instance because of
                                // its initializer, so this branch only runs after the property has
                                // been set to null.
                                if (army_partners == null)
                                {
                                    army_partners = new Dictionary<int, int>();
                                }
                                TMap _map13 = __iprot__.ReadMapBegin();
                                for (int _i14 = 0; _i14 < _map13.Count; ++_i14)
                                {
                                    int _key15;
                                    int _val16 = new int();
                                    _key15 = __iprot__.ReadI32();
                                    _val16 = __iprot__.ReadI32();
                                    army_partners[_key15] = _val16;
                                }
                                __iprot__.ReadMapEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 9:
                        if (field.Type == TType.Map)
                        {
                            {
                                // army_total_count starts null, so on the first read that carries
                                // field 9 the dictionary is created here and then filled.
                                if (army_total_count == null)
                                {
                                    army_total_count = new Dictionary<int, int>();
                                }
                                TMap _map17 = __iprot__.ReadMapBegin();
                                for (int _i18 = 0; _i18 < _map17.Count; ++_i18)
                                {
                                    int _key19;
                                    int _val20 = new int();
                                    _key19 = __iprot__.ReadI32();
                                    _val20 = __iprot__.ReadI32();
                                    army_total_count[_key19] = _val20;
                                }
                                __iprot__.ReadMapEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    default:
                        // Any ID outside 1 through 9 is skipped whole.
                        TProtocolUtil.Skip(__iprot__, field.Type);
                        break;
                }
                __iprot__.ReadFieldEnd();
            }
            __iprot__.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("WorldBossInfo");
            oprot.WriteStructBegin(struc);
            var field = new TField();
            field.Name = "next_start";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(next_start);
            oprot.WriteFieldEnd();
            field.Name = "next_end";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(next_end);
            oprot.WriteFieldEnd();
            field.Name = "bossid";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(bossid);
            oprot.WriteFieldEnd();
            field.Name = "bosshp";
            field.Type = TType.I64;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(bosshp);
            oprot.WriteFieldEnd();
            // A null dictionary omits field 5 entirely, and a reader then leaves its own army_hp
            // untouched.
            if (army_hp != null)
            {
                field.Name = "army_hp";
                field.Type = TType.Map;
                field.ID = 5;
                oprot.WriteFieldBegin(field);
                {
                    // The map header fixes key type, value type and entry count before any entry.
                    // For example, two entries give a header of I32, I64, 2 followed by four
                    // values.
                    oprot.WriteMapBegin(new TMap(TType.I32, TType.I64, army_hp.Count));
                    // Entries go out in the dictionary's enumeration order. Read does not depend
                    // on that order because it stores each entry by key.
                    foreach (int _iter22 in army_hp.Keys)
                    {
                        oprot.WriteI32(_iter22);
                        // Each value is looked up again by key while Keys is being enumerated. The
                        // dictionary must not be modified during this loop, or the enumeration
                        // throws.
                        long _iter23 = army_hp[_iter22];
                        oprot.WriteI64(_iter23);
                    }
                    oprot.WriteMapEnd();
                }
                oprot.WriteFieldEnd();
            }
            if (army_count != null)
            {
                field.Name = "army_count";
                field.Type = TType.Map;
                field.ID = 6;
                oprot.WriteFieldBegin(field);
                {
                    oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, army_count.Count));
                    foreach (int _iter25 in army_count.Keys)
                    {
                        oprot.WriteI32(_iter25);
                        int _iter26 = army_count[_iter25];
                        oprot.WriteI32(_iter26);
                    }
                    oprot.WriteMapEnd();
                }
                oprot.WriteFieldEnd();
            }
            // boss_partners sits between the maps in ID order and, being a scalar, is always
            // written.
            field.Name = "boss_partners";
            field.Type = TType.I32;
            field.ID = 7;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(boss_partners);
            oprot.WriteFieldEnd();
            // On a fresh instance army_partners passes this null check, so field 8 is emitted with
            // count 0 unless the property was set to null.
            if (army_partners != null)
            {
                field.Name = "army_partners";
                field.Type = TType.Map;
                field.ID = 8;
                oprot.WriteFieldBegin(field);
                {
                    oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, army_partners.Count));
                    foreach (int _iter28 in army_partners.Keys)
                    {
                        oprot.WriteI32(_iter28);
                        int _iter29 = army_partners[_iter28];
                        oprot.WriteI32(_iter29);
                    }
                    oprot.WriteMapEnd();
                }
                oprot.WriteFieldEnd();
            }
            if (army_total_count != null)
            {
                field.Name = "army_total_count";
                field.Type = TType.Map;
                field.ID = 9;
                oprot.WriteFieldBegin(field);
                {
                    oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, army_total_count.Count));
                    foreach (int _iter31 in army_total_count.Keys)
                    {
                        oprot.WriteI32(_iter31);
                        int _iter32 = army_total_count[_iter31];
                        oprot.WriteI32(_iter32);
                    }
                    oprot.WriteMapEnd();
                }
                oprot.WriteFieldEnd();
            }
            // Stop ends the struct, and the reader's loop exits on it.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #endregion READ/WRITE METHODS
    }
}
