/*
 * Carries the result of one battle, with its numbers, a heterogeneous list, a list of longs, a
 * nested drop struct and a list of draws, and serializes it over a Thrift protocol. Read loops
 * over field headers until Stop and dispatches on ID and wire type. Lists are rebuilt from
 * scratch, the drop struct is read into the existing instance or a new one, and mismatched or
 * unknown fields are skipped. Write emits the scalar fields every time and the four
 * reference-typed fields only when non-null, in ascending ID order, then Stop. Elements of the
 * heterogeneous list are encoded by tauto_serializer, while DropEntity and DrawEntity read and
 * write their own bodies.
 */
using System;
using Thrift.Protocol;
using System.Collections.Generic;

namespace CalveZo
{
    public class WorldBossBattle : TBase
    {
        /// <summary>
        /// Sent as a plain I32: Write casts the value to int and Read casts it back. Any integer,
        /// including one with no named member here, therefore round-trips unchanged. kTimeOut is 0,
        /// which is also the value result holds before any Read or assignment.
        /// </summary>
        public enum Result : int {
            kTimeOut = 0,
            kInactive = 1,
            kBattleVictory = 2,
            kBattleFailure = 3,
            kErrorHasDefeated = 4,
            kErrorIDError = 5,
        }

        /// <summary>
        /// Value-type fields default to zero and reference fields to null. Read does not reset
        /// them, so a field missing from the stream keeps whatever value the instance already had.
        /// </summary>
        private Result _result;
        private int _bossid;
        private int _challenge;
        /// <summary>
        /// Typed as the TBase base class, so elements may be of any TBase subclass. Their
        /// per-element encoding comes from tauto_serializer rather than from this class.
        /// </summary>
        private List<TBase> _list;
        private int _wintype;
        private long _damage;
        private int _score;
        private List<long> _hplist;
        private DropEntity _drop;
        private List<DrawEntity> _draws;
        private int enemy_index_;

        /// <summary>
        /// <see cref="Result"/>
        /// </summary>
        [TDataMemberAttribute(1)]
        public Result result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }
        [TDataMemberAttribute(2)]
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
        [TDataMemberAttribute(3)]
        public int challenge
        {
            get
            {
                return _challenge;
            }
            set
            {
                _challenge = value;
            }
        }
        [TDataMemberAttribute(4)]
        public List<TBase> list
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
            }
        }
        [TDataMemberAttribute(5)]
        public int wintype
        {
            get
            {
                return _wintype;
            }
            set
            {
                _wintype = value;
            }
        }
        [TDataMemberAttribute(6)]
        public long damage
        {
            get
            {
                return _damage;
            }
            set
            {
                _damage = value;
            }
        }
        [TDataMemberAttribute(7)]
        public int score
        {
            get
            {
                return _score;
            }
            set
            {
                _score = value;
            }
        }
        [TDataMemberAttribute(8)]
        public List<long> hplist
        {
            get
            {
                return _hplist;
            }
            set
            {
                _hplist = value;
            }
        }
        /// <summary>
        /// IDs jump from 8 to 11 here. A stream field with ID 9 or 10 reaches the default branch of
        /// Read and is skipped.
        /// </summary>
        [TDataMemberAttribute(11)]
        public DropEntity drop
        {
            get
            {
                return _drop;
            }
            set
            {
                _drop = value;
            }
        }
        [TDataMemberAttribute(12)]
        public List<DrawEntity> draws
        {
            get
            {
                return _draws;
            }
            set
            {
                _draws = value;
            }
        }
        /// <summary>
        /// ID 13 is the highest ID and is written last, after the optional collection fields. Like
        /// every scalar here, it is always written, even when zero.
        /// </summary>
        [TDataMemberAttribute(13)]
        public int enemy_index
        {
            get
            {
                return enemy_index_;
            }
            set
            {
                enemy_index_ = value;
            }
        }

        #region READ/WRITE METHODS

        public override void Read(TProtocol iprot)
        {
            var __iprot__ = iprot;
            __iprot__.ReadStructBegin();
            while (true)
            {
                var field = __iprot__.ReadFieldBegin();
                // Any header other than Stop, known or not, is fully consumed within this pass
                // before the next header is read.
                if (field.Type == TType.Stop)
                    break;

                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.I32)
                        {
                            // The cast does no validation: an incoming 7, for example, is stored
                            // as a Result value that has no named member.
                            result = (Result)__iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            bossid = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                        {
                            challenge = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.List)
                        {
                            {
                                // A fresh list replaces any previous one, so reading twice does
                                // not accumulate elements. An incoming count of 0 yields an empty
                                // list, not null.
                                list = new List<TBase>();
                                TList _list128 = __iprot__.ReadListBegin();
                                for (int _i129 = 0; _i129 < _list128.Count; ++_i129)
                                {
                                    TBase _elem130;
                                    // The loop trusts the header count and reads exactly that many
                                    // elements. Each element's concrete type and body are decoded
                                    // by tauto_serializer.
                                    _elem130 = tauto_serializer.ReadTBase(__iprot__);
                                    list.Add(_elem130);
                                }
                                __iprot__.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.I32)
                        {
                            wintype = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 6:
                        if (field.Type == TType.I64)
                        {
                            damage = __iprot__.ReadI64();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 7:
                        if (field.Type == TType.I32)
                        {
                            score = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 8:
                        if (field.Type == TType.List)
                        {
                            {
                                // Same replace-then-fill pattern as list, but the elements are raw
                                // I64 values. A header count of 3 means three ReadI64 calls,
                                // appended in stream order.
                                hplist = new List<long>();
                                TList _list131 = __iprot__.ReadListBegin();
                                for (int _i132 = 0; _i132 < _list131.Count; ++_i132)
                                {
                                    long _elem133;
                                    _elem133 = __iprot__.ReadI64();
                                    hplist.Add(_elem133);
                                }
                                __iprot__.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 11:
                        if (field.Type == TType.Struct)
                        {
                            // Unlike the lists, drop is reused when it is already set, so
                            // DropEntity.Read fills the existing object instead of a new one.
                            if (drop == null)
                            {
                                drop = new DropEntity();
                            }
                            drop.Read(__iprot__);
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 12:
                        if (field.Type == TType.List)
                        {
                            {
                                // Each DrawEntity is newly constructed and reads its own struct
                                // body from the stream before the next element is read.
                                draws = new List<DrawEntity>();
                                TList _list134 = __iprot__.ReadListBegin();
                                for (int _i135 = 0; _i135 < _list134.Count; ++_i135)
                                {
                                    DrawEntity _elem136;
                                    _elem136 = new DrawEntity();
                                    _elem136.Read(__iprot__);
                                    draws.Add(_elem136);
                                }
                                __iprot__.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 13:
                        if (field.Type == TType.I32)
                        {
                            enemy_index = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    default:
                        // Covers IDs 9, 10 and anything above 13 or unknown, keeping the stream
                        // aligned without storing anything.
                        TProtocolUtil.Skip(__iprot__, field.Type);
                        break;
                }
                __iprot__.ReadFieldEnd();
            }
            __iprot__.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("WorldBossBattle");
            oprot.WriteStructBegin(struc);
            var field = new TField();
            field.Name = "result";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            // The enum is widened to int for the wire, mirroring the cast back in Read.
            oprot.WriteI32((int)result);
            oprot.WriteFieldEnd();
            field.Name = "bossid";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(bossid);
            oprot.WriteFieldEnd();
            field.Name = "challenge";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(challenge);
            oprot.WriteFieldEnd();
            // A null collection or struct is left out of the stream entirely, and a reader that
            // sees no field 4 keeps whatever list it already had. An empty list, by contrast, is
            // written with count 0.
            if (list != null)
            {
                field.Name = "list";
                field.Type = TType.List;
                field.ID = 4;
                oprot.WriteFieldBegin(field);
                {
                    // The list header declares every element as Struct, whatever TBase subclass
                    // each one is. The count is taken from list.Count before tauto_serializer
                    // writes each item in list order.
                    oprot.WriteListBegin(new TList(TType.Struct, list.Count));
                    foreach (TBase _iter137 in list)
                    {
                        tauto_serializer.WriteTBase(oprot, _iter137);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            field.Name = "wintype";
            field.Type = TType.I32;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(wintype);
            oprot.WriteFieldEnd();
            field.Name = "damage";
            field.Type = TType.I64;
            field.ID = 6;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(damage);
            oprot.WriteFieldEnd();
            field.Name = "score";
            field.Type = TType.I32;
            field.ID = 7;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(score);
            oprot.WriteFieldEnd();
            if (hplist != null)
            {
                field.Name = "hplist";
                field.Type = TType.List;
                field.ID = 8;
                oprot.WriteFieldBegin(field);
                {
                    // The header count must equal the number of WriteI64 calls that follow,
                    // because Read loops by that count.
                    oprot.WriteListBegin(new TList(TType.I64, hplist.Count));
                    foreach (long _iter138 in hplist)
                    {
                        oprot.WriteI64(_iter138);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            // drop is written inline: the field header, then the nested struct's own Write output,
            // then the field end.
            if (drop != null)
            {
                field.Name = "drop";
                field.Type = TType.Struct;
                field.ID = 11;
                oprot.WriteFieldBegin(field);
                drop.Write(oprot);
                oprot.WriteFieldEnd();
            }
            if (draws != null)
            {
                field.Name = "draws";
                field.Type = TType.List;
                field.ID = 12;
                oprot.WriteFieldBegin(field);
                {
                    // Each DrawEntity writes its own body in list order, after a header that
                    // declares Struct elements and the current count.
                    oprot.WriteListBegin(new TList(TType.Struct, draws.Count));
                    foreach (DrawEntity _iter139 in draws)
                    {
                        _iter139.Write(oprot);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            field.Name = "enemy_index";
            field.Type = TType.I32;
            field.ID = 13;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(enemy_index);
            oprot.WriteFieldEnd();
            // Stop after field 13 closes the struct, and Read's loop depends on it to terminate.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #endregion READ/WRITE METHODS
    }
}
