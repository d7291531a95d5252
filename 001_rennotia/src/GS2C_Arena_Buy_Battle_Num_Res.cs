/*
 * Carries the reply to a buy-battle-count request as a protobuf-net message. errorCode is tag 1
 * and is always written, while buyNum and battleNum are optional varints that are left out of the
 * output whenever they equal 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Buy_Battle_Num_Res")]
    public class GS2C_Arena_Buy_Battle_Num_Res
    {
        public GS2C_Arena_Buy_Battle_Num_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Fields are found on the wire by tag number, not by property name, so changing 2 or 3
        /// breaks every peer still using the old numbers.
        /// </summary>
        private int _buyNum = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"buyNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyNum
        {
            get { return _buyNum; }
            set { _buyNum = value; }
        }
        private int _battleNum = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"battleNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int battleNum
        {
            get { return _battleNum; }
            set { _battleNum = value; }
        }
    }
}
