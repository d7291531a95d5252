/*
 * Reports the running daily tasks as a protobuf-net message. It has the same refresh-one and
 * get-more count and cost fields as the random-fetch reply, but at tags shifted up by one.
 * errorCode is required, while taskCategory, maxNumber, acceptNumber, nowTime and the four refresh
 * values are optional and omitted when 0. tasks is a repeated TaskDaily_Mes list at tag 10.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_GetRunning_Res")]
  public class GS2C_TaskDaily_GetRunning_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    private int _taskCategory = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int taskCategory
    {
      get { return _taskCategory; }
      set { _taskCategory = value; }
    }
    
    private int _maxNumber = (int)0;
    /// <summary>
    /// maxNumber and acceptNumber are carried side by side, but no check here keeps acceptNumber at
    /// or below maxNumber; for example, maxNumber 5 with acceptNumber 7 serializes unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int maxNumber
    {
      get { return _maxNumber; }
      set { _maxNumber = value; }
    }
    
    private int _acceptNumber = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"acceptNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int acceptNumber
    {
      get { return _acceptNumber; }
      set { _acceptNumber = value; }
    }
    
    private long _nowTime = (long)0L;
    /// <summary>
    /// nowTime is a 64-bit value written as a plain varint, and its unit is not fixed by this
    /// class. Like the other optional fields it is dropped when 0, so a reader sees 0 for a missing
    /// time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nowTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0L)]
    public long nowTime
    {
      get { return _nowTime; }
      set { _nowTime = value; }
    }
    
    private int _refreshOneCount = (int)0;
    /// <summary>
    /// These tags differ from the matching fields in GS2C_TaskDaily_GetRandom_Res (6 to 9 here, 5
    /// to 8 there), so bytes from one class decoded as the other put the values in the wrong
    /// fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refreshOneCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int refreshOneCount
    {
      get { return _refreshOneCount; }
      set { _refreshOneCount = value; }
    }
    
    private int _refreshOneCost = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"refreshOneCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int refreshOneCost
    {
      get { return _refreshOneCost; }
      set { _refreshOneCost = value; }
    }
    
    private int _getMoreCount = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"getMoreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int getMoreCount
    {
      get { return _getMoreCount; }
      set { _getMoreCount = value; }
    }
    
    private int _getMoreCost = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"getMoreCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int getMoreCost
    {
      get { return _getMoreCost; }
      set { _getMoreCost = value; }
    }
    /// <summary>
    /// The list has no setter, and decoding appends tag 10 entries to it, so merging a second
    /// payload into the same object adds to the earlier entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TaskDaily_Mes> _tasks = new global::System.Collections.Generic.List<TaskDaily_Mes>();
    [global::ProtoBuf.ProtoMember(10, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskDaily_Mes> tasks
    {
      get { return _tasks; }
    }
  }
}
