/*
 * Same single-field layout as the exchange request: a required exchangeNumber int under tag 1. It
 * is always written, so 5 becomes 08 05.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Ingot_Exchange_Get_Exchange_Info_Req")]
    public class C2GS_Ingot_Exchange_Get_Exchange_Info_Req
    {
        private int _exchangeNumber;

        [ProtoMember(1, IsRequired=true, Name="exchangeNumber", DataFormat=DataFormat.TwosComplement)]
        public int exchangeNumber
        {
            get
            {
                return this._exchangeNumber;
            }
            set
            {
                this._exchangeNumber = value;
            }
        }
    }
}
