/*
 * Returns a result code and a list of building placements. Each placement ties a building id to
 * two map ids, and all three values are required. The list is filled by appending to the readonly
 * instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Building_Position_Res")]
	public class GS2C_Building_Position_Res
	{
		private int _errorCode;
		/// <summary>
		/// No DefaultValue and no IsRequired setting, as is usual for a repeated field. An empty
		/// list writes no bytes, and a reader gets an empty list rather than null.
		/// </summary>
		private 
        readonly List<GS2C_Building_Position_Res.Building_Position> 
            _buildingPosition = new List<GS2C_Building_Position_Res.Building_Position>();
 

		public GS2C_Building_Position_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[ProtoMember(2, Name="buildingPosition", DataFormat=DataFormat.Default)]
		public List<GS2C_Building_Position_Res.Building_Position> buildingPosition
		{
			get { return _buildingPosition; }
		}
		/// <summary>
		/// currentMapid and showMapid are separate required fields, so both are always sent even
		/// when they hold the same map id.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="Building_Position")]
		public class Building_Position
		{
			private int _buildingId;
			private int _currentMapid;
			private int _showMapid;


			public Building_Position()
			{
			}

			[ProtoMember(1, IsRequired = true, Name="buildingId", DataFormat=DataFormat.TwosComplement)]
			public int buildingId
			{
				get { return _buildingId; }
				set { _buildingId = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="currentMapid", DataFormat=DataFormat.TwosComplement)]
			public int currentMapid
			{
				get { return _currentMapid; }
				set { _currentMapid = value; }
			}

			[ProtoMember(3, IsRequired = true, Name="showMapid", DataFormat=DataFormat.TwosComplement)]
			public int showMapid
			{
				get { return _showMapid; }
				set { _showMapid = value; }
			}

        }
    }
}
