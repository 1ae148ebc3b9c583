/*
 * Wraps a single string and converts it to and from a Thrift protocol, where it travels as field
 * 1.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ScreenWord : TBase {
    [TDataMember(1)]
    public string name { get; set; }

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
              // A field 1 of any other type is skipped, leaving name as it was, which is null on a
              // new object.
              name = iprot.ReadString();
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
      TStruct struc = new TStruct("ScreenWord");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null name is left out rather than written, so the reader sees no field 1 and its name
      // stays null. An empty string is still written as field 1.
      if (name != null) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
