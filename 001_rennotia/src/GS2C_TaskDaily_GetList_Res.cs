/*
 * Returns a list of daily task entries as a protobuf-net message. It holds a required errorCode
 * and a repeated tasks field of the nested TaskDailyInfo contract, and decoding appends each entry
 * into the fixed list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_GetList_Res")]
  public class GS2C_TaskDaily_GetList_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private readonly global::System.Collections.Generic.List<TaskDailyInfo> _tasks = new global::System.Collections.Generic.List<TaskDailyInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskDailyInfo> tasks
    {
      get { return _tasks; }
    }
  
    /// <summary>
    /// All three TaskDailyInfo fields are optional with a default of 0. An entry whose taskId,
    /// beginPercent and percent are all 0 serializes to zero bytes, yet it still appears as one
    /// element in tasks, because each element is framed by its own tag 2 header.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskDailyInfo")]
    public class TaskDailyInfo
    {
      
      private int _taskId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int taskId
      {
        get { return _taskId; }
        set { _taskId = value; }
      }
      
      private int _beginPercent = (int)0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int beginPercent
      {
        get { return _beginPercent; }
        set { _beginPercent = value; }
      }
      
      private int _percent = (int)0;
      /// <summary>
      /// No range is enforced on percent or beginPercent, so any int, including a negative value or
      /// one above 100, is stored and encoded as given.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int percent
      {
        get { return _percent; }
        set { _percent = value; }
      }
    }
  
  }
  
}
