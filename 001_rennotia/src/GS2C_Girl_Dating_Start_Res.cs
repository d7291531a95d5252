/*
 * Defines a protobuf-net message with a required errorCode and an optional taskId.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Girl_Dating_Start_Res")]
  public class GS2C_Girl_Dating_Start_Res
  {
    public GS2C_Girl_Dating_Start_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The 0 initializer for taskId matches DefaultValue(0). A 0 is skipped when writing and comes
    /// back as 0 when field 2 is absent.
    /// </summary>
    private int _taskId = int.Parse("0");
    [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
  }
}
