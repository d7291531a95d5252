/*
 * Holds the server's answer to a subject study request as one protobuf-net message. errorCode and
 * subjectId are required and written every time. The six per-subject gains, needEnergy and
 * isComplete are optional and are skipped on the wire while they equal their declared default, so
 * a reader cannot tell an absent field from a zero or false one. rewardExtras is a repeated field
 * of Subject_RewardExtra entries that is filled in place during deserialization.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Subject_Study_Res")]
  public class GS2C_Subject_Study_Res
  {
    
    private int _errorCode;
    /// <summary>
    /// Tag 1 uses plain varint encoding (TwosComplement), so a negative code costs ten bytes on the
    /// wire, while a small non-negative code takes one or two.
    /// </summary>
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
    
    private int _literatureGet = (int)0;
    /// <summary>
    /// Tags 3 through 8 share one pattern in which the field initializer and DefaultValue both say
    /// 0, and the two must agree. protobuf-net omits a field that equals its DefaultValue, and a
    /// reader then keeps the initializer value; for example, artGet = 0 is never sent and arrives
    /// as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"literatureGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int literatureGet
    {
      get { return _literatureGet; }
      set { _literatureGet = value; }
    }
    
    private int _mathGet = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mathGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int mathGet
    {
      get { return _mathGet; }
      set { _mathGet = value; }
    }
    
    private int _languageGet = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"languageGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int languageGet
    {
      get { return _languageGet; }
      set { _languageGet = value; }
    }
    
    private int _technologyGet = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"technologyGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int technologyGet
    {
      get { return _technologyGet; }
      set { _technologyGet = value; }
    }
    
    private int _sportsGet = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sportsGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int sportsGet
    {
      get { return _sportsGet; }
      set { _sportsGet = value; }
    }
    
    private int _artGet = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"artGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int artGet
    {
      get { return _artGet; }
      set { _artGet = value; }
    }
    
    private int _needEnergy = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"needEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int needEnergy
    {
      get { return _needEnergy; }
      set { _needEnergy = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter, and protobuf-net adds each decoded
    /// tag 10 element to this same instance. Callers therefore add or clear entries rather than
    /// replace the list, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Subject_RewardExtra> _rewardExtras = new global::System.Collections.Generic.List<Subject_RewardExtra>();
    [global::ProtoBuf.ProtoMember(10, Name=@"rewardExtras", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Subject_RewardExtra> rewardExtras
    {
      get { return _rewardExtras; }
    }
  
    private bool _isComplete = (bool)false;
    /// <summary>
    /// isComplete is written only when true, because false is the default and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isComplete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isComplete
    {
      get { return _isComplete; }
      set { _isComplete = value; }
    }
  }
}
