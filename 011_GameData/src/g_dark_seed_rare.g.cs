using System;

public class g_dark_seed_rare
{
  public int DarkSeedID = 0;
  public int DarkSeed_Rare = 0;
  public int Max_Level = 0;
  public String Rare_Condition = string.Empty;
  public String Reward_Info = string.Empty;
  public String Reward_Name = string.Empty;
  public String Reward_Desc = string.Empty;
  public String Next_Rare_Desc = string.Empty;

  public g_dark_seed_rare()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, DarkSeedID);
    bintalk.ProtocolWriter.write(__w__, DarkSeed_Rare);
    bintalk.ProtocolWriter.write(__w__, Max_Level);
    bintalk.ProtocolWriter.write(__w__, Rare_Condition);
    bintalk.ProtocolWriter.write(__w__, Reward_Info);
    bintalk.ProtocolWriter.write(__w__, Reward_Name);
    bintalk.ProtocolWriter.write(__w__, Reward_Desc);
    bintalk.ProtocolWriter.write(__w__, Next_Rare_Desc);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeedID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeed_Rare, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Max_Level, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Rare_Condition, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Info, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Name, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Desc, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Next_Rare_Desc, /* max_length = */ uint.MaxValue)) { return false; }
    return true;
  }
}
