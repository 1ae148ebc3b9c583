/*
 * Describes one buff command as a Thrift struct of seven int fields plus a Mark value, which is
 * carried on the wire as an int. Read takes fields in any order by id, keeps only those with I32
 * wire type and skips everything else; Write always emits all eight fields in id order. The class
 * id on the type lets tauto_serializer write it into a mixed list such as BattleReplay.list and
 * rebuild it from that id.
 */
using System;
using Thrift.Protocol;
namespace dorraVan
{
    /// <summary>
    /// tauto_serializer.Create maps id 6 back to this type; if the two differ, a written Cmd_Buff
    /// reads back as null or as another type.
    /// </summary>
    [TDataClass(6)]
    public class Cmd_Buff : TBase
    {
        private int _buff_id;
        /// <summary>
        /// Kept as the enum in memory but written and read as its int value.
        /// </summary>
        private Cmd_Buff.Mark _state;
        private int _trigger;
        private int _trigger_skill;
        private int _role;
        private int _damage;
        private int _heal;
        private int _buff_state;

        /// <summary>
        /// Wire values are Add 0, Effect 1, Delete 2; reordering the members changes what stored
        /// ints mean.
        /// </summary>
        public enum Mark
        {
            Add,
            Effect,
            Delete
        }

        /// <summary>
        /// Each TDataMember number equals the field id Read and Write use for that property.
        /// </summary>
        [TDataMember(1)]
        public int buff_id
        {
            get { return _buff_id; }
            set { _buff_id = value; }
        }

        [TDataMember(2)]
        public Cmd_Buff.Mark state
        {
            get { return _state; }
            set { _state = value; }
        }

        [TDataMember(3)]
        public int trigger
        {
            get { return _trigger; }
            set { _trigger = value; }
        }

        [TDataMember(4)]
        public int trigger_skill
        {
            get { return _trigger_skill; }
            set { _trigger_skill = value; }
        }

        [TDataMember(5)]
        public int role
        {
            get { return _role; }
            set { _role = value; }
        }

        [TDataMember(6)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        [TDataMember(7)]
        public int heal
        {
            get { return _heal; }
            set { _heal = value; }
        }

        [TDataMember(8)]
        public int buff_state
        {
            get { return _buff_state; }
            set { _buff_state = value; }
        }

        /// <summary>
        /// Starts from current values: a field missing from the input, or sent with a non-I32 type,
        /// keeps what it held, 0 on a new instance; a repeated id overwrites the earlier value.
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
                        if (field.Type == TType.I32)
                        {
                            buff_id = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            // The cast has no range check, so an input of 5 yields a Mark with no
                            // named member.
                            state = (Cmd_Buff.Mark)iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                        {
                            trigger = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.I32)
                        {
                            trigger_skill = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.I32)
                        {
                            role = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 6:
                        if (field.Type == TType.I32)
                        {
                            damage = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 7:
                        if (field.Type == TType.I32)
                        {
                            heal = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 8:
                        if (field.Type == TType.I32)
                        {
                            buff_state = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Any id other than 1 to 8 is skipped, so extra fields in the input do not
                    // stop the read.
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        /// <summary>
        /// No field can be null, so none is left out; zeros are written like any other value, in id
        /// order 1 to 8.
        /// </summary>
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("Cmd_Buff");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldBegin(new TField("buff_id", TType.I32, 1));
            oprot.WriteI32(buff_id);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("state", TType.I32, 2));
            // Written as the underlying int, matching the cast in Read.
            oprot.WriteI32((int)state);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("trigger", TType.I32, 3));
            oprot.WriteI32(trigger);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("trigger_skill", TType.I32, 4));
            oprot.WriteI32(trigger_skill);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("role", TType.I32, 5));
            oprot.WriteI32(role);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("damage", TType.I32, 6));
            oprot.WriteI32(damage);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("heal", TType.I32, 7));
            oprot.WriteI32(heal);
            oprot.WriteFieldEnd();
            oprot.WriteFieldBegin(new TField("buff_state", TType.I32, 8));
            oprot.WriteI32(buff_state);
            oprot.WriteFieldEnd();
            // The Stop marker is what ends the field loop in Read.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// tauto_serializer.Create calls this parameterless constructor before handing the object
        /// to Read.
        /// </summary>
        public Cmd_Buff() { }
    }
}
