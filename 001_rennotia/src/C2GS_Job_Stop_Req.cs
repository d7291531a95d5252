/*
 * Carries one required int, jobId, under tag 1. The property stores any value, and protobuf-net
 * always writes it.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Job_Stop_Req")]
    public class C2GS_Job_Stop_Req
    {
        private int _jobId;

        [ProtoMember(1, IsRequired=true, Name="jobId", DataFormat=DataFormat.TwosComplement)]
        public int jobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                this._jobId = value;
            }
        }
    }
}
