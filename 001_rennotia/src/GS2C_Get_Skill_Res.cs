/*
 * Defines a protobuf-net message with an errorCode and a list of Get_Skill entries, each made of
 * four required int fields. Because every Get_Skill field is marked required, all four are written
 * for each entry even when they are zero. Each entry therefore takes at least four tagged values
 * on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Get_Skill_Res")]
  public class GS2C_Get_Skill_Res
  {
    public GS2C_Get_Skill_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The list differs from the nested class name only in case. It has no setter, and the
    /// deserializer appends to it in place.
    /// </summary>
    private readonly List<GS2C_Get_Skill_Res.Get_Skill> _get_Skill = new List<GS2C_Get_Skill_Res.Get_Skill>();
    [ProtoMember(2, Name=@"get_Skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Get_Skill_Res.Get_Skill> get_Skill
    {
      get { return _get_Skill; }
    }

    [global::System.Serializable, ProtoContract(Name=@"Get_Skill")]
    public class Get_Skill
    {
      public Get_Skill() {}

      private int _Skill_Id;
      [ProtoMember(1, IsRequired = true, Name=@"Skill_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Id
      {
        get { return _Skill_Id; }
        set { _Skill_Id = value; }
      }

      private int _Skill_Type;
      [ProtoMember(2, IsRequired = true, Name=@"Skill_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Type
      {
        get { return _Skill_Type; }
        set { _Skill_Type = value; }
      }

      /// <summary>
      /// Only the field number 3 is used on the binary wire, and the Name value just labels the
      /// field. Renaming the property does not change the encoding.
      /// </summary>
      private int _Skill_Beging_Time;
      [ProtoMember(3, IsRequired = true, Name=@"Skill_Beging_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Beging_Time
      {
        get { return _Skill_Beging_Time; }
        set { _Skill_Beging_Time = value; }
      }

      private int _Skill_Time;
      [ProtoMember(4, IsRequired = true, Name=@"Skill_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Skill_Time
      {
        get { return _Skill_Time; }
        set { _Skill_Time = value; }
      }
    }
  }
}
