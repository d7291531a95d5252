/*
 * Request message with three required ints, seaId, itemId and itemNum, at tags 1 to 3.
 * protobuf-net writes all three as varints on every send, including zeros.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Buy_Item_Req")]
    public class Item_Store_Buy_Item_Req
    {
        public Item_Store_Buy_Item_Req() {
            
        }
        
        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
        private int _itemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _itemNum;
		/// <summary>
		/// Tag 3 is required like the others, so an itemNum of 0 still goes on the wire instead of
		/// being omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
		
    }
   
}
