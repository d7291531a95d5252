/*
 * Response with a required errorCode at tag 1 and an optional text field, tip, at tag 2,
 * serialized by protobuf-net.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Check_Server_Can_Enter_Res")]
    public class LS2C_Check_Server_Can_Enter_Res
    {
        public LS2C_Check_Server_Can_Enter_Res() {
			
        }
        
        private int _errorCode;
        /// <summary>
        /// Set to "" to match the DefaultValue, so an empty tip is omitted on send and an absent
        /// tag 2 reads as "" instead of null.
        /// </summary>
        private string _tip = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tip
        {
            get { return _tip; }
            set { _tip = value; }
        }
    }
   
}
