/*
 * Defines a protobuf-net message with an errorCode, a list of Job_Industrys elements and three
 * required int fields. Unlike the optional fields in the other messages, sysFreeChannel,
 * skillChannel and leftChannel are marked required, so each is written even when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Industry_Choice_Res")]
  public class GS2C_Industry_Choice_Res
  {
    public GS2C_Industry_Choice_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// This getter-only list of Job_Industrys is filled in place by the deserializer. A message
    /// with no field 2 leaves it empty, never null.
    /// </summary>
    private readonly List<Job_Industrys> _choice = new List<Job_Industrys>();
    [ProtoMember(2, Name=@"choice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Job_Industrys> choice
    {
      get { return _choice; }
    }

    private int _sysFreeChannel;
    [ProtoMember(3, IsRequired = true, Name=@"sysFreeChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sysFreeChannel
    {
      get { return _sysFreeChannel; }
      set { _sysFreeChannel = value; }
    }

    private int _skillChannel;
    [ProtoMember(4, IsRequired = true, Name=@"skillChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillChannel
    {
      get { return _skillChannel; }
      set { _skillChannel = value; }
    }

    /// <summary>
    /// leftChannel is sent as its own field and is not derived from the other two on read.
    /// </summary>
    private int _leftChannel;
    [ProtoMember(5, IsRequired = true, Name=@"leftChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftChannel
    {
      get { return _leftChannel; }
      set { _leftChannel = value; }
    }

  }
}
