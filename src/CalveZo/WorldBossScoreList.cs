/*
 * Carries two lists, one of UserInfoSimple structs and one of I32 scores, and moves them to and
 * from a Thrift protocol. Both lists start empty, so a fresh instance writes both fields with a
 * count of 0. Read replaces a list only when its field arrives with List type. Nothing here ties
 * the two lists' lengths or positions to each other.
 */
using System;
using Thrift.Protocol;
using System.Collections.Generic;

namespace CalveZo
{
    public class WorldBossScoreList : TBase
    {
        /// <summary>
        /// The initializers keep both properties non-null until something assigns null, and a null
        /// list is the only case in which Write omits a field.
        /// </summary>
        private List<UserInfoSimple> _userlist = new List<UserInfoSimple>();
        private List<int> _scorelist = new List<int>();

        [TDataMemberAttribute(1)]
        public List<UserInfoSimple> userlist
        {
            get
            {
                return _userlist;
            }
            set
            {
                _userlist = value;
            }
        }
        [TDataMemberAttribute(2)]
        public List<int> scorelist
        {
            get
            {
                return _scorelist;
            }
            set
            {
                _scorelist = value;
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
                // Only a Stop header ends the loop; any other field is read or skipped within this
                // pass.
                if (field.Type == TType.Stop)
                    break;

                switch (field.ID)
                {
                    case 1:
                        if (field.Type == TType.List)
                        {
                            {
                                // A new list replaces the old one, so a field present in the
                                // stream discards any previous entries. Each element is a fresh
                                // UserInfoSimple that reads its own body.
                                userlist = new List<UserInfoSimple>();
                                TList _list359 = __iprot__.ReadListBegin();
                                for (int _i360 = 0; _i360 < _list359.Count; ++_i360)
                                {
                                    UserInfoSimple _elem361;
                                    _elem361 = new UserInfoSimple();
                                    _elem361.Read(__iprot__);
                                    userlist.Add(_elem361);
                                }
                                __iprot__.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.List)
                        {
                            {
                                // scorelist is rebuilt the same way. A header count of 4 means
                                // four ReadI32 calls, appended in stream order.
                                scorelist = new List<int>();
                                TList _list362 = __iprot__.ReadListBegin();
                                for (int _i363 = 0; _i363 < _list362.Count; ++_i363)
                                {
                                    int _elem364;
                                    _elem364 = __iprot__.ReadI32();
                                    scorelist.Add(_elem364);
                                }
                                __iprot__.ReadListEnd();
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(__iprot__, field.Type);
                        }
                        break;
                    default:
                        // Any ID other than 1 or 2 is skipped whole, leaving both lists as they
                        // were.
                        TProtocolUtil.Skip(__iprot__, field.Type);
                        break;
                }
                __iprot__.ReadFieldEnd();
            }
            __iprot__.ReadStructEnd();
        }

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("WorldBossScoreList");
            oprot.WriteStructBegin(struc);
            var field = new TField();
            // Only a null list is left out. An empty list is still written as a list field with
            // count 0.
            if (userlist != null)
            {
                field.Name = "userlist";
                field.Type = TType.List;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                {
                    // The header declares Struct elements and the current count up front, and then
                    // each user writes itself in list order.
                    oprot.WriteListBegin(new TList(TType.Struct, userlist.Count));
                    foreach (UserInfoSimple _iter365 in userlist)
                    {
                        _iter365.Write(oprot);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            if (scorelist != null)
            {
                field.Name = "scorelist";
                field.Type = TType.List;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                {
                    // The count in the header must match the number of WriteI32 calls that follow,
                    // because Read loops by that count.
                    oprot.WriteListBegin(new TList(TType.I32, scorelist.Count));
                    foreach (int _iter366 in scorelist)
                    {
                        oprot.WriteI32(_iter366);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            // Stop closes the struct so that Read's loop can end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #endregion READ/WRITE METHODS
    }
}
