/*
 * Carries a magic attribute reply: an error code, an optional type number and an optional nested
 * block of fourteen integer stats, each a protobuf-net field. Every member except errorCode is
 * optional with a zero or null default. The sender writes only non-default values, and the
 * receiver sees defaults for the rest. Reading code should check Attribute for null before
 * touching its stats, since an absent field 3 leaves it null.
 */
using System;
using ProtoBuf;

//顺序要保持一致,不能交换次序,不能编号相同
namespace rennotia
{
    [ProtoContract(Name = @"GS2C_Magic_Attribute_Info_Res")]
    [Serializable]
    public class GS2C_Magic_Attribute_Info_Res
    {
        public GS2C_Magic_Attribute_Info_Res() {}
        
        /// <summary>
        /// This is the only required member of the outer message. A value of 0 is still written, as
        /// key 0x08 followed by 0x00.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional, so a type of 0 is omitted on the wire. A reader cannot tell a sent 0 from a
        /// missing value.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Starts as null, and DefaultValue(null) treats a null reference as not present: nothing
        /// is written for field 3. On reading, the property stays null unless the stream holds that
        /// field.
        /// </summary>
        private Magic_Attritube _Attribute = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Attribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Magic_Attritube Attribute
        {
            get { return _Attribute; }
            set { _Attribute = value; }
        }
    
        /// <summary>
        /// A nested message whose numbers 1 to 14 are local to it and do not clash with the outer
        /// class's 1 to 3. Each stat is an optional plain varint that defaults to 0. A block where
        /// every stat is zero serializes to an empty sub-message, yet Attribute is still present
        /// and non-null after reading.
        /// </summary>
        [ProtoContract(Name = @"Magic_Attritube")]
        [Serializable]
        public class Magic_Attritube
        {
            public Magic_Attritube() {}
            
            /// <summary>
            /// Example: att = 150 is written as key 0x08 then bytes 0x96 0x01, while att = 0 writes
            /// nothing.
            /// </summary>
            private int _att = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int att
            {
                get { return _att; }
                set { _att = value; }
            }
            private int _def = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int def
            {
                get { return _def; }
                set { _def = value; }
            }
            private int _spe = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int spe
            {
                get { return _spe; }
                set { _spe = value; }
            }
            private int _crit = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int crit
            {
                get { return _crit; }
                set { _crit = value; }
            }
            /// <summary>
            /// critP sits next to crit on the wire only because of its number, 5. Renaming either
            /// property leaves the encoding unchanged, but swapping their numbers would make stored
            /// or in-flight data land in the wrong stat.
            /// </summary>
            private int _critP = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"critP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int critP
            {
                get { return _critP; }
                set { _critP = value; }
            }
            private int _dodge = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int dodge
            {
                get { return _dodge; }
                set { _dodge = value; }
            } 
            /// <summary>
            /// hp and mp, like all stats here, are plain varints. A value of -5 is sign-extended
            /// and occupies ten bytes, while 5 takes one.
            /// </summary>
            private int _hp = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hp
            {
                get { return _hp; }
                set { _hp = value; }
            }
            private int _mp = default(int);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int mp
            {
                get { return _mp; }
                set { _mp = value; }
            }
            /// <summary>
            /// Fields 9 to 14 follow the same optional, zero-default rule. A block with only fireR
            /// = 20 set sends key 0x58 and byte 0x14, and nothing for the other thirteen stats.
            /// </summary>
            private int _lightR = default(int);
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lightR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int lightR
            {
                get { return _lightR; }
                set { _lightR = value; }
            }
            private int _darkR = default(int);
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"darkR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int darkR
            {
                get { return _darkR; }
                set { _darkR = value; }
            }
            private int _fireR = default(int);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"fireR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int fireR
            {
                get { return _fireR; }
                set { _fireR = value; }
            }
            private int _windR = default(int);
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"windR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int windR
            {
                get { return _windR; }
                set { _windR = value; }
            }
            private int _waterR = default(int);
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"waterR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int waterR
            {
                get { return _waterR; }
                set { _waterR = value; }
            }
            /// <summary>
            /// Field 14 is the highest number in this block, so a new stat needs a number not used
            /// here, such as 15.
            /// </summary>
            private int _landR = default(int);
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"landR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int landR
            {
                get { return _landR; }
                set { _landR = value; }
            }
        }
    
  
    }
}
