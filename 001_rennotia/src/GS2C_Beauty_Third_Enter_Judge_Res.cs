/*
 * The reply for entering a judging view. Contestants arrive as a list of groups, and each group is
 * itself a list of Beauty_Contestant entries. A jackpot number is always written, and the caller's
 * vote count is sent only when non-zero.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Third_Enter_Judge_Res")]
	public class GS2C_Beauty_Third_Enter_Judge_Res
	{
		private int _errorCode;
		/// <summary>
		/// Holds groups rather than contestants directly, because protobuf has no list-of-lists. It
		/// is filled by appending through the getter.
		/// </summary>
		private 
        readonly List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> _contestantInfo = new List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();
		private int _JackpotNum;
		private int _myVoteNum = (int) 0;


		public GS2C_Beauty_Third_Enter_Judge_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[ProtoMember(2, Name="contestantInfo", DataFormat=DataFormat.Default)]
		public List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo
		{
			get { return _contestantInfo; }
		}

		[ProtoMember(3, IsRequired = true, Name="JackpotNum", DataFormat=DataFormat.TwosComplement)]
		public int JackpotNum
		{
			get { return _JackpotNum; }
			set { _JackpotNum = value; }
		}

		[ProtoMember(4, IsRequired = false, Name="myVoteNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int myVoteNum
		{
			get { return _myVoteNum; }
			set { _myVoteNum = value; }
		}
		/// <summary>
		/// A wrapper message whose only member is a repeated field, letting each inner list travel
		/// as one element of contestantInfo. An empty group is still sent as an element with no
		/// entries.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="Contestants")]
		public class Contestants
		{
			private readonly List<Beauty_Contestant> 
            _contestants = new List<Beauty_Contestant>();
			public Contestants()
			{
			}

			[ProtoMember(1, Name="contestants", DataFormat=DataFormat.Default)]
			public List<Beauty_Contestant> contestants
			{
				get { return _contestants; }
			}

        }
    }
}
