/*
 * Carries one required int, girlId, under tag 1. It is always written, so the smallest encoding is
 * the two bytes 08 00.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Girl_Dating_Start_Req")]
    public class C2GS_Girl_Dating_Start_Req
    {
        private int _girlId;

        [ProtoMember(1, IsRequired=true, Name="girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId
        {
            get
            {
                return this._girlId;
            }
            set
            {
                this._girlId = value;
            }
        }
    }
}
