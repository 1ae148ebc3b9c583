/*
 * Serializes a four-field record to and from Thrift: a user id, a name, an item id and an int
 * time. It also resolves the item id to a dorraVan.ItemData on demand. The item property looks the
 * data up through dorraVan.RootData.GetItemData on first access and keeps it in item_. Unknown
 * field ids and wrong wire types are skipped, leaving those fields unchanged.
 */
using System;

namespace CalveZo
{
    /// <summary>
    /// 抢夺纪录
    /// </summary>
    public class RobberyReport : Thrift.Protocol.TBase
    {
        private int _usrid;
        private string _name;
        private int _itemid;
        private int _time;
        /// <summary>
        /// Cache for the item property; null means not yet looked up, so a lookup that returns null
        /// is repeated on every access.
        /// </summary>
        private dorraVan.ItemData item_;

        [Thrift.Protocol.TDataMember(1)]
        public int usrid { get { return _usrid; } set { _usrid = value; } }
        [Thrift.Protocol.TDataMember(2)]
        public string name { get { return _name; } set { _name = value; } }
        [Thrift.Protocol.TDataMember(3)]
        public int itemid { get { return _itemid; } set { _itemid = value; item_ = null; } }
        [Thrift.Protocol.TDataMember(4)]
        public int time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// Looked up from itemid and kept until itemid changes; the itemid setter clears it.
        /// </summary>
        public dorraVan.ItemData item { get { if (null == item_) item_ = dorraVan.RootData.GetItemData(itemid); return item_; } }

        public override void Read(Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                // Each pass reads one field header, and the Stop type marks the end of the struct.
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            usrid = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.String)
                        {
                            name = iprot.ReadString();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            // Assigned through the property rather than _itemid, so a newly read
                            // id also discards any item cached for the old id.
                            itemid = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            time = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RobberyReport");
            oprot.WriteStructBegin(struc);
            {
                // usrid, itemid and time are ints and are always written, so 0 goes on the wire
                // like any other value.
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("usrid", Thrift.Protocol.TType.I32, (short)1));
                oprot.WriteI32(usrid);
                oprot.WriteFieldEnd();
            }
            // name is the only reference field; a null name omits field 2, and a reader then keeps
            // its own prior name.
            if (name != null)
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("name", Thrift.Protocol.TType.String, (short)2));
                oprot.WriteString(name);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("itemid", Thrift.Protocol.TType.I32, (short)3));
                oprot.WriteI32(itemid);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("time", Thrift.Protocol.TType.I32, (short)4));
                oprot.WriteI32(time);
                oprot.WriteFieldEnd();
            }
            // Fields are written in id order, but Read matches by id, so the order on the wire
            // does not matter to it.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
