/*
 * Bundles a version number with six integer-keyed maps of related records and serializes them as
 * Thrift fields 1 to 7. Read merges incoming data into the dictionaries it already holds. For each
 * entry it looks up the key, reuses any existing value object, reads into it and stores it back,
 * so keys absent from the stream survive. Write sends ver unconditionally and each map only when
 * it is non-null, encoding every map with I32 keys and either struct or I32 values. Because the
 * dictionaries start empty, a fresh object writes ver -1 and six zero-length maps.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace CalveZo
{
  public class FriendUpdateData : TBase
  {
    /// <summary>
    /// -1 is the initial version, and it is sent as is when never assigned, because Write has no
    /// presence check for ver.
    /// </summary>
    private int _ver = -1;
    /// <summary>
    /// All six maps start empty rather than null, so Write emits them with a count of 0 unless a
    /// caller sets a property to null.
    /// </summary>
    private Dictionary<int, FriendInvitation> _invitations = new Dictionary<int, FriendInvitation>();
    private Dictionary<int, FriendInvitationSendTo> _sendto = new Dictionary<int, FriendInvitationSendTo>();
    private Dictionary<int, FriendSupportInfo> _support = new Dictionary<int, FriendSupportInfo>();
    private Dictionary<int, int> _supporter = new Dictionary<int, int>();
    private Dictionary<int, FriendAncientRarebossInvitation> _ancient_rareboss_invitations = new Dictionary<int, FriendAncientRarebossInvitation>();
    private Dictionary<int, FriendAncientBossInvitation> _ancient_boss_invitations = new Dictionary<int, FriendAncientBossInvitation>();

    [TDataMember(1)]
    public int ver
    {
      get
      {
        return _ver;
      }
      set
      {
        _ver = value;
      }
    }

    [TDataMember(2)]
    public Dictionary<int, FriendInvitation> invitations
    {
      get
      {
        return _invitations;
      }
      set
      {
        _invitations = value;
      }
    }

    [TDataMember(3)]
    public Dictionary<int, FriendInvitationSendTo> sendto
    {
      get
      {
        return _sendto;
      }
      set
      {
        _sendto = value;
      }
    }

    [TDataMember(4)]
    public Dictionary<int, FriendSupportInfo> support
    {
      get
      {
        return _support;
      }
      set
      {
        _support = value;
      }
    }

    [TDataMember(5)]
    public Dictionary<int, int> supporter
    {
      get
      {
        return _supporter;
      }
      set
      {
        _supporter = value;
      }
    }

    [TDataMember(6)]
    public Dictionary<int, FriendAncientRarebossInvitation> ancient_rareboss_invitations
    {
      get
      {
        return _ancient_rareboss_invitations;
      }
      set
      {
        _ancient_rareboss_invitations = value;
      }
    }

    [TDataMember(7)]
    public Dictionary<int, FriendAncientBossInvitation> ancient_boss_invitations
    {
      get
      {
        return _ancient_boss_invitations;
      }
      set
      {
        _ancient_boss_invitations = value;
      }
    }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // A map field that arrives with a non-Map type is skipped whole and leaves the current
        // dictionary untouched.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              ver = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Map) {
              // This branch runs only when a caller has assigned null, since a fresh object
              // already holds an empty dictionary.
              if (invitations == null) {
                invitations = new Dictionary<int, FriendInvitation>();
              }
              // The count in the map header alone drives the loop; the key and value types it
              // declares are not checked here against I32 and struct.
              TMap _map75 = iprot.ReadMapBegin();
              for( int _i76 = 0; _i76 < _map75.Count; ++_i76)
              {
                int _key77;
                FriendInvitation _val78;
                _key77 = iprot.ReadI32();
                // If the key already exists, the incoming data is read into the stored object and
                // the indexer assignment just re-stores it. A key that appears twice in one stream
                // is likewise read twice into a single instance.
                invitations.TryGetValue(_key77, out _val78);
                if (_val78 == null) {
                  _val78 = new FriendInvitation();
                }
                _val78.Read(iprot);
                invitations[_key77] = _val78;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Map) {
              if (sendto == null) {
                sendto = new Dictionary<int, FriendInvitationSendTo>();
              }
              TMap _map79 = iprot.ReadMapBegin();
              for( int _i80 = 0; _i80 < _map79.Count; ++_i80)
              {
                int _key81;
                FriendInvitationSendTo _val82;
                _key81 = iprot.ReadI32();
                sendto.TryGetValue(_key81, out _val82);
                if (_val82 == null) {
                  _val82 = new FriendInvitationSendTo();
                }
                _val82.Read(iprot);
                sendto[_key81] = _val82;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Map) {
              if (support == null) {
                support = new Dictionary<int, FriendSupportInfo>();
              }
              TMap _map83 = iprot.ReadMapBegin();
              for( int _i84 = 0; _i84 < _map83.Count; ++_i84)
              {
                int _key85;
                FriendSupportInfo _val86;
                _key85 = iprot.ReadI32();
                support.TryGetValue(_key85, out _val86);
                if (_val86 == null) {
                  _val86 = new FriendSupportInfo();
                }
                _val86.Read(iprot);
                support[_key85] = _val86;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Map) {
              if (supporter == null) {
                supporter = new Dictionary<int, int>();
              }
              TMap _map87 = iprot.ReadMapBegin();
              for( int _i88 = 0; _i88 < _map87.Count; ++_i88)
              {
                int _key89;
                int _val90;
                _key89 = iprot.ReadI32();
                // For plain int values the looked-up value is overwritten at once, so the net
                // effect is an upsert: existing {5: 1, 7: 3} read with incoming {5: 9} ends as {5:
                // 9, 7: 3}.
                supporter.TryGetValue(_key89, out _val90);
                _val90 = iprot.ReadI32();
                supporter[_key89] = _val90;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Maps 6 and 7 hold the two invitation types whose Read only assigns fields it finds. A
          // reused invitation whose stream entry lacks userinfo therefore keeps its earlier
          // userinfo.
          case 6:
            if (field.Type == TType.Map) {
              if (ancient_rareboss_invitations == null) {
                ancient_rareboss_invitations = new Dictionary<int, FriendAncientRarebossInvitation>();
              }
              TMap _map91 = iprot.ReadMapBegin();
              for( int _i92 = 0; _i92 < _map91.Count; ++_i92)
              {
                int _key93;
                FriendAncientRarebossInvitation _val94;
                _key93 = iprot.ReadI32();
                ancient_rareboss_invitations.TryGetValue(_key93, out _val94);
                if (_val94 == null) {
                  _val94 = new FriendAncientRarebossInvitation();
                }
                _val94.Read(iprot);
                ancient_rareboss_invitations[_key93] = _val94;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.Map) {
              if (ancient_boss_invitations == null) {
                ancient_boss_invitations = new Dictionary<int, FriendAncientBossInvitation>();
              }
              TMap _map95 = iprot.ReadMapBegin();
              for( int _i96 = 0; _i96 < _map95.Count; ++_i96)
              {
                int _key97;
                FriendAncientBossInvitation _val98;
                _key97 = iprot.ReadI32();
                ancient_boss_invitations.TryGetValue(_key97, out _val98);
                if (_val98 == null) {
                  _val98 = new FriendAncientBossInvitation();
                }
                _val98.Read(iprot);
                ancient_boss_invitations[_key97] = _val98;
              }
              iprot.ReadMapEnd();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("FriendUpdateData");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "ver";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ver);
      oprot.WriteFieldEnd();
      // A map is written only when non-null. Setting a property to null drops that field from the
      // output, and a reader then keeps whatever it already held for it.
      if (invitations != null) {
        field.Name = "invitations";
        field.Type = TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // The header count comes from Count before iterating, and each key is followed by its
          // value. Every value must be non-null, since Write is called on it.
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, invitations.Count));
          // Entry order on the wire follows Dictionary key enumeration, not sorted key order.
          foreach (int _iter99 in invitations.Keys)
          {
            oprot.WriteI32(_iter99);
            invitations[_iter99].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (sendto != null) {
        field.Name = "sendto";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, sendto.Count));
          foreach (int _iter100 in sendto.Keys)
          {
            oprot.WriteI32(_iter100);
            sendto[_iter100].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (support != null) {
        field.Name = "support";
        field.Type = TType.Map;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, support.Count));
          foreach (int _iter101 in support.Keys)
          {
            oprot.WriteI32(_iter101);
            support[_iter101].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (supporter != null) {
        field.Name = "supporter";
        field.Type = TType.Map;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        {
          // This is the only map here declared with I32 values, matching the pair of ReadI32 calls
          // on the read side.
          oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, supporter.Count));
          foreach (int _iter102 in supporter.Keys)
          {
            oprot.WriteI32(_iter102);
            oprot.WriteI32(supporter[_iter102]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (ancient_rareboss_invitations != null) {
        field.Name = "ancient_rareboss_invitations";
        field.Type = TType.Map;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, ancient_rareboss_invitations.Count));
          foreach (int _iter103 in ancient_rareboss_invitations.Keys)
          {
            oprot.WriteI32(_iter103);
            ancient_rareboss_invitations[_iter103].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (ancient_boss_invitations != null) {
        field.Name = "ancient_boss_invitations";
        field.Type = TType.Map;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, ancient_boss_invitations.Count));
          foreach (int _iter104 in ancient_boss_invitations.Keys)
          {
            oprot.WriteI32(_iter104);
            ancient_boss_invitations[_iter104].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      // Read's loop ends only on this Stop marker, so it must follow the last field.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
