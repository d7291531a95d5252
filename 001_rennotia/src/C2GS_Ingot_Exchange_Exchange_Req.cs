/*
 * One required int, exchangeNumber, under tag 1. Values from 0 to 127 take one varint byte, and
 * negative values take ten.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Ingot_Exchange_Exchange_Req")]
    public class C2GS_Ingot_Exchange_Exchange_Req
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
