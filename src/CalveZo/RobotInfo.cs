/*
 * Serializes a record of three ints (id, clone and time) plus an optional BattleData struct to and
 * from Thrift. The ints are auto-properties and are always written, while battledata is written
 * only when non-null. Read dispatches on field ids 1 to 4 until the Stop marker and skips anything
 * unknown or mistyped, so fields missing from the stream keep their prior values.
 */
using System;

namespace CalveZo
{
    /// <summary>
    /// 带时间的机器人数据
    /// </summary>
    public class RobotInfo : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Starts null, so a new RobotInfo writes no field 4, and Read creates the object only when
        /// field 4 is present.
        /// </summary>
        private BattleData _battledata;

        /// <summary>
        /// The attribute id 1 matches the TField id used for this property in Read and Write.
        /// </summary>
        [Thrift.Protocol.TDataMember(1)]
        public int id { get; set; }
        [Thrift.Protocol.TDataMember(2)]
        public int clone { get; set; }
        [Thrift.Protocol.TDataMember(3)]
        public int time { get; set; }
        [Thrift.Protocol.TDataMember(4)]
        public BattleData battledata { get { return _battledata; } set { _battledata = value; } }

        public override void Read(Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                // Every header is read here and closed by ReadFieldEnd at the bottom of the loop,
                // whether the field was consumed or skipped.
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            id = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            clone = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            time = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == Thrift.Protocol.TType.Struct)
                        {
                            // An existing BattleData is read into rather than replaced, so callers
                            // holding a reference to it see the new values.
                            if (battledata == null) battledata = new BattleData();
                            battledata.Read(iprot);
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        // Any id other than 1 to 4 is skipped.
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RobotInfo");
            oprot.WriteStructBegin(struc);
            {
                // id, clone and time go out on every write, 0 included, ahead of battledata in id
                // order.
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("id", Thrift.Protocol.TType.I32, (short)1));
                oprot.WriteI32(id);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("clone", Thrift.Protocol.TType.I32, (short)2));
                oprot.WriteI32(clone);
                oprot.WriteFieldEnd();
            }
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("time", Thrift.Protocol.TType.I32, (short)3));
                oprot.WriteI32(time);
                oprot.WriteFieldEnd();
            }
            // A null battledata omits field 4 entirely, and a reader then keeps whatever
            // battledata it had.
            if (battledata != null)
            {
                oprot.WriteFieldBegin(new Thrift.Protocol.TField("battledata", Thrift.Protocol.TType.Struct, (short)4));
                battledata.Write(oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
