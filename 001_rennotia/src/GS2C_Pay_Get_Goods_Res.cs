/*
 * Defines a protobuf-net message carrying a required error code and a repeated list of nested
 * goods entries. Each entry has fourteen tagged fields: a long id, required strings for name,
 * currency type and amount, goods info, virtual currency and reward, commodity and icon, a
 * required int payPoint, and optional summary, flag and time-limit fields with defaults. Amounts
 * travel as strings, so any conversion to numbers happens outside this type. The list is get-only,
 * and the serializer fills it in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Get_Goods_Res")]
    public class GS2C_Pay_Get_Goods_Res
    {
        public GS2C_Pay_Get_Goods_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Readonly list created with the instance. An empty list writes no tag 2, and decoding
        /// appends one PayGoodInfo per occurrence of the tag, in wire order.
        /// </summary>
        private readonly List<PayGoodInfo> _goods = new List<PayGoodInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PayGoodInfo> goods
        {
          get { return _goods; }
        }

        /// <summary>
        /// Entry type for the goods list. Its required fields are written even at their default
        /// values, and its optional ones are dropped when they equal their defaults.
        /// </summary>
        [Serializable, global::ProtoBuf.ProtoContract(Name = @"PayGoodInfo")]
        public class PayGoodInfo
        {
            public PayGoodInfo() { }

            /// <summary>
            /// A 64-bit id, varint-encoded. Other messages here carry a good id as int, so
            /// converting this value to one of those fields can overflow for ids above
            /// int.MaxValue.
            /// </summary>
            private long _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long id
            {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// Required strings such as this start as null, unlike summary, which starts empty.
            /// </summary>
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            /// <summary>
            /// Optional with an empty-string default, so an empty summary is not written and an
            /// absent one reads back as empty.
            /// </summary>
            private string _summary = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue("")]
            public string summary
            {
                get { return _summary; }
                set { _summary = value; }
            }
            private string _currencyType;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"currencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string currencyType
            {
                get { return _currencyType; }
                set { _currencyType = value; }
            }
            /// <summary>
            /// The amount travels as text rather than as a number; nothing here parses or validates
            /// it.
            /// </summary>
            private string _currencyNum;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"currencyNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string currencyNum
            {
                get { return _currencyNum; }
                set { _currencyNum = value; }
            }
            private string _goodsInfo;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"goodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string goodsInfo
            {
                get { return _goodsInfo; }
                set { _goodsInfo = value; }
            }
            private string _virtualCurrency;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"virtualCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string virtualCurrency
            {
                get { return _virtualCurrency; }
                set { _virtualCurrency = value; }
            }
            /// <summary>
            /// Like the other required strings in this entry, the reward is free text with no
            /// format enforced by the contract.
            /// </summary>
            private string _virtualCurrencyReward;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"virtualCurrencyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string virtualCurrencyReward
            {
                get { return _virtualCurrencyReward; }
                set { _virtualCurrencyReward = value; }
            }
            private string _commodityStr;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"commodityStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string commodityStr
            {
                get { return _commodityStr; }
                set { _commodityStr = value; }
            }
            private string _icon;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string icon
            {
                get { return _icon; }
                set { _icon = value; }
            }
            /// <summary>
            /// An optional flag that is false by default and is then omitted.
            /// </summary>
            private bool _isFirstDouble = default(bool);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isFirstDouble", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool isFirstDouble
            {
                get { return _isFirstDouble; }
                set { _isFirstDouble = value; }
            }
            /// <summary>
            /// A required int, written even when 0, so the peer always receives a value for tag 12.
            /// </summary>
            private int _payPoint;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"payPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int payPoint
            {
                get { return _payPoint; }
                set { _payPoint = value; }
            }
            /// <summary>
            /// isTimeLimit and TimeLimit are independent fields. Nothing here ties a nonzero
            /// TimeLimit to the flag being true, so a reader gets whatever pair was set.
            /// </summary>
            private bool _isTimeLimit = default(bool);
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"isTimeLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool isTimeLimit
            {
                get { return _isTimeLimit; }
                set { _isTimeLimit = value; }
            }
            /// <summary>
            /// Defaults to 0 and is omitted at that value; the contract defines no unit for it.
            /// </summary>
            private int _TimeLimit = default(int);
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"TimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int TimeLimit
            {
                get { return _TimeLimit; }
                set { _TimeLimit = value; }
            }
        }
    }
    #endregion
}
