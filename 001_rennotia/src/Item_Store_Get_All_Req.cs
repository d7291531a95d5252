/*
 * Request message holding one required int, seaId, at tag 1. Because it is required, it is written
 * even when 0, as key byte 08 followed by 00.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Get_All_Req")]
    public class Item_Store_Get_All_Req
    {
        public Item_Store_Get_All_Req() {
            
        }
        
        private int _seaId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
   
}
