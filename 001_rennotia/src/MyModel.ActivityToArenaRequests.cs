/*
 * Declares a group of request messages as protobuf-net contracts, each with a contract name equal
 * to its class name. A caller builds one with the empty constructor, sets its properties, and
 * protobuf-net writes each property under its ProtoMember tag. Fields marked IsRequired are
 * written even when they hold zero or false. Optional fields with a DefaultValue are left out when
 * they equal it, so the reader sees them as zero either way. Several of the requests carry no
 * fields at all and serialize to zero bytes.
 */
namespace rennotia {
  /*
   * 读取单个活动数据
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_Info_Req")]
  public class C2GS_Activity_Info_Req
  {
    public C2GS_Activity_Info_Req() {}
    
    /// <summary>
    /// Backing field for tag 1. TwosComplement is a plain varint with no zigzag folding, so an
    /// activityId of 5 is written as 0x08 0x05, where the key byte is tag 1 shifted left three bits
    /// with wire type 0. A negative id would take ten bytes.
    /// </summary>
    private int _activityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
  }

  /*
   * 读取活动列表
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_List_Req")]
  public class C2GS_Activity_List_Req
  {
    /// <summary>
    /// Has no members, so serializing it yields an empty byte sequence; the request carries nothing
    /// but its type.
    /// </summary>
    public C2GS_Activity_List_Req() {}
    
  }

  /*
   * 美人馆相关活动 - 客户端结束
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_SPA_Req")]
  public class C2GS_Activity_SPA_Req
  {
    public C2GS_Activity_SPA_Req() {}
    
    private int _activityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// A long at tag 2 with key byte 0x10. Because it is required, it is written even when left at
    /// 0, so an unset id reaches the reader as an explicit zero rather than a missing field.
    /// </summary>
    private long _roleGirlId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleGirlId
    {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
    /// <summary>
    /// addIntimacy and addCharm are int varints at tags 3 and 4 (key bytes 0x18 and 0x20). A
    /// negative amount is not rejected here; it is sent as a ten-byte varint, because
    /// TwosComplement applies no sign folding.
    /// </summary>
    private int _addIntimacy;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"addIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addIntimacy
    {
      get { return _addIntimacy; }
      set { _addIntimacy = value; }
    }
    private int _addCharm;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"addCharm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addCharm
    {
      get { return _addCharm; }
      set { _addCharm = value; }
    }
  }

  /*
   * 开始美人馆活动
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Activity_Start_SPA_Req")]
  public class C2GS_Activity_Start_SPA_Req
  {
    public C2GS_Activity_Start_SPA_Req() {}

    /// <summary>
    /// Same tag 1 and tag 2 layout as C2GS_Activity_SPA_Req, so the two messages differ on the wire
    /// only in their tag 3 and tag 4 fields.
    /// </summary>
    private int _activityId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    private long _roleGirlId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleGirlId
    {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
    /// <summary>
    /// buyPoseIndex and buyEnterIngot are both required, so every request sends them, even at 0. An
    /// unset value and an explicit zero arrive as the same bytes.
    /// </summary>
    private int _buyPoseIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyPoseIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyPoseIndex
    {
      get { return _buyPoseIndex; }
      set { _buyPoseIndex = value; }
    }
    private int _buyEnterIngot;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyEnterIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyEnterIngot
    {
      get { return _buyEnterIngot; }
      set { _buyEnterIngot = value; }
    }
  }

  /*
   * 添加新的好友
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Add_Friend_Req")]
  public class C2GS_Add_Friend_Req
  {
    public C2GS_Add_Friend_Req() {}

    /// <summary>
    /// A string uses length-delimited encoding: key byte 0x0A, then the UTF-8 byte length as a
    /// varint, then the bytes. A three-byte name therefore costs five bytes on the wire.
    /// </summary>
    private string _Admiral_Name;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Admiral_Name
    {
      get { return _Admiral_Name; }
      set { _Admiral_Name = value; }
    }
    /// <summary>
    /// friendId follows at tag 2 (key 0x10) and is always written, so a request can carry both a
    /// name and an id; the field layout ties neither one to the other.
    /// </summary>
    private long _friendId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long friendId
    {
      get { return _friendId; }
      set { _friendId = value; }
    }
  }

  /*
   * 增加玩家当前生命次数
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Add_Role_Current_Life_Req")]
  public class C2GS_Add_Role_Current_Life_Req
  {
    public C2GS_Add_Role_Current_Life_Req() {}
    
  }

  /*
   * 增加玩家当前生命次数
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Add_Role_Current_Life_Use_Req")]
  public class C2GS_Add_Role_Current_Life_Use_Req
  {
    /// <summary>
    /// Like C2GS_Add_Role_Current_Life_Req, it has no fields and serializes to nothing; the two
    /// differ only in type and contract name.
    /// </summary>
    public C2GS_Add_Role_Current_Life_Use_Req() {}
    
  }

  /*
   * 阁楼读取互动信息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Apartment_Interact_Info_Req")]
  public class C2GS_Apartment_Interact_Info_Req
  {
    public C2GS_Apartment_Interact_Info_Req() {}
    
  }

  /*
   * 阁楼休息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Apartment_Rest_Req")]
  public class C2GS_Apartment_Rest_Req
  {
    public C2GS_Apartment_Rest_Req() {}
    
  }

  /*
   * 存入美人开始休息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Apartment_Rest_Start_Req")]
  public class C2GS_Apartment_Rest_Start_Req
  {
    public C2GS_Apartment_Rest_Start_Req() {}

    /// <summary>
    /// A required int at tag 1; apartmentId 2 encodes as 0x08 0x02.
    /// </summary>
    private int _apartmentId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int apartmentId
    {
      get { return _apartmentId; }
      set { _apartmentId = value; }
    }
  }

  /*
   * 取出美人停止休息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Apartment_Rest_Stop_Req")]
  public class C2GS_Apartment_Rest_Stop_Req
  {
    public C2GS_Apartment_Rest_Stop_Req() {}
    
    /// <summary>
    /// Rest start and rest stop share one layout, so a given apartmentId produces identical bytes
    /// in both; only the message type separates them.
    /// </summary>
    private int _apartmentId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int apartmentId
    {
      get { return _apartmentId; }
      set { _apartmentId = value; }
    }
  }

  /*
   * 竞技场：增加挑战次数
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Add_Battle_Num_Req")]
  public class C2GS_Arena_Add_Battle_Num_Req
  {
    public C2GS_Arena_Add_Battle_Num_Req() {}

    /// <summary>
    /// A required long at tag 1, so a roleId of 0 is still sent as 0x08 0x00.
    /// </summary>
    private long _roleId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }

  /*
   * 竞技场 - 进攻日志 - 我被别人进攻
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Attacked_Log_Req")]
  public class C2GS_Arena_Attacked_Log_Req
  {
    public C2GS_Arena_Attacked_Log_Req() {}
    
  }

  /*
   * 竞技场 - 战报日志 - 我的出征记录
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Battle_Log_Req")]
  public class C2GS_Arena_Battle_Log_Req
  {
    public C2GS_Arena_Battle_Log_Req() {}
    
    /// <summary>
    /// pvpType is required, so the request always carries a value. It is encoded as a plain int
    /// varint at tag 1.
    /// </summary>
    private int _pvpType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pvpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpType
    {
      get { return _pvpType; }
      set { _pvpType = value; }
    }
  }

  /*
   * 竞技场 - 战报回放 - 
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Battle_Playback_Req")]
  public class C2GS_Arena_Battle_Playback_Req
  {
    public C2GS_Arena_Battle_Playback_Req() {}

    /// <summary>
    /// time is a long varint at tag 1, so a value that needs many bits, such as a millisecond
    /// count, grows to as many as nine or ten bytes.
    /// </summary>
    private long _time;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Optional with a DefaultValue of 0. protobuf-net omits it when it is 0, and the reader keeps
    /// the field initializer's 0, so an absent target and a target of 0 look the same.
    /// </summary>
    private int _targetId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetId
    {
      get { return _targetId; }
      set { _targetId = value; }
    }
  }

  /*
   * 竞技场：挑战任意排名（point == 0时，则为发送战斗进攻）
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Battle_Req")]
  public class C2GS_Arena_Battle_Req
  {
    public C2GS_Arena_Battle_Req() {}

    /// <summary>
    /// targetRank, targetRoleId and battleGirl are required, so all three are written on every
    /// request, even when 0.
    /// </summary>
    private int _targetRank;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetRank
    {
      get { return _targetRank; }
      set { _targetRank = value; }
    }
    private long _targetRoleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long targetRoleId
    {
      get { return _targetRoleId; }
      set { _targetRoleId = value; }
    }
    private int _battleGirl;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleGirl
    {
      get { return _battleGirl; }
      set { _battleGirl = value; }
    }

    /// <summary>
    /// The list is created once and has no setter, so callers fill it with Add, and protobuf-net
    /// appends decoded elements to it. It is not packed, so each element gets its own key: [3, 7]
    /// is written as 0x20 0x03 0x20 0x07. An empty list writes nothing. Deserializing into an
    /// instance that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _battleCloth = new global::System.Collections.Generic.List<int>();

    [global::ProtoBuf.ProtoMember(4, Name=@"battleCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> battleCloth
    {
      get { return _battleCloth; }
    }
  }
}
