/*
 * Defines a protobuf-net message that holds a result code, one item's pack type, serial number,
 * item id, strengthen level and amount, and a repeated list of type/value pairs nested as
 * DoctrineAdditionAttibute. The serializer reads and writes members by their ProtoMember tag
 * numbers, not by property order or name. These numbers must stay in step with any peer that
 * encodes or decodes the same message.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Item_Add_Res")]
  public class GS2C_Manager_Item_Add_Res
  {
    public GS2C_Manager_Item_Add_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is zero, so every encoded
    /// message carries tags 1 through 6. TwosComplement stores the int as a plain varint: 300 takes
    /// two bytes, and any negative value takes ten.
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
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so during decoding protobuf-net adds each entry to
    /// this same instance. An empty list writes nothing and decodes back as empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DoctrineAdditionAttibute> _additionAttibutes = new global::System.Collections.Generic.List<DoctrineAdditionAttibute>();
    [global::ProtoBuf.ProtoMember(7, Name=@"additionAttibutes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DoctrineAdditionAttibute> additionAttibutes
    {
      get { return _additionAttibutes; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoctrineAdditionAttibute")]
    public class DoctrineAdditionAttibute
    {
      public DoctrineAdditionAttibute() {}
      
      private int _type;
      /// <summary>
      /// Both members are required, so each pair is written in full even when type or value is
      /// zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value
      {
        get { return _value; }
        set { _value = value; }
      }
    }
  
  }
  
}
