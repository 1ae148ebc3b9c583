/*
 * Carries a talent's id and level over Thrift and derives table data from them: talent_data looks
 * up the id, and grow asks that result for the row matching level. Read fills only the fields that
 * are present with the expected I32 type and leaves the others at their prior values. Write sends
 * both fields every time, followed by the stop marker.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// One talent of the player: its id and level.
  /// </summary>
  public class TalentInfo : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int level { get; set; }

    /// <summary>
    /// The talent's table data by id, or null when the id is unknown.
    /// </summary>
    public dorraVan.TalentData talent_data {
      get { return dorraVan.RootData.GetTalentData(id); }
    }

    /// <summary>
    /// The growth row of the current level.
    /// </summary>
    public dorraVan.TalentGrow grow {
      // There is no null check on talent_data: when the id lookup yields null, reading grow throws
      // NullReferenceException, so test talent_data first when the id may be unknown.
      get { return talent_data.Get(level); }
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
            if (field.Type == TType.I32) {
              // A second field with ID 1 in the same stream overwrites this value, so the last one
              // wins.
              id = iprot.ReadI32();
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
      TStruct struc = new TStruct("TalentInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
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
