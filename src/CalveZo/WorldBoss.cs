/*
 * Holds five numeric values and moves them to and from a Thrift protocol stream. Read walks field
 * headers until the Stop marker and stores each field whose ID is known and whose wire type
 * matches, going through the property setters. Write emits all five fields in ascending ID order
 * and then Stop. No range or sign check is applied to any value in either direction.
 */
using System;
using Thrift.Protocol;

namespace CalveZo
{
    public class WorldBoss : TBase
    {
        /// <summary>
        /// Backing fields start at zero, and Read overwrites only those whose IDs appear in the
        /// stream. A reused instance therefore keeps its earlier values for any field the stream
        /// leaves out.
        /// </summary>
        private int _refresh_time;
        private int _count;
        private int _army_count;
        /// <summary>
        /// This is the only 64-bit field. It travels as I64 under ID 4 in both Read and Write,
        /// while the other four travel as I32.
        /// </summary>
        private long _damage;
        private int _score;

        /// <summary>
        /// The number given to TDataMemberAttribute equals the field ID that Read and Write use for
        /// this property. Keep them in step when adding or renumbering fields.
        /// </summary>
        [TDataMemberAttribute(1)]
        public int refresh_time
        {
            get
            {
                return _refresh_time;
            }
            set
            {
                _refresh_time = value;
            }
        }
        [TDataMemberAttribute(2)]
        public int count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        [TDataMemberAttribute(3)]
        public int army_count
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
        [TDataMemberAttribute(4)]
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
        [TDataMemberAttribute(5)]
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

        #region READ/WRITE METHODS

        public override void Read(TProtocol iprot)
        {
            var __iprot__ = iprot;
            __iprot__.ReadStructBegin();
            while (true)
            {
                // Each pass consumes one field header. The loop ends only when a header of type
                // Stop arrives, and Write places that header after the last field.
                var field = __iprot__.ReadFieldBegin();
                if (field.Type == TType.Stop)
                    break;

                switch (field.ID)
                {
                    case 1:
                        // A known ID with the wrong wire type is skipped, not read. For example,
                        // ID 1 sent as I64 is skipped, so refresh_time keeps its previous value.
                        if (field.Type == TType.I32)
                        {
                            refresh_time = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            count = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                        {
                            army_count = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.I64)
                        {
                            damage = __iprot__.ReadI64();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.I32)
                        {
                            score = __iprot__.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    default:
                        // Unknown IDs are skipped whole, so a stream that carries extra fields
                        // still yields the five known ones.
                        TProtocolUtil.Skip(__iprot__, field.Type);
                        break;
                }
                // ReadFieldEnd follows every field, read or skipped, which keeps the protocol
                // aligned for the next header.
                __iprot__.ReadFieldEnd();
            }
            __iprot__.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            // The struct and field names are handed to the protocol, but Read matches only on ID
            // and type. The names therefore affect nothing this class reads back.
            TStruct struc = new TStruct("WorldBoss");
            oprot.WriteStructBegin(struc);
            var field = new TField();
            field.Name = "refresh_time";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(refresh_time);
            oprot.WriteFieldEnd();
            field.Name = "count";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(count);
            oprot.WriteFieldEnd();
            field.Name = "army_count";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(army_count);
            oprot.WriteFieldEnd();
            field.Name = "damage";
            field.Type = TType.I64;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(damage);
            oprot.WriteFieldEnd();
            field.Name = "score";
            field.Type = TType.I32;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(score);
            oprot.WriteFieldEnd();
            // Read's loop exits only on this Stop marker, so it must come after the last field and
            // before WriteStructEnd.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #endregion READ/WRITE METHODS
    }
}
