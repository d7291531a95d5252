/*
 * Carries the server's reply to a daily task random fetch as a protobuf-net message. After the
 * required errorCode, every scalar field (refreshType, taskId, acceptNumber and the refresh-one
 * and get-more counts and costs) is optional and left off the wire when 0. tasks is a repeated
 * list of TaskDaily_Mes messages at tag 9. A receiver therefore reads a missing scalar as 0 and an
 * absent list as empty.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_GetRandom_Res")]
  public class GS2C_TaskDaily_GetRandom_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    private int _refreshType = default(int);
    /// <summary>
    /// refreshType is a bare int with no enum here, so its meaning lies with the code that reads
    /// it. 0 is both the default and the value conveyed by omission.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshType
    {
      get { return _refreshType; }
      set { _refreshType = value; }
    }
    
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    
    private int _acceptNumber = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"acceptNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int acceptNumber
    {
      get { return _acceptNumber; }
      set { _acceptNumber = value; }
    }
    
    private int _refreshOneCount = (int)0;
    /// <summary>
    /// The counts and costs come in pairs: refreshOneCount with refreshOneCost at tags 5 and 6, and
    /// getMoreCount with getMoreCost at tags 7 and 8. Nothing in this class ties a count to its
    /// cost, so each is set and read on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshOneCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int refreshOneCount
    {
      get { return _refreshOneCount; }
      set { _refreshOneCount = value; }
    }
    
    private int _refreshOneCost = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refreshOneCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int refreshOneCost
    {
      get { return _refreshOneCost; }
      set { _refreshOneCost = value; }
    }
    
    private int _getMoreCount = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"getMoreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int getMoreCount
    {
      get { return _getMoreCount; }
      set { _getMoreCount = value; }
    }
    
    private int _getMoreCost = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"getMoreCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int getMoreCost
    {
      get { return _getMoreCost; }
      set { _getMoreCost = value; }
    }
    /// <summary>
    /// Tag 9 holds whole TaskDaily_Mes messages, and the getter returns the same list instance for
    /// the object's lifetime.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TaskDaily_Mes> _tasks = new global::System.Collections.Generic.List<TaskDaily_Mes>();
    [global::ProtoBuf.ProtoMember(9, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskDaily_Mes> tasks
    {
      get { return _tasks; }
    }
  }
}
