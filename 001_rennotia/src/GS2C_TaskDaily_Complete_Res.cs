/*
 * Describes the server's reply when a daily task is completed, as a protobuf-net message.
 * errorCode is always written, while taskId, the replacement task newTask and the experience,
 * money and ingot rewards are optional. items and skills are repeated lists of the nested ItemInfo
 * and SkillInfo contracts. On decode, protobuf-net fills each list in place and builds each nested
 * message from its own tags.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_Complete_Res")]
  public class GS2C_TaskDaily_Complete_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    
    /// <summary>
    /// newTask defaults to null, and a null value leaves tag 3 out of the payload. A reader that
    /// gets no tag 3 keeps null, so callers check newTask before using it.
    /// </summary>
    private TaskDaily_Mes _newTask = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string)null)]
    public TaskDaily_Mes newTask
    {
      get { return _newTask; }
      set { _newTask = value; }
    }
    
    private int _rewardExp = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardExp
    {
      get { return _rewardExp; }
      set { _rewardExp = value; }
    }
    
    private int _rewardMoney = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardMoney
    {
      get { return _rewardMoney; }
      set { _rewardMoney = value; }
    }
    
    private int _rewardIngot = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardIngot
    {
      get { return _rewardIngot; }
      set { _rewardIngot = value; }
    }
    /// <summary>
    /// Each ItemInfo in items is encoded as its own length-delimited tag 7 entry, so entries with
    /// duplicate itemIds stay separate; nothing here merges their counts.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfo> _items = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> items
    {
      get { return _items; }
    }
  
    private readonly global::System.Collections.Generic.List<SkillInfo> _skills = new global::System.Collections.Generic.List<SkillInfo>();
    [global::ProtoBuf.ProtoMember(8, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillInfo> skills
    {
      get { return _skills; }
    }
  
    /// <summary>
    /// The contract name is ItemInfo, and both fields are required, so every entry carries itemId
    /// and count on the wire even when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
    public class ItemInfo
    {
      
      private int _itemId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      
      private int _count;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
    }
  
    /// <summary>
    /// Each SkillInfo carries a single required skillId, so an entry in skills always has that
    /// field on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillInfo")]
    public class SkillInfo
    {
      
      private int _skillId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int skillId
      {
        get { return _skillId; }
        set { _skillId = value; }
      }
    }
  
  }
  
}
