/*
 * Protobuf-net request with three required ints, speed_Id, job_Id and invite_Id, written in tag
 * order 1, 2, 3.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Job_Speed_Req")]
    public class C2GS_Job_Speed_Req
    {
        private int _speed_Id;
        private int _job_Id;
        private int _invite_Id;

        [ProtoMember(1, IsRequired=true, Name="speed_Id", DataFormat=DataFormat.TwosComplement)]
        public int speed_Id
        {
            get
            {
                return this._speed_Id;
            }
            set
            {
                this._speed_Id = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="job_Id", DataFormat=DataFormat.TwosComplement)]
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
        /// invite_Id under tag 3 takes key byte 18. With speed_Id 1, job_Id 2 and invite_Id 3, the
        /// whole message is 08 01 10 02 18 03.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="invite_Id", DataFormat=DataFormat.TwosComplement)]
        public int invite_Id
        {
            get
            {
                return this._invite_Id;
            }
            set
            {
                this._invite_Id = value;
            }
        }
    }
}
