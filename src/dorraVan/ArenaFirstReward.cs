/*
 * Holds three integers, rank, delta and diamond, under Thrift field IDs 1 to 3. Read accepts them
 * in any order and tolerates repeats, because each case simply assigns; a second field 2
 * overwrites the first. Write always sends all three in ID order, followed by Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ArenaFirstReward : TBase {
    [TDataMember(1)]
    public int rank { get; set; }

    [TDataMember(2)]
    public int delta { get; set; }

    [TDataMember(3)]
    public int diamond { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // Each iteration reads one field header. The value is then consumed either by a typed read
        // in a case or by Skip, so the next header starts where it is expected.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              rank = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              delta = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              diamond = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs, for example a field 4, are skipped by their type rather than rejected, so
          // extra fields do not stop decoding.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArenaFirstReward");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "rank";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(rank);
      oprot.WriteFieldEnd();
      field.Name = "delta";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(delta);
      oprot.WriteFieldEnd();
      field.Name = "diamond";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(diamond);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
