/*
 * Reports the state of a contest stage for the caller. The contest number, a remaining-time value
 * and an entry flag are always written. A score, a rank and an id are sent only when they are
 * non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Second_Stage_Res")]
	public class GS2C_Beauty_Second_Stage_Res
	{
		private int _errorCode;
		private int _contestNumber;
		/// <summary>
		/// remainTime is a long varint, so it stays compact for small values and still holds counts
		/// beyond the int range.
		/// </summary>
		private long _remainTime;
		/// <summary>
		/// A required bool, written even when false. A receiver can therefore trust false here,
		/// unlike the optional bools in the other replies.
		/// </summary>
		private bool _isEnter;
		private int _score = (int) 0;
		private int _rank = (int) 0;
		/// <summary>
		/// roleGirlId is a long, while the girlId members in the other replies are ints. 0 doubles
		/// as "not sent".
		/// </summary>
		private long _roleGirlId = (long) 0;


		public GS2C_Beauty_Second_Stage_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[ProtoMember(2, IsRequired = true, Name="contestNumber", DataFormat=DataFormat.TwosComplement)]
		public int contestNumber
		{
			get { return _contestNumber; }
			set { _contestNumber = value; }
		}

		[ProtoMember(3, IsRequired = true, Name="remainTime", DataFormat=DataFormat.TwosComplement)]
		public long remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}

		[ProtoMember(4, IsRequired = true, Name="isEnter", DataFormat=DataFormat.Default)]
		public bool isEnter
		{
			get { return _isEnter; }
			set { _isEnter = value; }
		}

		[ProtoMember(5, IsRequired = false, Name="score", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name="rank", DataFormat=DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		[ProtoMember(7, IsRequired = false, Name="roleGirlId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}

    }
}
