/*
 * Defines a protobuf-net reply with a required result code and four optional int scores under tags
 * 2 to 5. Each score starts at zero and declares zero as its default, so only nonzero scores are
 * written and missing ones decode as zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Challenge_Res")]
  public class GS2C_Model_Round_Challenge_Res
  {
    public GS2C_Model_Round_Challenge_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Example: roleAttrScore = 40 with the other three scores at zero encodes only tags 1 and 2.
    /// Nothing here adds the four scores together, so any total is left to the reader.
    /// </summary>
    private int _roleAttrScore = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleAttrScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleAttrScore
    {
      get { return _roleAttrScore; }
      set { _roleAttrScore = value; }
    }
    private int _roleDresScore = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleDresScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleDresScore
    {
      get { return _roleDresScore; }
      set { _roleDresScore = value; }
    }
    private int _partnerDresScore = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"partnerDresScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int partnerDresScore
    {
      get { return _partnerDresScore; }
      set { _partnerDresScore = value; }
    }
    private int _roleBaseScore = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleBaseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleBaseScore
    {
      get { return _roleBaseScore; }
      set { _roleBaseScore = value; }
    }
  }
  
}
