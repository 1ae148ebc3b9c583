/*
 * Carries a battle record as a Thrift struct: a list of command objects of mixed concrete types,
 * two Int64 lists and an int result. Read walks incoming fields by id, building each list anew and
 * handing every command element to tauto_serializer.ReadTBase, which picks the concrete type from
 * a class id stored beside the element. Write emits the three lists only when they are non-null,
 * always emits wintype, and passes each command through tauto_serializer.WriteTBase so that id is
 * recorded. Fields with unknown ids or unexpected wire types are skipped rather than failing the
 * read.
 */
using System;
using Thrift.Protocol;
using System.Collections.Generic;
namespace dorraVan
{
    public class BattleReplay : TBase
    {
        /// <summary>
        /// Elements may be of any type tauto_serializer can map from a class id; a null element is
        /// allowed and comes back as null after a write and read.
        /// </summary>
        private List<TBase> _list;
        private List<Int64> _hplist1;
        private List<Int64> _hplist2;
        /// <summary>
        /// Read assigns this only when field 4 arrives as I32, so otherwise it keeps its prior
        /// value, 0 on a fresh instance.
        /// </summary>
        private int _wintype;

        /// <summary>
        /// The number equals the field id Read and Write use for this property; the two must stay
        /// in step.
        /// </summary>
        [TDataMember(1)]
        public List<TBase> list
        {
            get { return _list; }
            set { _list = value; }
        }

        [TDataMember(2)]
        public List<Int64> hplist1
        {
            get { return _hplist1; }
            set { _hplist1 = value; }
        }

        [TDataMember(3)]
        public List<Int64> hplist2
        {
            get { return _hplist2; }
            set { _hplist2 = value; }
        }

        [TDataMember(4)]
        public int wintype
        {
            get { return _wintype; }
            set { _wintype = value; }
        }

        /// <summary>
        /// Fields may arrive in any order; a repeated id replaces the earlier value, and a repeated
        /// list field discards the elements read before it.
        /// </summary>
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
                        // A field with id 1 but another wire type is skipped whole, so the stream
                        // stays aligned for the next field.
                        if (field.Type == TType.List)
                        {
                            {
                                list = new List<TBase>();
                                // The header's element type is not compared to Struct; each
                                // element is read as a class-id wrapper, so the writer must have
                                // used WriteTBase.
                                TList _list27 = iprot.ReadListBegin();
                                for (int _i28 = 0; _i28 < _list27.Count; ++_i28)
                                {
                                    TBase _elem29;
                                    // A null result is still added, so the list length always
                                    // equals the count in the header.
                                    _elem29 = tauto_serializer.ReadTBase(iprot);
                                    list.Add(_elem29);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.List)
                        {
                            {
                                hplist1 = new List<Int64>();
                                TList _list30 = iprot.ReadListBegin();
                                for (int _i31 = 0; _i31 < _list30.Count; ++_i31)
                                {
                                    Int64 _elem32;
                                    _elem32 = iprot.ReadI64();
                                    hplist1.Add(_elem32);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.List)
                        {
                            {
                                hplist2 = new List<Int64>();
                                TList _list33 = iprot.ReadListBegin();
                                for (int _i34 = 0; _i34 < _list33.Count; ++_i34)
                                {
                                    Int64 _elem35;
                                    _elem35 = iprot.ReadI64();
                                    hplist2.Add(_elem35);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        // An I64 or any other type under id 4 is skipped and the old value kept.
                        if (field.Type == TType.I32)
                        {
                            wintype = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Skip consumes the whole value, nested lists and structs included.
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        /// <summary>
        /// Fields go out in id order 1 to 4; a null list is left out, and Read then leaves that
        /// property untouched, so it stays null on a fresh object.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("BattleReplay");
            oprot.WriteStructBegin(struc);
            if (list != null)
            {
                oprot.WriteFieldBegin(new TField("list", TType.List, 1));
                {
                    // The header says Struct because WriteTBase wraps every entry in a struct,
                    // even a null one.
                    oprot.WriteListBegin(new TList(TType.Struct, list.Count));
                    foreach (TBase _iter36 in list)
                    {
                        tauto_serializer.WriteTBase(oprot, _iter36);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            if (hplist1 != null)
            {
                oprot.WriteFieldBegin(new TField("hplist1", TType.List, 2));
                {
                    oprot.WriteListBegin(new TList(TType.I64, hplist1.Count));
                    foreach (Int64 _iter37 in hplist1)
                    {
                        oprot.WriteI64(_iter37);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            if (hplist2 != null)
            {
                oprot.WriteFieldBegin(new TField("hplist2", TType.List, 3));
                {
                    oprot.WriteListBegin(new TList(TType.I64, hplist2.Count));
                    foreach (Int64 _iter38 in hplist2)
                    {
                        oprot.WriteI64(_iter38);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            // An int has no null state, so wintype is written every time, 0 included.
            oprot.WriteFieldBegin(new TField("wintype", TType.I32, 4));
            oprot.WriteI32(wintype);
            oprot.WriteFieldEnd();
            // The Stop marker is what ends the field loop in Read.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public BattleReplay() { }
    }
}
