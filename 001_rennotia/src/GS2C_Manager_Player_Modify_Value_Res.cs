/*
 * Defines a protobuf-net message with a required result code and ten optional int values under
 * tags 2 to 11. Each optional member pairs a zero initializer with DefaultValue(default(int)),
 * which tells protobuf-net to skip the field when it equals zero. A decoder that finds the field
 * absent keeps the zero from the initializer, so a real zero and "not sent" arrive the same.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Manager_Player_Modify_Value_Res")]
    public class GS2C_Manager_Player_Modify_Value_Res
    {
        public GS2C_Manager_Player_Modify_Value_Res() { }

        private int _errorCode;
        /// <summary>
        /// Required, so the result code is written even when it is zero, unlike every member after
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The literal 0 here and default(int) on the other fields are the same value. Whichever
        /// form is used, the initializer must match DefaultValue. A field equal to DefaultValue is
        /// not sent, and the receiver falls back to its own initializer, so a mismatch would make
        /// it decode a different number than the one that was set.
        /// </summary>
        private int _ingot = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingot
        {
            get { return _ingot; }
            set { _ingot = value; }
        }
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _oil = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _rankMaxFeat = default(int);
        /// <summary>
        /// Example: with rank = 3 and rankMaxFeat = 0, tags 1 and 5 are written and tag 6 is
        /// skipped. The decoder then reports rankMaxFeat as 0 from its initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rankMaxFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankMaxFeat
        {
            get { return _rankMaxFeat; }
            set { _rankMaxFeat = value; }
        }
        private int _feat = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int feat
        {
            get { return _feat; }
            set { _feat = value; }
        }
        private int _maxLife = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxLife
        {
            get { return _maxLife; }
            set { _maxLife = value; }
        }
        private int _chivalrous = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"chivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chivalrous
        {
            get { return _chivalrous; }
            set { _chivalrous = value; }
        }
        private int _command = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int command
        {
            get { return _command; }
            set { _command = value; }
        }
        private int _intelligence = default(int);
        /// <summary>
        /// Tags run without gaps from 1 to 11, so a new member needs 12 or higher. Reusing a number
        /// would make peers that use the current numbering decode it as the member that holds that
        /// tag now.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"intelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int intelligence
        {
            get { return _intelligence; }
            set { _intelligence = value; }
        }
    }
}
