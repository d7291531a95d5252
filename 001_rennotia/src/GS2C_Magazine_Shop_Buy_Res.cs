/*
 * Holds the server's reply to a magazine shop purchase as a protobuf-net message: a required error
 * code, the buying role id, the remaining stock and the circulation figure. Each property is tied
 * to a fixed field number. Fields 2 to 4 are optional, so a value equal to its zero default is
 * left off the wire and reads back as zero.
 */
using System;
using ProtoBuf;

//顺序要保持一致,不能交换次序,不能编号相同
namespace rennotia
{
    [ProtoContract(Name = @"GS2C_Magazine_Shop_Buy_Res")]
    [Serializable]
    public class GS2C_Magazine_Shop_Buy_Res
    {
        public GS2C_Magazine_Shop_Buy_Res() {}
        
        /// <summary>
        /// Required field 1 is written even when it is 0. As a plain varint, a negative code such
        /// as -1 takes ten bytes.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private long _buyRoleId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long buyRoleId
        {
            get { return _buyRoleId; }
            set { _buyRoleId = value; }
        }
        /// <summary>
        /// Example: stockNum = 300 is written as key 0x18 followed by bytes 0xAC 0x02, while
        /// stockNum = 0 writes nothing.
        /// </summary>
        private int _stockNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stockNum
        {
            get { return _stockNum; }
            set { _stockNum = value; }
        }
        private int _circulation = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"circulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int circulation
        {
            get { return _circulation; }
            set { _circulation = value; }
        }
    }
}
