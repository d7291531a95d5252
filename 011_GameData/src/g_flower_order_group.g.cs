public class g_flower_order_group
{
  public int groupId = 0;
  public int orderId = 0;
  public int weight = 0;

  public g_flower_order_group()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, groupId);
    bintalk.ProtocolWriter.write(__w__, orderId);
    bintalk.ProtocolWriter.write(__w__, weight);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref groupId, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref orderId, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref weight, /* max_length = */ 0)) { return false; }
    return true;
  }
}
