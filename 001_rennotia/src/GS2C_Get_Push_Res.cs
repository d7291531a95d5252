/*
 * Defines a protobuf-net message that holds an errorCode, a list of nested Push entries and a
 * pushType. The outer pushType in field 3 and each entry's own pushType in field 1 are separate
 * values, and the wire format does not tie them together. Push entries are added to the list in
 * the order they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Get_Push_Res")]
  public class GS2C_Get_Push_Res
  {
    public GS2C_Get_Push_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The list is read-only with no setter, so the deserializer adds to this instance. An empty or
    /// missing field 2 leaves the list empty rather than null.
    /// </summary>
    private readonly List<GS2C_Get_Push_Res.Push> _pushs = new List<GS2C_Get_Push_Res.Push>();
    [ProtoMember(2, Name=@"pushs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Get_Push_Res.Push> pushs
    {
      get { return _pushs; }
    }

    private int _pushType;
    [ProtoMember(3, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pushType
    {
      get { return _pushType; }
      set { _pushType = value; }
    }

    [global::System.Serializable, ProtoContract(Name=@"Push")]
    public class Push
    {
      public Push() {}

      private int _pushType;
      [ProtoMember(1, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pushType
      {
        get { return _pushType; }
        set { _pushType = value; }
      }

      private long _itemKey;
      [ProtoMember(2, IsRequired = true, Name=@"itemKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long itemKey
      {
        get { return _itemKey; }
        set { _itemKey = value; }
      }
      /// <summary>
      /// This field is optional. The 0 initializer must match DefaultValue(0), because a 0 is not
      /// written and the reader depends on the initializer to get it back.
      /// </summary>
      private int _itemParam = int.Parse("0");
      [DefaultValue(0), ProtoMember(3, IsRequired = false, Name=@"itemParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemParam
      {
        get { return _itemParam; }
        set { _itemParam = value; }
      }
      /// <summary>
      /// Same default rule as itemParam, using 0L for the long field 4.
      /// </summary>
      private long _limitTime = long.Parse("0");
      [ProtoMember(4, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
      public long limitTime
      {
        get { return _limitTime; }
        set { _limitTime = value; }
      }
    }
  }
}
