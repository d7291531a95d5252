/*
 * Holds the outcome of one magic arena battle as a flat protobuf-net message. It carries a
 * required errorCode, the defender's id and name, a win flag, the rank before and after, a nested
 * GS2C_BattleNew_Res in tag 7, and buyNum. Every field except errorCode is optional and left out
 * while it holds its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Magic_Battle_Res")]
    public class GS2C_Arena_Magic_Battle_Res
    {
        public GS2C_Arena_Magic_Battle_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private long _defenseRoleId = default(long);
        [ProtoMember(2, IsRequired = false, Name=@"defenseRoleId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long defenseRoleId
        {
            get { return _defenseRoleId; }
            set { _defenseRoleId = value; }
        }
        private string _defenseRoleName = "";
        [ProtoMember(3, IsRequired = false, Name=@"defenseRoleName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string defenseRoleName
        {
            get { return _defenseRoleName; }
            set { _defenseRoleName = value; }
        }
        private bool _isWin = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"isWin", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isWin
        {
            get { return _isWin; }
            set { _isWin = value; }
        }
        /// <summary>
        /// rankLast and rankNow are sent as separate varints. When either is 0 it is not sent at
        /// all, so the reader sees 0 whether the sender chose 0 or never set it.
        /// </summary>
        private int _rankLast = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"rankLast", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankLast
        {
            get { return _rankLast; }
            set { _rankLast = value; }
        }
        private int _rankNow = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"rankNow", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankNow
        {
            get { return _rankNow; }
            set { _rankNow = value; }
        }
        /// <summary>
        /// Sent as a length-delimited sub-message under key 0x3A ((7&lt;&lt;3)|2). It stays null
        /// unless the sender set it, so code reading battleRes must handle null.
        /// </summary>
        private GS2C_BattleNew_Res _battleRes = null;
        [ProtoMember(7, IsRequired = false, Name=@"battleRes", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GS2C_BattleNew_Res battleRes
        {
            get { return _battleRes; }
            set { _battleRes = value; }
        }
        /// <summary>
        /// Here buyNum uses tag 8, while the other replies in this namespace put it at tag 2 or 6.
        /// Tags are scoped per message, so each copy must keep its own number.
        /// </summary>
        private int _buyNum = default(int);
        [ProtoMember(8, IsRequired = false, Name=@"buyNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyNum
        {
            get { return _buyNum; }
            set { _buyNum = value; }
        }
    }
    
}
