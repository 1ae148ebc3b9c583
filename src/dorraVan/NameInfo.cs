/*
 * Holds two name strings, each paired with an integer, and serializes them as Thrift fields 1 to
 * 4, with the strings at IDs 1 and 3 and I32 values at 2 and 4. Read keeps fields whose wire type
 * matches and skips the rest. Write omits a string field while it is null but always writes both
 * integers.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class NameInfo : TBase {
    /// <summary>
    /// This is null until read or assigned. A null value is left off the wire, so a reader keeps
    /// its own prior value rather than receiving null.
    /// </summary>
    [TDataMember(1)]
    public string firstname { get; set; }

    [TDataMember(2)]
    public int firstsexual { get; set; }

    [TDataMember(3)]
    public string secondname { get; set; }

    [TDataMember(4)]
    public int secondsexual { get; set; }

    /// <summary>
    /// Fields may arrive in any order; any that are missing or mistyped leave the matching property
    /// as it was.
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
              firstname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              firstsexual = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              secondname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              secondsexual = iprot.ReadI32();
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
      TStruct struc = new TStruct("NameInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Calling WriteString with null is avoided by omitting the field altogether.
      if (firstname != null) {
        field.Name = "firstname";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(firstname);
        oprot.WriteFieldEnd();
      }
      // The integer fields have no null state and are written even when 0.
      field.Name = "firstsexual";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(firstsexual);
      oprot.WriteFieldEnd();
      // This follows the same rule as firstname: a null secondname produces no field 3.
      if (secondname != null) {
        field.Name = "secondname";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(secondname);
        oprot.WriteFieldEnd();
      }
      field.Name = "secondsexual";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(secondsexual);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
