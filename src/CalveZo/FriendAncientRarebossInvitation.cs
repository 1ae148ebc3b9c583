/*
 * Serializes a user struct plus two 32-bit integers to and from a Thrift protocol as fields 1 to
 * 3. It mirrors FriendAncientBossInvitation field for field but has no reward member. Read
 * dispatches on ID and wire type until Stop, skipping anything it does not expect. Write always
 * sends the two integers and adds userinfo only when it is set.
 */
using System;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace CalveZo
{
  public class FriendAncientRarebossInvitation : TBase
  {
    private UserInfoSimple _userinfo;
    private int _time;
    private int _ancient_id;

    [TDataMember(1)]
    public UserInfoSimple userinfo
    {
      get
      {
        return _userinfo;
      }
      set
      {
        _userinfo = value;
      }
    }

    [TDataMember(2)]
    public int time
    {
      get
      {
        return _time;
      }
      set
      {
        _time = value;
      }
    }

    [TDataMember(3)]
    public int ancient_id
    {
      get
      {
        return _ancient_id;
      }
      set
      {
        _ancient_id = value;
      }
    }

    /// <summary>
    /// Read only assigns fields that appear with the expected type, so reading into a reused object
    /// keeps the earlier values of any fields the stream leaves out.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.Struct) {
              // An existing userinfo instance is read into in place; a new one is created only
              // when the property is null.
              if (userinfo == null) {
                userinfo = new UserInfoSimple();
              }
              userinfo.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              time = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              ancient_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // A field 4 reward, such as FriendAncientBossInvitation writes, lands here and is
          // skipped, since this type has no such member.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("FriendAncientRarebossInvitation");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // userinfo is the only optional field; when it is null the output holds just fields 2 and 3.
      if (userinfo != null) {
        field.Name = "userinfo";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        userinfo.Write(oprot);
        oprot.WriteFieldEnd();
      }
      field.Name = "time";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(time);
      oprot.WriteFieldEnd();
      field.Name = "ancient_id";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ancient_id);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
