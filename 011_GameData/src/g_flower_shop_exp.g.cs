using System;

public class g_flower_shop_exp
{
  public int Flower_Shop_Rank = 0;
  public int Exp = 0;
  public String Daily_Reward = string.Empty;
  public int Invitation_Num = 0;

  public g_flower_shop_exp()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, Flower_Shop_Rank);
    bintalk.ProtocolWriter.write(__w__, Exp);
    bintalk.ProtocolWriter.write(__w__, Daily_Reward);
    bintalk.ProtocolWriter.write(__w__, Invitation_Num);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref Flower_Shop_Rank, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Exp, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Daily_Reward, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Invitation_Num, /* max_length = */ 0)) { return false; }
    return true;
  }
}
