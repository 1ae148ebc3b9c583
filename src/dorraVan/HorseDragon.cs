/*
 * Holds a quality, a level, a skilllevel and a radio value, carried over a Thrift protocol as a
 * struct of four I32 fields with IDs 1 to 4. Read loops over incoming fields by ID in any order
 * and skips unknown IDs or mismatched types. Write emits all four fields in ID order and then a
 * stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Dragon level of a horse quality: skill level, and the percent of the horse's stats given to the doll.
  /// </summary>
  public class HorseDragon : TBase {
    [TDataMember(1)]
    public Horse.Quality quality { get; set; }

    [TDataMember(2)]
    public int level { get; set; }

    [TDataMember(3)]
    public int skilllevel { get; set; }

    [TDataMember(4)]
    public int radio { get; set; }

    /// <summary>
    /// Reads until the Stop field arrives. A field missing from the stream keeps whatever value the
    /// property already held, so a fresh object reports 0 for it. The I32 for quality is cast to
    /// the enum without a check, so an out-of-range number is kept as an undefined enum value.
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
              quality = (Horse.Quality)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              skilllevel = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              radio = iprot.ReadI32();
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
      TStruct struc = new TStruct("HorseDragon");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field, and its name, type and ID are all reset before each
      // WriteFieldBegin; leaving out one of those assignments would send the previous field's
      // header.
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)quality);
      oprot.WriteFieldEnd();
      field.Name = "level";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "skilllevel";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skilllevel);
      oprot.WriteFieldEnd();
      field.Name = "radio";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(radio);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
