/*
 * System chat message holding a single required string under tag 1. message is null on a new
 * instance until a value is decoded or set.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_System_Send_Res")]
    public class GS2C_Notify_System_Send_Res
    {
        public GS2C_Notify_System_Send_Res() {}
        
        private string _message;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
