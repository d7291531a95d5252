/*
 * Request message holding one required long, roleId, at tag 1. It is written as a 64-bit
 * two's-complement varint on every send, including zero.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Load_Game_Req")]
    public class Load_Game_Req
    {
        public Load_Game_Req() {
			
        }
        
        private long _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }
}
