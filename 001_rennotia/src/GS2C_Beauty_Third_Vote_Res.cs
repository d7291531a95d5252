/*
 * Reply to a vote: a required result code and an optional vote count that is sent only when
 * non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Third_Vote_Res")]
	public class GS2C_Beauty_Third_Vote_Res
	{
		private int _errorCode;
		/// <summary>
		/// voteNum is read back as 0 both when it was 0 and when it was not sent.
		/// </summary>
		private int _voteNum = (int) 0;


		public GS2C_Beauty_Third_Vote_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="voteNum", DataFormat=DataFormat.TwosComplement)]
		public int voteNum
		{
			get { return _voteNum; }
			set { _voteNum = value; }
		}
	}
}
