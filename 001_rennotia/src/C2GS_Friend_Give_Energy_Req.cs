/*
 * Protobuf-net request with an int sendEnergyType and a long targetId. Both are stored in private
 * fields with no validation.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Friend_Give_Energy_Req")]
    public class C2GS_Friend_Give_Energy_Req
    {
        private int _sendEnergyType;
        private long _targetId;

        [ProtoMember(1, IsRequired=true, Name="sendEnergyType", DataFormat=DataFormat.TwosComplement)]
        public int sendEnergyType
        {
            get
            {
                return this._sendEnergyType;
            }
            set
            {
                this._sendEnergyType = value;
            }
        }

        /// <summary>
        /// targetId is a 64-bit varint under tag 2; TwosComplement uses no zigzag, so a negative id
        /// takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="targetId", DataFormat=DataFormat.TwosComplement)]
        public long targetId
        {
            get
            {
                return this._targetId;
            }
            set
            {
                this._targetId = value;
            }
        }
    }
}
