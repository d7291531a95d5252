using System;

public class g_dark_seed_level
{
  public int DarkSeedID = 0;
  public int DarkSeed_Level = 0;
  public String Add_Attribute = string.Empty;
  public int Upgrade_Exp = 0;
  public int Next_Upgrade_Exp = 0;
  public String Current_Desc = string.Empty;
  public String Next_Desc = string.Empty;

  public g_dark_seed_level()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, DarkSeedID);
    bintalk.ProtocolWriter.write(__w__, DarkSeed_Level);
    bintalk.ProtocolWriter.write(__w__, Add_Attribute);
    bintalk.ProtocolWriter.write(__w__, Upgrade_Exp);
    bintalk.ProtocolWriter.write(__w__, Next_Upgrade_Exp);
    bintalk.ProtocolWriter.write(__w__, Current_Desc);
    bintalk.ProtocolWriter.write(__w__, Next_Desc);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeedID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeed_Level, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Add_Attribute, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Upgrade_Exp, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Next_Upgrade_Exp, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Current_Desc, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Next_Desc, /* max_length = */ uint.MaxValue)) { return false; }
    return true;
  }
}
