/*
 * Carries the server's reply to a subject study flash request as a protobuf-net message. Fields 1
 * errorCode and 2 subjectId are required, so they are always written even when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Subject_Study_Flash_Res")]
  public class GS2C_Subject_Study_Flash_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    private int _subjectId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int subjectId
    {
      get { return _subjectId; }
      set { _subjectId = value; }
    }
    
    private int _costIngot = (int)0;
    /// <summary>
    /// Leaving costIngot at 0 drops tag 3 from the payload, and a reader that sees no tag 3 keeps
    /// the initializer's 0, so an absent cost and a zero cost look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int costIngot
    {
      get { return _costIngot; }
      set { _costIngot = value; }
    }
  }
}
