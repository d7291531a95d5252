/*
 * Defines protobuf-net data contracts for replies about tasks and terms. Each class only holds
 * data and is turned to and from protocol buffer bytes by protobuf-net. Every message puts a
 * required errorCode at field 1, and most add optional scalars or repeated nested items. Optional
 * members carry a DefaultValue, so a zero or false value is left off the wire, while required
 * members are always written. Collection members have only getters over readonly lists, so
 * deserialization fills the list the instance already owns instead of replacing it.
 */
namespace rennotia
{
  /// <summary>
  /// The contract Name only labels the message in a generated schema. On the wire, members are
  /// identified only by their numbered tags. Renaming a C# property is therefore harmless, but
  /// renumbering a tag breaks compatibility with anything that already reads or writes these bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Complete_Res")]
  public class GS2C_Task_Complete_Res
  {
    /// <summary>
    /// _errorCode has no initializer, so it starts at the CLR default of zero. Because its member
    /// is required, that zero is still written.
    /// </summary>
    private int _errorCode;
    private int _taskId;
    /// <summary>
    /// Optional reward fields start at zero, matching their DefaultValue. A reader that finds no
    /// field for one of them keeps zero here.
    /// </summary>
    private int _Reward_Money = (int)0;
    private int _Reward_Ingot = (int)0;
    private int _Reward_CG = (int)0;
    private int _Reward_Consequence = (int)0;
    private int _Reward_Skill_ID = (int)0;
    private int _Reward_Girl_ID = (int)0;
    private int _Reward_Girl_Intimacy = (int)0;
    private int _Reward_ExploreCount = (int)0;
    /// <summary>
    /// This list is created once per instance. The rewardItems property exposes it without a
    /// setter, so protobuf-net adds decoded Reward_Item entries to this same list. A caller holding
    /// a reference to it sees every later addition.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Reward_Item> _rewardItems = new global::System.Collections.Generic.List<Reward_Item>();
    private int _Reward_Exp = (int)0;
    private int _Reward_AttrType1 = (int)0;
    private int _Reward_AttrNum1 = (int)0;
    private int _Reward_AttrType2 = (int)0;
    private int _Reward_AttrNum2 = (int)0;
    private int _nextTaskId = (int)0;
    /// <summary>
    /// Required tag 1 with TwosComplement is written as a plain varint every time, even when zero.
    /// A zero becomes key 0x08 followed by 0x00. A negative value such as -1 is sign-extended to 64
    /// bits and takes ten varint bytes, because TwosComplement does not ZigZag-encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Also required, so key 0x10 and its varint always appear. A taskId of 300 encodes as 10 AC
    /// 02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    /// <summary>
    /// This field is optional with a default of zero, so protobuf-net omits it when the value is 0.
    /// For Reward_Money = 150 the bytes are key 0x18 (tag 3, varint wire type) followed by 96 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Reward_Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Money
    {
      get { return _Reward_Money; }
      set { _Reward_Money = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Reward_Ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Ingot
    {
      get { return _Reward_Ingot; }
      set { _Reward_Ingot = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Reward_CG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_CG
    {
      get { return _Reward_CG; }
      set { _Reward_CG = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Reward_Consequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Consequence
    {
      get { return _Reward_Consequence; }
      set { _Reward_Consequence = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Reward_Skill_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Skill_ID
    {
      get { return _Reward_Skill_ID; }
      set { _Reward_Skill_ID = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Reward_Girl_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Girl_ID
    {
      get { return _Reward_Girl_ID; }
      set { _Reward_Girl_ID = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Reward_Girl_Intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Girl_Intimacy
    {
      get { return _Reward_Girl_Intimacy; }
      set { _Reward_Girl_Intimacy = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Reward_ExploreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_ExploreCount
    {
      get { return _Reward_ExploreCount; }
      set { _Reward_ExploreCount = value; }
    }
    /// <summary>
    /// Repeated sub-message at tag 11. Each Reward_Item is written as its own length-delimited
    /// entry under key 0x5A, in list order. An empty list writes nothing, and a reader then leaves
    /// the list empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Reward_Item> rewardItems
    {
      get { return _rewardItems; }
    }
  
    /// <summary>
    /// Tags resume at 12 after the list. Tag numbers need not follow declaration order, but each
    /// must stay unique within this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Reward_Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Exp
    {
      get { return _Reward_Exp; }
      set { _Reward_Exp = value; }
    }
    /// <summary>
    /// The AttrType and AttrNum fields sit in numbered pairs (13 with 14, 15 with 16). The class
    /// does not link or check them, and each is encoded on its own, so a type may arrive without
    /// its number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Reward_AttrType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrType1
    {
      get { return _Reward_AttrType1; }
      set { _Reward_AttrType1 = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Reward_AttrNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrNum1
    {
      get { return _Reward_AttrNum1; }
      set { _Reward_AttrNum1 = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Reward_AttrType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrType2
    {
      get { return _Reward_AttrType2; }
      set { _Reward_AttrType2 = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Reward_AttrNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrNum2
    {
      get { return _Reward_AttrNum2; }
      set { _Reward_AttrNum2 = value; }
    }
    /// <summary>
    /// On the wire, a zero here cannot be told apart from an absent field. Zero is omitted on
    /// write, and a missing tag leaves the initializer's zero on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"nextTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int nextTaskId
    {
      get { return _nextTaskId; }
      set { _nextTaskId = value; }
    }
    /// <summary>
    /// As a nested type, its C# name is GS2C_Task_Complete_Res.Reward_Item, while its contract Name
    /// is the bare Reward_Item. All five members are optional integers defaulting to zero. An item
    /// with every value 0 still encodes as a zero-length sub-message, so it keeps its place in the
    /// list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward_Item")]
    public class Reward_Item
    {
      /// <summary>
      /// Initializers match each member's DefaultValue. When fields are missing on read, the item
      /// holds zeros rather than stale values.
      /// </summary>
      private int _packType = (int)0;
      private int _serialNumber = (int)0;
      private int _itemId = (int)0;
      private int _strengthenLevel = (int)0;
      private int _amount = (int)0;
      /// <summary>
      /// Tags restart at 1 because a nested message has its own field-number space, separate from
      /// the outer message.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int packType
      {
        get { return _packType; }
        set { _packType = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int serialNumber
      {
        get { return _serialNumber; }
        set { _serialNumber = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int strengthenLevel
      {
        get { return _strengthenLevel; }
        set { _strengthenLevel = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int amount
      {
        get { return _amount; }
        set { _amount = value; }
      }
    }
  }

  /// <summary>
  /// Holds only the required errorCode. An encoded instance is always key 0x08 followed by the
  /// varint value, so it takes at least two bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Delete_Res")]
  public class GS2C_Task_Delete_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

  /// <summary>
  /// Pairs the required errorCode with a repeated list of GetAccept_TaskItem sub-messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_GetAccept_Res")]
  public class GS2C_Task_GetAccept_Res
  {
    private int _errorCode;
    /// <summary>
    /// Readonly and created with the instance, so deserialization adds entries here and the tasks
    /// property never returns null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GetAccept_TaskItem> _tasks = new global::System.Collections.Generic.List<GetAccept_TaskItem>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Repeated sub-messages at tag 2, written under key 0x12 with a length prefix for each entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GetAccept_TaskItem> tasks
    {
      get { return _tasks; }
    }
  
    /// <summary>
    /// Both members are optional. An entry whose taskId and taskCategory are both 0 is still
    /// written as an empty sub-message, so the list length on read matches the list length on
    /// write.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAccept_TaskItem")]
    public class GetAccept_TaskItem
    {
      private int _taskId = (int)0;
      private int _taskCategory = (int)0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int taskId
      {
        get { return _taskId; }
        set { _taskId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int taskCategory
      {
        get { return _taskCategory; }
        set { _taskCategory = value; }
      }
    }
  }

  /// <summary>
  /// Unlike the task-item replies, the list here holds bare integers rather than sub-messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_GetCompleted_Res")]
  public class GS2C_Task_GetCompleted_Res
  {
    private int _errorCode;
    /// <summary>
    /// Readonly list that protobuf-net appends to on read. Decoding into an instance that already
    /// holds ids adds to them rather than clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _taskIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Repeated int at tag 2 without IsPacked, so each id is written with its own key. For example,
    /// the list [5, 7] becomes 10 05 10 07. An empty list writes no bytes for this tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"taskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> taskIds
    {
      get { return _taskIds; }
    }
  
  }

  /// <summary>
  /// Same outer shape as the other list replies: a required errorCode at tag 1 and repeated
  /// sub-messages at tag 2. Only the item type differs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_GetLabels_Res")]
  public class GS2C_Task_GetLabels_Res
  {
    private int _errorCode;
    private readonly global::System.Collections.Generic.List<GetLabels_TaskItem> _tasks = new global::System.Collections.Generic.List<GetLabels_TaskItem>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GetLabels_TaskItem> tasks
    {
      get { return _tasks; }
    }
  
    /// <summary>
    /// Each entry mixes one string with nine optional integers. All ten members fall back to their
    /// initializers when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetLabels_TaskItem")]
    public class GetLabels_TaskItem
    {
      private int _labelId = (int)0;
      /// <summary>
      /// Initialized to match its DefaultValue attribute, so a title missing on read leaves the
      /// same value that is suppressed on write.
      /// </summary>
      private string _title = "";
      private int _acceptStatus = (int)0;
      private int _girlIntimacy = (int)0;
      private int _roleRequireType1 = (int)0;
      private int _roleRequireNum1 = (int)0;
      private int _roleHaveNum1 = (int)0;
      private int _roleRequireType2 = (int)0;
      private int _roleRequireNum2 = (int)0;
      private int _roleHaveNum2 = (int)0;
      /// <summary>
      /// Here DefaultValue comes before ProtoMember. Attribute order has no effect, so this member
      /// encodes like the others.
      /// </summary>
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"labelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int labelId
      {
        get { return _labelId; }
        set { _labelId = value; }
      }
      /// <summary>
      /// A title equal to its DefaultValue is left off the wire. Any other text is written as key
      /// 0x12, a varint byte length, then the UTF-8 bytes. For example, a two-character ASCII title
      /// takes four bytes in total.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acceptStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int acceptStatus
      {
        get { return _acceptStatus; }
        set { _acceptStatus = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"girlIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int girlIntimacy
      {
        get { return _girlIntimacy; }
        set { _girlIntimacy = value; }
      }
      /// <summary>
      /// The type, require and have members form two groups of three, at tags 5 to 7 and 8 to 10.
      /// Each is a separate optional int, and nothing here compares a have count with its require
      /// count.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleRequireType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int roleRequireType1
      {
        get { return _roleRequireType1; }
        set { _roleRequireType1 = value; }
      }
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleRequireNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int roleRequireNum1
      {
        get { return _roleRequireNum1; }
        set { _roleRequireNum1 = value; }
      }
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleHaveNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int roleHaveNum1
      {
        get { return _roleHaveNum1; }
        set { _roleHaveNum1 = value; }
      }
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleRequireType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int roleRequireType2
      {
        get { return _roleRequireType2; }
        set { _roleRequireType2 = value; }
      }
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleRequireNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int roleRequireNum2
      {
        get { return _roleRequireNum2; }
        set { _roleRequireNum2 = value; }
      }
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roleHaveNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int roleHaveNum2
      {
        get { return _roleHaveNum2; }
        set { _roleHaveNum2 = value; }
      }
    }

  }

  /// <summary>
  /// A required errorCode plus a repeated list of GetRunning_TaskItem sub-messages at tag 2 under
  /// key 0x12.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_GetRunning_Res")]
  public class GS2C_Task_GetRunning_Res
  {
    private int _errorCode;
    private readonly global::System.Collections.Generic.List<GetRunning_TaskItem> _tasks = new global::System.Collections.Generic.List<GetRunning_TaskItem>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GetRunning_TaskItem> tasks
    {
      get { return _tasks; }
    }
  
    /// <summary>
    /// Combines integer and boolean state for one entry. Every member is optional, so an entry with
    /// all defaults still occupies a zero-length slot in the list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRunning_TaskItem")]
    public class GetRunning_TaskItem
    {
      private int _taskId = (int)0;
      private int _girlId = (int)0;
      private int _killedNPCNum = (int)0;
      /// <summary>
      /// The bool fields start false to match their DefaultValue. A true value on the wire is the
      /// only way to make them true when decoding.
      /// </summary>
      private bool _isPass = false;
      private bool _isArrival = false;
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int taskId
      {
        get { return _taskId; }
        set { _taskId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int girlId
      {
        get { return _girlId; }
        set { _girlId = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killedNPCNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int killedNPCNum
      {
        get { return _killedNPCNum; }
        set { _killedNPCNum = value; }
      }
      /// <summary>
      /// A bool with DataFormat.Default is a varint of 0 or 1. True writes 20 01 (tag 4), and false
      /// is omitted because it equals DefaultValue.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isPass", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isPass
      {
        get { return _isPass; }
        set { _isPass = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isArrival", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isArrival
      {
        get { return _isArrival; }
        set { _isArrival = value; }
      }
    }

  }

  /// <summary>
  /// Same outer layout as the other list replies, with Kill_NPC_TaskItem entries at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Kill_NPC_Number_Res")]
  public class GS2C_Task_Kill_NPC_Number_Res
  {
    private int _errorCode;
    private readonly global::System.Collections.Generic.List<Kill_NPC_TaskItem> _tasks = new global::System.Collections.Generic.List<Kill_NPC_TaskItem>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Kill_NPC_TaskItem> tasks
    {
      get { return _tasks; }
    }
  
    /// <summary>
    /// Holds a count and a completion flag for one taskId. The class does not tie the flag to the
    /// count, so both are taken as sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Kill_NPC_TaskItem")]
    public class Kill_NPC_TaskItem
    {
      private int _taskId = (int)0;
      private int _killNPCNumber = (int)0;
      private bool _taskIsCompleted = false;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int taskId
      {
        get { return _taskId; }
        set { _taskId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killNPCNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int killNPCNumber
      {
        get { return _killNPCNumber; }
        set { _killNPCNumber = value; }
      }
      /// <summary>
      /// Tag 3 bool: true encodes as 18 01, and false is omitted.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskIsCompleted", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool taskIsCompleted
      {
        get { return _taskIsCompleted; }
        set { _taskIsCompleted = value; }
      }
    }

  }

  /// <summary>
  /// Same shape as GS2C_Task_GetCompleted_Res: errorCode at tag 1 and repeated ints at tag 2.
  /// Because tags and formats match, both classes decode the same bytes identically.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Pass_Copy_Res")]
  public class GS2C_Task_Pass_Copy_Res
  {
    private int _errorCode;
    private readonly global::System.Collections.Generic.List<int> _taskIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Unpacked repeated ints, one key 0x10 per element. For example, three ids produce three key
    /// and value pairs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"taskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> taskIds
    {
      get { return _taskIds; }
    }
  
  }

  /// <summary>
  /// Carries a required errorCode and a list of RandomTask sub-messages. The numbering skips tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Port_Res")]
  public class GS2C_Task_Port_Res
  {
    private int _errorCode;
    private readonly global::System.Collections.Generic.List<RandomTask> _RandomTasks = new global::System.Collections.Generic.List<RandomTask>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// No member takes tag 2, so a field 2 in incoming bytes matches nothing in this class. Entries
    /// here go under key 0x1A (tag 3, length-delimited).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"RandomTasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RandomTask> RandomTasks
    {
      get { return _RandomTasks; }
    }
  
    /// <summary>
    /// Nested entry whose first member is required while the other two are optional. Every encoded
    /// entry therefore carries at least buildId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomTask")]
    public class RandomTask
    {
      private int _buildId;
      private int _taskId = (int)0;
      private bool _isMain = false;
      /// <summary>
      /// Required, with no initializer, so buildId is written even when it is zero. An entry then
      /// takes at least two bytes, 08 00.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int buildId
      {
        get { return _buildId; }
        set { _buildId = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int taskId
      {
        get { return _taskId; }
        set { _taskId = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isMain", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isMain
      {
        get { return _isMain; }
        set { _isMain = value; }
      }
    }

  }

  /// <summary>
  /// Mixes four optional scalars with a repeated RewardInfo list. The list tag sits between the
  /// scalar tags 4 and 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Take_Picture_Res")]
  public class GS2C_Task_Take_Picture_Res
  {
    private int _errorCode;
    private int _picScore = (int)0;
    private int _nextProgress = (int)0;
    /// <summary>
    /// isEnd is an int, not a bool, so any value round-trips, not just 0 or 1. Only 0 is omitted on
    /// write.
    /// </summary>
    private int _isEnd = (int)0;
    private readonly global::System.Collections.Generic.List<RewardInfo> _rewardInfo = new global::System.Collections.Generic.List<RewardInfo>();
    /// <summary>
    /// default(int) is zero, the same start value the other optional fields get from (int)0.
    /// </summary>
    private int _getTotal = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"picScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int picScore
    {
      get { return _picScore; }
      set { _picScore = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int nextProgress
    {
      get { return _nextProgress; }
      set { _nextProgress = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int isEnd
    {
      get { return _isEnd; }
      set { _isEnd = value; }
    }
    /// <summary>
    /// Repeated sub-messages at tag 5, under key 0x2A. Like the other lists, decoded entries are
    /// added to the readonly list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RewardInfo> rewardInfo
    {
      get { return _rewardInfo; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"getTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int getTotal
    {
      get { return _getTotal; }
      set { _getTotal = value; }
    }
    /// <summary>
    /// Unlike the other nested items, all three members here are required. Every entry therefore
    /// always writes three keys, so it is never empty on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardInfo")]
    public class RewardInfo
    {
      private int _rewardType;
      private int _rewardId;
      private int _rewardNum;
      /// <summary>
      /// Required with no initializer. A zero rewardType is written as 08 00 rather than omitted.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rewardType
      {
        get { return _rewardType; }
        set { _rewardType = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rewardId
      {
        get { return _rewardId; }
        set { _rewardId = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rewardNum
      {
        get { return _rewardNum; }
        set { _rewardNum = value; }
      }
    }

  }

  /// <summary>
  /// Holds only the required errorCode, encoded as key 0x08 plus its varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Term_Choose_Dept_Res")]
  public class GS2C_Term_Choose_Dept_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

  /// <summary>
  /// All three members are required, so every field is written on each serialization, including a
  /// zero TermId and a false chooseFaculty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Term_IsFinish_Res")]
  public class GS2C_Term_IsFinish_Res
  {
    private int _errorCode;
    private int _TermId;
    private bool _chooseFaculty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TermId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TermId
    {
      get { return _TermId; }
      set { _TermId = value; }
    }
    /// <summary>
    /// A required bool is written as key 0x18 then 00 or 01. False is still sent, unlike the
    /// optional bools elsewhere.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chooseFaculty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool chooseFaculty
    {
      get { return _chooseFaculty; }
      set { _chooseFaculty = value; }
    }
  }
}
