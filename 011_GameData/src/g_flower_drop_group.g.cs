public class g_flower_drop_group
{
  public int id = 0;
  public int levelNum = 0;
  public int dropType = 0;
  public int dropGroupId = 0;

  public g_flower_drop_group()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, id);
    bintalk.ProtocolWriter.write(__w__, levelNum);
    bintalk.ProtocolWriter.write(__w__, dropType);
    bintalk.ProtocolWriter.write(__w__, dropGroupId);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref id, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref levelNum, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref dropType, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref dropGroupId, /* max_length = */ 0)) { return false; }
    return true;
  }
}
