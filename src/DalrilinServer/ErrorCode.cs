using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace DalrilinServer
{
  /// <summary>
  /// 错误码
  /// </summary>
  public class ErrorCode
  {

    /// <summary>
    /// 成功，无错误
    /// </summary>
    public const short Success = 0;

    #region 服务器通用
    /// <summary>
    /// 服务器错误
    /// </summary>
    public const short Server_CommError = -1000;

    /// <summary>
    /// 服务器错误，需要重新登录
    /// </summary>
    public const short Server_NeedLogin = -1001;

    /// <summary>
    /// 操作超时
    /// </summary>
    public const short Server_Timeout = -1002;

    /// <summary>
    /// 客户端请求非法
    /// </summary>
    public const short Server_IllegalRequest = -1003;

    /// <summary>
    /// 客户端请求参数非法，一般是表情包非法
    /// </summary>
    public const short Server_IllegalParameter = -1004;

    /// <summary>
    /// 未知命令
    /// </summary>
    public const short Server_UnKnownCmd = -1005;

    /// <summary>
    /// 服务器运行异常
    /// </summary>
    public const short Server_Exception = -1006;

    /// <summary>
    /// 版本不一致
    /// </summary>
    public const short Server_VersionError = -1011;
    #endregion

    #region 账号相关

    /// <summary>
    /// 用户登录失败
    /// </summary>
    public const short Acount_LoginError = -100;

    /// <summary>
    /// 用户创建订单失败
    /// </summary>
    public const short Account_OrderInvalid = -501;

    /// <summary>
    /// 用户订单号invalid
    /// </summary>
    public const short Account_OrderIdInvalid = -502;

    /// <summary>
    /// 订单已超时
    /// </summary>
    public const short Account_OrderTimeOut = -503;

    /// <summary>
    /// 订单创建失败
    /// </summary>
    public const short Account_OrderCreateError = -504;

    /// <summary>
    /// 单据无效
    /// </summary>
    public const short Account_ReceiptInvalid = -505;

    /// <summary>
    /// 订单取消，不处理
    /// </summary>
    public const short Account_OrderCancel = -507;

    /// <summary>
    /// 腾讯侧提示用户没钱
    /// </summary>
    public const short Account_OrderTencentCannotAfford = -508;

    #endregion

    #region 游戏登录
    /// <summary>
    /// 登录不存在令牌
    /// </summary>
    public const short GameLogin_NotExistToken = -601;

    /// <summary>
    /// 登录令牌不一致
    /// </summary>
    public const short GameLogin_TokenDiff = -602;

    /// <summary>
    /// 登录令牌过期
    /// </summary>
    public const short GameLogin_TokenTimeout = -603;

    /// <summary>
    /// 重复的令牌数据，请退出重新登录
    /// </summary>
    public const short GameLogin_DuplicateData = -604;
    #endregion

    #region 用户相关
    /// <summary>
    /// 获取User信息错误
    /// </summary>
    public const short User_GetError = -200;

    /// <summary>
    /// 没有足够的青莲石
    /// </summary>
    public const short User_NotEnoughDiamond = -201;

    /// <summary>
    /// 没有足够的银币
    /// </summary>
    public const short User_NotEnoughCoin = -202;

    /// <summary>
    /// 没有足够的体力
    /// </summary>
    public const short User_NotEnoughStamina = -203;

    /// <summary>
    /// 昵称重复
    /// </summary>
    public const short User_NickNameRepeat = -204;

    /// <summary>
    /// 宝箱尚未解除限制时间！
    /// </summary>
    public const short User_TreasureBoxNotOpen = -2914;

    /// <summary>
    /// 活动尚未开启哦！
    /// </summary>
    public const short User_ActivityNotOpen = -2915;

    /// <summary>
    /// 需要续租城市
    /// </summary>
    public const short User_NeedRentyCity = -2923;

    /// <summary>
    /// 已申请删档
    /// </summary>
    public const short User_BeApplyDelete = -2412;

    /// <summary>
    /// CDKey 使用失败
    /// </summary>
    public const short User_CdKey_Failed = -2200;

    #endregion

    #region 游戏服务器通用
    /// <summary>
    /// 条目不存在
    /// </summary>
    public const short Common_Empty = -300;

    /// <summary>
    /// 重复操作！
    /// </summary>
    public const short Common_Duplicate = -301;

    /// <summary>
    /// 没有足够的物品
    /// </summary>
    public const short Common_NotEnough = -302;

    /// <summary>
    /// 客户端请求的对象不存在
    /// </summary>
    public const short Common_NotExist = -303;

    /// <summary>
    /// 其他错误
    /// </summary>
    public const short Common_Error = -304;

    /// <summary>
    /// 建筑在领土中
    /// </summary>
    public const short Common_Link = -305;
    #endregion

    /// <summary>
    /// 取得返回码对应的字符串
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public static string GetString(short code)
    {
      switch (code)
      {
        case Success: return "成功，无错误";
        case Server_CommError: return "服务器错误";
        case Server_NeedLogin: return "服务器错误，需要重新登录";
        case Server_Timeout: return "操作超时";
        case Server_IllegalRequest: return "客户端请求非法";
        case Server_IllegalParameter: return "客户端请求参数非法，一般是表情包非法";
        case Server_UnKnownCmd: return "未知命令";
        case Server_Exception: return "服务器运行异常";
        case Server_VersionError: return "版本不一致";
        case Acount_LoginError: return "用户登录失败";
        case Account_OrderInvalid: return "用户创建订单失败";
        case Account_OrderIdInvalid: return "用户订单号invalid";
        case Account_OrderTimeOut: return "订单已超时";
        case Account_OrderCreateError: return "订单创建失败";
        case Account_ReceiptInvalid: return "单据无效";
        case Account_OrderCancel: return "订单取消，不处理";
        case Account_OrderTencentCannotAfford: return "腾讯侧提示用户没钱";
        case GameLogin_NotExistToken: return "登录不存在令牌";
        case GameLogin_TokenDiff: return "登录令牌不一致";
        case GameLogin_TokenTimeout: return "登录令牌过期";
        case GameLogin_DuplicateData: return "重复的令牌数据，请退出重新登录";
        case User_GetError: return "获取User信息错误";
        case User_NotEnoughDiamond: return "没有足够的青莲石";
        case User_NotEnoughCoin: return "没有足够的银币";
        case User_NotEnoughStamina: return "没有足够的体力";
        case User_NickNameRepeat: return "昵称重复";
        case User_TreasureBoxNotOpen: return "宝箱尚未解除限制时间！";
        case User_ActivityNotOpen: return "活动尚未开启哦！";
        case User_NeedRentyCity: return "需要续租城市";
        case User_BeApplyDelete: return "已申请删档";
        case User_CdKey_Failed: return "CDKey 使用失败";
        case Common_Empty: return "条目不存在";
        case Common_Duplicate: return "重复操作！";
        case Common_NotEnough: return "没有足够的物品";
        case Common_NotExist: return "客户端请求的对象不存在";
        case Common_Error: return "其他错误";
        case Common_Link: return "建筑在领土中";
        default: return "unkown error!";
      }
    }
  }
}
