/*
 * Defines a one-field protobuf-net message. Its required addInGot-style int, addIngot in field 1,
 * is written even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Gift_First_Pay_Res")]
  public class GS2C_Gift_First_Pay_Res
  {
    public GS2C_Gift_First_Pay_Res() {}

    private int _addIngot;
    [ProtoMember(1, IsRequired = true, Name=@"addIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addIngot
    {
      get { return _addIngot; }
      set { _addIngot = value; }
    }

  }
}
