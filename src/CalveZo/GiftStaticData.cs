/*
 * Describes one gift package: an id, a name, a pay price, two reward maps keyed by int, mail title
 * and body text, and a product id. Each property carries a TDataMember number from 1 to 8. Both
 * reward maps start as empty dictionaries rather than null. The class has no Read or Write methods
 * of its own.
 */
using System.Collections.Generic;

namespace CalveZo
{
    public class GiftStaticData
    {
        [Thrift.Protocol.TDataMember(1)] public int id { get { return _id; } set { _id = value; } } private int _id;
        [Thrift.Protocol.TDataMember(2)] public string name { get { return _name; } set { _name = value; } } private string _name;
        [Thrift.Protocol.TDataMember(3)] public int pay_price { get { return _pay_price; } set { _pay_price = value; } } private int _pay_price;
        /// <summary>
        /// 直购类型的奖励
        /// </summary>
        [Thrift.Protocol.TDataMember(4)] public Dictionary<int, GiftItem> target_pay_map { get { return _target_pay_map; } set { _target_pay_map = value; } } private Dictionary<int, GiftItem> _target_pay_map = new Dictionary<int,GiftItem>();
        /// <summary>
        /// 系统赠送礼包类型的奖励
        /// </summary>
        [Thrift.Protocol.TDataMember(5)] public Dictionary<int, GiftItem> target_map { get { return _target_map; } set { _target_map = value; } } private Dictionary<int, GiftItem> _target_map = new Dictionary<int,GiftItem>();

        /// <summary>
        /// Fields 6 and 7 are plain strings with no default, so they stay null until assigned.
        /// </summary>
        [Thrift.Protocol.TDataMember(6)] public string mail_title { get { return _mail_title; } set { _mail_title = value; } } private string _mail_title;
        [Thrift.Protocol.TDataMember(7)] public string mail_content { get { return _mail_content; } set { _mail_content = value; } } private string _mail_content;

        [Thrift.Protocol.TDataMember(8)] public string product_id { get { return _product_id; } set { _product_id = value; } } private string _product_id;
    }
}
