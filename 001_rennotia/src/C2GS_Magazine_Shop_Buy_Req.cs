/*
 * Holds a single required 64-bit buyRoleId under tag 1. Its varint spans up to ten bytes for large
 * or negative ids.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Magazine_Shop_Buy_Req")]
    public class C2GS_Magazine_Shop_Buy_Req
    {
        private long _buyRoleId;

        [ProtoMember(1, IsRequired=true, Name="buyRoleId", DataFormat=DataFormat.TwosComplement)]
        public long buyRoleId
        {
            get
            {
                return this._buyRoleId;
            }
            set
            {
                this._buyRoleId = value;
            }
        }
    }
}
