/*
 * Carries one required bool, isReceive, under tag 1. Because it is required, false is sent as 08
 * 00 rather than left out.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Magazine_Issue_Reward_Req")]
    public class C2GS_Magazine_Issue_Reward_Req
    {
        private bool _isReceive;

        [ProtoMember(1, IsRequired=true, Name="isReceive", DataFormat=DataFormat.Default)]
        public bool isReceive
        {
            get
            {
                return this._isReceive;
            }
            set
            {
                this._isReceive = value;
            }
        }
    }
}
