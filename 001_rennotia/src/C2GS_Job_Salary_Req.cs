/*
 * One required int, job_Id, under tag 1. It is written even when zero, so the payload is never
 * empty.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Job_Salary_Req")]
    public class C2GS_Job_Salary_Req
    {
        private int _job_Id;

        [ProtoMember(1, IsRequired=true, Name="job_Id", DataFormat=DataFormat.TwosComplement)]
        public int job_Id
        {
            get
            {
                return this._job_Id;
            }
            set
            {
                this._job_Id = value;
            }
        }
    }
}
