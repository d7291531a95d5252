/*
 * Reply carrying an inform notice. It has a required error code, a required informType int and a
 * required message string. protobuf-net writes the two ints even when they are 0.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Notify_Add_Inform_Res")]
    public class C2GS_Notify_Add_Inform_Res
    {
        public C2GS_Notify_Add_Inform_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _informType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"informType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int informType
        {
            get { return _informType; }
            set { _informType = value; }
        }
        /// <summary>
        /// message has no initializer, so it stays null on a new instance until it is set or
        /// decoded. Callers should check it for null before use.
        /// </summary>
        private string _message;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
    
}
