/*
 * Holds one required int, id, under tag 1, stored unchecked in a private field; id 1000 encodes as
 * 08 E8 07.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_ItemMall_Buy_Req")]
    public class C2GS_ItemMall_Buy_Req
    {
        private int _id;

        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
    }
}
