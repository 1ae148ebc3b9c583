/*
 * Holds a slot and a score, a list of integers, a list of TacticalBasics entries and a
 * total_weight, and serializes them as a Thrift struct. Read dispatches on field ID, building each
 * list from its header count and passing every struct element to TacticalBasics.Read. Write
 * mirrors this, writing the two lists only when non-null. total_weight is stored and sent as
 * given; nothing here derives it from the entries' weight values.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan {
  public class TacticalRefresh : TBase {
    [TDataMember(1)]
    public int slot { get; set; }

    [TDataMember(2)]
    public int score { get; set; }

    [TDataMember(3)]
    public List<int> refresh { get; set; }

    [TDataMember(4)]
    public List<TacticalBasics> randomlist { get; set; }

    [TDataMember(5)]
    public int total_weight { get; set; }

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
              slot = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              score = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.List) {
              {
                // A fresh list replaces any earlier one, so a repeated field 3 keeps only the last
                // list rather than appending to it.
                refresh = new List<int>();
                TList _list0 = iprot.ReadListBegin();
                // The loop runs for the count in the list header and reads each element as I32; a
                // count of 0 yields an empty, non-null list.
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  int _elem2;
                  _elem2 = iprot.ReadI32();
                  refresh.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.List) {
              {
                randomlist = new List<TacticalBasics>();
                TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  TacticalBasics _elem5;
                  // Each element is a new TacticalBasics filled by its own Read, which consumes
                  // that struct up to its stop marker so the next element starts right after it.
                  _elem5 = new TacticalBasics();
                  _elem5.Read(iprot);
                  randomlist.Add(_elem5);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              total_weight = iprot.ReadI32();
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
      TStruct struc = new TStruct("TacticalRefresh");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "slot";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(slot);
      oprot.WriteFieldEnd();
      field.Name = "score";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(score);
      oprot.WriteFieldEnd();
      // A null list is left off the wire, while an empty list is sent with a zero count. On a
      // fresh instance, reading these back gives null and an empty list respectively.
      if (refresh != null) {
        field.Name = "refresh";
        field.Type = TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.I32, refresh.Count));
          foreach (int _iter0 in refresh)
          {
            oprot.WriteI32(_iter0);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (randomlist != null) {
        field.Name = "randomlist";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          // The header declares Struct elements and randomlist.Count, so the reader loops exactly
          // that many times. A null element in the list would throw NullReferenceException at
          // _iter1.Write.
          oprot.WriteListBegin(new TList(TType.Struct, randomlist.Count));
          foreach (TacticalBasics _iter1 in randomlist)
          {
            _iter1.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      field.Name = "total_weight";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(total_weight);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
