/*
 * Returns a result code and a list of building entries, plus optional details about a place: a
 * name, an id and two counts. Each entry is an id, a name and an int parameter, all required.
 * Place fields are left unsent at 0 or empty, so a reply without place details carries only the
 * code and the list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Buildings_Res")]
	public class GS2C_Buildings_Res
	{
		private int _errorCode;
		/// <summary>
		/// Like the other repeated members, it is filled through the getter by appending, so
		/// reusing an instance for a second reply accumulates entries.
		/// </summary>
		private 
        readonly List<GS2C_Buildings_Res.Buildings_Mes> 
        _mes = new List<GS2C_Buildings_Res.Buildings_Mes>();
		/// <summary>
		/// Starts empty rather than null, so readers can use it without a null check whether or not
		/// it was sent.
		/// </summary>
		private string _placeName = "";
		private int _placeId = (int) 0;
		/// <summary>
		/// placeNowCount and placeTotalCount are independent ints. Nothing here keeps the first at
		/// or below the second.
		/// </summary>
		private int _placeNowCount = (int) 0;
		private int _placeTotalCount = (int) 0;


		public GS2C_Buildings_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[ProtoMember(2, Name="mes", DataFormat=DataFormat.Default)]
		public List<GS2C_Buildings_Res.Buildings_Mes> mes
		{
			get { return _mes; }
		}

		[ProtoMember(3, IsRequired = false, Name="placeName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string placeName
		{
			get { return _placeName; }
			set { _placeName = value; }
		}

		[ProtoMember(4, IsRequired = false, Name="placeId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int placeId
		{
			get { return _placeId; }
			set { _placeId = value; }
		}

		[ProtoMember(5, IsRequired = false, Name="placeNowCount", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int placeNowCount
		{
			get { return _placeNowCount; }
			set { _placeNowCount = value; }
		}

		[ProtoMember(6, IsRequired = false, Name="placeTotalCount", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int placeTotalCount
		{
			get { return _placeTotalCount; }
			set { _placeTotalCount = value; }
		}
		/// <summary>
		/// One building entry. name has no initializer and starts null on an instance built
		/// locally.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="Buildings_Mes")]
		public class Buildings_Mes
		{
			private int _id;
			private string _name;
			private int _param;


			public Buildings_Mes()
			{
			}

			[ProtoMember(1, IsRequired = true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="name", DataFormat=DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			[ProtoMember(3, IsRequired = true, Name="param", DataFormat=DataFormat.TwosComplement)]
			public int param
			{
				get { return _param; }
				set { _param = value; }
			}

        }
    }
}
