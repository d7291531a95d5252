/*
 * Defines a protobuf-net reply whose only member is a required int error code at tag 1, which is
 * always written even when it is 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_ItemMall_Buy_Res")]
  public class GS2C_ItemMall_Buy_Res
  {
    public GS2C_ItemMall_Buy_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
}
