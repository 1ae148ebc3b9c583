/*
 * Keeps the player's mount inventory as a dictionary from unique index to HorseInfo, plus a
 * counter used to hand out new indexes, and serializes both with Thrift. PutIn is the path for new
 * mounts: it refuses horses that already have an index and refuses when the container is full,
 * then assigns the next counter value. MaxCount is read once from a common parameter and shared by
 * all instances. Read merges incoming entries into the existing dictionary and restores
 * current_index, so indexes handed out later continue after the loaded ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo
{
    /// <summary>
    /// 玩家当前的坐骑数据
    /// </summary>
    public class Horses : TBase
    {
        /// <summary>
        /// A value of 0 means not yet loaded. HorseMaxCount falls back to 999, and the result is
        /// then kept for all instances. A configured value of 0 would be fetched again on every
        /// read.
        /// </summary>
        private static int _MaxCount = 0;
        public static int MaxCount
        {
            get{
                if (_MaxCount == 0)
                {
                    _MaxCount = dorraVan.RootData.GetCommonParameter("HorseMaxCount", 999);
                }
                return _MaxCount;
            }
        }
        /// <summary>
        /// 坐骑容器，key为坐骑唯一ID，value是坐骑数据
        /// </summary>
        private Dictionary<int, HorseInfo> _horses = new Dictionary<int, HorseInfo>();
        [Thrift.Protocol.TDataMember(1)]
        public Dictionary<int, HorseInfo> horses
        {
            get
            {
                return _horses;
            }
            set
            {
                _horses = value;
            }
        }
        /// <summary>
        /// 用于分配坐骑的ID
        /// </summary>
        private int current_index_;
        [Thrift.Protocol.TDataMember(2)]
        public int current_index
        {
            get
            {
                return current_index_;
            }
            set
            {
                current_index_ = value;
            }
        }
        /// <summary>
        /// Get returns null for an unknown key instead of throwing. Set adds or replaces the entry
        /// under the given key. It does not check capacity, does not check horse.index, and does
        /// not advance current_index_.
        /// </summary>
        public HorseInfo this[int key]
        {
            get
            {
                HorseInfo horse = null;
                _horses.TryGetValue(key, out horse);
                return horse;
            }
            set
            {
                _horses[key] = value;
            }
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void Clear()
        {
            // Only the entries are removed. current_index_ keeps its value, so later indexes do
            // not repeat earlier ones.
            _horses.Clear();
        }
        /// <summary>
        /// 坐骑背包的长度
        /// </summary>
        public int Count
        {
            get
            {
                return _horses.Count;
            }
        }
        /// <summary>
        /// 根据唯一ID获取坐骑容器的数据
        /// </summary>
        /// <param name="index">唯一ID</param>
        /// <returns>坐骑数据</returns>
        public HorseInfo Get(int index)
        {
            HorseInfo info = null;
            if (!_horses.TryGetValue(index, out info))
            {
                return null;
            }
            return info;
        }
        /// <summary>
        /// 往坐骑容器添加数据
        /// </summary>
        /// <param name="horse">单个坐骑数据</param>
        /// <returns>是否注入成功</returns>
        public bool PutIn(HorseInfo horse)
        {
            if (horse.index > 0) { return false; }      //拒绝覆写
            if (Count >= MaxCount) { return false; }    //拒绝超出容器已有容量
            // New indexes start at current_index_ + 1: with current_index_ 5, the horse gets 6 and
            // the counter becomes 6. The horse's own index is set before it is stored, so the key
            // and index match.
            horse.index = next_index;
            _horses[horse.index] = horse;
            return true;
        }
        private int next_index
        {
            get
            {
                // Pre-increment: each read both advances the counter and returns the new value, so
                // any read uses up an index.
                return ++current_index_;
            }
        }
        /// <summary>
        /// 根据唯一ID移除坐骑容器的一个坐骑数据
        /// </summary>
        /// <param name="index">唯一ID</param>
        /// <returns>被移除的坐骑数据，如果唯一ID不存在就返回null</returns>
        public HorseInfo TakeOut(int index)
        {
            HorseInfo info = null;
            if (!_horses.TryGetValue(index, out info))
            {
                return null;
            }
            // The counter is not lowered, so PutIn does not hand out a removed index again.
            _horses.Remove(index);
            return info;
        }
        /// <summary>
        /// 坐骑背包已经满了
        /// </summary>
        public bool is_full
        {
            // This is the same test PutIn uses to refuse a new horse.
            get { return _horses.Count >= MaxCount; }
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
                    // Incoming entries are merged. An existing HorseInfo under the same key is
                    // read in place, and keys missing from the incoming map stay in the
                    // dictionary.
                    case 1:
                        if (field.Type == TType.Map)
                        {
                            if (this.horses == null)
                            {
                                this.horses = new Dictionary<int, HorseInfo>();
                            }
                            TMap _map20 = iprot.ReadMapBegin();
                            for (int _i21 = 0; _i21 < _map20.Count; ++_i21)
                            {
                                int _key22;
                                HorseInfo _val23;
                                _key22 = iprot.ReadI32();
                                horses.TryGetValue(_key22, out _val23);
                                if (_val23 == null)
                                {
                                    _val23 = new HorseInfo();
                                }
                                _val23.Read(iprot);
                                this.horses[_key22] = _val23;
                            }
                            iprot.ReadMapEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.I32)
                        {
                            // Restoring the counter keeps PutIn from reusing an index that the
                            // loaded data already holds.
                            this.current_index = iprot.ReadI32();
                        }
                        else
                        {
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
        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("Horses");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // A null dictionary leaves out field 1; current_index is always written.
            if (horses != null)
            {
                field.Name = "horses";
                field.Type = TType.Map;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.horses.Count));
                foreach (int _iter24 in horses.Keys)
                {
                    oprot.WriteI32(_iter24);
                    HorseInfo _iter25 = horses[_iter24];
                    _iter25.Write(oprot);
                }
                oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
            }
            field.Name = "current_index";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(this.current_index);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
