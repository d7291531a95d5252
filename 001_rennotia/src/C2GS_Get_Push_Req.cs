/*
 * One required int, pushType, under tag 1. Protobuf-net always writes it, so pushType 2 serializes
 * as the two bytes 08 02.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Get_Push_Req")]
    public class C2GS_Get_Push_Req
    {
        private int _pushType;

        [ProtoMember(1, IsRequired=true, Name="pushType", DataFormat=DataFormat.TwosComplement)]
        public int pushType
        {
            get
            {
                return this._pushType;
            }
            set
            {
                this._pushType = value;
            }
        }
    }
}
