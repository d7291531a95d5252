/*
 * A request holding a required string, beginnerId at tag 1, and a required int, beginnerStatus at
 * tag 2; both are always written.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
	/// <summary>
    /// 完成新手某步骤
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Player_Beginner_Finish_Req")]
	public class C2GS_Player_Beginner_Finish_Req
	{
		/// <summary>
		/// beginnerId is text with no initializer, so it is null until set, unlike the numeric ids
		/// in the other messages.
		/// </summary>
		private string _beginnerId;
        [ProtoMember(1, IsRequired = true, Name = @"beginnerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string beginnerId
		{
			get { return _beginnerId; }
			set { _beginnerId = value; }
		}

		private int _beginnerStatus;
        [ProtoMember(2, IsRequired = true, Name = @"beginnerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int beginnerStatus
		{
			get { return _beginnerStatus; }
			set { _beginnerStatus = value; }
		}
	}
}
