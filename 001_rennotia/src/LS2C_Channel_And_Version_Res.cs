/*
 * Response with a required errorCode at tag 1, then three optional fields: bools at tags 2 and 3
 * and a string at tag 4.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Channel_And_Version_Res")]
    public class LS2C_Channel_And_Version_Res
    {
        public LS2C_Channel_And_Version_Res() {
            
        }
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue are both false, so false is never written and an absent
        /// tag 2 decodes as false. Only true adds bytes: key 10, then 01.
        /// </summary>
        private bool _isAvailable = false;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAvailable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool isAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }
        /// <summary>
        /// The same rule applies at tag 3: true encodes as 18 01, and false is omitted.
        /// </summary>
        private bool _isEnforceUpgrade = false;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isEnforceUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool isEnforceUpgrade
        {
            get { return _isEnforceUpgrade; }
            set { _isEnforceUpgrade = value; }
        }
        /// <summary>
        /// The default is the empty string, so "" is not sent and an absent tag 4 leaves "" rather
        /// than null.
        /// </summary>
        private string _versionDownload = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"versionDownload", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string versionDownload
        {
            get { return _versionDownload; }
            set { _versionDownload = value; }
        }
    }
    
}
