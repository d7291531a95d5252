/*
 * Defines a protobuf-net response message with a required errorCode at tag 1 and five optional int
 * fields at tags 2 to 6. errorCode is always written, even when 0, while an optional field that is
 * 0 is omitted and reads back as 0. The class holds no logic: it neither checks errorCode nor
 * clears the other fields when errorCode is non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GS2C_Battle_Level_Success_Res")]
    public class GS2C_Battle_Level_Success_Res
    {
        /// <summary>
        /// Because IsRequired is true and no DefaultValue is given, every serialized instance
        /// contains tag 1.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _buildingId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        private int _mapId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        private int _mapType = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }

        /// <summary>
        /// Stored as given: the class does not compare nextBuilding with buildingId, so both can
        /// hold the same value.
        /// </summary>
        private int _nextBuilding = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"nextBuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nextBuilding
        {
            get { return _nextBuilding; }
            set { _nextBuilding = value; }
        }

        /// <summary>
        /// pvpScore is a TwosComplement varint: a negative score encodes in ten bytes, while values
        /// up to 127 take one.
        /// </summary>
        private int _pvpScore = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"pvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvpScore
        {
            get { return _pvpScore; }
            set { _pvpScore = value; }
        }
    }
}
