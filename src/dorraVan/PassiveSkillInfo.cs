/*
 * Describes a passive skill as a flat Thrift struct of 18 fields. The fields are an id, a text
 * description, a kind, two buff ids with rates, two PropertyBuffType entries each with add_radio,
 * add_value and _grow amounts, and a float rate. Read dispatches on field ID, converts the three
 * enum-typed fields from I32 and the rate from a wire double, and skips fields with unexpected
 * types or IDs. Write emits every field in ID order, leaving out only desc when it is null. Read's
 * case labels and Write's IDs agree one for one, so a written struct reads back into the same
 * properties.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class PassiveSkillInfo : TBase {
    // Bit flags: callers test Property_Fix with &.
    public enum Type {
      Property_Fix = 1,
      Team_PropFix = 2
    }

    [TDataMember(1)]
    public int id { get; set; }

    /// <summary>
    /// This is optional: a null desc leaves field 2 off the wire.
    /// </summary>
    [TDataMember(2)]
    public string desc { get; set; }

    /// <summary>
    /// This holds the raw int read from the wire; a value such as 3 is kept even though the
    /// enumeration declares only 1 and 2.
    /// </summary>
    [TDataMember(3)]
    public Type type { get; set; }

    /// <summary>
    /// causeBuff with causeBuffRate (IDs 4 and 5) and causeBuff2 with causeBuff2Rate (IDs 6 and 7)
    /// are plain integers; this class stores them without interpreting them.
    /// </summary>
    [TDataMember(4)]
    public int causeBuff { get; set; }

    [TDataMember(5)]
    public int causeBuffRate { get; set; }

    [TDataMember(6)]
    public int causeBuff2 { get; set; }

    [TDataMember(7)]
    public int causeBuff2Rate { get; set; }

    /// <summary>
    /// PropertyBuffType travels as I32, and the cast on read does not restrict it to declared
    /// members.
    /// </summary>
    [TDataMember(8)]
    public PropertyBuffType property1 { get; set; }

    /// <summary>
    /// IDs 9 to 12 carry the amounts suffixed 1 and IDs 14 to 17 the matching amounts suffixed 2;
    /// this class computes nothing from them.
    /// </summary>
    [TDataMember(9)]
    public int add_radio1 { get; set; }

    [TDataMember(10)]
    public int add_radio1_grow { get; set; }

    [TDataMember(11)]
    public int add_value1 { get; set; }

    [TDataMember(12)]
    public int add_value1_grow { get; set; }

    [TDataMember(13)]
    public PropertyBuffType property2 { get; set; }

    [TDataMember(14)]
    public int add_radio2 { get; set; }

    [TDataMember(15)]
    public int add_radio2_grow { get; set; }

    [TDataMember(16)]
    public int add_value2 { get; set; }

    [TDataMember(17)]
    public int add_value2_grow { get; set; }

    /// <summary>
    /// This is a float in memory but a Double on the wire. Read narrows it with a cast and Write
    /// widens it, so a wire 0.1 becomes the nearest float and is written back as
    /// 0.10000000149011612.
    /// </summary>
    [TDataMember(18)]
    public float strrate { get; set; }

    /// <summary>
    /// Absent or mistyped fields keep their prior values. On a fresh instance the ints and enums
    /// are 0, desc is null and strrate is 0.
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
            if (field.Type == TType.I32) {
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              desc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              // Casting an int to an enum never throws, so any wire value is accepted here.
              type = (Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              causeBuff = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              causeBuffRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              causeBuff2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              causeBuff2Rate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              // The same unchecked cast applies to property1, and to property2 further down.
              property1 = (PropertyBuffType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              add_radio1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              add_radio1_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              add_value1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              add_value1_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              property2 = (PropertyBuffType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              add_radio2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              add_radio2_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I32) {
              add_value2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.I32) {
              add_value2_grow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            // Only a Double-typed field 18 is accepted, since Thrift has no 32-bit float type; an
            // I32 sent with this ID is skipped, not converted.
            if (field.Type == TType.Double) {
              strrate = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are consumed by their wire type and ignored.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Every field except desc is written even when it is 0, so the output always has 17 or 18
    /// fields before the stop marker.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("PassiveSkillInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // The null check keeps WriteString from receiving null; the field is simply absent.
      if (desc != null) {
        field.Name = "desc";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(desc);
        oprot.WriteFieldEnd();
      }
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      // Enums go out as their underlying int, so an undeclared value read earlier is written back
      // unchanged.
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "causeBuff";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuff);
      oprot.WriteFieldEnd();
      field.Name = "causeBuffRate";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuffRate);
      oprot.WriteFieldEnd();
      field.Name = "causeBuff2";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuff2);
      oprot.WriteFieldEnd();
      field.Name = "causeBuff2Rate";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuff2Rate);
      oprot.WriteFieldEnd();
      field.Name = "property1";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)property1);
      oprot.WriteFieldEnd();
      field.Name = "add_radio1";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio1);
      oprot.WriteFieldEnd();
      field.Name = "add_radio1_grow";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio1_grow);
      oprot.WriteFieldEnd();
      field.Name = "add_value1";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value1);
      oprot.WriteFieldEnd();
      field.Name = "add_value1_grow";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value1_grow);
      oprot.WriteFieldEnd();
      field.Name = "property2";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)property2);
      oprot.WriteFieldEnd();
      field.Name = "add_radio2";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio2);
      oprot.WriteFieldEnd();
      field.Name = "add_radio2_grow";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_radio2_grow);
      oprot.WriteFieldEnd();
      field.Name = "add_value2";
      field.Type = TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value2);
      oprot.WriteFieldEnd();
      field.Name = "add_value2_grow";
      field.Type = TType.I32;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value2_grow);
      oprot.WriteFieldEnd();
      field.Name = "strrate";
      field.Type = TType.Double;
      field.ID = 18;
      oprot.WriteFieldBegin(field);
      // Widening a float to double is exact, so a later Read's cast recovers the same float that
      // was written.
      oprot.WriteDouble(strrate);
      oprot.WriteFieldEnd();
      // The stop marker ends the reader's loop and must come before WriteStructEnd.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
