/*
 * Holds a protobuf-net message with a required error code and two repeated lists: nested
 * WeekMagazineInfo ranking rows and Magazine_Info entries. protobuf-net matches every member by
 * its tag number, not its name. The classes only store fields and contain no logic.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Week_Magazine_Ranking_Res")]
    public class GS2C_Week_Magazine_Ranking_Res
    {
        public GS2C_Week_Magazine_Ranking_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// Both lists are readonly and created up front, which is why their properties have no
        /// setter. protobuf-net adds decoded items to the existing list, so a message with no
        /// entries leaves an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WeekMagazineInfo> _info = new global::System.Collections.Generic.List<WeekMagazineInfo>();
        private readonly global::System.Collections.Generic.List<Magazine_Info> _modelInfo = new global::System.Collections.Generic.List<Magazine_Info>();
        /// <summary>
        /// This field is required, so it is written even when it is 0. Field 1 as a varint has key
        /// byte 08, so errorCode 0 encodes as 08 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Repeated tag 2 writes each element as its own length-prefixed entry, in list order. An
        /// empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WeekMagazineInfo> info
        {
            get { return _info; }
        }
        
        [global::ProtoBuf.ProtoMember(3, Name=@"modelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Magazine_Info> modelInfo
        {
            get { return _modelInfo; }
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMagazineInfo")]
        public class WeekMagazineInfo
        {
            public WeekMagazineInfo() {
                
            }
            
            private int _rank;
            private string _roleName;
            private string _girlName;
            private int _circulation;
            private long _roleId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string girlName
            {
                get { return _girlName; }
                set { _girlName = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"circulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int circulation
            {
                get { return _circulation; }
                set { _circulation = value; }
            }
            /// <summary>
            /// The initializer equals the DefaultValue, so a value of 0 is not written. An absent
            /// tag 5 also reads back as 0, so the two cases cannot be told apart.
            /// </summary>
            private long _createTime = default(long);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
            public long createTime
            {
                get { return _createTime; }
                set { _createTime = value; }
            }
            /// <summary>
            /// Starts as "" to match the DefaultValue, so an absent tag 6 reads as "" rather than
            /// null, and "" is never sent.
            /// </summary>
            private string _companyName = "";
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue("")]
            public string companyName
            {
                get { return _companyName; }
                set { _companyName = value; }
            }
            private int _companyReward = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"companyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
            public int companyReward
            {
                get { return _companyReward; }
                set { _companyReward = value; }
            }
            /// <summary>
            /// Declared last but carries tag 8, whose key is (8 &lt;&lt; 3) | 0 = 64. The tag alone
            /// fixes its place on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
        }
        
    }
    
}
