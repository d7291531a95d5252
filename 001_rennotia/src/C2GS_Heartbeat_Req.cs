/*
 * Carries a single required 64-bit roleId. Protobuf-net writes it even when it is zero, so every
 * instance serializes to at least the two bytes 08 00.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Heartbeat_Req")]
    public class C2GS_Heartbeat_Req
    {
        private long _roleId;

        [ProtoMember(1, IsRequired=true, Name="roleId", DataFormat=DataFormat.TwosComplement)]
        public long roleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                this._roleId = value;
            }
        }
    }
}
