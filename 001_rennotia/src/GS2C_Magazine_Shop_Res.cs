/*
 * Describes the magazine shop listing sent by the server: an error code, a refresh speed and a
 * repeated list of goods. Each goods entry carries ids, stock, circulation, an optional company
 * name, a nested Magazine_Info message, a role id and a rank number. protobuf-net maps each
 * property to its field number. The nested GoodsInfo class is a message of its own, and its
 * numbering starts again at 1, independent of the outer class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

//顺序要保持一致,不能交换次序,不能编号相同
namespace rennotia
{
    [ProtoContract(Name = @"GS2C_Magazine_Shop_Res")]
    [Serializable]
    public class GS2C_Magazine_Shop_Res
    {
        public GS2C_Magazine_Shop_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Repeated field 2: each entry is written as a separate length-delimited record under key
        /// 0x12, and an empty list writes nothing. The list is readonly and has no setter, so
        /// protobuf-net fills it through the getter by appending. Reading into an instance that
        /// already holds goods therefore adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GoodsInfo> _goosInfo = new global::System.Collections.Generic.List<GoodsInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"goosInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GoodsInfo> goosInfo
        {
            get { return _goosInfo; }
        }
    
        /// <summary>
        /// Declared after the list but required, so it is sent even when it is zero.
        /// </summary>
        private int _refreshSpeed;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refreshSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refreshSpeed
        {
            get { return _refreshSpeed; }
            set { _refreshSpeed = value; }
        }
    
        [ProtoContract(Name = @"GoodsInfo")]
        [Serializable]
        public class GoodsInfo
        {
            public GoodsInfo() {}
            
            private int _goodsId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int goodsId
            {
                get { return _goodsId; }
                set { _goodsId = value; }
            }
            private int _stockNum;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int stockNum
            {
                get { return _stockNum; }
                set { _stockNum = value; }
            }
            private int _circulation;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"circulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int circulation
            {
                get { return _circulation; }
                set { _circulation = value; }
            }
            /// <summary>
            /// Optional with an empty-string default. An empty name is not sent, and a reader that
            /// finds no field 4 keeps the empty string rather than null.
            /// </summary>
            private string _companyName = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string companyName
            {
                get { return _companyName; }
                set { _companyName = value; }
            }
            /// <summary>
            /// Marked required but has no initializer, so it stays null until a reader or caller
            /// sets it.
            /// </summary>
            private Magazine_Info _modelInfo;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"modelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public Magazine_Info modelInfo
            {
                get { return _modelInfo; }
                set { _modelInfo = value; }
            }
            private long _roleId;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
            private int _rankNum;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rankNum
            {
                get { return _rankNum; }
                set { _rankNum = value; }
            }
        }
  
    }
}
