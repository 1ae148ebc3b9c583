/*
 * Describes a monster by id, name, res, an openLevelList of integers and an openlevel4 value,
 * exchanged over a Thrift protocol as fields 1 through 5. Read matches fields by ID, builds a
 * fresh list for field 4 from the list header's count, and skips unknown or mistyped fields. Write
 * always sends the two integer fields but sends name, res and the list only when they are
 * non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan {
  public class Monster : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public string name { get; set; }

    [TDataMember(3)]
    public string res { get; set; }

    [TDataMember(4)]
    public List<int> openLevelList { get; set; }

    [TDataMember(5)]
    public int openlevel4 { get; set; }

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
              name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              res = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // A new list replaces any earlier one, so if field 4 appeared twice only the last copy
            // would survive.
            if (field.Type == TType.List) {
              {
                openLevelList = new List<int>();
                // The header supplies the element count, and the loop reads exactly that many I32
                // values. A count of 0 therefore yields an empty list rather than null.
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  int _elem2;
                  _elem2 = iprot.ReadI32();
                  openLevelList.Add(_elem2);
                }
                // ReadListEnd closes the list before the outer ReadFieldEnd, which matches the
                // nesting that Write produces.
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              openlevel4 = iprot.ReadI32();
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
      TStruct struc = new TStruct("Monster");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      if (name != null) {
        field.Name = "name";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      if (res != null) {
        field.Name = "res";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(res);
        oprot.WriteFieldEnd();
      }
      // A null list is left out and reads back as null, while an empty list is written with count
      // 0 and reads back empty, so the two stay distinct.
      if (openLevelList != null) {
        field.Name = "openLevelList";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          // The header declares I32 elements and the current Count. Changing the list while the
          // foreach runs would make it throw.
          oprot.WriteListBegin(new TList(TType.I32, openLevelList.Count));
          foreach (int _iter0 in openLevelList)
          {
            oprot.WriteI32(_iter0);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      field.Name = "openlevel4";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(openlevel4);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
