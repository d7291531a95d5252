/*
 * Protobuf-net request with two required ints, job_Id and needMoney, each behind a plain property.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Job_Invite_Req")]
    public class C2GS_Job_Invite_Req
    {
        private int _job_Id;
        private int _needMoney;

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

        /// <summary>
        /// needMoney is a signed varint without zigzag, so a negative amount grows to ten bytes,
        /// and 0 still appears as 10 00.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="needMoney", DataFormat=DataFormat.TwosComplement)]
        public int needMoney
        {
            get
            {
                return this._needMoney;
            }
            set
            {
                this._needMoney = value;
            }
        }
    }
}
