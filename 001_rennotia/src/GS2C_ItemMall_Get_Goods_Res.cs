/*
 * Defines a protobuf-net reply listing goods: a required error code and a repeated list of the
 * nested BuyGoodsInfo type. Each entry has a required id, name and amount, plus optional summary
 * and icon strings, an optional rebate amount and an optional buy time string. It also has
 * optional handsel item id, number, name, summary and icon fields, and optional begin and end
 * strings for a rebate window and a handsel window. Optional members start at 0 or "" and are left
 * out of the encoding while they hold those values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"GS2C_ItemMall_Get_Goods_Res")]
	public class GS2C_ItemMall_Get_Goods_Res
	{
		private int _errorCode;

		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// The list is readonly and created with the object, so goods is never null. Decoded
		/// BuyGoodsInfo entries are added to it, and an empty list puts nothing on the wire.
		/// </summary>
		private readonly List<BuyGoodsInfo> _goods = new List<BuyGoodsInfo>();

		[ProtoMember(2, Name = @"goods", DataFormat = DataFormat.Default)]
		public List<BuyGoodsInfo> goods {
			get { return _goods; }
		}

		/// <summary>
		/// Each element is encoded as a length-prefixed sub-message under tag 2 of the outer reply.
		/// The class declares no constructor, so it relies on the implicit public parameterless
		/// one.
		/// </summary>
		[Serializable, ProtoContract(Name = @"BuyGoodsInfo")]
		public class BuyGoodsInfo
		{
			private int _id;

			[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
			public int id {
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// name has no initializer, so it stays null until a value is set or decoded. The
			/// optional strings below start as "" and so never read as null when their tag is
			/// absent.
			/// </summary>
			private string _name;

			[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
			public string name {
				get { return _name; }
				set { _name = value; }
			}

			/// <summary>
			/// The optional strings use DefaultValue(""), so an empty string is left off the wire.
			/// A missing tag leaves the initial "" in place.
			/// </summary>
			private string _summary = "";

			[ProtoMember(3, IsRequired = false, Name = @"summary", DataFormat = DataFormat.Default), global::System.
				ComponentModel.DefaultValue("")]
			public string summary {
				get { return _summary; }
				set { _summary = value; }
			}

			private string _icon = "";

			[ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default), global::System.
				ComponentModel.DefaultValue("")]
			public string icon {
				get { return _icon; }
				set { _icon = value; }
			}

			private int _amount;

			[ProtoMember(5, IsRequired = true, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
			public int amount {
				get { return _amount; }
				set { _amount = value; }
			}

			/// <summary>
			/// rebateAmount defaults to 0, so a good with no rebate sends no tag 6. No member
			/// relates it to amount, and both are kept as sent.
			/// </summary>
			private int _rebateAmount = 0;

			[ProtoMember(6, IsRequired = false, Name = @"rebateAmount", DataFormat = DataFormat.TwosComplement), global::
				System.ComponentModel.DefaultValue(default(int))]
			public int rebateAmount {
				get { return _rebateAmount; }
				set { _rebateAmount = value; }
			}

			/// <summary>
			/// buyTime is a plain string that this type never parses, so its format is set entirely
			/// by the sender.
			/// </summary>
			private string _buyTime = "";

			[ProtoMember(7, IsRequired = false, Name = @"buyTime", DataFormat = DataFormat.Default), global::System.
				ComponentModel.DefaultValue("")]
			public string buyTime {
				get { return _buyTime; }
				set { _buyTime = value; }
			}

			/// <summary>
			/// Tags 8 to 12 describe the handsel item with an id, a number and three display
			/// strings. All of them are optional, so a good without one sends none of these tags
			/// and reads back 0 and "".
			/// </summary>
			private int _handselItemId = 0;

			[ProtoMember(8, IsRequired = false, Name = @"handselItemId", DataFormat = DataFormat.TwosComplement), global
				::System.ComponentModel.DefaultValue(default(int))]
			public int handselItemId {
				get { return _handselItemId; }
				set { _handselItemId = value; }
			}

			private int _handselItemNumber = 0;

			[ProtoMember(9, IsRequired = false, Name = @"handselItemNumber", DataFormat = DataFormat.TwosComplement), global
				::System.ComponentModel.DefaultValue(default(int))]
			public int handselItemNumber {
				get { return _handselItemNumber; }
				set { _handselItemNumber = value; }
			}
			
			private string _handselItemName = "";
			[ProtoMember(10, IsRequired = false, Name=@"handselItemName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string handselItemName
			{
				get { return _handselItemName; }
				set { _handselItemName = value; }
			}
			private string _handselItemSummary = "";
			[ProtoMember(11, IsRequired = false, Name=@"handselItemSummary", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string handselItemSummary
			{
				get { return _handselItemSummary; }
				set { _handselItemSummary = value; }
			}
			private string _handselItemIcon = "";
			[ProtoMember(12, IsRequired = false, Name=@"handselItemIcon", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string handselItemIcon
			{
				get { return _handselItemIcon; }
				set { _handselItemIcon = value; }
			}
			
			/// <summary>
			/// Begin and end strings come in pairs: tags 13 and 14 for the rebate window and tags
			/// 15 and 16 for the handsel window. No member compares them or checks that begin comes
			/// before end.
			/// </summary>
			private string _rebateBeginTime = "";
			[ProtoMember(13, IsRequired = false, Name=@"rebateBeginTime", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string rebateBeginTime
			{
				get { return _rebateBeginTime; }
				set { _rebateBeginTime = value; }
			}
			private string _rebateEndTime = "";
			[ProtoMember(14, IsRequired = false, Name=@"rebateEndTime", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string rebateEndTime
			{
				get { return _rebateEndTime; }
				set { _rebateEndTime = value; }
			}
			private string _handselBeginTime = "";
			[ProtoMember(15, IsRequired=false, Name=@"handselBeginTime", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string handselBeginTime
			{
				get { return _handselBeginTime; }
				set { _handselBeginTime = value; }
			}
			private string _handselEndTime = "";
			[ProtoMember(16, IsRequired = false, Name=@"handselEndTime", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
			public string handselEndTime
			{
				get { return _handselEndTime; }
				set { _handselEndTime = value; }
			}
		}
	}
}
