using System;

public class g_flower_invitation_slot
{
  public int slotId = 0;
  public String openTips = string.Empty;

  public g_flower_invitation_slot()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, slotId);
    bintalk.ProtocolWriter.write(__w__, openTips);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref slotId, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref openTips, /* max_length = */ uint.MaxValue)) { return false; }
    return true;
  }
}
