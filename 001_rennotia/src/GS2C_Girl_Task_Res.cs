/*
 * Defines a protobuf-net message with a required errorCode, a required girlId and a repeated list
 * of int task ids.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Girl_Task_Res")]
  public class GS2C_Girl_Task_Res
  {
    public GS2C_Girl_Task_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private int _girlId;
    [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int girlId
    {
      get { return _girlId; }
      set { _girlId = value; }
    }
    /// <summary>
    /// IsPacked is not set, so each task id is written as its own field-3 entry. The getter-only
    /// list is filled in place and stays empty when no ids arrive.
    /// </summary>
    private readonly List<int> _taskIdLst = new List<int>();
    [ProtoMember(3, Name=@"taskIdLst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> taskIdLst
    {
      get { return _taskIdLst; }
    }

  }
}
