/*
 * Holds a login ban expiry, a chat ban expiry and a reason, and answers whether each ban is still
 * active by comparing against dorraVan.RootData.CurrentSecond. It also reads and writes itself as
 * a Thrift struct. Read consumes fields until a Stop marker and assigns fields 1 to 3 only when
 * their wire type matches. Write always emits fields 1 and 2, and field 3 only when reason is
 * non-null.
 */
namespace CalveZo {

    public class Ban : Thrift.Protocol.TBase {
        private int _login_time;
        private int _chat_time;

        [Thrift.Protocol.TDataMemberAttribute(1)]
        public int login_time {
            get
            {
                return _login_time;
            }
            set
            {
                _login_time = value;
            }
        }

        /// <summary>
        /// True only while CurrentSecond is strictly below _login_time. For example, with
        /// _login_time 1000, second 999 is banned and second 1000 is not.
        /// </summary>
        public bool login()
        {
            return dorraVan.RootData.CurrentSecond < _login_time;
        }

        [Thrift.Protocol.TDataMemberAttribute(2)]
        public int chat_time {
            get
            {
                return _chat_time;
            }
            set
            {
                _chat_time = value;
            }
        }

        [Thrift.Protocol.TDataMemberAttribute(3)]
        public string reason {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }

        /// <summary>
        /// Same strict comparison as login, against _chat_time. With the default of 0, this returns
        /// false whenever CurrentSecond is 0 or more.
        /// </summary>
        public bool chat()
        {
            return dorraVan.RootData.CurrentSecond < _chat_time;
        }
        /// <summary>
        /// Starts as an empty string, so a new Ban writes field 3 as an empty string unless reason
        /// is later set to null.
        /// </summary>
        private string _reason = "";

        public Ban() {
        }

        public override void Read(Thrift.Protocol.TProtocol iprot) {
            iprot.ReadStructBegin();
            while (true)
            {
                Thrift.Protocol.TField field = iprot.ReadFieldBegin();
                // The Stop field ends the struct; without this break the loop would keep reading
                // past it.
                if (field.Type == Thrift.Protocol.TType.Stop) { 
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        // A field whose wire type does not match is skipped, so the property keeps
                        // its previous value.
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            login_time = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            chat_time = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.String) {
                            reason = iprot.ReadString();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Unknown field IDs are skipped so the reader stays aligned with the stream.
                    default: 
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        public override void Write(Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Ban");
            oprot.WriteStructBegin(struc);
            // One TField is reused for every field, so Name, Type and ID must all be reset before
            // each WriteFieldBegin.
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            field.Name = "login_time";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(login_time);
            oprot.WriteFieldEnd();
            field.Name = "chat_time";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(chat_time);
            oprot.WriteFieldEnd();
            if (reason != null) {
                field.Name = "reason";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(reason);
                oprot.WriteFieldEnd();
            }
            // Writes the Stop marker that ends Read's loop.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
