/*
 * Serializes a record holding a bossid, an armyid, six separate 32-bit doll slots and a list of
 * ints through Thrift. Read matches fields by ids 1 to 9. Write emits ids 1 to 8 unconditionally,
 * then the list as id 9 when it is non-null. Neither method derives dolls from the six slots or
 * the slots from dolls, so the two representations travel independently through serialization.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan {
  public class WorldBossPartners : TBase {
    [TDataMember(1)]
    public int bossid { get; set; }

    [TDataMember(2)]
    public int armyid { get; set; }

    [TDataMember(3)]
    public int doll1 { get; set; }

    [TDataMember(4)]
    public int doll2 { get; set; }

    [TDataMember(5)]
    public int doll3 { get; set; }

    [TDataMember(6)]
    public int doll4 { get; set; }

    [TDataMember(7)]
    public int doll5 { get; set; }

    [TDataMember(8)]
    public int doll6 { get; set; }

    /// <summary>
    /// Starts as an empty list rather than null, so a new object writes field 9 as an empty list
    /// unless dolls is set to null.
    /// </summary>
    [TDataMember(9)]
    public List<int> dolls { get; set; } = new List<int>(); // filled from doll1..doll6 by RootData.Reload

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // Fields absent from the stream keep their current values. A missing field 9 leaves dolls
        // as it was, for example the empty initial list.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              bossid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              armyid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              doll1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              doll2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              doll3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              doll4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              doll5 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              doll6 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.List) {
              {
                // A fresh list replaces the old one, so a second field 9 in one stream discards
                // the first list's elements instead of appending to them.
                dolls = new List<int>();
                TList _list0 = iprot.ReadListBegin();
                // The element count comes from the list header. With Count 0 the loop body never
                // runs, and dolls ends up empty, not null.
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  int _elem2;
                  _elem2 = iprot.ReadI32();
                  dolls.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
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
      TStruct struc = new TStruct("WorldBossPartners");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "bossid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(bossid);
      oprot.WriteFieldEnd();
      field.Name = "armyid";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(armyid);
      oprot.WriteFieldEnd();
      // The six doll slots go out as ids 3 to 8 in order, and each must keep the same id and I32
      // type as its Read case, or it will be skipped when read back.
      field.Name = "doll1";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(doll1);
      oprot.WriteFieldEnd();
      field.Name = "doll2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(doll2);
      oprot.WriteFieldEnd();
      field.Name = "doll3";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(doll3);
      oprot.WriteFieldEnd();
      field.Name = "doll4";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(doll4);
      oprot.WriteFieldEnd();
      field.Name = "doll5";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(doll5);
      oprot.WriteFieldEnd();
      field.Name = "doll6";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(doll6);
      oprot.WriteFieldEnd();
      // The null check is the only way field 9 is left out. For dolls = [101, 102] the output is a
      // list header of element type I32 and count 2, then 101 and 102.
      if (dolls != null) {
        field.Name = "dolls";
        field.Type = TType.List;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.I32, dolls.Count));
          foreach (int _iter3 in dolls)
          {
            oprot.WriteI32(_iter3);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The stop marker after the optional list is what ends the reader's field loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
