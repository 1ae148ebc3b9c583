/*
 * Pairs a reward id with a list of open days and moves both through a Thrift protocol. Read
 * rebuilds the properties field by field and skips unknown or mistyped fields. Write always sends
 * the reward id but sends the list only when it is not null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan {
  // open_days holds weekdays 1 (Monday) to 7 (Sunday).
  public class DailyStage : TBase {
    [TDataMember(1)]
    public int rewardid { get; set; }

    [TDataMember(2)]
    public List<int> open_days { get; set; }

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
              rewardid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // Each arrival of field 2 creates a new list, so a repeated field replaces the earlier
            // list instead of extending it. The element count comes from the list header, and the
            // elements are read one by one as I32 values.
            if (field.Type == TType.List) {
              {
                open_days = new List<int>();
                TList _list = iprot.ReadListBegin();
                for (int _i = 0; _i < _list.Count; ++_i)
                {
                  int _elem;
                  _elem = iprot.ReadI32();
                  open_days.Add(_elem);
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
      TStruct struc = new TStruct("DailyStage");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "rewardid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(rewardid);
      oprot.WriteFieldEnd();
      // A null list is left out entirely, so a fresh reader keeps open_days null. An empty list is
      // written with count 0 and reads back as an empty list, which keeps the two cases distinct.
      if (open_days != null) {
        field.Name = "open_days";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.I32, open_days.Count));
          foreach (int _iter in open_days)
          {
            oprot.WriteI32(_iter);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
