/*
 * Defines the protobuf-net contract for the accelerate response: two always-written integers, then
 * optional cost, progress and timing scalars, then a repeated list of CopyFall records. Each
 * CopyFall has its own flag and number, an optional BaseInfo of counters, a list of ItemInfo
 * entries, and a list of NPCFall records that reuse the same BaseInfo and ItemInfo shapes. The
 * classes contain no logic. protobuf-net creates each object through its parameterless constructor
 * and assigns members by field number, so the numbers in the attributes, not the property names,
 * decide whether old and new peers can still read each other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
   /// <summary>
   /// Serializable lets the .NET formatter-based serializers handle the type as well, while
   /// ProtoContract is what protobuf-net reads; the contract Name is the message name used for this
   /// type, not the CLR path.
   /// </summary>
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Raid_Accelerate_Res")]
  public class GS2C_Raid_Accelerate_Res
  {
    /// <summary>
    /// protobuf-net constructs the instance with this constructor before it assigns the decoded
    /// fields, so a parameterless constructor must remain if other constructors are added.
    /// </summary>
    public GS2C_Raid_Accelerate_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// With IsRequired = true, protobuf-net writes field 1 even when errorCode is 0, so the value
    /// is always on the wire. TwosComplement is a plain varint: values 0 to 127 take one byte,
    /// while a negative value such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _copyId;
    /// <summary>
    /// copyId is also written every time, as field 2. With no initializer, a new instance starts at
    /// 0 like any int field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
    private int _consumeIngot = default(int);
    /// <summary>
    /// Optional scalars pair IsRequired = false with DefaultValue(0). protobuf-net skips the field
    /// when it equals 0, and a reader that does not find it keeps the initializer's 0, so "sent as
    /// 0" and "not sent" decode the same. For example, consumeIngot = 5 writes tag byte 24 (3
    /// &lt;&lt; 3 | 0) followed by 5, while consumeIngot = 0 writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeIngot
    {
      get { return _consumeIngot; }
      set { _consumeIngot = value; }
    }
    private int _consumeOil = default(int);
    /// <summary>
    /// Field 4 follows the same omit-at-zero rule, so a reader cannot tell a zero cost from a
    /// missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consumeOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeOil
    {
      get { return _consumeOil; }
      set { _consumeOil = value; }
    }
    private bool _isFinished = default(bool);
    /// <summary>
    /// A bool with DataFormat.Default goes out as a varint 0 or 1. Because false is the declared
    /// default, only true is put on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinished
    {
      get { return _isFinished; }
      set { _isFinished = value; }
    }
    private int _alreadyNumber = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"alreadyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int alreadyNumber
    {
      get { return _alreadyNumber; }
      set { _alreadyNumber = value; }
    }
    private int _overageSecond = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int overageSecond
    {
      get { return _overageSecond; }
      set { _overageSecond = value; }
    }
    private long _beginTime = default(long);
    /// <summary>
    /// beginTime is the only 64-bit top-level member. It is still a varint, so it takes up to ten
    /// bytes, and 0 is omitted like the other optional scalars.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    /// <summary>
    /// The list is readonly and created along with the object, so copyFalls is never null and
    /// starts empty. protobuf-net fills it by calling the getter and adding each decoded CopyFall,
    /// which is why no setter is needed. An empty list writes nothing, so "empty" and "absent" read
    /// back the same.
    /// </summary>
    private readonly List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall> _copyFalls = new List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall>();
    /// <summary>
    /// Each CopyFall is written as its own length-delimited field 9 entry, with tag byte 74 (9
    /// &lt;&lt; 3 | 2). Entries keep their list order in both directions.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"copyFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall> copyFalls
    {
      get { return _copyFalls; }
    }
  
    /// <summary>
    /// Because it is nested, this CopyFall is a separate CLR type from any same-named class nested
    /// in another message, even when the fields match, so instances cannot be assigned across
    /// messages without copying. Its field numbers start again at 1 because each message has its
    /// own numbering.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CopyFall")]
    public class CopyFall
    {
      public CopyFall() {}
      
      private bool _isFinished = default(bool);
      /// <summary>
      /// This isFinished is field 1 of CopyFall and is independent of the top-level isFinished at
      /// field 5.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isFinished
      {
        get { return _isFinished; }
        set { _isFinished = value; }
      }
      private int _raidNO = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raidNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int raidNO
      {
        get { return _raidNO; }
        set { _raidNO = value; }
      }
      /// <summary>
      /// baseInfo starts as null, and protobuf-net writes nothing for null. A CopyFall decoded
      /// without field 3 therefore has baseInfo null, and code that reads its counters must check
      /// for that first. When it is present, it is an embedded BaseInfo with a length prefix.
      /// </summary>
      private global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo _baseInfo = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo baseInfo
      {
        get { return _baseInfo; }
        set { _baseInfo = value; }
      }
      /// <summary>
      /// items and npcFalls use the same get-only, never-null, append-on-read pattern as copyFalls.
      /// Each element is a separate field 4 or field 5 entry.
      /// </summary>
      private readonly List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> _items = new List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>();
      [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> items
      {
        get { return _items; }
      }
    
      private readonly List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> _npcFalls = new List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall>();
      [global::ProtoBuf.ProtoMember(5, Name=@"npcFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> npcFalls
      {
        get { return _npcFalls; }
      }
  
      /// <summary>
      /// NPCFall uses the BaseInfo and ItemInfo types declared beside it in CopyFall. A change to
      /// either shape therefore affects both the per-copy data and the per-NPC data.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCFall")]
      public class NPCFall
      {
        public NPCFall() {}
        
        private int _npcNO = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int npcNO
        {
          get { return _npcNO; }
          set { _npcNO = value; }
        }
        /// <summary>
        /// As with CopyFall.baseInfo, this is null whenever field 2 was not sent.
        /// </summary>
        private global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo _baseInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo baseInfo
        {
          get { return _baseInfo; }
          set { _baseInfo = value; }
        }
        private readonly List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> _items = new List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> items
        {
          get { return _items; }
        }
      }
    
      /// <summary>
      /// BaseInfo holds seven optional int counters numbered 1 to 7, and each is left out when it
      /// is 0. A BaseInfo whose counters are all 0 is still written as an empty embedded message
      /// (tag plus length 0) and decodes to a non-null object. A null baseInfo, by contrast, writes
      /// nothing at all.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseInfo")]
      public class BaseInfo
      {
        public BaseInfo() {}
        
        private int _basicExp = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int basicExp
        {
          get { return _basicExp; }
          set { _basicExp = value; }
        }
        private int _basicMoney = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int basicMoney
        {
          get { return _basicMoney; }
          set { _basicMoney = value; }
        }
        private int _basicContribution = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"basicContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int basicContribution
        {
          get { return _basicContribution; }
          set { _basicContribution = value; }
        }
        private int _ingot = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingot
        {
          get { return _ingot; }
          set { _ingot = value; }
        }
        private int _feat = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int feat
        {
          get { return _feat; }
          set { _feat = value; }
        }
        private int _oil = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oil
        {
          get { return _oil; }
          set { _oil = value; }
        }
        private int _technology = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technology
        {
          get { return _technology; }
          set { _technology = value; }
        }
      }
    
      /// <summary>
      /// ItemInfo is the shared entry type for both items lists: five optional ints and one bool,
      /// each omitted at its default. An entry that is all defaults is still added to the list as
      /// an object with every value at 0 or false.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
      public class ItemInfo
      {
        public ItemInfo() {}
        
        private int _packType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int packType
        {
          get { return _packType; }
          set { _packType = value; }
        }
        private int _serialNumber = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int serialNumber
        {
          get { return _serialNumber; }
          set { _serialNumber = value; }
        }
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
          get { return _itemId; }
          set { _itemId = value; }
        }
        private int _strengthenLevel = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int strengthenLevel
        {
          get { return _strengthenLevel; }
          set { _strengthenLevel = value; }
        }
        private int _amount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int amount
        {
          get { return _amount; }
          set { _amount = value; }
        }
        private bool _isSale = default(bool);
        /// <summary>
        /// isSale reaches the wire only when it is true, so any ItemInfo decoded without field 6
        /// reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isSale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSale
        {
          get { return _isSale; }
          set { _isSale = value; }
        }
      }
  
    }
  
  }
}
