/*
 * Declares a seven-member stat enumeration and serializes an empty Thrift struct. Read discards
 * every incoming field and Write emits only the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class MonsterDevelopRandom : TBase {
    // Numbered as the same stats in PropertyBuffType.
    public enum Type {
      Health = 1,
      Phy = 2,
      Magic = 3,
      PhyDef = 4,
      MagicDef = 5,
      CritValue = 6,
      CritRes = 7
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
        // Every field is skipped whatever its ID, so any data on the wire is dropped on a
        // read-then-write round trip.
        TProtocolUtil.Skip(iprot, field.Type);
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MonsterDevelopRandom");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
