/*
 * Groups several server replies: invitations, a refresh list, a current job, salary results,
 * speed-up, stopping a job and joining a company. Each is a protobuf-net message that starts with
 * a required errorCode at field 1. Apart from errorCode and a few required members, most fields
 * are optional with zero or empty defaults, so the wire carries only non-default values. The
 * classes share no state, and each is filled and read on its own; the only nested type is
 * Job_Invite inside the invite reply.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

//顺序要保持一致,不能交换次序,不能编号相同
namespace rennotia
{
    [ProtoContract(Name = @"GS2C_Job_Invite_Res")]
    [Serializable]
    public class GS2C_Job_Invite_Res
    {
        public GS2C_Job_Invite_Res() {}
        
        /// <summary>
        /// errorCode is required in every reply in this file, so a 0 code is still sent as 0x08
        /// 0x00.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Repeated field 2 of Job_Invite entries, appended to during reading. When there are no
        /// entries the field is absent, and the list is empty but never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Job_Invite> _inviteMes = new global::System.Collections.Generic.List<Job_Invite>();
        [global::ProtoBuf.ProtoMember(2, Name=@"inviteMes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Job_Invite> inviteMes
        {
            get { return _inviteMes; }
        }
    
    
        /// <summary>
        /// Every member of an invite is required, so each entry writes all six fields, and 0 money
        /// or exp is still sent.
        /// </summary>
        [ProtoContract(Name = @"Job_Invite")]
        [Serializable]
        public class Job_Invite
        {
            public Job_Invite() {}
            
            private long _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long id
            {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// name and familyId have no initializer, so they begin as null on a newly constructed
            /// object. Reading fills them only when fields 2 and 6 are present.
            /// </summary>
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private int _type;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// money and exp are required plain varints. For example, money = 300 goes out as key
            /// 0x20 and bytes 0xAC 0x02.
            /// </summary>
            private int _money;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int money
            {
                get { return _money; }
                set { _money = value; }
            }
            private int _exp;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int exp
            {
                get { return _exp; }
                set { _exp = value; }
            }
            /// <summary>
            /// familyId is a string, unlike the long id at field 1, so its value travels as
            /// length-delimited text under key 0x32 rather than as a varint.
            /// </summary>
            private string _familyId;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"familyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string familyId
            {
                get { return _familyId; }
                set { _familyId = value; }
            }
        }
    }
    
    /// <summary>
    /// Refresh reply with an optional long refresh time, an optional refresh cost and a repeated
    /// choice list at field 4. A zero time or cost is omitted.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Job_Refresh_Res")]
    [Serializable]
    public class GS2C_Job_Refresh_Res
    {
        public GS2C_Job_Refresh_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A long varint: a value such as 1,000,000,000 encodes in five bytes after key 0x10.
        /// </summary>
        private long _refreshTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long refreshTime
        {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }
        private int _refreshMoney = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshMoney
        {
            get { return _refreshMoney; }
            set { _refreshMoney = value; }
        }
        /// <summary>
        /// Each Job_Items entry is a separate field-4 record. Reading appends, so the list keeps
        /// entries from any earlier read into the same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Job_Items> _choice = new global::System.Collections.Generic.List<Job_Items>();
        [global::ProtoBuf.ProtoMember(4, Name=@"choice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Job_Items> choice
        {
            get { return _choice; }
        }
  
    }
    
    /// <summary>
    /// All three payload fields are optional ints, so a reply carrying only errorCode reads back
    /// with job_Id, job_Time and needMoney at 0.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Job_Res")]
    [Serializable]
    public class GS2C_Job_Res
    {
        public GS2C_Job_Res() {}
    
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _job_Id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"job_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job_Id
        {
            get { return _job_Id; }
            set { _job_Id = value; }
        }
        /// <summary>
        /// Initialized with the literal 0, which equals default(int). It therefore matches the
        /// DefaultValue attribute, and a zero time is not sent.
        /// </summary>
        private int _job_Time = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"job_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int job_Time
        {
            get { return _job_Time; }
            set { _job_Time = value; }
        }
        private int _needMoney = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int needMoney
        {
            get { return _needMoney; }
            set { _needMoney = value; }
        }
  
    }
    
    /// <summary>
    /// Salary reply with seven optional int values at fields 2 to 8. None is required, so a 0 for
    /// any of them is dropped on the wire and reads back as 0.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Job_Salary_Res")]
    [Serializable]
    public class GS2C_Job_Salary_Res
    {
        public GS2C_Job_Salary_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The property names here start with a capital letter, and each attribute's Name keeps
        /// that spelling. The field number, not the name, decides the binary encoding.
        /// </summary>
        private int _MyMoney = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MyMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyMoney
        {
            get { return _MyMoney; }
            set { _MyMoney = value; }
        }
        private int _MyExp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MyExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyExp
        {
            get { return _MyExp; }
            set { _MyExp = value; }
        }
        private int _CompanyExp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CompanyExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CompanyExp
        {
            get { return _CompanyExp; }
            set { _CompanyExp = value; }
        }
        private int _CompanyMoney = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CompanyMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CompanyMoney
        {
            get { return _CompanyMoney; }
            set { _CompanyMoney = value; }
        }
        private int _MyCompanyExp = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MyCompanyExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyCompanyExp
        {
            get { return _MyCompanyExp; }
            set { _MyCompanyExp = value; }
        }
        private int _MyCompanyLiveness = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MyCompanyLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MyCompanyLiveness
        {
            get { return _MyCompanyLiveness; }
            set { _MyCompanyLiveness = value; }
        }
        /// <summary>
        /// JobId sits at field 8 here, while GS2C_Job_Stop_Res carries jobId at field 2. Field
        /// numbers are per message and need not agree.
        /// </summary>
        private int _JobId = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"JobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int JobId
        {
            get { return _JobId; }
            set { _JobId = value; }
        }
    }
    
    /// <summary>
    /// Speed-up reply with an optional job type, end time and ingot cost. endTime is an int, so it
    /// holds values up to 2,147,483,647.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Job_speed_Res")]
    [Serializable]
    public class GS2C_Job_speed_Res
    {
        public GS2C_Job_speed_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _jobType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"jobType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jobType
        {
            get { return _jobType; }
            set { _jobType = value; }
        }
        /// <summary>
        /// A negative endTime would take ten bytes as a TwosComplement varint, while 0 takes none
        /// because it is the default.
        /// </summary>
        private int _endTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private int _speedIngot = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"speedIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speedIngot
        {
            get { return _speedIngot; }
            set { _speedIngot = value; }
        }
    }
    
    /// <summary>
    /// Unlike most fields in this file, jobId is required here and is written even when it is 0.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Job_Stop_Res")]
    [Serializable]
    public class GS2C_Job_Stop_Res
    {
        public GS2C_Job_Stop_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _jobId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"jobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }
    }
    
    [ProtoContract(Name = @"GS2C_Join_Company_Res")]
    [Serializable]
    public class GS2C_Join_Company_Res
    {
        public GS2C_Join_Company_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// isJoin has field number 3 even though it is declared before companyName at 2. The
        /// number, not the declaration position, identifies each field on the wire, so the pair
        /// must keep 3 and 2. A false value is omitted, and true encodes as key 0x18 then 0x01.
        /// </summary>
        private bool _isJoin = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isJoin
        {
            get { return _isJoin; }
            set { _isJoin = value; }
        }
        /// <summary>
        /// Optional string defaulting to empty: an empty name is not sent, and it reads back as
        /// empty rather than null.
        /// </summary>
        private string _companyName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string companyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
    }
}
