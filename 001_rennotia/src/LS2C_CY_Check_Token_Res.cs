/*
 * Response with two required fields, errorCode at tag 1 and cyUserID at tag 2, and two optional
 * strings, token and oid, at tags 3 and 4. All four are handled by protobuf-net.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_CY_Check_Token_Res")]
    public class LS2C_CY_Check_Token_Res
    {
        public LS2C_CY_Check_Token_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// cyUserID has no initializer, so it is null on a new instance until it is set or decoded.
        /// </summary>
        private string _cyUserID;
        /// <summary>
        /// Both optional strings start as "" to match their DefaultValue. An empty value is not
        /// sent, and when tag 3 or 4 is absent the property reads "" instead of null.
        /// </summary>
        private string _token = "";
        private string _oid = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cyUserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyUserID
        {
            get { return _cyUserID; }
            set { _cyUserID = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string oid
        {
            get { return _oid; }
            set { _oid = value; }
        }
    }
    
}
