/*
 * A paged ranking reply in protobuf-net form. It carries a result code, the list and view that
 * were asked for, the page position, a theme name, the caller's own entry, a remaining vote count
 * and the rows on this page. The nested rank type serves both as the single myRank entry and as
 * each element of rankRecord, so a change to rank changes both. Members marked IsRequired = true
 * are always written. Each optional member's DefaultValue matches its initializer, so protobuf-net
 * leaves it off the wire while it holds that value, and the reader's initializer brings it back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Second_Rank_Res")]
	public class GS2C_Beauty_Second_Rank_Res
	{
		/// <summary>
		/// errorCode, dataType and viewType have no initializer and no DefaultValue because they
		/// are required, so they are written even when zero.
		/// </summary>
		private int _errorCode;
		private int _dataType;
		private int _viewType;
		private int _chartType = (int) 0;
		private int _nowPage = (int) 0;
		private int _totalPage = (int) 0;
		private string _themeName = "";
        /// <summary>
        /// Stays null when the reply has no caller entry. Null is the declared default, so nothing
        /// is sent for it, and readers must check for null before use.
        /// </summary>
        private GS2C_Beauty_Second_Rank_Res.rank _myRank = null;
		private int _remainVotingNum = (int) 0;
		/// <summary>
		/// The list is readonly and exposed only through a getter, so protobuf-net fills it by
		/// adding to this same list. Deserializing into a reused instance therefore appends new
		/// rows after the old ones.
		/// </summary>
		private readonly List<GS2C_Beauty_Second_Rank_Res.rank> _rankRecord = new List<GS2C_Beauty_Second_Rank_Res.rank>();


		public GS2C_Beauty_Second_Rank_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="chartType", DataFormat=DataFormat.TwosComplement)]
		public int chartType
		{
			get { return _chartType; }
			set { _chartType = value; }
		}

		/// <summary>
		/// nowPage and totalPage are plain varints. A reply that leaves both at 0 sends neither
		/// field.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="nowPage", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int nowPage
		{
			get { return _nowPage; }
			set { _nowPage = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name="totalPage", DataFormat=DataFormat.TwosComplement)]
		public int totalPage
		{
			get { return _totalPage; }
			set { _totalPage = value; }
		}

		[ProtoMember(5, IsRequired = false, Name="themeName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string themeName
		{
			get { return _themeName; }
			set { _themeName = value; }
		}

		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name="myRank", DataFormat=DataFormat.Default)]
		public GS2C_Beauty_Second_Rank_Res.rank myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}

		[ProtoMember(7, IsRequired = false, Name="remainVotingNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int remainVotingNum
		{
			get { return _remainVotingNum; }
			set { _remainVotingNum = value; }
		}

		[ProtoMember(8, Name="rankRecord", DataFormat=DataFormat.Default)]
		public List<GS2C_Beauty_Second_Rank_Res.rank> rankRecord
		{
			get { return _rankRecord; }
		}

		/// <summary>
		/// The wire identity is the tag number, not the order of declaration or the property name.
		/// Tags 9 and 10 sit after the list, and renumbering any member breaks compatibility with
		/// the other side.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name="dataType", DataFormat=DataFormat.TwosComplement)]
		public int dataType
		{
			get { return _dataType; }
			set { _dataType = value; }
		}

		[ProtoMember(10, IsRequired = true, Name="viewType", DataFormat=DataFormat.TwosComplement)]
		public int viewType
		{
			get { return _viewType; }
			set { _viewType = value; }
		}
		/// <summary>
		/// One ranked row. roleRank and roleScore are required, so a row always carries its
		/// position and score, even when they are 0.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="rank")]
		public class rank
		{
			private long _roleId;
			/// <summary>
			/// roleName and girlName start as null, while companyName starts empty. Code reading a
			/// row built locally, rather than deserialized, must allow for null here.
			/// </summary>
			private string _roleName;
			private int _girlId;
			private string _girlName;
			private int _roleRank;
			private int _roleScore;
			/// <summary>
			/// Left off the wire when false, so a reader sees false both for "not a friend" and for
			/// "not sent".
			/// </summary>
			private bool _isFriend = (bool) false;
			/// <summary>
			/// Repeated ints in TwosComplement format: each id is a varint, so an id such as 300
			/// takes two bytes and a negative id takes ten. Like rankRecord, this list is filled by
			/// appending.
			/// </summary>
			private readonly List<int> _itemList = new List<int>();
			private string _companyName = "";


			public rank()
			{
			}

			[ProtoMember(1, IsRequired = true, Name="roleId", DataFormat=DataFormat.TwosComplement)]
			public long roleId
			{
				get { return _roleId; }
				set { _roleId = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="roleName", DataFormat=DataFormat.Default)]
			public string roleName
			{
				get { return _roleName; }
				set { _roleName = value; }
			}

			[ProtoMember(3, IsRequired = true, Name="girlId", DataFormat=DataFormat.TwosComplement)]
			public int girlId
			{
				get { return _girlId; }
				set { _girlId = value; }
			}

			[ProtoMember(4, IsRequired = true, Name="girlName", DataFormat=DataFormat.Default)]
			public string girlName
			{
				get { return _girlName; }
				set { _girlName = value; }
			}

			[ProtoMember(5, IsRequired = true, Name="roleRank", DataFormat=DataFormat.TwosComplement)]
			public int roleRank
			{
				get { return _roleRank; }
				set { _roleRank = value; }
			}

			[ProtoMember(6, IsRequired = true, Name="roleScore", DataFormat=DataFormat.TwosComplement)]
			public int roleScore
			{
				get { return _roleScore; }
				set { _roleScore = value; }
			}

			[ProtoMember(7, IsRequired = false, Name="isFriend", DataFormat=DataFormat.Default)]
			[DefaultValue(false)]
			public bool isFriend
			{
				get { return _isFriend; }
				set { _isFriend = value; }
			}

			[ProtoMember(8, Name="itemList", DataFormat=DataFormat.TwosComplement)]
			public List<int> itemList
			{
				get { return _itemList; }
			}

			[ProtoMember(9, IsRequired = false, Name="companyName", DataFormat=DataFormat.Default)]
			[DefaultValue("")]
			public string companyName
			{
				get { return _companyName; }
				set { _companyName = value; }
			}

		}

    }
    
}
