/*
 * Defines a protobuf-net message with a required errorCode and optional fields that pair old and
 * new rank and intimacy values with a reward item. The old and new values are separate fields with
 * no check between them. A receiver that wants the change computes it itself; for example, newRank
 * 3 minus oldRank 2 gives 1. All optional fields default to 0 and are left off the wire at that
 * value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;



namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Girl_Intimacy_Level_Up_Res")]
  public class GS2C_Girl_Intimacy_Level_Up_Res
  {
    public GS2C_Girl_Intimacy_Level_Up_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private long _roleGirlId = long.Parse("0");
    [DefaultValue(0L), ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleGirlId
    {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
    /// <summary>
    /// Because 0 is the default, an oldRank of 0 and an absent oldRank read the same, and a
    /// receiver cannot tell them apart.
    /// </summary>
    private int _oldRank = int.Parse("0");
    [DefaultValue(0), ProtoMember(3, IsRequired = false, Name=@"oldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldRank
    {
      get { return _oldRank; }
      set { _oldRank = value; }
    }
    private int _newRank = int.Parse("0");
    [DefaultValue(0), ProtoMember(4, IsRequired = false, Name=@"newRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newRank
    {
      get { return _newRank; }
      set { _newRank = value; }
    }
    private int _oldIntimacy = int.Parse("0");
    [DefaultValue(0), ProtoMember(5, IsRequired = false, Name=@"oldIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldIntimacy
    {
      get { return _oldIntimacy; }
      set { _oldIntimacy = value; }
    }
    private int _newIntimacy = int.Parse("0");
    [DefaultValue(0), ProtoMember(6, IsRequired = false, Name=@"newIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newIntimacy
    {
      get { return _newIntimacy; }
      set { _newIntimacy = value; }
    }
    /// <summary>
    /// rewardItemId and rewardItemCount are independent fields. Nothing here requires a count when
    /// an id is set, and both read as 0 when absent.
    /// </summary>
    private int _rewardItemId = int.Parse("0");
    [DefaultValue(0), ProtoMember(7, IsRequired = false, Name=@"rewardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemId
    {
      get { return _rewardItemId; }
      set { _rewardItemId = value; }
    }
    private int _rewardItemCount = int.Parse("0");
    [DefaultValue(0), ProtoMember(8, IsRequired = false, Name=@"rewardItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemCount
    {
      get { return _rewardItemCount; }
      set { _rewardItemCount = value; }
    }
  }
}
