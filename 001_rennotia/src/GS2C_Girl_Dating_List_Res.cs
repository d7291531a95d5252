/*
 * Defines a protobuf-net message with an errorCode and a list of Dating_Place entries. Each entry
 * has two required ints that are always written. It also has three optional fields that are left
 * off the wire while they hold their defaults: false for the two flags and 0 for index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Girl_Dating_List_Res")]
  public class GS2C_Girl_Dating_List_Res
  {
    public GS2C_Girl_Dating_List_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// This getter-only list is filled in place by the deserializer. Entries keep the order in
    /// which they were read, and a missing field 2 leaves the list empty.
    /// </summary>
    private readonly List<GS2C_Girl_Dating_List_Res.Dating_Place> _places = new List<GS2C_Girl_Dating_List_Res.Dating_Place>();
    [ProtoMember(2, Name=@"places", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Girl_Dating_List_Res.Dating_Place> places
    {
      get { return _places; }
    }

    [global::System.Serializable, ProtoContract(Name=@"Dating_Place")]
    public class Dating_Place
    {
      public Dating_Place() {}

      private int _PlaceId;
      [ProtoMember(1, IsRequired = true, Name=@"PlaceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int PlaceId
      {
        get { return _PlaceId; }
        set { _PlaceId = value; }
      }

      private int _DatingCount;
      [ProtoMember(2, IsRequired = true, Name=@"DatingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int DatingCount
      {
        get { return _DatingCount; }
        set { _DatingCount = value; }
      }
      /// <summary>
      /// Both bool flags default to false, matching their DefaultValue, so only a true value takes
      /// space on the wire. A missing flag reads as false.
      /// </summary>
      private bool _isExpLock = false;
      [DefaultValue(false), ProtoMember(3, IsRequired = false, Name=@"isExpLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isExpLock
      {
        get { return _isExpLock; }
        set { _isExpLock = value; }
      }
      private bool _isOpen = false;
      [DefaultValue(false), ProtoMember(4, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isOpen
      {
        get { return _isOpen; }
        set { _isOpen = value; }
      }
      /// <summary>
      /// index is a separate field that defaults to 0. On the wire it is not tied to the entry's
      /// position in places.
      /// </summary>
      private int _index = int.Parse("0");
      [DefaultValue(0), ProtoMember(5, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        get { return _index; }
        set { _index = value; }
      }
    }
  }
}
