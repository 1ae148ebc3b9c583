/*
 * Holds four values tagged with TDataMember ordinals 1 to 4; unlike its neighbours, it has no
 * TBase base class and no Read or Write.
 */
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace CalveZo
{
  public class GiftItem 
  {
    [TDataMember(1)]
    public int target { get; set; }

    [TDataMember(2)]
    public DropEntity reward { get; set; }

    [TDataMember(3)]
    public int condition { get; set; }

    [TDataMember(4)]
    public string reward_content { get; set; }
  }
}
