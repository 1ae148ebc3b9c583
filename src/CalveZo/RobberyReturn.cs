/*
 * Defines two Thrift-serialized results, each carrying a list of DrawEntity structs, a win type
 * and an item id. RobberyReturn also carries a list of TBase objects of any subclass, which it
 * reads and writes through tauto_serializer rather than through a concrete type, and it keeps its
 * win type as a plain int. RobberyCountReturn holds the win type as its nested WinType enum, sent
 * on the wire as an I32. Both use the same pattern: Read loops over field headers until Stop,
 * dispatching on id and skipping unknown ids or wrong types, and Write emits the non-null lists
 * and then the int fields in id order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CalveZo;

namespace CalveZo
{
    /// <summary>
    /// 抢夺开始战斗时的返回数据
    /// </summary>
    public class RobberyReturn : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Starts as an empty list, so a new RobberyReturn writes field 1 with a count of 0.
        /// </summary>
        private List<DrawEntity> draw_entities_ = new List<DrawEntity>();
        /// <summary>
        /// Starts null, unlike draw_entities_, so field 2 is left out of Write until list is
        /// assigned or read.
        /// </summary>
        private List<Thrift.Protocol.TBase> _list;
        /// <summary>
        /// Kept as a raw int here, whereas RobberyCountReturn uses its WinType enum.
        /// </summary>
        private int _wintype;
        private int _itemid;

        [Thrift.Protocol.TDataMember(1)]
        public List<DrawEntity> draw_entities { get { return draw_entities_; } set { draw_entities_ = value; } }
        [Thrift.Protocol.TDataMember(2)]
        public List<Thrift.Protocol.TBase> list { get { return _list; } set { _list = value; } }
        [Thrift.Protocol.TDataMember(3)]
        public int wintype { get { return _wintype; } set { _wintype = value; } }
        [Thrift.Protocol.TDataMember(4)]
        public int itemid { get { return _itemid; } set { _itemid = value; } }

        public override void Read(Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                // Each pass reads one field header; the Stop type ends the struct and the loop.
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.List)
                        {
                            {
                                // Each list field is rebuilt from scratch on Read; earlier
                                // contents are dropped, not merged.
                                draw_entities = new List<DrawEntity>();
                                Thrift.Protocol.TList _list10 = iprot.ReadListBegin();
                                // The loop runs for the count given in the list header, and each
                                // element reads its own struct up to and including its Stop
                                // marker.
                                for (int _i11 = 0; _i11 < _list10.Count; ++_i11)
                                {
                                    DrawEntity _elem12;
                                    _elem12 = new DrawEntity();
                                    _elem12.Read(iprot);
                                    draw_entities.Add(_elem12);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            // A known id with an unexpected type is skipped, so the field keeps
                            // the value it had before Read.
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.List)
                        {
                            {
                                // The list is typed only as TBase, so no concrete constructor is
                                // called here; each element comes from tauto_serializer.ReadTBase.
                                list = new List<Thrift.Protocol.TBase>();
                                Thrift.Protocol.TList _list13 = iprot.ReadListBegin();
                                for (int _i14 = 0; _i14 < _list13.Count; ++_i14)
                                {
                                    Thrift.Protocol.TBase _elem15;
                                    _elem15 = tauto_serializer.ReadTBase(iprot);
                                    list.Add(_elem15);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            // Any int is accepted, with no range check.
                            wintype = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            itemid = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        // Ids above 4 are skipped, so a stream with extra fields still reads.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // ReadFieldEnd closes each field before the next header is read, including fields
                // that were skipped.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RobberyReturn");
            oprot.WriteStructBegin(struc);
            // A null draw_entities omits field 1, and a reader then keeps the list it already had.
            if (draw_entities != null)
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("draw_entities", Thrift.Protocol.TType.List, (short)1));
                {
                    // The header declares Struct elements and takes its count from the list, so
                    // the loop in Read sees exactly draw_entities.Count entries.
                    oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, draw_entities.Count));
                    // The enumerator is non-generic, so Current is an object and is cast back to
                    // DrawEntity for each element.
                    IEnumerator _iter16 = draw_entities.GetEnumerator();
                    while (_iter16.MoveNext())
                    {
                        DrawEntity _iter17 = (DrawEntity)_iter16.Current;
                        _iter17.Write(oprot);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            if (list != null)
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("list", Thrift.Protocol.TType.List, (short)2));
                {
                    // The header declares Struct elements, and each element is handed to
                    // tauto_serializer.WriteTBase together with the protocol.
                    oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, list.Count));
                    IEnumerator _iter18 = list.GetEnumerator();
                    while (_iter18.MoveNext())
                    {
                        Thrift.Protocol.TBase _iter19 = (Thrift.Protocol.TBase)_iter18.Current;
                        tauto_serializer.WriteTBase(oprot, _iter19);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            {
                // wintype and itemid are always written, zero included.
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("wintype", Thrift.Protocol.TType.I32, (short)3));
                oprot.WriteI32(wintype);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("itemid", Thrift.Protocol.TType.I32, (short)4));
                oprot.WriteI32(itemid);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }


    /// <summary>
    /// 抢夺返回
    /// </summary>
    public class RobberyCountReturn : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Only 0 and 1 have names; the wire carries the underlying int.
        /// </summary>
        public enum WinType
        {
            kWin = 0,
            kFailure = 1
        }
        /// <summary>
        /// Empty at construction, so field 1 is written with count 0 unless the list is set to
        /// null.
        /// </summary>
        private List<DrawEntity> draw_entities_ = new List<DrawEntity>();
        private WinType _wintype;
        private int _itemid;

        [Thrift.Protocol.TDataMember(1)]
        public List<DrawEntity> draw_entities { get { return draw_entities_; } set { draw_entities_ = value; } }
        [Thrift.Protocol.TDataMember(2)]
        public WinType wintype { get { return _wintype; } set { _wintype = value; } }
        [Thrift.Protocol.TDataMember(3)]
        public int itemid { get { return _itemid; } set { _itemid = value; } }

        public override void Read(Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                // Uses the same dispatch as RobberyReturn.Read but with three ids: draw_entities
                // is 1, wintype 2 and itemid 3.
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.List)
                        {
                            {
                                // Replaces rather than appends, so after Read the list matches the
                                // wire exactly.
                                draw_entities = new List<DrawEntity>();
                                Thrift.Protocol.TList _list48 = iprot.ReadListBegin();
                                for (int _i49 = 0; _i49 < _list48.Count; ++_i49)
                                {
                                    DrawEntity _elem50;
                                    _elem50 = new DrawEntity();
                                    _elem50.Read(iprot);
                                    draw_entities.Add(_elem50);
                                }
                                iprot.ReadListEnd();
                            }
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            // The cast does not validate: a value of 2 read here becomes
                            // (WinType)2, which matches neither named member, and Write sends it
                            // back as 2.
                            wintype = (WinType)iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            // itemid is a plain int and is not resolved to item data in this
                            // class.
                            itemid = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        // Unknown ids, 4 and above included, are skipped without changing any
                        // property.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RobberyCountReturn");
            oprot.WriteStructBegin(struc);
            // Only draw_entities can be omitted; wintype and itemid follow unconditionally.
            if (draw_entities != null)
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("draw_entities", Thrift.Protocol.TType.List, (short)1));
                {
                    oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, draw_entities.Count));
                    IEnumerator _iter51 = draw_entities.GetEnumerator();
                    while (_iter51.MoveNext())
                    {
                        DrawEntity _iter52 = (DrawEntity)_iter51.Current;
                        _iter52.Write(oprot);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("wintype", Thrift.Protocol.TType.I32, (short)2));
                // Cast back to the underlying int, so any value Read produced round-trips
                // unchanged.
                oprot.WriteI32((int)wintype);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("itemid", Thrift.Protocol.TType.I32, (short)3));
                oprot.WriteI32(itemid);
                oprot.WriteFieldEnd();
            }
            // Stop ends the field loop in Read; nothing after it belongs to this struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

}
