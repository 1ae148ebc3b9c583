/*
 * Defines Thrift-serializable records for daily and cumulative sign-in state, a luxury sign-in
 * offer and per-skill levels, plus two wrappers that pair a dorraVan skill record with a level.
 * Each TBase class reads field headers in a loop until a Stop marker and dispatches on field ID.
 * It reads a field only when its wire type matches and skips anything else, so field order on the
 * wire does not matter and unknown fields are passed over. Write emits fields in ID order, leaves
 * out reference fields that are null and always writes value-type fields. SignInInfo nests a
 * SignInMonth and a SignInTotal, and several Read methods fill existing nested objects in place
 * rather than replacing them. SkillInfo and PassiveSkillInfo forward most getters to the wrapped
 * record and compute only a few values from the level.
 */
using System.Collections.Generic;

namespace CalveZo
{
  /// <summary>
  /// Holds a list of per-day claimed flags and a list of DropEntity rewards. GetReward is the only
  /// member besides Read that changes the flags.
  /// </summary>
  public  class ServerStartReward : Thrift.Protocol.TBase
  {
    public ServerStartReward()
    {
    }

    /// <summary>
    /// Both lists are stored by reference, not copied, so GetReward flips entries in the caller's
    /// own list.
    /// </summary>
    public ServerStartReward(System.Collections.Generic.List<bool> list,System.Collections.Generic.List<DropEntity> rewardlist)
    {
        sign_in_list = list;
        reward_list = rewardlist;
    }
    [Thrift.Protocol.TDataMemberAttribute(1)]
    public System.Collections.Generic.List<bool> sign_in_list { get; private set; }
    [Thrift.Protocol.TDataMemberAttribute(2)]
    public System.Collections.Generic.List<CalveZo.DropEntity> reward_list { get; private set; }

    /// <summary>
    /// 领取奖励
    /// </summary>
    public bool GetReward(int day)
    {
        // The day is 1-based: with 7 flags, day 1 maps to index 0 and day 7 to index 6, while day
        // 0 or day 8 returns false. If sign_in_list was never set by the constructor or by Read,
        // the Count access throws.
        if ((day < 1) || (day > sign_in_list.Count))
        {
            return false;
        }
        // A day that is already claimed returns false and changes nothing, so two calls for the
        // same day return true once and then false.
        if (sign_in_list[day - 1])
        {
            return false;
        }
        sign_in_list[day - 1] = true;
        return true;
    }

    /// <summary>
    /// Any field that is absent from the input keeps its current value. A field with the right ID
    /// but the wrong wire type is skipped whole, so the stream position stays aligned for the next
    /// header.
    /// </summary>
    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // A fresh list replaces the old one, so a list handed to the constructor is left
                // untouched by Read. If field 1 appears twice, the last copy wins.
                sign_in_list = new System.Collections.Generic.List<bool>();
                // The list header supplies the element count. Its declared element type is not
                // checked, and every element is read as a bool.
                Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  bool _elem2;
                  _elem2 = iprot.ReadBool();
                  sign_in_list.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                reward_list = new System.Collections.Generic.List<DropEntity>();
                Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  DropEntity _elem5;
                  // Each reward element is read into a new DropEntity, so objects from an earlier
                  // read are not reused here.
                  _elem5 = new DropEntity();
                  _elem5.Read(iprot);
                  reward_list.Add(_elem5);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd is called after every field, including skipped ones, to keep the protocol's
        // begin/end pairing balanced.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// A null list is left out entirely rather than written as empty. A reader then sees the field
    /// as absent and keeps its own previous value, which is different from receiving an empty list.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ServerStartReward");
      oprot.WriteStructBegin(struc);
      if (sign_in_list != null) {
        Thrift.Protocol.TField sign_in_list_field = new Thrift.Protocol.TField();
        sign_in_list_field.Name = "sign_in_list";
        sign_in_list_field.Type = Thrift.Protocol.TType.List;
        sign_in_list_field.ID = 1;
        oprot.WriteFieldBegin(sign_in_list_field);
        {
          // The list header declares the element type and the current Count before the elements,
          // and Read uses that count to know how many values to consume.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Bool, sign_in_list.Count));
          foreach (bool _iter6 in sign_in_list)
          {
            oprot.WriteBool(_iter6);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (reward_list != null) {
        Thrift.Protocol.TField reward_list_field = new Thrift.Protocol.TField();
        reward_list_field.Name = "reward_list";
        reward_list_field.Type = Thrift.Protocol.TType.List;
        reward_list_field.ID = 2;
        oprot.WriteFieldBegin(reward_list_field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, reward_list.Count));
          foreach (DropEntity _iter7 in reward_list)
          {
            _iter7.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the struct. Read's loop exits only when it sees this marker.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Tracks a cumulative sign-in count (sign_in_times), a log of claimed thresholds (get_log) and a
  /// reward map keyed by threshold. There is no constructor, so get_log and rewards stay null until
  /// they are assigned or read, and SignIn, NeedRefresh and HasReward all dereference them.
  /// </summary>
  public class SignInTotal : Thrift.Protocol.TBase
  {

    [Thrift.Protocol.TDataMemberAttribute(1)]
    public int sign_in_times { get; set; }

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public System.Collections.Generic.List<int> get_log { get; set; }

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public System.Collections.Generic.Dictionary<int, CalveZo.DropEntity> rewards { get; set; }

    /// <summary>
    /// -1 means the maximum has not been computed yet. Because the getter recomputes whenever the
    /// cached value is not positive, a map whose largest key is 0 or below is re-sorted on every
    /// access.
    /// </summary>
    private int max_times_ = -1;
    public int max_times
    {
        get
        {
            // The cache is filled on first use and reset whenever Read receives a rewards map; a
            // map replaced or extended directly after the first call keeps the old maximum.
            if (max_times_ <= 0)
            {
                // Takes the largest key as the maximum; rewards must be non-null and non-empty, or
                // this throws.
                List<int> keys = new List<int>(rewards.Keys);
                // The key copy is sorted ascending, so the last element is the largest key. For
                // example, keys 7, 3, 15 sort to 3, 7, 15 and the maximum becomes 15.
                keys.Sort();
                max_times_ = keys[keys.Count - 1];
            }
            return max_times_;
        }
    }

    /// <summary>
    /// 签到
    /// </summary>
    public void SignIn()
    {
        // The count goes up first and is then clamped to the largest reward key. With a maximum of
        // 15 and a count of 15, the count becomes 16 and then returns to 15. This goes through
        // max_times, so it throws if rewards is null or empty.
        sign_in_times++;
        if (sign_in_times > max_times)
        {
            sign_in_times = max_times;
        }
    }

    /// <summary>
    /// 判断是否需要更新奖励列表
    /// </summary>
    public bool NeedRefresh()
    {
        // Only the two counts are compared, not their contents. For example, 3 rewards and 3 log
        // entries return true even if one log entry is a duplicate or a key that is not in the
        // map. Either collection being null throws.
        if (get_log.Count == rewards.Count)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否有可领取的奖励
    /// </summary>
    public bool HasReward()
    {
        // Returns true as soon as any key is at or below the current count and missing from the
        // log. With keys 3 and 7, a count of 5 and a log of [3], key 3 is claimed and key 7 is out
        // of reach, so the result is false; with an empty log, key 3 qualifies and the result is
        // true. An empty map returns false.
        foreach (var item in rewards)
        {
            int times = item.Key;
            if ((times <= sign_in_times) && (!get_log.Contains(times)))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Follows the same field-dispatch loop as the other Read methods. Field 3 differs because it
    /// fills the existing rewards map in place instead of building a new one.
    /// </summary>
    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              // The count is taken as received and is not clamped to max_times here; only SignIn
              // clamps it.
              sign_in_times = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // The claim log is always replaced with a new list when field 2 is present.
                get_log = new System.Collections.Generic.List<int>();
                Thrift.Protocol.TList _list8 = iprot.ReadListBegin();
                for( int _i9 = 0; _i9 < _list8.Count; ++_i9)
                {
                  int _elem10;
                  _elem10 = iprot.ReadI32();
                  get_log.Add(_elem10);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.Map) {
              // The existing map is reused but cleared, so only the incoming entries remain.
              if(rewards == null)
              {
                  rewards = new Dictionary<int, DropEntity>();
              }
              // The old entries are snapshotted before clearing so that DropEntity objects under
              // keys that come again are reused. For example, with old keys 3 and 7 and incoming
              // keys 7 and 15, the object under 7 is read into again, 15 gets a new object and 3
              // is dropped.
              Dictionary<int, DropEntity> _oldRewards = new Dictionary<int, DropEntity>(rewards);
              rewards.Clear();
              max_times_ = -1;
              {
                Thrift.Protocol.TMap _map11 = iprot.ReadMapBegin();
                for( int _i12 = 0; _i12 < _map11.Count; ++_i12)
                {
                  int _key13;
                  CalveZo.DropEntity _val14;
                  _key13 = iprot.ReadI32();
                  // When the key is absent, TryGetValue leaves _val14 null, which triggers the new
                  // DropEntity below.
                  _oldRewards.TryGetValue(_key13, out _val14);
                  if(_val14 == null)
                  {
                      _val14 = new DropEntity();
                  }
                  _val14.Read(iprot);
                  // Assigning through the indexer means a key repeated in the input keeps the
                  // value read last instead of throwing.
                  rewards[_key13] = _val14;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// sign_in_times is always written because it is a value type. get_log and rewards are left out
    /// when null.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SignInTotal");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField sign_in_times_field = new Thrift.Protocol.TField();
      sign_in_times_field.Name = "sign_in_times";
      sign_in_times_field.Type = Thrift.Protocol.TType.I32;
      sign_in_times_field.ID = 1;
      oprot.WriteFieldBegin(sign_in_times_field);
      oprot.WriteI32(sign_in_times);
      oprot.WriteFieldEnd();
      if (get_log != null) {
        Thrift.Protocol.TField get_log_field = new Thrift.Protocol.TField();
        get_log_field.Name = "get_log";
        get_log_field.Type = Thrift.Protocol.TType.List;
        get_log_field.ID = 2;
        oprot.WriteFieldBegin(get_log_field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.I32, get_log.Count));
          foreach (int _iter15 in get_log)
          {
            oprot.WriteI32(_iter15);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (rewards != null) {
        Thrift.Protocol.TField rewards_field = new Thrift.Protocol.TField();
        rewards_field.Name = "rewards";
        rewards_field.Type = Thrift.Protocol.TType.Map;
        rewards_field.ID = 3;
        oprot.WriteFieldBegin(rewards_field);
        {
          oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, rewards.Count));
          // Each key is written and then its DropEntity struct right after it, matching the
          // key/value order that Read consumes. A null value in the map would throw at its Write
          // call.
          foreach (int _iter16 in rewards.Keys)
          {
            oprot.WriteI32(_iter16);
            CalveZo.DropEntity _iter17 = rewards[_iter16];
            _iter17.Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Holds one day's record: the normal and VIP sign-in flags and sign_in_time, which SignInMonth
  /// compares with the current day of the month. Write always emits all three fields, and fields
  /// missing on read keep their defaults of false, false and 0.
  /// </summary>
  public class SignIn : Thrift.Protocol.TBase
  {

    [Thrift.Protocol.TDataMemberAttribute(1)]
    public bool sign_in { get; set; }

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public bool vip_sign_in { get; set; }

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int sign_in_time { get; set; }

    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Bool) {
              sign_in = iprot.ReadBool();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Bool) {
              vip_sign_in = iprot.ReadBool();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              sign_in_time = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SignIn");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField sign_in_field = new Thrift.Protocol.TField();
      sign_in_field.Name = "sign_in";
      sign_in_field.Type = Thrift.Protocol.TType.Bool;
      sign_in_field.ID = 1;
      oprot.WriteFieldBegin(sign_in_field);
      oprot.WriteBool(sign_in);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField vip_sign_in_field = new Thrift.Protocol.TField();
      vip_sign_in_field.Name = "vip_sign_in";
      vip_sign_in_field.Type = Thrift.Protocol.TType.Bool;
      vip_sign_in_field.ID = 2;
      oprot.WriteFieldBegin(vip_sign_in_field);
      oprot.WriteBool(vip_sign_in);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField sign_in_time_field = new Thrift.Protocol.TField();
      sign_in_time_field.Name = "sign_in_time";
      sign_in_time_field.Type = Thrift.Protocol.TType.I32;
      sign_in_time_field.ID = 3;
      oprot.WriteFieldBegin(sign_in_time_field);
      oprot.WriteI32(sign_in_time);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  public  class SignInMonth : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Starting with an empty list lets TodayIsFinished and GetTodaySignState run before any Read.
    /// The public setter can still set the list to null, and both of those methods would then
    /// throw.
    /// </summary>
    public SignInMonth()
    {
        sign_ins = new List<SignIn>();
    }
    [Thrift.Protocol.TDataMemberAttribute(1)]
    public System.Collections.Generic.List<CalveZo.SignIn> sign_ins { get; set; }

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public int repair_times { get; set; }

    /// <summary>
    /// 今天是否已经签到
    /// </summary>
    public bool TodayIsFinished()
    {
        // Only the last record is examined, so the code treats the end of the list as the most
        // recent sign-in.
        if (sign_ins.Count == 0)
        {
            return false;
        }
        var info = sign_ins[sign_ins.Count - 1];
        // Only the day-of-month number (1 to 31) is compared, with no month or year.
        if (info.sign_in_time == dorraVan.RootData.CurrentDateTime.Day)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 今日签到状态,返回今日签到信息的索引
    /// </summary>
    public int GetTodaySignState(out bool hasNormalSigned, out bool hasVipSigned)
    {
        // Both out flags are cleared first so that every return path leaves them assigned, and
        // they stay false unless today's record is found.
        hasNormalSigned = false;
        hasVipSigned = false;
        if (sign_ins.Count == 0)
        {
            // Returns the index where today's record is or would be. With an empty list it is 0.
            // With 4 records whose last has day 12, today being 12 returns 3 and copies that
            // record's flags, while today being 13 returns 4, the index a newly appended record
            // would take.
            return 0;
        }
        var info = sign_ins[sign_ins.Count - 1];
        if (info.sign_in_time == dorraVan.RootData.CurrentDateTime.Day)
        {
            hasNormalSigned = info.sign_in;
            hasVipSigned = info.vip_sign_in;
            return sign_ins.Count - 1;
        }
        else
        {
            return sign_ins.Count;
        }
    }

    /// <summary>
    /// 获取日期的hash值
    /// </summary>
    public static int HashDate(int day)
    {
        // The year and month both come from the captured dateTime, so they always agree.
        System.DateTime dateTime = dorraVan.RootData.CurrentDateTime;
        // The date is packed as a decimal number. For example, month 3 and day 5 add 305 to
        // Year*10000. The day is not range-checked, so a value above 99 would spill into the month
        // digits.
        return dateTime.Year*10000 + dateTime.Month * 100 + day;
    }

    /// <summary>
    /// Unlike TodayIsFinished and GetTodaySignState, this method also tolerates a null list and
    /// returns null in that case as well as for an empty one.
    /// </summary>
    public SignIn GetLastSignIn()
    {
        if(sign_ins == null || sign_ins.Count == 0)
        {
            return null;
        }
        return sign_ins[sign_ins.Count - 1];
    }

    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // A present field 1 always replaces the list, including the one made by the
                // constructor.
                sign_ins = new System.Collections.Generic.List<CalveZo.SignIn>();
                Thrift.Protocol.TList _list24 = iprot.ReadListBegin();
                for( int _i25 = 0; _i25 < _list24.Count; ++_i25)
                {
                  CalveZo.SignIn _elem26;
                  _elem26 = new CalveZo.SignIn();
                  _elem26.Read(iprot);
                  sign_ins.Add(_elem26);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              repair_times = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// The list is left out when null, while repair_times is always written.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SignInMonth");
      oprot.WriteStructBegin(struc);
      if (sign_ins != null) {
        Thrift.Protocol.TField sign_ins_field = new Thrift.Protocol.TField();
        sign_ins_field.Name = "sign_ins";
        sign_ins_field.Type = Thrift.Protocol.TType.List;
        sign_ins_field.ID = 1;
        oprot.WriteFieldBegin(sign_ins_field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, sign_ins.Count));
          foreach (CalveZo.SignIn _iter27 in sign_ins)
          {
            _iter27.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      Thrift.Protocol.TField repair_times_field = new Thrift.Protocol.TField();
      repair_times_field.Name = "repair_times";
      repair_times_field.Type = Thrift.Protocol.TType.I32;
      repair_times_field.ID = 2;
      oprot.WriteFieldBegin(repair_times_field);
      oprot.WriteI32(repair_times);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Bundles the monthly and cumulative sign-in state. The two-argument constructor stores the
  /// given objects by reference.
  /// </summary>
  public  class SignInInfo : Thrift.Protocol.TBase
  {
    public SignInInfo()
    {
      }

    public SignInInfo(SignInMonth sign_month, SignInTotal sign_total)
    {
        sign_in_month = sign_month;
        sign_in_total = sign_total;
    }
    [Thrift.Protocol.TDataMemberAttribute(1)]
    public CalveZo.SignInMonth sign_in_month { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(2)]
    public CalveZo.SignInTotal sign_in_total { get; set; }

    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              // An existing nested object is read into in place rather than replaced, so anyone
              // holding a reference to it sees the update. Fields absent from the nested struct
              // keep their earlier values, and for SignInTotal the rewards map is merged as its
              // own Read describes.
              if(sign_in_month == null)
              {
                  sign_in_month = new SignInMonth();
              }
              sign_in_month.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              if(sign_in_total == null)
              {
                  sign_in_total = new SignInTotal();
              }
              sign_in_total.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Each nested struct is written only when it is non-null, so a reader keeps its own copy of
    /// any part that is missing.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SignInInfo");
      oprot.WriteStructBegin(struc);
      if (sign_in_month != null) {
        Thrift.Protocol.TField sign_in_month_field = new Thrift.Protocol.TField();
        sign_in_month_field.Name = "sign_in_month";
        sign_in_month_field.Type = Thrift.Protocol.TType.Struct;
        sign_in_month_field.ID = 1;
        oprot.WriteFieldBegin(sign_in_month_field);
        sign_in_month.Write(oprot);
        oprot.WriteFieldEnd();
      }      if (sign_in_total != null) {
        Thrift.Protocol.TField sign_in_total_field = new Thrift.Protocol.TField();
        sign_in_total_field.Name = "sign_in_total";
        sign_in_total_field.Type = Thrift.Protocol.TType.Struct;
        sign_in_total_field.ID = 2;
        oprot.WriteFieldBegin(sign_in_total_field);
        sign_in_total.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Holds a DropEntity with two integers, rankPrice and remainTimes. Read fills an existing
  /// DropEntity in place, as SignInInfo does for its nested structs.
  /// </summary>
  public  class SignLuxury : Thrift.Protocol.TBase
  {
    public SignLuxury()
    {
      }
    [Thrift.Protocol.TDataMemberAttribute(1)]
    public CalveZo.DropEntity dropEntity { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(2)]
    public int rankPrice { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int remainTimes { get; set; }
    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              if(dropEntity == null)
              {
                  dropEntity = new DropEntity();
              }
              dropEntity.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              rankPrice = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              remainTimes = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SignLuxury");
      oprot.WriteStructBegin(struc);
      if (dropEntity != null) {
        Thrift.Protocol.TField dropEntity_field = new Thrift.Protocol.TField();
        dropEntity_field.Name = "dropEntity";
        dropEntity_field.Type = Thrift.Protocol.TType.Struct;
        dropEntity_field.ID = 1;
        oprot.WriteFieldBegin(dropEntity_field);
        dropEntity.Write(oprot);
        oprot.WriteFieldEnd();
      }
      Thrift.Protocol.TField rankPrice_field = new Thrift.Protocol.TField();
      rankPrice_field.Name = "rankPrice";
      rankPrice_field.Type = Thrift.Protocol.TType.I32;
      rankPrice_field.ID = 2;
      oprot.WriteFieldBegin(rankPrice_field);
      oprot.WriteI32(rankPrice);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField remainTimes_field = new Thrift.Protocol.TField();
      remainTimes_field.Name = "remainTimes";
      remainTimes_field.Type = Thrift.Protocol.TType.I32;
      remainTimes_field.ID = 3;
      oprot.WriteFieldBegin(remainTimes_field);
      oprot.WriteI32(remainTimes);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  public class SkillLevel : Thrift.Protocol.TBase
  {
    /// <summary>
    /// _starskill starts at 0 while the other seven slots start at -1, so an unset starskill reads
    /// as 0 and the others as -1.
    /// </summary>
    private int _starskill;
    private int _normal = -1;
    private int _power = -1;
    private int _chase1 = -1;
    private int _chase2 = -1;
    private int _passive1 = -1;
    private int _passive2 = -1;
    private int _passive3 = -1;
    
    public SkillLevel()
    {
    }

    /// <summary>
    /// Reads indices 0 to 6 only: a list shorter than 7 throws ArgumentOutOfRangeException, extra
    /// elements are ignored and starskill stays 0.
    /// </summary>
    public SkillLevel(List<int> skilllevel)
    {
        normal = skilllevel[0];
        power = skilllevel[1];
        chase1 = skilllevel[2];
        chase2 = skilllevel[3];

        passive1 = skilllevel[4];
        passive2 = skilllevel[5];
        passive3 = skilllevel[6];
    }

    public List<int> GetSkilllevel()
    {
        // Returns eight values with starskill last at index 7. Passing this list back to the list
        // constructor restores the first seven values but not starskill.
        return new List<int>()
        {
            normal,power,chase1,chase2,passive1,passive2,passive3, starskill
        };
    }

    /// <summary>
    /// This and the following seven properties are plain get/set over their backing fields with no
    /// range checks, so -1 or any other value is stored as given.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(1)]
    public int normal
    {
      get
      {
        return _normal;
      }
      set
      {
          _normal = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public int power
    {
      get
      {
        return _power;
      }
      set
      {
          _power = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int chase1
    {
      get
      {
        return _chase1;
      }
      set
      {
          _chase1 = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(4)]
    public int chase2
    {
      get
      {
        return _chase2;
      }
      set
      {
          _chase2 = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(5)]
    public int passive1
    {
      get
      {
        return _passive1;
      }
      set
      {
          _passive1 = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(6)]
    public int passive2
    {
      get
      {
        return _passive2;
      }
      set
      {
          _passive2 = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(7)]
    public int passive3
    {
      get
      {
        return _passive3;
      }
      set
      {
          _passive3 = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(8)]
    public int starskill
    {
        get
        {
            return _starskill;
      }
      set
      {
          _starskill = value;
      }
    }

    /// <summary>
    /// Slots absent from the input keep their current values, which for a fresh instance are -1, or
    /// 0 for starskill.
    /// </summary>
    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop){ 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              normal = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              power = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              chase1 = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              chase2 = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              passive1 = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              passive2 = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32) {
              passive3 = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == Thrift.Protocol.TType.I32) {
              starskill = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// All eight slots are always written, including any that still hold -1.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SkillLevel");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField normal_field = new Thrift.Protocol.TField();
      normal_field.Name = "normal";
      normal_field.Type = Thrift.Protocol.TType.I32;
      normal_field.ID = 1;
      oprot.WriteFieldBegin(normal_field);
      oprot.WriteI32(normal);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField power_field = new Thrift.Protocol.TField();
      power_field.Name = "power";
      power_field.Type = Thrift.Protocol.TType.I32;
      power_field.ID = 2;
      oprot.WriteFieldBegin(power_field);
      oprot.WriteI32(power);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField chase1_field = new Thrift.Protocol.TField();
      chase1_field.Name = "chase1";
      chase1_field.Type = Thrift.Protocol.TType.I32;
      chase1_field.ID = 3;
      oprot.WriteFieldBegin(chase1_field);
      oprot.WriteI32(chase1);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField chase2_field = new Thrift.Protocol.TField();
      chase2_field.Name = "chase2";
      chase2_field.Type = Thrift.Protocol.TType.I32;
      chase2_field.ID = 4;
      oprot.WriteFieldBegin(chase2_field);
      oprot.WriteI32(chase2);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField passive1_field = new Thrift.Protocol.TField();
      passive1_field.Name = "passive1";
      passive1_field.Type = Thrift.Protocol.TType.I32;
      passive1_field.ID = 5;
      oprot.WriteFieldBegin(passive1_field);
      oprot.WriteI32(passive1);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField passive2_field = new Thrift.Protocol.TField();
      passive2_field.Name = "passive2";
      passive2_field.Type = Thrift.Protocol.TType.I32;
      passive2_field.ID = 6;
      oprot.WriteFieldBegin(passive2_field);
      oprot.WriteI32(passive2);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField passive3_field = new Thrift.Protocol.TField();
      passive3_field.Name = "passive3";
      passive3_field.Type = Thrift.Protocol.TType.I32;
      passive3_field.ID = 7;
      oprot.WriteFieldBegin(passive3_field);
      oprot.WriteI32(passive3);
      oprot.WriteFieldEnd();
      Thrift.Protocol.TField starskill_field = new Thrift.Protocol.TField();
      starskill_field.Name = "starskill";
      starskill_field.Type = Thrift.Protocol.TType.I32;
      starskill_field.ID = 8;
      oprot.WriteFieldBegin(starskill_field);
      oprot.WriteI32(starskill);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}


namespace CalveZo
{

    /// <summary>
    /// 技能信息,包含技能等级信息
    /// </summary>
    public  class SkillInfo
    {
        /// <summary>
        /// Nearly every getter dereferences this record. Only valid and level work when it is null;
        /// any other getter on a null record throws.
        /// </summary>
        private dorraVan.SkillInfo info_;
        private int level_;

        /// <summary>
        /// The level is stored as given, with no clamping.
        /// </summary>
        public SkillInfo(dorraVan.SkillInfo skill, int level)
        {
            info_ = skill;
            level_ = level;
        }

        public SkillInfo(dorraVan.SkillInfo skill)
        {
            info_ = skill;
            // -1 marks a skill created without a level; level returns it as is, and the damage
            // getters lift it to 1.
            level_ = -1;
        }

        /// <summary>
        /// Lets callers check for a missing record before using the getters that dereference it.
        /// </summary>
        public bool valid
        {
            get
            {
                return info_ != null;
            }
        }

        public int level
        {
            get
            {
                return level_;
            }
        }

        /// <summary>
        /// From id through causeHitSta2Rate, and again for actionId, strrate, desc and hint, each
        /// getter returns the record's field unchanged. Only the three damage getters depend on the
        /// level.
        /// </summary>
        public int id
        {
            get
            {
                return info_.id;
            }
        }

        public dorraVan.SkillType skillType
        {
            get
            {
                return info_.skillType;
            }
        }

        public dorraVan.AttackRange atkRange
        {
            get
            {
                return info_.atkRange;
            }
        }

        public int atkNum
        {
            get
            {
                return info_.atkNum;
            }
        }

        public dorraVan.AimType aimType
        {
            get
            {
                return info_.aimType;
            }
        }

        public int mana
        {
            get
            {
                return info_.mana;
            }
        }

        public int manaProduce
        {
            get
            {
                return info_.manaProduce;
            }
        }

        public int energyProduce
        {
            get
            {
                return info_.energyProduce;
            }
        }

        public int reqHitNum
        {
            get
            {
                return info_.reqHitNum;
            }
        }

        public int damageNum
        {
            get
            {
                return info_.damageNum;
            }
        }

        public int comboCost
        {
            get
            {
                return info_.comboCost;
            }
        }

        public int causeBuff
        {
            get
            {
                return info_.causeBuff;
            }
        }

        public int causeBuffRate
        {
            get
            {
                return info_.causeBuffRate;
            }
        }

        public int causeBuff2
        {
            get
            {
                return info_.causeBuff2;
            }
        }

        public int causeBuff2Rate
        {
            get
            {
                return info_.causeBuff2Rate;
            }
        }

        public dorraVan.BeHitState chaseReq
        {
            get
            {
                return info_.chaseReq;
            }
        }

        public dorraVan.BeHitState causeHitSta
        {
            get
            {
                return info_.causeHitSta;
            }
        }

        public dorraVan.BeHitState causeHitSta2
        {
            get
            {
                return info_.causeHitSta2;
            }
        }

        public int causeHitStaRate
        {
            get
            {
                return info_.causeHitStaRate;
            }
        }

        public int causeHitSta2Rate
        {
            get
            {
                return info_.causeHitSta2Rate;
            }
        }

        public int damagePhy
        {
            get
            {
                // As in PassiveSkillInfo, a level below 1 (such as the one-argument constructor's
                // -1) is lifted to 1, here and in the two getters below.
                return info_.GetDamagePhyGrowByLevel(System.Math.Max(level_, 1));
            }
        }

        public int damageMagic
        {
            get
            {
                return info_.GetDamageMagicGrowByLevel(System.Math.Max(level_, 1));
            }
        }

        public int baseDamage
        {
            get
            {
                return info_.GetBaseDamageGrowByLevel(System.Math.Max(level_, 1));
            }
        }

        public int actionId
        {
            get
            {
                return info_.actionId;
            }
        }

        public float strrate
        {
            get
            {
                return info_.strrate;
            }
        }

        public string desc
        {
            get
            {
                return info_.desc;
            }
        }

        public string hint
        {
            get
            {
                return info_.hint;
            }
        }
    }

    /// <summary>
    /// 被动技能信息
    /// </summary>
    public class PassiveSkillInfo
    {
        /// <summary>
        /// Wraps a passive skill record. Unlike SkillInfo, this class clamps the level itself, and
        /// its four bonus getters scale with that clamped level.
        /// </summary>
        private dorraVan.PassiveSkillInfo info_;
        private int level_;

        public PassiveSkillInfo(dorraVan.PassiveSkillInfo skill, int level)
        {
            info_ = skill;
            level_ = level;
        }

        /// <summary>
        /// Stores -1 to mean no level was given; the level getter turns it into 1.
        /// </summary>
        public PassiveSkillInfo(dorraVan.PassiveSkillInfo skill)
        {
            info_ = skill;
            level_ = -1;
        }

        public bool valid
        {
            get
            {
                return info_ != null;
            }
        }

        public int level
        {
            get
            {
                // Any stored level below 1 reads as 1, for example -1 or 0 become 1 while 4 stays
                // 4. radio1, radio2, value1 and value2 all use this clamped value.
                if (level_ < 1)
                {
                    return 1;
                }
                return level_;
            }
        }

        public int id
        {
            // This getter and every one below except hasPropertyFix, hasTeamPorpertyFix, radio1,
            // radio2, value1 and value2 return a field of the wrapped record unchanged. They throw
            // if the record is null.
            get { return info_.id; }
        }

        public string desc
        {
            get
            {
                return info_.desc;
            }
        }

        public bool hasPropertyFix
        {
            get
            {
                // Tests a flag bit: the result is true whenever the Property_Fix bit is set in
                // type, even if other bits are set too.
                return !((info_.type & dorraVan.PassiveSkillInfo.Type.Property_Fix) == 0);
            }
        }

        public bool hasTeamPorpertyFix
        {
            get
            {
                // Unlike hasPropertyFix, this is an exact equality test, so a type that combines
                // Team_PropFix with any other bit returns false.
                return info_.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix;
            }
        }

        public dorraVan.PassiveSkillInfo.Type type
        {
            get
            {
                return info_.type;
            }
        }

        public int causeBuff1
        {
            // causeBuff1 and causeBuff1Rate read the record's causeBuff and causeBuffRate fields,
            // which have no numeric suffix.
            get { return info_.causeBuff; }
        }

        public int causeBuff1Rate
        {
            get { return info_.causeBuffRate; }
        }

        public int causeBuff2
        {
            get
            {
                return info_.causeBuff2;
            }
        }

        public int causeBuff2Rate
        {
            get
            {
                return info_.causeBuff2Rate;
            }
        }

        public dorraVan.PropertyBuffType property1
        {
            get
            {
                return info_.property1;
            }
        }

        public dorraVan.PropertyBuffType property2
        {
            get
            {
                return info_.property2;
            }
        }

        public int radio1
        {
            get
            {
                // Computed as base plus growth times the clamped level. For example, add_radio1 of
                // 10, add_radio1_grow of 2 and level 3 give 16, and an object built without a
                // level uses level 1 and gives 12. radio2, value1 and value2 follow the same
                // formula.
                return info_.add_radio1 + info_.add_radio1_grow * level;
            }
        }

        public int radio2
        {
            get
            {
                return info_.add_radio2 + info_.add_radio2_grow * level;
            }
        }

        public int value1
        {
            get
            {
                return info_.add_value1 + info_.add_value1_grow * level;
            }
        }

        public int value2
        {
            get
            {
                return info_.add_value2 + info_.add_value2_grow * level;
            }
        }

        public float strrate
        {
            get
            {
                return info_.strrate;
            }
        }
    }
}
