/*
 * Holds an army level's number, experience and count, plus a per-rank cap table that
 * GetOfficalCount looks up.
 */
using System;
using System.Collections.Generic;

namespace CalveZo {
  /// <summary>
  /// 军团等级信息
  /// </summary>
  public class ArmyLevelInfo {
    /// <summary>
    /// 官衔信息集合
    /// </summary>
    public Dictionary<ArmyMemberInfo.Type, int> officalcount = new Dictionary<ArmyMemberInfo.Type, int>();
    public int level { get; set; }
    public int experience { get; set; } //目前暂定为经验值

    public int count { get; set; }

    /// <summary>
    /// 获取指定官职的人员容量限额
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public int GetOfficalCount(ArmyMemberInfo.Type type) {
      int ret_count = 0;
      if (officalcount.TryGetValue(type, out ret_count)) {
        return ret_count;
      } else {
        // A rank with no entry in officalcount yields int.MaxValue rather than 0, so any member
        // count compares below it.
        return int.MaxValue;
      }
    }
  }
}
