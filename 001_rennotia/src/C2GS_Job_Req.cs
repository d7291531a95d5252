/*
 * Protobuf-net request with four required fields: Job_Id, a 64-bit Buddy_Id, Buddy_Type and
 * needMoney. Each property only reads or writes its private field.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Job_Req")]
    public class C2GS_Job_Req
    {
        private int _Job_Id;
        private long _Buddy_Id;
        private int _Buddy_Type;
        private int _needMoney;

        [ProtoMember(1, IsRequired=true, Name="Job_Id", DataFormat=DataFormat.TwosComplement)]
        public int Job_Id
        {
            get
            {
                return this._Job_Id;
            }
            set
            {
                this._Job_Id = value;
            }
        }

        /// <summary>
        /// Buddy_Id is the only long here; values beyond int range still fit because the varint
        /// carries up to 64 bits.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="Buddy_Id", DataFormat=DataFormat.TwosComplement)]
        public long Buddy_Id
        {
            get
            {
                return this._Buddy_Id;
            }
            set
            {
                this._Buddy_Id = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="Buddy_Type", DataFormat=DataFormat.TwosComplement)]
        public int Buddy_Type
        {
            get
            {
                return this._Buddy_Type;
            }
            set
            {
                this._Buddy_Type = value;
            }
        }

        /// <summary>
        /// Tag 4 uses key byte 20, so needMoney 100 adds 20 64 to the end of the message.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="needMoney", DataFormat=DataFormat.TwosComplement)]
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
