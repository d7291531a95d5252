/*
 * Response message pairing a required errorCode at tag 1 with a repeated list of Item_Pack entries
 * at tag 2, both read and written by protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Buy_Item_Res")]
    public class Item_Store_Buy_Item_Res
    {
        public Item_Store_Buy_Item_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// The list is readonly and created on construction. A decoded message therefore holds an
        /// empty list, never null, when no entries arrive, and protobuf-net appends into it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Item_Pack> _ItemPackList = new global::System.Collections.Generic.List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"ItemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item_Pack> ItemPackList
        {
            get { return _ItemPackList; }
        }
		
    }
    
}
