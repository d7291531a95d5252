/*
 * Carries a required 64-bit girlId under tag 1, the same layout as C2GS_Get_GirlDating_Spend_Req,
 * so equal ids encode to identical bytes.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_GirlDating_Spend_Req")]
    public class C2GS_GirlDating_Spend_Req
    {
        private long _girlId;

        [ProtoMember(1, IsRequired=true, Name="girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId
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
