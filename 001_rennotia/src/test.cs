/*
 * Declares protobuf-net message contracts: each class maps its properties to numbered protobuf
 * fields through ProtoMember attributes, and the serializer reads and writes them by those tag
 * numbers alone. No class holds logic, and every scalar property is a plain get/set over a private
 * field. Every top-level message opens with a required errorCode at tag 1. Optional scalars pair a
 * field initializer with an equal DefaultValue, so defaults are skipped on write and come back
 * from the initializer on read. Repeated fields are getter-only lists that the serializer fills in
 * place, and four of the messages hold nested classes for their list elements.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Only the ProtoMember tag numbers identify fields in the binary encoding, and the Name
    /// strings matter only for schema text. Renaming a property leaves the bytes unchanged, but
    /// changing or reusing a tag stops both ends from agreeing on the bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pk_Result_Res")]
    public class GS2C_Pk_Result_Res
    {
        /// <summary>
        /// protobuf-net uses this public parameterless constructor to create the object before it
        /// fills fields from the stream.
        /// </summary>
        public GS2C_Pk_Result_Res() {}
        
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it is 0, so every
        /// encoded message carries it. The key byte is 0x08 (tag 1, varint), so errorCode 5 encodes
        /// as 08 05 and 0 as 08 00.
        /// </summary>
        private int _errorCode;
        /// <summary>
        /// TwosComplement is a plain varint. Small non-negative values take one or two bytes, but a
        /// negative int is sign-extended to 64 bits and takes ten bytes, so -1 costs eleven bytes
        /// with its key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// For optional fields, protobuf-net skips writing a value equal to DefaultValue, and an
        /// absent field leaves the initializer in place on read. The two must stay equal, or a
        /// default value would change on a round trip. Example: 300 encodes as key 0x10, then
        /// varint AC 02.
        /// </summary>
        private long _Attacker_RoleId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Attacker_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Attacker_RoleId
        {
            get { return _Attacker_RoleId; }
            set { _Attacker_RoleId = value; }
        }
        /// <summary>
        /// Strings use the length-delimited wire type: key 0x1A, a length varint, then UTF-8 bytes,
        /// so "Ab" encodes as 1A 02 41 42. A value equal to DefaultValue is not written, and the
        /// reader keeps the initializer.
        /// </summary>
        private string _Attacker_Admiral_Name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Attacker_Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Attacker_Admiral_Name
        {
            get { return _Attacker_Admiral_Name; }
            set { _Attacker_Admiral_Name = value; }
        }
        /// <summary>
        /// Same rules as tag 2, with key byte 0x20.
        /// </summary>
        private long _Attacked_RoleId = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Attacked_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Attacked_RoleId
        {
            get { return _Attacked_RoleId; }
            set { _Attacked_RoleId = value; }
        }
        /// <summary>
        /// Same encoding as tag 3, with key byte 0x2A.
        /// </summary>
        private string _Attacked_Admiral_Name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Attacked_Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Attacked_Admiral_Name
        {
            get { return _Attacked_Admiral_Name; }
            set { _Attacked_Admiral_Name = value; }
        }
        /// <summary>
        /// A bool is a varint 0 or 1 under key 0x30. False equals DefaultValue and is skipped, so
        /// only true appears on the wire. This flag and the one at tag 7 are independent fields, so
        /// the receiver gets exactly the pair the sender set, including both false.
        /// </summary>
        private bool _Attacker_Is_Win = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Attacker_Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool Attacker_Is_Win
        {
            get { return _Attacker_Is_Win; }
            set { _Attacker_Is_Win = value; }
        }
        private bool _Attacked_Is_Win = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Attacked_Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool Attacked_Is_Win
        {
            get { return _Attacked_Is_Win; }
            set { _Attacked_Is_Win = value; }
        }
        /// <summary>
        /// Keys are 0x40 here and 0x48 for tag 9. Because 0 equals DefaultValue and is never
        /// written, a receiver cannot tell an explicit 0 from an absent field.
        /// </summary>
        private int _Win_Reputation = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Win_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Win_Reputation
        {
            get { return _Win_Reputation; }
            set { _Win_Reputation = value; }
        }
        private int _Loss_Reputation = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Loss_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Loss_Reputation
        {
            get { return _Loss_Reputation; }
            set { _Loss_Reputation = value; }
        }
        /// <summary>
        /// Key 0x50. Like the other optional ints, 0 is omitted and a negative value takes ten
        /// bytes.
        /// </summary>
        private int _Win_Honor = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Win_Honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Win_Honor
        {
            get { return _Win_Honor; }
            set { _Win_Honor = value; }
        }
    }
    
    /// <summary>
    /// Response made of the required errorCode plus one repeated int field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Beginners_Res")]
    public class GS2C_Player_Beginners_Res
    {
        public GS2C_Player_Beginners_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A repeated field with only a getter: protobuf-net calls the getter and adds items to
        /// this list, so the readonly list must exist from construction. IsPacked is not set, so
        /// each int is written with its own key 0x10, and [3, 1] encodes as 10 03 10 01. An empty
        /// list writes nothing and reads back empty. Merging into an object that already holds
        /// items appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _beginnerStatus = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"beginnerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> beginnerStatus
        {
            get { return _beginnerStatus; }
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Beginner_Finish_Res")]
    public class GS2C_Player_Beginner_Finish_Res
    {
        public GS2C_Player_Beginner_Finish_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Declared as an int, not a bool, so the sender chooses the value range. The value 0 is
        /// never written.
        /// </summary>
        private int _isBeginnerFinsh = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isBeginnerFinsh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isBeginnerFinsh
        {
            get { return _isBeginnerFinsh; }
            set { _isBeginnerFinsh = value; }
        }
    }
    
    /// <summary>
    /// Carries only the required errorCode, so its encoding is always key 08 plus a varint: 08 00
    /// for 0, at least two bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCheckResult")]
    public class PlayerCheckResult
    {
        public PlayerCheckResult() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Response with two required fields and two optional sub-messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Company_Info_Res")]
    public class GS2C_Player_Company_Info_Res
    {
        public GS2C_Player_Company_Info_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Required, so false is still written, as 10 00.
        /// </summary>
        private bool _isJoin;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isJoin
        {
            get { return _isJoin; }
            set { _isJoin = value; }
        }
      /// <summary>
      /// DataFormat.Default on a class-typed member writes a length-prefixed sub-message: key 0x1A,
      /// a byte length, then the inner fields. Null equals DefaultValue and nothing is written, so
      /// the reader leaves null. Nothing here ties this to isJoin, so check for null whatever
      /// isJoin holds.
      /// </summary>
      private Company_Info _companyInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"companyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Company_Info companyInfo
        {
            get { return _companyInfo; }
            set { _companyInfo = value; }
        }
      /// <summary>
      /// Key 0x22. A non-null object whose fields are all defaults is still written, as 22 00, and
      /// reads back as a non-null instance rather than null.
      /// </summary>
      private Player_Company_Info _playerInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Company_Info playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
    }
    
    /// <summary>
    /// Response with a liveness count, a list of nested DaliyTask entries and a list of int ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Daily_Info_Res")]
    public class GS2C_Player_Daily_Info_Res
    {
        public GS2C_Player_Daily_Info_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// 0 is omitted, like the other optional ints.
        /// </summary>
        private int _liveness = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"liveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int liveness
        {
            get { return _liveness; }
            set { _liveness = value; }
        }
        /// <summary>
        /// Each DaliyTask is written as its own length-prefixed entry under key 0x1A, in list
        /// order, and the reader appends entries in the same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DaliyTask> _tasks = new global::System.Collections.Generic.List<DaliyTask>();
        [global::ProtoBuf.ProtoMember(3, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DaliyTask> tasks
        {
            get { return _tasks; }
        }
    
        /// <summary>
        /// Unpacked repeated ints under key 0x20. Duplicates and order are kept exactly as sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rewardId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rewardId
        {
            get { return _rewardId; }
        }
      	  
    	  /// <summary>
    	  /// The class is nested, so outside code names it GS2C_Player_Daily_Info_Res.DaliyTask.
    	  /// The contract Name omits the outer class, but the bytes depend only on tags.
    	  /// </summary>
    	  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DaliyTask")]
    	  public class DaliyTask
        {
        	  public DaliyTask() {}
        	  
        	  /// <summary>
        	  /// Both taskId and completeCount are required, so every entry carries them even when
        	  /// 0. For taskId 7, completeCount 0, isCompleteTask false, the entry is 08 07 10 00.
        	  /// </summary>
        	  private int _taskId;
        	  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int taskId
        	  {
        	    get { return _taskId; }
        	    set { _taskId = value; }
        	  }
        	  private int _completeCount;
        	  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"completeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int completeCount
        	  {
        	    get { return _completeCount; }
        	    set { _completeCount = value; }
        	  }
        	  /// <summary>
        	  /// Held separately from completeCount. Nothing in this class derives one from the
        	  /// other.
        	  /// </summary>
        	  private bool _isCompleteTask = default(bool);
        	  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isCompleteTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        	  [global::System.ComponentModel.DefaultValue(default(bool))]
        	  public bool isCompleteTask
        	  {
        	    get { return _isCompleteTask; }
        	    set { _isCompleteTask = value; }
        	  }
        	}
        	
    }
    
    /// <summary>
    /// Response carrying only the required errorCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Feed_Back_Res")]
    public class GS2C_Player_Feed_Back_Res
    {
        public GS2C_Player_Feed_Back_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Job_Exp_Res")]
    public class GS2C_Player_Job_Exp_Res
    {
        public GS2C_Player_Job_Exp_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Each Job_Exp entry is a length-prefixed sub-message under key 0x12.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Job_Exp> _job_exp = new global::System.Collections.Generic.List<Job_Exp>();
        [global::ProtoBuf.ProtoMember(2, Name=@"job_exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Job_Exp> job_exp
        {
            get { return _job_exp; }
        }
      
    	  /// <summary>
    	  /// All four fields are required, so each entry always encodes all of them. For type 1,
    	  /// exp 50, maxExp 100, lv 3, the bytes are 08 01 10 32 18 64 20 03, eight bytes, wrapped
    	  /// in the list as 12 08 followed by those bytes.
    	  /// </summary>
    	  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Exp")]
    	  public class Job_Exp
        {
        	  public Job_Exp() {}
        	  
        	  private int _type;
        	  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int type
        	  {
        	    get { return _type; }
        	    set { _type = value; }
        	  }
        	  private int _exp;
        	  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int exp
        	  {
        	    get { return _exp; }
        	    set { _exp = value; }
        	  }
        	  /// <summary>
        	  /// Plain int with no check against exp. Any relation between the two is up to the
        	  /// sender.
        	  /// </summary>
        	  private int _maxExp;
        	  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int maxExp
        	  {
        	    get { return _maxExp; }
        	    set { _maxExp = value; }
        	  }
        	  private int _lv;
        	  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int lv
        	  {
        	    get { return _lv; }
        	    set { _lv = value; }
        	  }
        	}
        	
    }
    
    /// <summary>
    /// Response pairing a required nowTime with a list of nested Record entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Reminder_List_Res")]
    public class GS2C_Player_Reminder_List_Res
    {
        public GS2C_Player_Reminder_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A required long varint, so it is always written. Large positive values take up to nine
        /// bytes, and negatives take ten.
        /// </summary>
        private long _nowTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nowTime
        {
            get { return _nowTime; }
            set { _nowTime = value; }
        }
        /// <summary>
        /// Records are appended in wire order under key 0x1A. An empty list sends nothing and reads
        /// back empty, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Record> _records = new global::System.Collections.Generic.List<Record>();
        [global::ProtoBuf.ProtoMember(3, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Record> records
        {
            get { return _records; }
        }
      
    	  /// <summary>
    	  /// Only type and date are required. The other six fields are optional and fall back to
    	  /// their initializers when absent.
    	  /// </summary>
    	  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Record")]
    	  public class Record
        {
        	  public Record() {}
        	  
        	  private int _type;
        	  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int type
        	  {
        	    get { return _type; }
        	    set { _type = value; }
        	  }
        	  private long _date;
        	  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public long date
        	  {
        	    get { return _date; }
        	    set { _date = value; }
        	  }
        	  /// <summary>
        	  /// False is never written, so a record read back without tag 3 reports isDone as
        	  /// false.
        	  /// </summary>
        	  private bool _isDone = default(bool);
        	  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isDone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        	  [global::System.ComponentModel.DefaultValue(default(bool))]
        	  public bool isDone
        	  {
        	    get { return _isDone; }
        	    set { _isDone = value; }
        	  }
        	  /// <summary>
        	  /// placeId and placeName are separate optional fields. Either can arrive without the
        	  /// other, and neither is checked against the other here.
        	  /// </summary>
        	  private int _placeId = default(int);
        	  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  [global::System.ComponentModel.DefaultValue(default(int))]
        	  public int placeId
        	  {
        	    get { return _placeId; }
        	    set { _placeId = value; }
        	  }
        	  private string _placeName = "";
        	  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        	  [global::System.ComponentModel.DefaultValue("")]
        	  public string placeName
        	  {
        	    get { return _placeName; }
        	    set { _placeName = value; }
        	  }
        	  /// <summary>
        	  /// Optional longs: 0 is omitted, and any other value is a varint under key 0x30.
        	  /// datingID under tag 7 works the same way with key 0x38.
        	  /// </summary>
        	  private long _girlId = default(long);
        	  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  [global::System.ComponentModel.DefaultValue(default(long))]
        	  public long girlId
        	  {
        	    get { return _girlId; }
        	    set { _girlId = value; }
        	  }
        	  private long _datingID = default(long);
        	  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"datingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  [global::System.ComponentModel.DefaultValue(default(long))]
        	  public long datingID
        	  {
        	    get { return _datingID; }
        	    set { _datingID = value; }
        	  }
        	  /// <summary>
        	  /// Key 0x42. Same string rules as placeName.
        	  /// </summary>
        	  private string _FestivalInfo = "";
        	  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FestivalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        	  [global::System.ComponentModel.DefaultValue("")]
        	  public string FestivalInfo
        	  {
        	    get { return _FestivalInfo; }
        	    set { _FestivalInfo = value; }
        	  }
        	}
        	
    }
    
    /// <summary>
    /// Response with an optional status int and an optional long.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Potting_Push_Res")]
    public class GS2C_Potting_Push_Res
    {
        public GS2C_Potting_Push_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _flowerStatus = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flowerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int flowerStatus
        {
            get { return _flowerStatus; }
            set { _flowerStatus = value; }
        }
        /// <summary>
        /// Optional, so a remainingTime of 0 and a missing field read back the same.
        /// </summary>
        private long _remainingTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long remainingTime
        {
            get { return _remainingTime; }
            set { _remainingTime = value; }
        }
    }
    
    /// <summary>
    /// Response whose three fields are all required and always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Power_Love_Receive_Res")]
    public class GS2C_Power_Love_Receive_Res
    {
        public GS2C_Power_Love_Receive_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// girlId is a long and taskGirlID an int, so the two are separate fields of different
        /// widths, written under keys 0x10 and 0x18.
        /// </summary>
        private long _girlId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
        private int _taskGirlID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskGirlID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskGirlID
        {
            get { return _taskGirlID; }
            set { _taskGirlID = value; }
        }
    }
    
    /// <summary>
    /// Response carrying only the required errorCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Push_Info_Res")]
    public class GS2C_Push_Info_Res
    {
        public GS2C_Push_Info_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Response with three optional ints and a list of nested RoleCurrentLife entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Quit_Copy_Res")]
    public class GS2C_Quit_Copy_Res
    {
        public GS2C_Quit_Copy_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// roleOil, roleMoney and roleIngot each drop out of the encoding when 0, so a receiver
        /// reading 0 cannot tell whether the sender set it.
        /// </summary>
        private int _roleOil = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleOil
        {
            get { return _roleOil; }
            set { _roleOil = value; }
        }
        private int _roleMoney = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleMoney
        {
            get { return _roleMoney; }
            set { _roleMoney = value; }
        }
        private int _roleIngot = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleIngot
        {
            get { return _roleIngot; }
            set { _roleIngot = value; }
        }
        /// <summary>
        /// The list property and the nested class share a name apart from case, which C# allows.
        /// Entries are length-prefixed under key 0x2A.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleCurrentLife> _roleCurrentLife = new global::System.Collections.Generic.List<RoleCurrentLife>();
        [global::ProtoBuf.ProtoMember(5, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleCurrentLife> roleCurrentLife
        {
            get { return _roleCurrentLife; }
        }
      
    	  /// <summary>
    	  /// Outside code names this GS2C_Quit_Copy_Res.RoleCurrentLife. Inside it, the
    	  /// roleCurrentLife property is a single int, not the outer list.
    	  /// </summary>
    	  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleCurrentLife")]
    	  public class RoleCurrentLife
        {
        	  public RoleCurrentLife() {}
        	  
        	  /// <summary>
        	  /// Both fields are required, so every entry holds a long id (key 0x08) and an int
        	  /// (key 0x10), even when either is 0.
        	  /// </summary>
        	  private long _roleWarShipId;
        	  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public long roleWarShipId
        	  {
        	    get { return _roleWarShipId; }
        	    set { _roleWarShipId = value; }
        	  }
        	  private int _roleCurrentLife;
        	  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        	  public int roleCurrentLife
        	  {
        	    get { return _roleCurrentLife; }
        	    set { _roleCurrentLife = value; }
        	  }
        	}
        	
    }
    
}
