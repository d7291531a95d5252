public class g_dating_task
{
  public int QiaoDuan_ID = 0;
  public int Task_ID = 0;
  public int Weight = 0;

  public g_dating_task()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, QiaoDuan_ID);
    bintalk.ProtocolWriter.write(__w__, Task_ID);
    bintalk.ProtocolWriter.write(__w__, Weight);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref QiaoDuan_ID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Task_ID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Weight, /* max_length = */ 0)) { return false; }
    return true;
  }
}
