/*
 * Replies to a reduce-cooldown request with a required errorCode in tag 1 and an optional
 * costIngot in tag 2, both plain varints.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Reduce_CD_Res")]
    public class GS2C_Arena_Reduce_CD_Res
    {
        public GS2C_Arena_Reduce_CD_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// When costIngot is 0 it is left out. A reader then sees 0 whether or not a cost was sent.
        /// </summary>
        private int _costIngot = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"costIngot", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int costIngot
        {
            get { return _costIngot; }
            set { _costIngot = value; }
        }
    }
    
}
