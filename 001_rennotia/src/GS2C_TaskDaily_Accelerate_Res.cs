/*
 * Holds the server's reply to a daily task accelerate request as a protobuf-net message. Only
 * errorCode is always written. taskId and the five amounts for money, experience, oil, ingots
 * consumed and ingots rewarded are optional, so they are sent only when nonzero and read back as 0
 * when missing. All values are plain int varints, and none is bounded here beyond the int range.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_Accelerate_Res")]
  public class GS2C_TaskDaily_Accelerate_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    private int _taskId = default(int);
    /// <summary>
    /// taskId uses default(int), which is 0, and follows the same omit rule as the amounts below,
    /// so a task id of 0 never reaches the wire and arrives as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    
    private int _rewardMoney = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardMoney
    {
      get { return _rewardMoney; }
      set { _rewardMoney = value; }
    }
    
    private int _rewardExp = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardExp
    {
      get { return _rewardExp; }
      set { _rewardExp = value; }
    }
    
    private int _rewardOil = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardOil
    {
      get { return _rewardOil; }
      set { _rewardOil = value; }
    }
    
    private int _consumeIngot = (int)0;
    /// <summary>
    /// consumeIngot and rewardIngot are separate tags (6 and 7), so a reply can report both an
    /// ingot cost and an ingot gain, each in its own field rather than as one signed net value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int consumeIngot
    {
      get { return _consumeIngot; }
      set { _consumeIngot = value; }
    }
    
    private int _rewardIngot = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardIngot
    {
      get { return _rewardIngot; }
      set { _rewardIngot = value; }
    }
  }
}
