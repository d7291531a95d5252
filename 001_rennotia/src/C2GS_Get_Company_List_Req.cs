/*
 * Protobuf-net request with two required ints, type and pageNum. Each is a plain property over a
 * private field.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Get_Company_List_Req")]
    public class C2GS_Get_Company_List_Req
    {
        private int _type;
        private int _pageNum;

        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// pageNum goes under tag 2 with key byte 10, and zero is still written because the field
        /// is required, for example 08 01 10 00.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="pageNum", DataFormat=DataFormat.TwosComplement)]
        public int pageNum
        {
            get
            {
                return this._pageNum;
            }
            set
            {
                this._pageNum = value;
            }
        }
    }
}
