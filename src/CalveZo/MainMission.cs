/*
 * Represents a position in the main mission chain as an id, two progress counters and a finished
 * flag, read and written as a Thrift struct. Setting id looks up the matching definition in the
 * root main_mission list and clears the cached neighbours. The type, condition and completion
 * checks read that definition. prev and next come from RootData dictionaries keyed by id, and each
 * falls back to the current definition at its end of the chain.
 */
using Thrift.Protocol;
using System;

namespace CalveZo
{
	public class MainMission : TBase
	{
        public MainMission() { }
        
        /// <summary>
        /// Attaches the given definition and sets _id directly, skipping the search done by the id
        /// setter.
        /// </summary>
        public MainMission(dorraVan.Achievement curr)
        {
            _id = curr.id;
            _curr = curr;
        }
     
        public int _id;
        [TDataMember(1)]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Resolves the definition when none is attached yet or when the id changes; the
                // cached prev and next are cleared along with it.
                if (_curr == null || _curr.id != value)
                {
                    _curr = null;
                    _prev = null;
                    _next = null;
                    // Linear search of the main mission list; when no entry has this id, _curr
                    // stays null.
                    var arr = dorraVan.RootData.root_info_.main_mission;
                    foreach (var ac in arr)
                    {
                        if (ac.id == value)
                        {
                            _curr = ac;
                            break;
                        }
                    }
                }
                // The id is stored even when no definition was found.
                _id = value;
            }
        }

        private int _progress1;
        [TDataMember(2)]
        public int progress1
        {
            get
            {
                return _progress1;
            }
            set
            {
                _progress1 = value;
            }
        }

        private int _progress2;
        [TDataMember(3)]
        public int progress2
        {
            get
            {
                return _progress2;
            }
            set
            {
                _progress2 = value;
            }
        }

        private bool _finish;
        [TDataMember(4)]
        public bool finish
        {
            get
            {
                return _finish;
            }
            set
            {
                _finish = value;
            }
        }

        public dorraVan.Achievement.Type type
        {
            get
            {
                return _curr.type;
            }
        }

        public int condition1
        {
            get
            {
                return _curr.condition1;
            }
        }

        public int condition2
        {
            get
            {
                return _curr.condition2;
            }
        }

        public bool is_completed
        {
            get
            {
                // Arena missions count as completed when progress1 is at or below condition1, for
                // example 40 against 50. Every other type needs both progress values to reach
                // their conditions.
                if (type == dorraVan.Achievement.Type.Arena)
                    return progress1 <= _curr.condition1;
                else
                    return progress1 >= _curr.condition1 && progress2 >= _curr.condition2;
            }
        }

        public bool is_head
        {
            get
            {
                // True at the start of the chain, because prev falls back to _curr when the id has
                // no entry in the prev dictionary.
                return prev == _curr;
            }
        }

        public bool is_tail
        {
            get
            {
                // True at the end of the chain, because next falls back to _curr in the same way.
                return next == _curr;
            }
        }

        private dorraVan.Achievement _prev;
        public dorraVan.Achievement prev
        {
            get
            {
                // Cached after the first lookup. It is cleared when id changes.
                if (_prev != null)
                    return _prev;
                dorraVan.RootData.main_mission_prev_dict.TryGetValue(id, out _prev);
                // With no predecessor, _curr is cached instead. A null result therefore happens
                // only when _curr is also null, and then the lookup repeats on later calls.
                if (_prev == null)
                    _prev = _curr;
                return _prev;
            }
        }

        private dorraVan.Achievement _next;
        public dorraVan.Achievement next
        {
            get
            {
                // Cached after the first lookup. It is cleared when id changes.
                if (_next != null)
                    return _next;
                dorraVan.RootData.main_mission_next_dict.TryGetValue(id, out _next);
                // With no successor, _curr is cached instead, so is_tail becomes true and later
                // calls return it without a lookup.
                if (_next == null)
                    _next = _curr;
                return _next;
            }
        }

	    private dorraVan.Achievement _curr;
	    public dorraVan.Achievement curr
        {
            get
            {
                return _curr;
            }
        }

        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                    break;

                switch (field.ID)
                {
                    case 1:
                        // Reading an id goes through the setter, so the definition is looked up
                        // and prev and next are reset.
                        if (field.Type == TType.I32)
                            id = iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                            progress1 = iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 3:
                        if (field.Type == TType.I32)
                            progress2 = iprot.ReadI32();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
                        break;
                    case 4:
                        if (field.Type == TType.Bool)
                            finish = iprot.ReadBool();
                        else
                            TProtocolUtil.Skip(iprot, field.Type);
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
            TStruct header = new TStruct("MainMission");
            oprot.WriteStructBegin(header);

            // All four fields are written unconditionally with the same ids that Read expects.
            oprot.WriteFieldBegin(new TField("id", TType.I32, 1));
            oprot.WriteI32(id);
            oprot.WriteFieldEnd();

            oprot.WriteFieldBegin(new TField("progress1", TType.I32, 2));
            oprot.WriteI32(progress1);
            oprot.WriteFieldEnd();

            oprot.WriteFieldBegin(new TField("progress2", TType.I32, 3));
            oprot.WriteI32(progress2);
            oprot.WriteFieldEnd();

            oprot.WriteFieldBegin(new TField("finish", TType.Bool, 4));
            oprot.WriteBool(finish);
            oprot.WriteFieldEnd();

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
	}
}
