/*
 * Wraps one optional string, serialized as Thrift field 1, and offers conversions of it to int and
 * float that do not depend on the current culture. Both conversions fall back to 0 when the text
 * is null or cannot be parsed.
 */
using System;
using System.Globalization;
using Thrift.Protocol;

namespace dorraVan {
  public class Parameter : TBase {
    [TDataMember(1)]
    public string value { get; set; }

    /// <summary>
    /// Trims the text and parses it with the invariant culture. " 42 " gives 42 and "-7" gives -7,
    /// but "4.5", or "3000000000" (beyond int range), makes TryParse fail, so the method returns 0.
    /// </summary>
    public int ToInteger() {
      int result;
      if (value != null && int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) {
        return result;
      }
      return 0;
    }

    /// <summary>
    /// NumberStyles.Float accepts a sign, a '.' decimal point and an exponent, so "1.5e2" gives
    /// 150. "1,5" fails because thousands separators are not allowed, and the method returns 0.
    /// </summary>
    public float ToFloat() {
      float result;
      if (value != null && float.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result)) {
        return result;
      }
      return 0.0f;
    }

    /// <summary>
    /// This returns an empty string instead of null when value is unset.
    /// </summary>
    public override string ToString() {
      return value ?? "";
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
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              value = iprot.ReadString();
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
      TStruct struc = new TStruct("Parameter");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null value is omitted, so reading it back leaves value null on a fresh instance.
      if (value != null) {
        field.Name = "value";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(value);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
