/*
 * Pairs a quality with a level, carried over a Thrift protocol as two I32 fields with IDs 1 and 2.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// One level a horse of this quality can reach.
  /// </summary>
  public class HorseExperience : TBase {
    [TDataMember(1)]
    public Horse.Quality quality { get; set; }

    [TDataMember(2)]
    public int level { get; set; }

    /// <summary>
    /// Fields are matched by ID, not by position, so a stream holding level before quality reads
    /// the same. Any other ID, or either ID with a non-I32 type, is skipped and leaves the property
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
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("HorseExperience");
      oprot.WriteStructBegin(struc);
      // Both fields are written every time, so a zero level is sent as an explicit 0 rather than
      // left out.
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
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
