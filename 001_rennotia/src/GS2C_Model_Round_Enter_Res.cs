/*
 * Holds the server's reply to entering a round, decoded by protobuf-net. It has an error code that
 * is always present, five optional integers about the round, and a list of long ids under
 * successGirl. Each optional integer starts at 0, which matches its DefaultValue(0). So a field
 * the server leaves out reads back as 0, and a 0 value is not written on serialization. The list
 * is created with the object and filled in place on decode, so it is empty rather than null when
 * no entries arrive.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Enter_Res")]
    public class GS2C_Model_Round_Enter_Res
    {
        public GS2C_Model_Round_Enter_Res() {}
        
        private int _errorCode;
        /// <summary>
        /// IsRequired makes protobuf-net write this tag even when the code is 0, so the reader
        /// always sees it. Tag 1 must match the server's schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _photoNum = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"photoNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int photoNum
        {
            get { return _photoNum; }
            set { _photoNum = value; }
        }
        private int _needScore = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int needScore
        {
            get { return _needScore; }
            set { _needScore = value; }
        }
        private int _themeId = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int themeId
        {
            get { return _themeId; }
            set { _themeId = value; }
        }
        private int _levelId = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        private int _roundType = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int roundType
        {
            get { return _roundType; }
            set { _roundType = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net appends each decoded value to
        /// this existing list. Callers should not replace it. Decoding into a reused instance adds
        /// to what is already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _successGirl = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(7, Name=@"successGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> successGirl
        {
            get { return _successGirl; }
        }
    }
}
