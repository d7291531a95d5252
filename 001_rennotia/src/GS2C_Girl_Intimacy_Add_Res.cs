/*
 * Defines a protobuf-net message with a required errorCode followed by five optional int, long and
 * bool fields. Each optional field's initializer equals its DefaultValue. A field still at its
 * default is therefore omitted when written and restored by the initializer when read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoContract(Name=@"GS2C_Girl_Intimacy_Add_Res")]
    public class GS2C_Girl_Intimacy_Add_Res
    {
        public GS2C_Girl_Intimacy_Add_Res() {}
    
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
          get { return _errorCode; }
          set { _errorCode = value; }
        }
        private int _sourceId = int.Parse("0");
        [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"sourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sourceId
        {
          get { return _sourceId; }
          set { _sourceId = value; }
        }
        /// <summary>
        /// roleGirlId is the only 64-bit field here, with a default of 0L. With TwosComplement a
        /// negative value is written as a full ten-byte varint.
        /// </summary>
        private long _roleGirlId = long.Parse("0");
        [DefaultValue(0L), ProtoMember(3, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleGirlId
        {
          get { return _roleGirlId; }
          set { _roleGirlId = value; }
        }
        /// <summary>
        /// addIntimacy is a signed int with no range limit in the contract, so a negative amount
        /// round-trips unchanged.
        /// </summary>
        private int _addIntimacy = int.Parse("0");
        [DefaultValue(0), ProtoMember(4, IsRequired = false, Name=@"addIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addIntimacy
        {
          get { return _addIntimacy; }
          set { _addIntimacy = value; }
        }
        private int _itemId = int.Parse("0");
        [DefaultValue(0), ProtoMember(5, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
          get { return _itemId; }
          set { _itemId = value; }
        }
        /// <summary>
        /// isFirstGet defaults to false, so only true is written under field 6.
        /// </summary>
        private bool _isFirstGet = false;
        [DefaultValue(false), ProtoMember(6, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isFirstGet
        {
          get { return _isFirstGet; }
          set { _isFirstGet = value; }
        }
    }
}
