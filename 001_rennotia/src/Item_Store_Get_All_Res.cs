/*
 * Response message with the same layout as the buy response: a required errorCode at tag 1 and a
 * repeated Item_Pack list at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Get_All_Res")]
    public class Item_Store_Get_All_Res
    {
        public Item_Store_Get_All_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// The list has no setter, so protobuf-net adds each decoded entry to this instance. The
        /// list starts empty and stays empty if tag 2 never appears.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
    
}
