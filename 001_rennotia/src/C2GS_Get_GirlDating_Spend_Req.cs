/*
 * Wraps a single 64-bit girlId in a required protobuf-net field. The property does no range checks
 * and simply stores the value in the private field.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Get_GirlDating_Spend_Req")]
    public class C2GS_Get_GirlDating_Spend_Req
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
