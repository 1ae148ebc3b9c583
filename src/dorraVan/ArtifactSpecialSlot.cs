/*
 * Holds one row linking a nation, a slot number, a weight and an artifact property, and converts
 * it to and from Thrift's field-tagged struct form. Read takes fields by ID until the Stop marker,
 * so they may come in any order, and any field that is absent keeps its current value. Write emits
 * fields 1 to 4 every time but emits field 5 only when property is set.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// A property that special slot 1-9 of a nation's artifact can roll; drawn by weight.
  /// </summary>
  public class ArtifactSpecialSlot : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public Nation nation { get; set; }

    [TDataMember(3)]
    public int slot { get; set; }

    [TDataMember(4)]
    public int weight { get; set; }

    [TDataMember(5)]
    public ArtifactProperty property { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // Fields describe themselves, so the loop can only end at the Stop marker that follows the
      // writer's last field.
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
              // A known ID arriving with an unexpected wire type is skipped instead of read, and
              // the property keeps its earlier value.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              // The cast does not check the number against the defined Nation members, so an
              // unknown value is stored as that raw number.
              nation = (Nation)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              slot = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              weight = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Struct) {
              // Each time field 5 appears, a new ArtifactProperty is built and reads its own
              // nested struct, replacing any earlier one.
              property = new ArtifactProperty();
              property.Read(iprot);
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
      TStruct struc = new TStruct("ArtifactSpecialSlot");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "nation";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)nation);
      oprot.WriteFieldEnd();
      field.Name = "slot";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(slot);
      oprot.WriteFieldEnd();
      field.Name = "weight";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight);
      oprot.WriteFieldEnd();
      // A null property is left out of the stream, and a reader then leaves its own property as it
      // was.
      if (property != null) {
        field.Name = "property";
        field.Type = TType.Struct;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        property.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
