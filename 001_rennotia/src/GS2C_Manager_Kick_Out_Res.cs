/*
 * Defines a protobuf-net message that carries only a required int result code under tag 1, written
 * even when it is zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Kick_Out_Res")]
  public class GS2C_Manager_Kick_Out_Res
  {
    public GS2C_Manager_Kick_Out_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
}
