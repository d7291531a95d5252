using System;

public class g_flower_order_open
{
  public int order_id = 0;
  public int order_type = 0;
  public String openTips = string.Empty;

  public g_flower_order_open()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, order_id);
    bintalk.ProtocolWriter.write(__w__, order_type);
    bintalk.ProtocolWriter.write(__w__, openTips);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref order_id, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref order_type, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref openTips, /* max_length = */ uint.MaxValue)) { return false; }
    return true;
  }
}
