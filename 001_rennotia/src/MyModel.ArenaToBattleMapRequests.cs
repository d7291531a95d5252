/*
 * Declares a second group of request messages as protobuf-net contracts named after their classes,
 * built with the empty constructor and filled through properties before serialization. Most carry
 * no fields and encode to zero bytes. The rest hold a few integer or boolean fields. Required
 * fields are always written, and optional fields with a zero or false DefaultValue are dropped
 * when they hold that default.
 */
namespace rennotia {
  /*
   * 竞技场：购买挑战次数
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Buy_Battle_Num_Req")]
  public class C2GS_Arena_Buy_Battle_Num_Req
  {
    /// <summary>
    /// No members, so the serialized message is empty; C2GS_Arena_Info_Req below encodes to the
    /// same zero bytes.
    /// </summary>
    public C2GS_Arena_Buy_Battle_Num_Req() {}
    
  }

  /*
   * 竞技场：返回竞技场信息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Info_Req")]
  public class C2GS_Arena_Info_Req
  {
    public C2GS_Arena_Info_Req() {}
    
  }

  /*
   * 魔法竞技场（point == 0时，则为发送战斗进攻）
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Magic_Battle_Req")]
  public class C2GS_Arena_Magic_Battle_Req
  {
    public C2GS_Arena_Magic_Battle_Req() {}

    /// <summary>
    /// Has the same tag 1 and tag 2 types as targetRank and targetRoleId in C2GS_Arena_Battle_Req,
    /// without the girl and cloth fields that follow there.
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
  }

  /*
   * 魔法竞技场，获取魔法信息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Magic_Info_Req")]
  public class C2GS_Arena_Magic_Info_Req
  {
    public C2GS_Arena_Magic_Info_Req() {}
    
  }

  /*
   * 提取奖励
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Ranking_Reward_Req")]
  public class C2GS_Arena_Ranking_Reward_Req
  {
    public C2GS_Arena_Ranking_Reward_Req() {}

    /// <summary>
    /// pvpType is required, so it is written even when 0; pvpType 1 becomes 0x08 0x01.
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
   * 会见排名20位排名
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Ranking_Top_Req")]
  public class C2GS_Arena_Ranking_Top_Req
  {
    public C2GS_Arena_Ranking_Top_Req() {}

    /// <summary>
    /// Required long roleId at tag 1. It is encoded as a plain varint, so a negative id takes ten
    /// bytes.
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
   * 竞技场：减少CD
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Reduce_CD_Req")]
  public class C2GS_Arena_Reduce_CD_Req
  {
    public C2GS_Arena_Reduce_CD_Req() {}
    
    private long _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    /// <summary>
    /// Optional: a reduceTime of 0 is not written, and the message then holds only roleId. Any
    /// nonzero value, including a negative one, is sent as a varint at tag 2 (key 0x10).
    /// </summary>
    private long _reduceTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reduceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long reduceTime
    {
      get { return _reduceTime; }
      set { _reduceTime = value; }
    }
  }

  /*
   * 检测是否可以提取奖励
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Reward_Receive_Check_Req")]
  public class C2GS_Arena_Reward_Receive_Check_Req
  {
    /// <summary>
    /// Empty, like the tower requests after it; each serializes to zero bytes.
    /// </summary>
    public C2GS_Arena_Reward_Receive_Check_Req() {}
    
  }

  /*
   * 时光塔：基本信息
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Tower_BaseInfo_Req")]
  public class C2GS_Arena_Tower_BaseInfo_Req
  {
    public C2GS_Arena_Tower_BaseInfo_Req() {}
    
  }

  /*
   * 时光塔 - 退出
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Tower_Exit_Req")]
  public class C2GS_Arena_Tower_Exit_Req
  {
    public C2GS_Arena_Tower_Exit_Req() {}
    
  }

  /*
   * 时光领奖排行榜（排数1~10）
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Tower_RankingLst_Req")]
  public class C2GS_Arena_Tower_RankingLst_Req
  {
    public C2GS_Arena_Tower_RankingLst_Req() {}
    
  }

  /*
   * 建筑里的类型
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_BattleLevelMap_Req")]
  public class C2GS_BattleLevelMap_Req
  {
    public C2GS_BattleLevelMap_Req() {}
    
    /// <summary>
    /// buildingId is the only required field here, so it is always present on the wire.
    /// </summary>
    private int _buildingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buildingId
    {
      get { return _buildingId; }
      set { _buildingId = value; }
    }
    /// <summary>
    /// mapType is omitted when 0 and isNext when false. A request with only buildingId set
    /// therefore encodes to just the tag 1 pair, for example 0x08 0x03 for building 3.
    /// </summary>
    private int _mapType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mapType
    {
      get { return _mapType; }
      set { _mapType = value; }
    }
    /// <summary>
    /// A bool is a varint 0 or 1 under key byte 0x18; when true it adds the two bytes 0x18 0x01.
    /// </summary>
    private bool _isNext = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isNext", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNext
    {
      get { return _isNext; }
      set { _isNext = value; }
    }
  }
}
