/*
 * Protobuf-net message that wraps a required errorCode and an optional nested GS2C_BattleNew_Res.
 * When present, the nested message is encoded as an embedded length-prefixed message in field 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Arena_Battle_Playback_Res")]
    public class GS2C_Arena_Battle_Playback_Res
    {
        private int _errorCode;
        /// <summary>
        /// Starts as null. If field 2 is absent on the wire, battleRes stays null after
        /// deserialization, so readers must check it before use.
        /// </summary>
        private GS2C_BattleNew_Res _battleRes = default(GS2C_BattleNew_Res);

        public GS2C_Arena_Battle_Playback_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// DefaultValue(null) matches the field's starting value. A null battleRes writes no field
        /// 2, and a non-null one is written with a length prefix followed by its own fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GS2C_BattleNew_Res battleRes
        {
            get { return _battleRes; }
            set { _battleRes = value; }
        }
    }
}
