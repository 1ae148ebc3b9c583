/*
 * Records tutorial progress as two counters and a 32-bit bitmask of finished branches, serialized
 * as Thrift fields 1 to 3. CheckFinished and FinishBranch both reduce a branch index modulo 10000
 * and map it to bit (index minus one) of branch_sign, so Read and Write carry all branch state in
 * that single integer.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  public class TutorialInfo : TBase {
    private int _main;
    private int _current;

    [TDataMember(1)]
    public int main {
      get {
        return _main;
      }
      set {
        _main = value;
      }
    }


    [TDataMember(2)]
    public int current {
      get {
        return _current;
      }
      set {
        _current = value;
      }
    }


    [TDataMember(3)]
    public int branch_sign { get; set; }

    /// <summary>
    /// Indices whose remainder exceeds 32 have no bit and always count as finished. Example: 10003
    /// reduces to 3 and tests bit 2 (mask 4), while 10040 reduces to 40 and returns true.
    /// </summary>
    public bool CheckFinished(int branch_index)
    {
        branch_index = branch_index % 10000;
        if(branch_index > 32)
        {
            return true;
        }
        if((branch_sign >> (branch_index - 1) & 0x1) == 1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Because CheckFinished returns true for remainders above 32, such indices return early and
    /// never set a bit.
    /// </summary>
    public void FinishBranch(int branch_index)
    {
        if(CheckFinished(branch_index))
        {
            return ;
        }
        branch_index = branch_index % 10000;
        // Branch 32 sets bit 31, the sign bit, so branch_sign becomes negative; Write sends that
        // value as the same I32.
        branch_sign |= 1 << (branch_index - 1);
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
              main = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              current = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              branch_sign = iprot.ReadI32();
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
      TStruct struc = new TStruct("TutorialInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "main";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(main);
      oprot.WriteFieldEnd();
      field.Name = "current";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(current);
      oprot.WriteFieldEnd();
      field.Name = "branch_sign";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(branch_sign);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
