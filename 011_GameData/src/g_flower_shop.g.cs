using System;

public class g_flower_shop
{
  public int OrderId = 0;
  public int OrderType = 0;
  public int Rarity_Level = 0;
  public String NeedItem = string.Empty;
  public String RewardMoney = string.Empty;
  public int CompanyMoney = 0;
  public int StaffExp = 0;
  public int StaffLiveness = 0;
  public int RewardExp = 0;

  public g_flower_shop()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, OrderId);
    bintalk.ProtocolWriter.write(__w__, OrderType);
    bintalk.ProtocolWriter.write(__w__, Rarity_Level);
    bintalk.ProtocolWriter.write(__w__, NeedItem);
    bintalk.ProtocolWriter.write(__w__, RewardMoney);
    bintalk.ProtocolWriter.write(__w__, CompanyMoney);
    bintalk.ProtocolWriter.write(__w__, StaffExp);
    bintalk.ProtocolWriter.write(__w__, StaffLiveness);
    bintalk.ProtocolWriter.write(__w__, RewardExp);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref OrderId, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref OrderType, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Rarity_Level, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref NeedItem, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref RewardMoney, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref CompanyMoney, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref StaffExp, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref StaffLiveness, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref RewardExp, /* max_length = */ 0)) { return false; }
    return true;
  }
}
