/*
 * Gives the state of one round level for a theme. It has a required error code plus optional
 * themeId, levelId, canEnterCount and endTime integers. Each optional field defaults to 0 on both
 * sides, so protobuf-net leaves zeros out of the stream and a reader gets 0 for anything missing.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_List_Res")]
    public class GS2C_Model_Round_List_Res
    {
        public GS2C_Model_Round_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _themeId = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int themeId
        {
            get { return _themeId; }
            set { _themeId = value; }
        }
        private int _levelId = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        /// <summary>
        /// A count of 0 cannot be told apart from the server not sending the field, because both
        /// read back as 0.
        /// </summary>
        private int _canEnterCount = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canEnterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int canEnterCount
        {
            get { return _canEnterCount; }
            set { _canEnterCount = value; }
        }
        /// <summary>
        /// endTime is an int read as a plain varint. This class applies no conversion to it, so its
        /// meaning is whatever the server puts there.
        /// </summary>
        private int _endTime = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }
}
