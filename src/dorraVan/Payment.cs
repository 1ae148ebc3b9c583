/*
 * Holds a payment record of three strings and an enum, and moves it to and from a Thrift protocol
 * stream. Read walks fields until the stop marker, storing fields 1 to 4 only when their wire type
 * matches and skipping anything else. Write emits the non-null strings and then the type, in id
 * order, followed by the stop marker. CopyFrom overwrites all four properties from another
 * instance.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class Payment : TBase {
    // 0, the default, marks a row found by product id only.
    public enum Type
    {
      CustomPrice = 1,
    }

    [TDataMember(1)]
    public string id { get; set; }

    [TDataMember(2)]
    public string login_platform { get; set; }

    [TDataMember(3)]
    public string store_platform { get; set; }

    [TDataMember(4)]
    public Type type { get; set; }

    /// <summary>
    /// Assigns each property from other, so a null other throws NullReferenceException before
    /// anything changes; string references are shared rather than duplicated.
    /// </summary>
    public void CopyFrom(Payment other)
    {
      id = other.id;
      login_platform = other.login_platform;
      store_platform = other.store_platform;
      type = other.type;
    }

    /// <summary>
    /// Fields absent from the stream keep the value the object already had, and a field id seen
    /// twice keeps the last value read.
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
            if (field.Type == TType.String) {
              id = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              login_platform = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              store_platform = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              // The cast does not check the value, so an int that no member names, such as 7, is
              // stored as is.
              type = (Type)iprot.ReadI32();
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
      TStruct struc = new TStruct("Payment");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null string is left out of the stream entirely, so a reader sees the field as absent
      // rather than empty.
      if (id != null) {
        field.Name = "id";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(id);
        oprot.WriteFieldEnd();
      }
      if (login_platform != null) {
        field.Name = "login_platform";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(login_platform);
        oprot.WriteFieldEnd();
      }
      if (store_platform != null) {
        field.Name = "store_platform";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(store_platform);
        oprot.WriteFieldEnd();
      }
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      // Type is written even when it is 0, so a reader always receives field 4.
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
