/*
 * Defines a protobuf-net reply with a required error code and a repeated list of Job_Item records
 * under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Job_Get_Palyer_Res")]
	public class GS2C_Job_Get_Palyer_Res
	{
		public GS2C_Job_Get_Palyer_Res() { }

		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// The list is created with the object and exposed only through a getter, so job is never
		/// null. Each decoded Job_Item is appended, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Job_Item> _job = new global::System.Collections.Generic.List<rennotia.Job_Item>();

		[global::ProtoBuf.ProtoMember(2, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Job_Item> job
		{
			get { return _job; }
		}

	}

}
