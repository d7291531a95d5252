/*
 * Describes the state of a later contest stage: the contest number, a remaining-time value, a
 * jackpot number and an entry flag, all required. It may also carry the caller's own
 * Beauty_Contestant entry.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Third_Stage_Res")]
	public class GS2C_Beauty_Third_Stage_Res
	{
		private int _errorCode;
		private int _contestNumber;
		private long _remainTime;
		private int _JackpotNum;
		private bool _isEnterThirdStage;
		/// <summary>
		/// Null by default and left unsent while null. Readers must check for null before using it,
		/// for example when the caller has not entered.
		/// </summary>
		private Beauty_Contestant _myInfo = null;


		public GS2C_Beauty_Third_Stage_Res()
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

		[ProtoMember(4, IsRequired = true, Name="JackpotNum", DataFormat=DataFormat.TwosComplement)]
		public int JackpotNum
		{
			get { return _JackpotNum; }
			set { _JackpotNum = value; }
		}

		/// <summary>
		/// Required, so false is sent explicitly and is distinct from a missing field.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name="isEnterThirdStage", DataFormat=DataFormat.Default)]
		public bool isEnterThirdStage
		{
			get { return _isEnterThirdStage; }
			set { _isEnterThirdStage = value; }
		}

		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name="myInfo", DataFormat=DataFormat.Default)]
		public Beauty_Contestant myInfo
		{
			get { return _myInfo; }
			set { _myInfo = value; }
		}
	}
}
