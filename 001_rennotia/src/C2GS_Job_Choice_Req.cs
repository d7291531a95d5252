/*
 * Carries one required int, industry, under tag 1. The setter accepts any value, and protobuf-net
 * always writes it.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Job_Choice_Req")]
    public class C2GS_Job_Choice_Req
    {
        private int _industry;

        [ProtoMember(1, IsRequired=true, Name="industry", DataFormat=DataFormat.TwosComplement)]
        public int industry
        {
            get
            {
                return this._industry;
            }
            set
            {
                this._industry = value;
            }
        }
    }
}
