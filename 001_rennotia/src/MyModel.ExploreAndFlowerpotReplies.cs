/*
 * Declares protobuf-net message contracts for an exploration feature and a flowerpot feature, plus
 * a finished-subject list and a flower invitation list. Each class only holds data: the serializer
 * creates it through the public parameterless constructor, fills properties by tag number, and
 * callers read the properties afterwards. Every message opens with a required errorCode at tag 1,
 * and most other scalars are optional and are left off the wire when they equal their
 * DefaultValue. Repeated fields are get-only lists created by field initializers, so
 * deserialization adds into them. No state is shared between instances, and there is no required
 * call order.
 */
namespace rennotia
{
  /// <summary>
  /// The Name in ProtoContract only labels the message, for example in a generated schema; the
  /// bytes on the wire depend only on the tag numbers and formats of the members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Buy_Inspire_Res")]
  public class GS2C_Explore_Buy_Inspire_Res
  {
    /// <summary>
    /// protobuf-net uses this empty constructor before it reads any field, so the field
    /// initializers run first and every optional member starts at its declared default.
    /// </summary>
    public GS2C_Explore_Buy_Inspire_Res() {}
    
    /// <summary>
    /// There is no initializer, so errorCode starts at 0. Because the member is IsRequired, 0 is
    /// still written: errorCode 0 goes out as the two bytes 0x08 0x00, which are the key for tag 1
    /// as a varint followed by the value.
    /// </summary>
    private int _errorCode;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint. A negative code such as -1 is
    /// sign-extended to 64 bits and takes ten bytes, while a small positive code takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _totalInspire = default(int);
    /// <summary>
    /// This member is optional and has DefaultValue 0, so a totalInspire of 0 is not written and a
    /// reader leaves it at its initializer, which is also 0. Absent and 0 cannot be told apart. A
    /// value of 5 encodes as 0x10 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalInspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalInspire
    {
      get { return _totalInspire; }
      set { _totalInspire = value; }
    }
  }
  
  /// <summary>
  /// All six members after errorCode are optional. A message that carries only tag 1 deserializes
  /// with both names set to "" and every id and count set to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Get_Task_Res")]
  public class GS2C_Explore_Get_Task_Res
  {
    public GS2C_Explore_Get_Task_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The name starts as an empty string, not null, so a reader that gets no tag 2 sees "".
    /// DefaultValue("") also means an empty name is never put on the wire.
    /// </summary>
    private string _buildingName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buildingName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string buildingName
    {
      get { return _buildingName; }
      set { _buildingName = value; }
    }
    /// <summary>
    /// placeName uses the same empty-string default, written as a length-delimited UTF-8 string at
    /// tag 3 when it is not empty.
    /// </summary>
    private string _placeName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string placeName
    {
      get { return _placeName; }
      set { _placeName = value; }
    }
    private int _placeId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int placeId
    {
      get { return _placeId; }
      set { _placeId = value; }
    }
    /// <summary>
    /// placeNowCount and placeTotalCount both fall back to 0 when they are absent. A reader that
    /// turns them into a ratio must handle placeTotalCount being 0.
    /// </summary>
    private int _placeNowCount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"placeNowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int placeNowCount
    {
      get { return _placeNowCount; }
      set { _placeNowCount = value; }
    }
    private int _placeTotalCount = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"placeTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int placeTotalCount
    {
      get { return _placeTotalCount; }
      set { _placeTotalCount = value; }
    }
    /// <summary>
    /// A taskId of 0 is not sent and reads back as 0, so 0 cannot mark a real task separately from
    /// a missing field.
    /// </summary>
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
  }
  
  /// <summary>
  /// This is the widest message in the document. Scalars sit at tags 1 to 17 and 19 to 23, a nested
  /// message at tag 9, and a repeated message list at tag 18. Each member is optional except
  /// errorCode, so a reply with only tag 1 yields false, zeros, empty strings, a null reward and an
  /// empty rewardItems.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Is_Finish_Res")]
  public class GS2C_Explore_Is_Finish_Res
  {
    public GS2C_Explore_Is_Finish_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a varint of 0 or 1. Because the default is false, false is
    /// never written, and a missing tag 2 reads back as false.
    /// </summary>
    private bool _isSuccess = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isSuccess
    {
      get { return _isSuccess; }
      set { _isSuccess = value; }
    }
    private int _oldTaskId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oldTaskId
    {
      get { return _oldTaskId; }
      set { _oldTaskId = value; }
    }
    /// <summary>
    /// newPlaceId and newTaskId sit next to oldTaskId at separate tags. The class does not check
    /// that any of them differ or are non-zero.
    /// </summary>
    private int _newPlaceId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newPlaceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newPlaceId
    {
      get { return _newPlaceId; }
      set { _newPlaceId = value; }
    }
    /// <summary>
    /// The empty-string default applies here as it does to placeName in the task message: a missing
    /// tag 5 leaves "", not null.
    /// </summary>
    private string _newPlaceName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newPlaceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string newPlaceName
    {
      get { return _newPlaceName; }
      set { _newPlaceName = value; }
    }
    private int _placeNowCount = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"placeNowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int placeNowCount
    {
      get { return _placeNowCount; }
      set { _placeNowCount = value; }
    }
    private int _placeTotalCount = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"placeTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int placeTotalCount
    {
      get { return _placeTotalCount; }
      set { _placeTotalCount = value; }
    }
    private int _newTaskId = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"newTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newTaskId
    {
      get { return _newTaskId; }
      set { _newTaskId = value; }
    }
    /// <summary>
    /// reward starts as null, and DefaultValue(null) keeps it off the wire while it is null, so a
    /// reader that gets no tag 9 must check for null. When it is present, it is a length-delimited
    /// nested message whose key byte is (9&lt;&lt;3)|2 = 0x4A.
    /// </summary>
    private global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra _reward = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// The Reward_ scalars at tags 10 to 17 and 19 to 23 sit beside the nested reward, which has
    /// its own money and exp. Nothing in this class links Reward_Money to reward.money or
    /// Reward_Exp to reward.exp, so a writer may fill either set or both.
    /// </summary>
    private int _Reward_Money = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Reward_Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Money
    {
      get { return _Reward_Money; }
      set { _Reward_Money = value; }
    }
    private int _Reward_Ingot = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Reward_Ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Ingot
    {
      get { return _Reward_Ingot; }
      set { _Reward_Ingot = value; }
    }
    /// <summary>
    /// Reward_CG is an optional int like the other reward scalars. A value of 0 is not sent.
    /// </summary>
    private int _Reward_CG = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Reward_CG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_CG
    {
      get { return _Reward_CG; }
      set { _Reward_CG = value; }
    }
    private int _Reward_Consequence = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Reward_Consequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Consequence
    {
      get { return _Reward_Consequence; }
      set { _Reward_Consequence = value; }
    }
    private int _Reward_Skill_ID = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Reward_Skill_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Skill_ID
    {
      get { return _Reward_Skill_ID; }
      set { _Reward_Skill_ID = value; }
    }
    private int _Reward_Girl_ID = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Reward_Girl_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Girl_ID
    {
      get { return _Reward_Girl_ID; }
      set { _Reward_Girl_ID = value; }
    }
    /// <summary>
    /// Tag 16 is the first tag whose key needs two bytes. (16&lt;&lt;3)|0 = 128 encodes as 0x80
    /// 0x01, so Reward_Girl_Intimacy 3 costs three bytes, 0x80 0x01 0x03, where tags 1 to 15 cost
    /// two.
    /// </summary>
    private int _Reward_Girl_Intimacy = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Reward_Girl_Intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Girl_Intimacy
    {
      get { return _Reward_Girl_Intimacy; }
      set { _Reward_Girl_Intimacy = value; }
    }
    private int _Reward_ExploreCount = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Reward_ExploreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_ExploreCount
    {
      get { return _Reward_ExploreCount; }
      set { _Reward_ExploreCount = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so the serializer adds decoded elements with Add
    /// instead of replacing it, and reading into an instance that already holds items appends to
    /// them. IsPacked is not set, so each element is written as its own length-delimited message
    /// with key (18&lt;&lt;3)|2 = 146, encoded as 0x92 0x01. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> _rewardItems = new global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
    [global::ProtoBuf.ProtoMember(18, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems
    {
      get { return _rewardItems; }
    }
  
    private int _Reward_Exp = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Reward_Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_Exp
    {
      get { return _Reward_Exp; }
      set { _Reward_Exp = value; }
    }
    /// <summary>
    /// The attribute reward is carried as two fixed type and number slots at tags 20 to 23. Nothing
    /// ties Reward_AttrType1 to Reward_AttrNum1, and a third pair would need new tag numbers.
    /// </summary>
    private int _Reward_AttrType1 = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Reward_AttrType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrType1
    {
      get { return _Reward_AttrType1; }
      set { _Reward_AttrType1 = value; }
    }
    private int _Reward_AttrNum1 = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Reward_AttrNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrNum1
    {
      get { return _Reward_AttrNum1; }
      set { _Reward_AttrNum1 = value; }
    }
    private int _Reward_AttrType2 = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Reward_AttrType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrType2
    {
      get { return _Reward_AttrType2; }
      set { _Reward_AttrType2 = value; }
    }
    private int _Reward_AttrNum2 = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"Reward_AttrNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reward_AttrNum2
    {
      get { return _Reward_AttrNum2; }
      set { _Reward_AttrNum2 = value; }
    }
  
    /// <summary>
    /// The nested class numbers its own tags from 1. These do not clash with the outer message's
    /// tags because they are encoded inside the tag 9 payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_RewardExtra")]
    public class Explore_RewardExtra
    {
      /// <summary>
      /// This constructor is used by protobuf-net when tag 9 appears. Without that tag the outer
      /// reward stays null and the class is never created.
      /// </summary>
      public Explore_RewardExtra() {}
      
      private int _money = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
      private int _exp = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int exp
      {
        get { return _exp; }
        set { _exp = value; }
      }
      private int _intimacyId = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"intimacyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int intimacyId
      {
        get { return _intimacyId; }
        set { _intimacyId = value; }
      }
      /// <summary>
      /// intimacyId and intimacyNum are separate optional ints. When both are 0, the nested message
      /// can still be present, only empty of those fields.
      /// </summary>
      private int _intimacyNum = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"intimacyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int intimacyNum
      {
        get { return _intimacyNum; }
        set { _intimacyNum = value; }
      }
      /// <summary>
      /// This list reuses the outer Reward_Item type but is a separate list from the outer
      /// rewardItems at tag 18. Elements are not shared, and each list is filled only from its own
      /// tag.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> _rewardItems = new global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
      [global::ProtoBuf.ProtoMember(5, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems
      {
        get { return _rewardItems; }
      }
    }
  
    /// <summary>
    /// Both members are optional ints, so an element with itemId 0 and itemNum 0 still counts as a
    /// list entry. In the outer list it encodes as 0x92 0x01 0x00: the key, then a length of zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward_Item")]
    public class Reward_Item
    {
      public Reward_Item() {}
      
      private int _itemId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      /// <summary>
      /// itemNum is a varint like the id. A value of 0 is dropped and reads back as 0.
      /// </summary>
      private int _itemNum = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int itemNum
      {
        get { return _itemNum; }
        set { _itemNum = value; }
      }
    }
  
  }
  
  /// <summary>
  /// The subjects arrive as a repeated list of wrapper messages, each holding one required int,
  /// rather than as a plain list of ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Finish_Subject_List_Res")]
  public class GS2C_Finish_Subject_List_Res
  {
    public GS2C_Finish_Subject_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// subjects is get-only and filled by Add during deserialization. An empty list means either no
    /// subjects or that tag 2 was missing, and the two cannot be told apart.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> _subjects = new global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject>();
    [global::ProtoBuf.ProtoMember(2, Name=@"subjects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> subjects
    {
      get { return _subjects; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerSubject")]
    public class PlayerSubject
    {
      public PlayerSubject() {}
      
      /// <summary>
      /// Because subjectId is IsRequired, a subject with id 0 is still written, as 0x08 0x00 inside
      /// its element, so an element is never empty on the wire.
      /// </summary>
      private int _subjectId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int subjectId
      {
        get { return _subjectId; }
        set { _subjectId = value; }
      }
    }
  
  }
  
  /// <summary>
  /// Besides errorCode, this message has two optional ints, apartmentId and itemId. Both read back
  /// as 0 when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Clear_Res")]
  public class GS2C_Flowerpot_Clear_Res
  {
    public GS2C_Flowerpot_Clear_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _apartmentId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int apartmentId
    {
      get { return _apartmentId; }
      set { _apartmentId = value; }
    }
    private int _itemId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
  }
  
  /// <summary>
  /// Unlike the other flowerpot messages, this one keys the pot by potSlot, and that field is
  /// IsRequired at tag 2. The value is written even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Get_Speedup_Ingot_Res")]
  public class GS2C_Flowerpot_Get_Speedup_Ingot_Res
  {
    public GS2C_Flowerpot_Get_Speedup_Ingot_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _potSlot;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"potSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int potSlot
    {
      get { return _potSlot; }
      set { _potSlot = value; }
    }
    /// <summary>
    /// ingot is optional with default 0, so an ingot amount of 0 is not sent and a reader cannot
    /// tell it from a missing field.
    /// </summary>
    private int _ingot = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ingot
    {
      get { return _ingot; }
      set { _ingot = value; }
    }
  }
  
  /// <summary>
  /// seedCount is a single optional int at tag 2, and each pot is a repeated nested message at tag
  /// 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_List_Res")]
  public class GS2C_Flowerpot_List_Res
  {
    public GS2C_Flowerpot_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _seedCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seedCount
    {
      get { return _seedCount; }
      set { _seedCount = value; }
    }
    /// <summary>
    /// pots is readonly and filled by Add. Each Flowerpot is written as its own length-delimited
    /// element with key (3&lt;&lt;3)|2 = 0x1A, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::rennotia.GS2C_Flowerpot_List_Res.Flowerpot> _pots = new global::System.Collections.Generic.List<global::rennotia.GS2C_Flowerpot_List_Res.Flowerpot>();
    [global::ProtoBuf.ProtoMember(3, Name=@"pots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::rennotia.GS2C_Flowerpot_List_Res.Flowerpot> pots
    {
      get { return _pots; }
    }
  
    /// <summary>
    /// Flowerpot uses tags 1 and 4 to 7 and leaves 2 and 3 unused. A peer must use the same
    /// numbers, and a field sent at tag 2 or 3 would be skipped as unknown on read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flowerpot")]
    public class Flowerpot
    {
      public Flowerpot() {}
      
      /// <summary>
      /// apartmentId is required here, while it is optional in the clear, pick, plant and speed-up
      /// messages.
      /// </summary>
      private int _apartmentId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int apartmentId
      {
        get { return _apartmentId; }
        set { _apartmentId = value; }
      }
      /// <summary>
      /// seedId is IsRequired, so an empty pot with seed 0 still sends 0x20 0x00, the key for tag 4
      /// followed by 0.
      /// </summary>
      private int _seedId;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int seedId
      {
        get { return _seedId; }
        set { _seedId = value; }
      }
      /// <summary>
      /// growLeftTime and lifeLeftTime are longs encoded as plain varints. Their unit is not
      /// defined in this code, and 0 is both the default and the value read when the field is
      /// absent.
      /// </summary>
      private long _growLeftTime = default(long);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long growLeftTime
      {
        get { return _growLeftTime; }
        set { _growLeftTime = value; }
      }
      private long _lifeLeftTime = default(long);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long lifeLeftTime
      {
        get { return _lifeLeftTime; }
        set { _lifeLeftTime = value; }
      }
      /// <summary>
      /// nowPickCount is optional with default 0. A pot that has never been picked and one whose
      /// count was left out read back the same.
      /// </summary>
      private int _nowPickCount = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nowPickCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int nowPickCount
      {
        get { return _nowPickCount; }
        set { _nowPickCount = value; }
      }
    }
  }
  
  /// <summary>
  /// The pick reward is a single item id and count, not a list of Reward_Item as in the explore
  /// messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Pick_Res")]
  public class GS2C_Flowerpot_Pick_Res
  {
    public GS2C_Flowerpot_Pick_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _apartmentId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int apartmentId
    {
      get { return _apartmentId; }
      set { _apartmentId = value; }
    }
    private int _rewardItem = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardItem
    {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }
    /// <summary>
    /// rewardNum 0 is not sent, so a reader sees 0 both for an empty pick and for a reply that left
    /// the field out.
    /// </summary>
    private int _rewardNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardNum
    {
      get { return _rewardNum; }
      set { _rewardNum = value; }
    }
    private long _growLeftTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long growLeftTime
    {
      get { return _growLeftTime; }
      set { _growLeftTime = value; }
    }
    /// <summary>
    /// nowSpeedUpCount is optional with default 0, so a count of 0 is not sent and a reader sees 0
    /// when the field is absent.
    /// </summary>
    private int _nowSpeedUpCount = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nowSpeedUpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nowSpeedUpCount
    {
      get { return _nowSpeedUpCount; }
      set { _nowSpeedUpCount = value; }
    }
    /// <summary>
    /// lifeLeftTime sits at tag 7 here, unlike tag 6 in Flowerpot and tag 5 in the plant message.
    /// Tags are per message, so only the numbers inside each class matter.
    /// </summary>
    private long _lifeLeftTime = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lifeLeftTime
    {
      get { return _lifeLeftTime; }
      set { _lifeLeftTime = value; }
    }
  }
  
  /// <summary>
  /// Here seedId is the required tag 2 and apartmentId is optional at tag 3, the reverse of
  /// Flowerpot, where apartmentId is the required one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Plant_Res")]
  public class GS2C_Flowerpot_Plant_Res
  {
    public GS2C_Flowerpot_Plant_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _seedId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seedId
    {
      get { return _seedId; }
      set { _seedId = value; }
    }
    private int _apartmentId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int apartmentId
    {
      get { return _apartmentId; }
      set { _apartmentId = value; }
    }
    /// <summary>
    /// Both times are optional longs. A reply with errorCode and seedId only yields growLeftTime
    /// and lifeLeftTime of 0.
    /// </summary>
    private long _growLeftTime = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long growLeftTime
    {
      get { return _growLeftTime; }
      set { _growLeftTime = value; }
    }
    private long _lifeLeftTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lifeLeftTime
    {
      get { return _lifeLeftTime; }
      set { _lifeLeftTime = value; }
    }
  }
  
  /// <summary>
  /// This message carries the same seedId, growLeftTime, lifeLeftTime and nowPickCount set as a
  /// Flowerpot entry, plus itemId, keyed by an optional apartmentId. Nothing in the class links it
  /// to a pots list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Speed_Up_Res")]
  public class GS2C_Flowerpot_Speed_Up_Res
  {
    public GS2C_Flowerpot_Speed_Up_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _apartmentId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int apartmentId
    {
      get { return _apartmentId; }
      set { _apartmentId = value; }
    }
    /// <summary>
    /// itemId is optional and defaults to 0, so 0 is never sent and cannot be told apart from a
    /// missing field.
    /// </summary>
    private int _itemId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _seedId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seedId
    {
      get { return _seedId; }
      set { _seedId = value; }
    }
    private long _growLeftTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long growLeftTime
    {
      get { return _growLeftTime; }
      set { _growLeftTime = value; }
    }
    private long _lifeLeftTime = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lifeLeftTime
    {
      get { return _lifeLeftTime; }
      set { _lifeLeftTime = value; }
    }
    /// <summary>
    /// nowPickCount is the last optional field. Like the others, it stays 0 when tag 7 is missing.
    /// </summary>
    private int _nowPickCount = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nowPickCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nowPickCount
    {
      get { return _nowPickCount; }
      set { _nowPickCount = value; }
    }
  }
  
  /// <summary>
  /// Besides errorCode, the payload is a single repeated field of 64-bit ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flower_Invitation_Girl_Res")]
  public class GS2C_Flower_Invitation_Girl_Res
  {
    public GS2C_Flower_Invitation_Girl_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The longs are not packed, so each id is written as its own key 0x10 followed by a varint.
    /// Three ids mean three keys, an empty list writes nothing, and a negative id takes ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _invitationGirl = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"invitationGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> invitationGirl
    {
      get { return _invitationGirl; }
    }
  
  }
  
}
