/*
 * Defines a protobuf-net message with the same six required int fields under the same tag numbers
 * 1 to 6 as GS2C_Manager_Item_Add_Res, but without its repeated list at tag 7.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Item_Delete_Res")]
  public class GS2C_Manager_Item_Delete_Res
  {
    public GS2C_Manager_Item_Delete_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// Every field here is required. A message built with only errorCode set still encodes zeros
    /// for the other five instead of leaving them out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _packType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int packType
    {
      get { return _packType; }
      set { _packType = value; }
    }
    private int _serialNumber;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serialNumber
    {
      get { return _serialNumber; }
      set { _serialNumber = value; }
    }
    private int _itemId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _strengthenLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int strengthenLevel
    {
      get { return _strengthenLevel; }
      set { _strengthenLevel = value; }
    }
    private int _amount;
    /// <summary>
    /// The amount goes out as a varint even when zero, so the decoder always gets an explicit value
    /// for it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
  }
  
}
