using System;

public class g_dark_seed_open
{
  public int DarkSeedID = 0;
  public String DarkSeedName = string.Empty;
  public String DarkSeedIcon = string.Empty;
  public String Open_Condition = string.Empty;
  public String Open_Desc = string.Empty;

  public g_dark_seed_open()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, DarkSeedID);
    bintalk.ProtocolWriter.write(__w__, DarkSeedName);
    bintalk.ProtocolWriter.write(__w__, DarkSeedIcon);
    bintalk.ProtocolWriter.write(__w__, Open_Condition);
    bintalk.ProtocolWriter.write(__w__, Open_Desc);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeedID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeedName, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref DarkSeedIcon, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Open_Condition, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Open_Desc, /* max_length = */ uint.MaxValue)) { return false; }
    return true;
  }
}
