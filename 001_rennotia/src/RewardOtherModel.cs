/*
 * Defines the login package list reply and its item type for protobuf-net. The reply carries a
 * required error code, two optional day and count numbers, and a repeated list of Package_Items.
 * Each item has an optional reward id and an optional reward text. All optional members default to
 * 0 or empty, so only non-default values are written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

//顺序要保持一致,不能交换次序,不能编号相同
namespace rennotia
{
    /// <summary>
    /// A top-level class rather than a nested one, so other messages in the namespace can refer to
    /// it. Both fields may be absent, which leaves rewardId at 0 and rewardInfo empty.
    /// </summary>
    [ProtoContract(Name = @"Package_Items")]
    [Serializable]
    public class Package_Items
    {
        public Package_Items() {}
        
        private int _rewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
        private string _rewardInfo = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewardInfo
        {
            get { return _rewardInfo; }
            set { _rewardInfo = value; }
        }
  
    }
    
    
    [ProtoContract(Name = @"GS2C_Login_Package_List_Res")]
    [Serializable]
    public class GS2C_Login_Package_List_Res
    {
        public GS2C_Login_Package_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _loginPackageReceiveDay = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loginPackageReceiveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int loginPackageReceiveDay
        {
            get { return _loginPackageReceiveDay; }
            set { _loginPackageReceiveDay = value; }
        }
        private int _todayCanReceiveCount = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"todayCanReceiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todayCanReceiveCount
        {
            get { return _todayCanReceiveCount; }
            set { _todayCanReceiveCount = value; }
        }
        /// <summary>
        /// The list uses field number 5, and number 4 is not used by this class, so a reader must
        /// map packageItems to 5. Each item is its own length-delimited record under key 0x2A.
        /// Reading appends to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Package_Items> _packageItems = new global::System.Collections.Generic.List<Package_Items>();
        [global::ProtoBuf.ProtoMember(5, Name=@"packageItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Package_Items> packageItems
        {
            get { return _packageItems; }
      }
    }
}
