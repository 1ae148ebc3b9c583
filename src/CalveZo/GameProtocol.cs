/*
 * Defines Thrift-serializable data classes. Package is an inventory that tracks item counts and
 * how many fixed-size slots they fill. PaymentInfo, Order and PaymentStart are payment records
 * that carry plain fields. Package keeps three pieces of state in step: the item-count map, a
 * per-item slot map and the running slot total, where one slot holds up to the per-item capacity
 * read from dorraVan.RootData item info. AddItem and UseItem adjust all three incrementally,
 * Refresh rebuilds the slots and the total from the counts, and MaxCount caps the total. Every
 * class reads and writes itself field by field under numbered Thrift field ids, skipping unknown
 * or mistyped fields on read and leaving null strings and maps out on write.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Inventory of item counts keyed by item id. Each item's slot usage is its count divided by that
/// item's per-slot capacity, rounded up, and the sum of these is held in slotcount.
/// </summary>
public class Package : TBase {
  /// <summary>
  /// Only stored and serialized as field 2 here; no method in this class reads it for inventory
  /// logic.
  /// </summary>
  private int current_index_;
  private int _slotcount;
  /// <summary>
  /// Maps item id to unit count. An entry can be left at 0 after UseItem drains it, and the indexer
  /// treats a zero entry and an absent id alike.
  /// </summary>
  private Dictionary<int, int> _items = new Dictionary<int, int>();
  /// <summary>
  /// Maps item id to the number of slots that item fills. AddItem, UseItem and Refresh keep it in
  /// step with _items, and its values add up to _slotcount.
  /// </summary>
  private Dictionary<int, int> _slots = new Dictionary<int, int>();

  /// <summary>
  /// Cached cap on the total slot count, shared by every Package instance; 0 means it has not been
  /// loaded yet.
  /// </summary>
  private static int _MaxCount;
  public static int MaxCount {
    get {
      // Loaded lazily on first read. If the PackageMaxCount parameter is missing or converts to 0,
      // the cap falls back to 99, so after the first call the value is nonzero and is never looked
      // up again.
      if (_MaxCount == 0) {
        dorraVan.Parameter para = dorraVan.RootData.GetCommonParameter("PackageMaxCount");
        if (para != null) {
          _MaxCount = para.ToInteger();
        }
        if (_MaxCount == 0) {
          _MaxCount = 99;
        }
      }
      return _MaxCount;
    }
  }
  /// <summary>
  /// Each TDataMember number matches the field id used for that member in Read and Write. items has
  /// no setter, so callers change counts through the indexer, AddItem or UseItem.
  /// </summary>
  [TDataMember(1)]
  public Dictionary<int, int> items {
    get {
      return _items;
    }
  }
  [TDataMember(2)]
  public int current_index {
    get {
      return current_index_;
    }
    set {
      current_index_ = value;
    }
  }
  [TDataMember(3)]
  public Dictionary<int, int> slots {
    get {
      return _slots;
    }
    set {
      _slots = value;
    }
  }
  /// <summary>
  /// Running slot total. The setter lets Read and Refresh overwrite it directly, apart from the
  /// per-item map.
  /// </summary>
  [TDataMember(4)]
  public int slotcount {
    get {
      return _slotcount;
    }
    set {
      _slotcount = value;
    }
  }

  /// <summary>
  /// Reading an id that is not held yields 0 rather than throwing. Writing stores the value as
  /// given with no slot update, so after setting counts directly, Refresh is needed to bring _slots
  /// and slotcount back in line.
  /// </summary>
  public int this[int item_id]
  {
    get
    {
      int item_num = 0;
      if (!_items.TryGetValue(item_id, out item_num))
        item_num = 0;
      return item_num;
    }
    set
    {
      _items[item_id] = value;
    }
  }

  /// <summary>
  /// Empties the item counts, the slots and slotcount.
  /// </summary>
  public void Clear()
  {
    // current_index is left untouched.
    _items.Clear();
    _slots.Clear();
    _slotcount = 0;
  }

  /// <summary>
  /// Rebuilds _slots and slotcount from scratch out of _items, and drops item ids for which
  /// RootData has no ItemInfo. slotcount is zeroed first because the loop only adds to it.
  /// </summary>
  public void Refresh()
  {
    List<int> del_item_list = null;
    slotcount = 0;
    foreach (KeyValuePair<int, int> kvp in _items)
    {
      int item_num = kvp.Value;
      dorraVan.ItemInfo info = dorraVan.RootData.GetItemInfo(kvp.Key);
      if (info == null)
      {
        if (del_item_list == null)
          del_item_list = new List<int>();
        del_item_list.Add(kvp.Key);
        continue;
      }

      // info.slotcount is the number of units one slot holds. For example, 250 units with a
      // capacity of 99 give ceil(2.53) = 3 slots, and 0 units give 0 slots. The product with 1f
      // makes the division fractional so that Ceiling can round it up.
      int slotcount_child = (int)Math.Ceiling(item_num * 1f / info.slotcount);
      _slots[kvp.Key] = slotcount_child;
      slotcount += slotcount_child;
    }

    //remove no use item
    if (del_item_list != null)
    {
      // Removal is deferred to this point because deleting from _items while the loop above
      // enumerates it would throw.
      foreach (int id in del_item_list)
        _items.Remove(id);
    }
  }
  
  //如果为正添加, 为负减少
  public int AddItem(int item_id, int count)
  {
    // Adds count units of item_id, limited by the free room in the item's partly filled last slot
    // plus the slots still free under MaxCount, and returns how many units did not fit. A zero
    // count or an unknown item returns 0 with no change. _slots and slotcount are moved by the
    // difference in slots rather than recomputed.
    if (count == 0)
      return 0;

    // Goes through the single-entry cache, so repeated calls for the same id reuse one RootData
    // lookup.
    dorraVan.ItemInfo item_info = GetItemInfo(item_id);
    if(item_info == null)
      return 0;

    int need_slot_count = item_info.slotcount;
    int item_num = this[item_id];
    //评估当前需要的slot
    int cur_slot_count = (int)Math.Ceiling(item_num * 1.0 / need_slot_count);
    //当前 空闲数量
    int idle_count = cur_slot_count * need_slot_count - item_num;
    //剩余slot
    int idle_slot_count = MaxCount - slotcount;
    // Example with capacity 20, 15 units held, MaxCount 99 and slotcount 98: cur_slot_count is 1,
    // idle_count is 20 - 15 = 5 and idle_slot_count is 1, so max_idle_count = 5 + 1 * 20 = 25.
    int max_idle_count = idle_count + idle_slot_count * need_slot_count;

    int can_change_max_item_num = item_num;
    int outbag_num = 0;
    // Continuing the example, adding 30 takes the else branch: the count becomes 15 + 25 = 40 and
    // 5 is returned as overflow. A count equal to max_idle_count also takes the else branch but
    // gives the same total with 0 overflow. A negative count takes the first branch whenever
    // max_idle_count is not negative, which lowers the stored count by that amount.
    if (count < max_idle_count)
    {
      can_change_max_item_num += count;
    }
    else
    {
      can_change_max_item_num += max_idle_count;
      outbag_num = count - max_idle_count;
    }

    this[item_id] = can_change_max_item_num;

    // Continuing the example: ceil(40 / 20) = 2 slots, so slotcount rises by 2 - 1 = 1 and reaches
    // 99.
    int cur_test_slot_count = (int)Math.Ceiling(can_change_max_item_num * 1.0 / need_slot_count);

    _slots[item_id] = cur_test_slot_count;
    slotcount += (cur_test_slot_count - cur_slot_count);

    return outbag_num;
  }
  
  /// <summary>
  /// Removes count units and returns the remaining count. It returns -1 with no change when fewer
  /// than count units are held, and an unknown id counts as 0 held. The slot bookkeeping mirrors
  /// AddItem: it rounds up the slot count before and after the change and applies the difference to
  /// slotcount.
  /// </summary>
  public int UseItem(int item_id, int count)
  {
    int item_num = this[item_id];
    if (item_num < count)
      return -1;

    dorraVan.ItemInfo item_info = GetItemInfo(item_id);
    int need_slot_count = item_info.slotcount;
    //评估当前需要的slot
    int cur_slot_count = (int)Math.Ceiling(item_num * 1.0 / need_slot_count);
    // Example with capacity 20, 45 held and 10 used: slots go from ceil(2.25) = 3 to ceil(1.75) =
    // 2, slotcount drops by 1, and 35 is returned.
    item_num -= count;

    int cur_test_slot_count = (int)Math.Ceiling(item_num * 1.0 / need_slot_count);
    // Using every unit leaves the entry at 0 units and 0 slots instead of removing it.
    this[item_id] = item_num;
    _slots[item_id] = cur_test_slot_count;
    slotcount += (cur_test_slot_count - cur_slot_count);

    return item_num;
  }

  /// <summary>
  /// Same result as reading the indexer: 0 for ids that are not held.
  /// </summary>
  public int GetItemNum(int item_id) {
    return this[item_id];
  }

  /// <summary>
  /// Tests whether the current counts cover every used pair among the eight id/count pairs in cost,
  /// where an id of 0 marks an unused pair. Nothing is deducted, and the first shortfall returns
  /// false.
  /// </summary>
  public bool Check(dorraVan.CostInfo cost)
  {
    if(cost.cost1id != 0 && this[cost.cost1id] < cost.cost1count) return false;
    if(cost.cost2id != 0 && this[cost.cost2id] < cost.cost2count) return false;
    if(cost.cost3id != 0 && this[cost.cost3id] < cost.cost3count) return false;
    if(cost.cost4id != 0 && this[cost.cost4id] < cost.cost4count) return false;
    if (cost.cost5id != 0 && this[cost.cost5id] < cost.cost5count) return false;
    if (cost.cost6id != 0 && this[cost.cost6id] < cost.cost6count) return false;
    if (cost.cost7id != 0 && this[cost.cost7id] < cost.cost7count) return false;
    if (cost.cost8id != 0 && this[cost.cost8id] < cost.cost8count) return false;
    return true;
  }

  /// <summary>
  /// Single-entry cache for GetItemInfo that holds the info and id from the last lookup.
  /// </summary>
  private dorraVan.ItemInfo last_item_ = null;
  private int last_item_id_ = 0;

  private dorraVan.ItemInfo GetItemInfo(int itemid)
  {
    // A null lookup result is not kept, so a missing item is queried again on every call, and
    // asking for a different id replaces the cached entry. For example, AddItem for id 5 followed
    // by UseItem for id 5 costs one RootData lookup.
    if (last_item_ == null || last_item_id_ != itemid)
    {
      last_item_ = dorraVan.RootData.GetItemInfo(itemid);
      last_item_id_ = itemid;
    }

    return last_item_;
  }

  /// <summary>
  /// Reads a Thrift struct field by field until the Stop marker, dispatching on field id, and skips
  /// any field whose id is unknown or whose wire type differs from the expected one. Map entries
  /// are merged into the existing dictionaries, so keys already present but absent from the stream
  /// remain.
  /// </summary>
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
          if (field.Type == TType.Map) {
            {
              // _items is created at construction and has no setter, so this branch covers only
              // the null case.
              if (_items == null) {
                _items = new Dictionary<int,int>();
              }
              TMap _map1 = iprot.ReadMapBegin();
              for( int _i2 = 0; _i2 < _map1.Count; ++_i2)
              {
                int _key3;
                int _val4;
                _key3 = iprot.ReadI32();
                _items.TryGetValue(_key3, out _val4);
                _val4 = iprot.ReadI32();
                _items[_key3] = _val4;
              }
              iprot.ReadMapEnd();
            }
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.I32) {
            current_index = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == TType.Map) {
            {
              if (slots == null) {
                slots = new Dictionary<int,int>();
              }
              TMap _map5 = iprot.ReadMapBegin();
              for( int _i6 = 0; _i6 < _map5.Count; ++_i6)
              {
                int _key7;
                int _val8;
                _key7 = iprot.ReadI32();
                slots.TryGetValue(_key7, out _val8);
                _val8 = iprot.ReadI32();
                slots[_key7] = _val8;
              }
              iprot.ReadMapEnd();
            }
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == TType.I32) {
            // slotcount is taken from the stream as it is, not recomputed from items; calling
            // Refresh recomputes it.
            slotcount = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        default: 
          TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // ReadFieldEnd follows every field, skipped ones included, so the protocol stays positioned
      // at the next field header.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  /// <summary>
  /// Writes fields 1 to 4 in id order and ends with a Stop field. The two maps are written only
  /// when non-null, and the two ints always. One TField instance is reused and refilled for each
  /// field.
  /// </summary>
  public override void Write(TProtocol oprot) {
    TStruct struc = new TStruct("Package");
    oprot.WriteStructBegin(struc);
    TField field = new TField();
    if (_items != null) {
      field.Name = "items";
      field.Type = TType.Map;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      {
        // The map header carries the key type, the value type and the entry count, which tells
        // Read how many pairs to consume. Keys follow in the dictionary's enumeration order.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, _items.Count));
        foreach (int _iter9 in _items.Keys)
        {
          oprot.WriteI32(_iter9);
          int _iter10 = _items[_iter9];
          oprot.WriteI32(_iter10);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
    }
    field.Name = "current_index";
    field.Type = TType.I32;
    field.ID = 2;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(current_index);
    oprot.WriteFieldEnd();
    if (slots != null) {
      field.Name = "slots";
      field.Type = TType.Map;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, slots.Count));
        foreach (int _iter11 in slots.Keys)
        {
          oprot.WriteI32(_iter11);
          int _iter12 = slots[_iter11];
          oprot.WriteI32(_iter12);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
    }
    field.Name = "slotcount";
    field.Type = TType.I32;
    field.ID = 4;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(slotcount);
    oprot.WriteFieldEnd();
    // This Stop field is what ends the while loop in Read.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

}

namespace CalveZo
{
  /// <summary>
  /// Serializable record with four fields: id, product, count and lasttime. It has no logic beyond
  /// Read and Write.
  /// </summary>
  public class PaymentInfo : TBase
  {
    private int _id;
    private string _product;
    private int _count;
    private int _lasttime;

    [TDataMember(1)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [TDataMember(2)]
    public string product
    {
      get { return _product; }
      set { _product = value; }
    }

    [TDataMember(3)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

    [TDataMember(4)]
    public int lasttime
    {
      get { return _lasttime; }
      set { _lasttime = value; }
    }

    /// <summary>
    /// Same read loop as Package: fields 1, 3 and 4 expect I32, field 2 expects a string, and
    /// anything else is skipped.
    /// </summary>
    public override void Read(TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop)
        {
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
              product = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              lasttime = iprot.ReadI32();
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
      TStruct struc = new TStruct("PaymentInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // A null product is left out of the stream, so the reading side never assigns field 2 and
      // keeps whatever its object already holds.
      if (product != null) {
        field.Name = "product";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(product);
        oprot.WriteFieldEnd();
      }
      field.Name = "count";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(count);
      oprot.WriteFieldEnd();
      field.Name = "lasttime";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lasttime);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Serializable order record with 18 numbered fields covering ids, platform data, amounts, state,
  /// times and text info.
  /// </summary>
  public class Order : TBase
  {
    /// <summary>
    /// Carried on the wire as its int value in field 12.
    /// </summary>
    public enum State
    {
      kNone = 0,
      kProcessing = 1,
      kSuccess = 2,
      kFailed = 3,
    }

    private int _id;
    private string _order_id;
    private int _account_id;
    private int _user_id;
    private int _area_id;
    private string _platform;
    private string _platform_orderid;
    private int _diamond;
    private float _consume;
    private string _currencytype;
    private string _payment_type;
    private State _state;
    private int _platform_ordertime;
    private int _create_time;
    private int _finish_time;
    private string _product;
    private string _extension_info;
    private string _failure_info;

    [TDataMember(1)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [TDataMember(2)]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }

    [TDataMember(3)]
    public int account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }

    [TDataMember(4)]
    public int user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }

    [TDataMember(5)]
    public int area_id
    {
      get { return _area_id; }
      set { _area_id = value; }
    }

    [TDataMember(6)]
    public string platform
    {
      get { return _platform; }
      set { _platform = value; }
    }

    [TDataMember(7)]
    public string platform_orderid
    {
      get { return _platform_orderid; }
      set { _platform_orderid = value; }
    }

    [TDataMember(8)]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }

    [TDataMember(9)]
    public float consume
    {
      get { return _consume; }
      set { _consume = value; }
    }

    [TDataMember(10)]
    public string currencytype
    {
      get { return _currencytype; }
      set { _currencytype = value; }
    }

    [TDataMember(11)]
    public string payment_type
    {
      get { return _payment_type; }
      set { _payment_type = value; }
    }

    [TDataMember(12)]
    public State state
    {
      get { return _state; }
      set { _state = value; }
    }

    [TDataMember(13)]
    public int platform_ordertime
    {
      get { return _platform_ordertime; }
      set { _platform_ordertime = value; }
    }

    [TDataMember(14)]
    public int create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }

    [TDataMember(15)]
    public int finish_time
    {
      get { return _finish_time; }
      set { _finish_time = value; }
    }

    [TDataMember(16)]
    public string product
    {
      get { return _product; }
      set { _product = value; }
    }

    [TDataMember(17)]
    public string extension_info
    {
      get { return _extension_info; }
      set { _extension_info = value; }
    }

    [TDataMember(18)]
    public string failure_info
    {
      get { return _failure_info; }
      set { _failure_info = value; }
    }

    public override void Read(TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop)
        {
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
              order_id = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              account_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              user_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              area_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              platform = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.String) {
              platform_orderid = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              diamond = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            // consume is held as a float but carried as a Thrift double, so it is narrowed here on
            // read and widened on write, and any precision beyond float is lost on read.
            if (field.Type == TType.Double) {
              consume = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.String) {
              currencytype = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.String) {
              payment_type = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              // The int is cast without a range check, so numbers outside 0 to 3 become State
              // values with no named member.
              state = (State)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              platform_ordertime = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              create_time = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              finish_time = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.String) {
              product = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if(field.Type == TType.String)
            {
              extension_info = iprot.ReadString();
            }else
            { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.String) {
              failure_info = iprot.ReadString();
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

    /// <summary>
    /// The ints, the double and state are always written; each string is written only when it is
    /// non-null.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("Order");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      if (order_id != null) {
        field.Name = "order_id";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(order_id);
        oprot.WriteFieldEnd();
      }
      field.Name = "account_id";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(account_id);
      oprot.WriteFieldEnd();
      field.Name = "user_id";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(user_id);
      oprot.WriteFieldEnd();
      field.Name = "area_id";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(area_id);
      oprot.WriteFieldEnd();
      if (platform != null) {
        field.Name = "platform";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(platform);
        oprot.WriteFieldEnd();
      }
      if (platform_orderid != null) {
        field.Name = "platform_orderid";
        field.Type = TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(platform_orderid);
        oprot.WriteFieldEnd();
      }
      field.Name = "diamond";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(diamond);
      oprot.WriteFieldEnd();
      field.Name = "consume";
      field.Type = TType.Double;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      // Widened from float, so the double sent carries only float precision.
      oprot.WriteDouble((double)consume);
      oprot.WriteFieldEnd();
      if (currencytype != null) {
        field.Name = "currencytype";
        field.Type = TType.String;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(currencytype);
        oprot.WriteFieldEnd();
      }
      if (payment_type != null) {
        field.Name = "payment_type";
        field.Type = TType.String;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(payment_type);
        oprot.WriteFieldEnd();
      }
      field.Name = "state";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)state);
      oprot.WriteFieldEnd();
      field.Name = "platform_ordertime";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(platform_ordertime);
      oprot.WriteFieldEnd();
      field.Name = "create_time";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(create_time);
      oprot.WriteFieldEnd();
      field.Name = "finish_time";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(finish_time);
      oprot.WriteFieldEnd();
      if (product != null) {
        field.Name = "product";
        field.Type = TType.String;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(product);
        oprot.WriteFieldEnd();
      }
      if(extension_info != null)
      {
        field.Name = "extension_info";
        field.Type = TType.String;
        field.ID = 17;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(extension_info);
        oprot.WriteFieldEnd();
      }
      if (failure_info != null) {
        field.Name = "failure_info";
        field.Type = TType.String;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(failure_info);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

  /// <summary>
  /// Serializable record with seven fields; consume travels as a double, as in Order.
  /// </summary>
  public class PaymentStart : TBase
  {
    private string _order_id;
    private string _payment_type;
    private string _product;
    private float _consume;
    private string _currencytype;
    private int _virtual_currency;
    private string _product_title;

    [TDataMember(1)]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }

    [TDataMember(2)]
    public string payment_type
    {
      get { return _payment_type; }
      set { _payment_type = value; }
    }

    [TDataMember(3)]
    public string product
    {
      get { return _product; }
      set { _product = value; }
    }

    [TDataMember(4)]
    public float consume
    {
      get { return _consume; }
      set { _consume = value; }
    }

    [TDataMember(5)]
    public string currencytype
    {
      get { return _currencytype; }
      set { _currencytype = value; }
    }

    [TDataMember(6)]
    public int virtual_currency
    {
      get { return _virtual_currency; }
      set { _virtual_currency = value; }
    }

    [TDataMember(7)]
    public string product_title
    {
      get { return _product_title; }
      set { _product_title = value; }
    }

    /// <summary>
    /// Reads fields 1 to 7: field 4 expects a double, field 6 an int, and the rest strings;
    /// anything else is skipped.
    /// </summary>
    public override void Read(TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop)
        {
          break;
        }

        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              order_id = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              payment_type = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              product = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Double) {
              consume = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              currencytype = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              virtual_currency = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.String) {
              product_title = iprot.ReadString();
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

    /// <summary>
    /// Only consume and virtual_currency are always written; each of the five strings is omitted
    /// when null.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("PaymentStart");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (order_id != null) {
        field.Name = "order_id";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(order_id);
        oprot.WriteFieldEnd();
      }
      if (payment_type != null) {
        field.Name = "payment_type";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(payment_type);
        oprot.WriteFieldEnd();
      }
      if (product != null) {
        field.Name = "product";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(product);
        oprot.WriteFieldEnd();
      }
      field.Name = "consume";
      field.Type = TType.Double;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteDouble((double)consume);
      oprot.WriteFieldEnd();
      if (currencytype != null) {
        field.Name = "currencytype";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(currencytype);
        oprot.WriteFieldEnd();
      }
      field.Name = "virtual_currency";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(virtual_currency);
      oprot.WriteFieldEnd();
      if (product_title != null) {
        field.Name = "product_title";
        field.Type = TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(product_title);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
