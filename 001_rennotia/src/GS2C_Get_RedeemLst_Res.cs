/*
 * Defines a protobuf-net message that carries an errorCode and a list of RedeemInfo entries. Each
 * entry holds optional text and numeric fields plus its own list of PackInfo items. PackInfo is
 * declared beside RedeemInfo in the outer class rather than inside it, and RedeemInfo refers to it
 * through the outer class name. Every optional field starts at the same value its DefaultValue
 * names, so a field equal to its default is left off the wire and still reads back unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Get_RedeemLst_Res")]
  public class GS2C_Get_RedeemLst_Res
  {
    public GS2C_Get_RedeemLst_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// This getter-only list is created with the object, and the deserializer fills that instance
    /// in place. Callers therefore always get a non-null list, which is empty when field 2 is
    /// absent.
    /// </summary>
    private readonly List<GS2C_Get_RedeemLst_Res.RedeemInfo> _redeemInfoLst = new List<GS2C_Get_RedeemLst_Res.RedeemInfo>();
    [ProtoMember(2, Name=@"redeemInfoLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Get_RedeemLst_Res.RedeemInfo> redeemInfoLst
    {
      get { return _redeemInfoLst; }
    }

    [global::System.Serializable, ProtoContract(Name=@"RedeemInfo")]
    public class RedeemInfo
    {
      public RedeemInfo() {}

      /// <summary>
      /// Strings start as empty rather than null to agree with DefaultValue(""). An empty batchId
      /// is skipped when writing and reads back as empty.
      /// </summary>
      private string _batchId = "";
      [DefaultValue(""), ProtoMember(1, IsRequired = false, Name=@"batchId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string batchId
      {
        get { return _batchId; }
        set { _batchId = value; }
      }

      private string _batchDesc = "";
      [DefaultValue(""), ProtoMember(2, IsRequired = false, Name=@"batchDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string batchDesc
      {
        get { return _batchDesc; }
        set { _batchDesc = value; }
      }

      private int _codeCount = int.Parse("0");
      [DefaultValue(0), ProtoMember(3, IsRequired = false, Name=@"codeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int codeCount
      {
        get { return _codeCount; }
        set { _codeCount = value; }
      }

      /// <summary>
      /// startTime and endTime are plain 64-bit integers here. The contract sets no unit or epoch
      /// for them, and an unset value is 0.
      /// </summary>
      private long _startTime = long.Parse("0");
      [DefaultValue(0L), ProtoMember(4, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long startTime
      {
        get { return _startTime; }
        set { _startTime = value; }
      }

      private long _endTime = long.Parse("0");
      [DefaultValue(0L), ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long endTime
      {
        get { return _endTime; }
        set { _endTime = value; }
      }

      /// <summary>
      /// canUseCount and howManyPeopleCanUse follow the same 0-default rule. TwosComplement writes
      /// a negative value as a ten-byte varint.
      /// </summary>
      private int _canUseCount = int.Parse("0");
      [DefaultValue(0), ProtoMember(6, IsRequired = false, Name=@"canUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int canUseCount
      {
        get { return _canUseCount; }
        set { _canUseCount = value; }
      }

      private int _howManyPeopleCanUse = int.Parse("0");
      [DefaultValue(0), ProtoMember(7, IsRequired = false, Name=@"howManyPeopleCanUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int howManyPeopleCanUse
      {
        get { return _howManyPeopleCanUse; }
        set { _howManyPeopleCanUse = value; }
      }

      /// <summary>
      /// Nested repeated field 8 inside each RedeemInfo. Like the outer list it has no setter and
      /// is filled in place, and each RedeemInfo instance has its own list.
      /// </summary>
      private readonly List<GS2C_Get_RedeemLst_Res.PackInfo> _packInfo = new List<GS2C_Get_RedeemLst_Res.PackInfo>();
      [ProtoMember(8, Name=@"packInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<GS2C_Get_RedeemLst_Res.PackInfo> packInfo
      {
        get { return _packInfo; }
      }

      private string _packName = "";
      [DefaultValue(""), ProtoMember(9, IsRequired = false, Name=@"packName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string packName
      {
        get { return _packName; }
        set { _packName = value; }
      }

      private string _packIcon = "";
      [DefaultValue(""), ProtoMember(10, IsRequired = false, Name=@"packIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string packIcon
      {
        get { return _packIcon; }
        set { _packIcon = value; }
      }

    }

    [global::System.Serializable, ProtoContract(Name=@"PackInfo")]
    public class PackInfo
    {
      public PackInfo() {}

      /// <summary>
      /// Every PackInfo field is optional with a default of 0. A PackInfo whose type, itemId and
      /// num are all 0 is therefore written as an empty nested message.
      /// </summary>
      private int _type = int.Parse("0");
      [DefaultValue(0), ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }

      private int _itemId = int.Parse("0");
      [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }

      private int _num = int.Parse("0");
      [DefaultValue(0), ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int num
      {
        get { return _num; }
        set { _num = value; }
      }
    }
  }
}
