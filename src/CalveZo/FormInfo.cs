/*
 * Serializes a formation as two int lists and two ints under field IDs 1 to 4, and offers a
 * bounds-checked read of the slot list. Read rebuilds each list from its list header, and Write
 * emits the lists only when they are set and the two ints always, so whether a list was null or
 * empty survives a round trip.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// A formation: card ids by position, reinforcements, the form monster and the open positions.
  /// </summary>
  public class FormInfo : TBase {
    [TDataMember(1)]
    public List<int> slots { get; set; }

    [TDataMember(2)]
    public List<int> reinforce { get; set; }

    [TDataMember(3)]
    public int monster_id { get; set; }

    [TDataMember(4)]
    public int count { get; set; }

    /// <summary>
    /// The card id at a formation position, or 0 when there is no slot list or the position is past its end.
    /// </summary>
    public int GetSlot(int index) {
      // A stored 0 and an out-of-range position give the same result: with slots [7, 0, 9],
      // GetSlot(1) and GetSlot(3) both return 0, while GetSlot(2) returns 9.
      if (slots == null || index >= slots.Count) {
        return 0;
      }
      return slots[index];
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
            if (field.Type == TType.List) {
              {
                // A new list replaces any earlier one, so a repeated field 1 in one stream keeps
                // only the last list's elements.
                slots = new List<int>();
                TList _list0 = iprot.ReadListBegin();
                // The header's Count drives the loop and each element is read with ReadI32; a
                // count of zero yields an empty, non-null list.
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  int _elem2;
                  _elem2 = iprot.ReadI32();
                  slots.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.List) {
              {
                reinforce = new List<int>();
                TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  int _elem5;
                  _elem5 = iprot.ReadI32();
                  reinforce.Add(_elem5);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              monster_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              count = iprot.ReadI32();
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
      TStruct struc = new TStruct("FormInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null slots list is omitted and reads back as null on a fresh instance, while an empty
      // list is written with count 0 and reads back as an empty list.
      if (slots != null) {
        field.Name = "slots";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // The header records the current Count before the foreach runs, and changing the list
          // during the loop makes the enumeration throw.
          oprot.WriteListBegin(new TList(TType.I32, slots.Count));
          foreach (int _iter0 in slots)
          {
            oprot.WriteI32(_iter0);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (reinforce != null) {
        field.Name = "reinforce";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.I32, reinforce.Count));
          foreach (int _iter1 in reinforce)
          {
            oprot.WriteI32(_iter1);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // monster_id and count are written even when zero, so a struct written here always carries
      // fields 3 and 4.
      field.Name = "monster_id";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster_id);
      oprot.WriteFieldEnd();
      field.Name = "count";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(count);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
