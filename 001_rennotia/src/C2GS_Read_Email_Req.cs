/*
 * Pairs a 64-bit email_Id with an isRead flag, as required protobuf fields 1 and 2.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Read_Email_Req")]
	[global::System.Serializable]
	public class C2GS_Read_Email_Req
	{
		public C2GS_Read_Email_Req() {}
		
		private long _email_Id;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"email_Id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long email_Id
		{
			get { return _email_Id; }
			set { _email_Id = value; }
		}
		private bool _isRead;
		/// <summary>
		/// Both fields are required, so isRead false is still written, as bytes 10 00.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isRead", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool isRead
		{
			get { return _isRead; }
			set { _isRead = value; }
		}
	}

}
