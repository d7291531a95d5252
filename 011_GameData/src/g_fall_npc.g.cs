public class g_fall_npc
{
  public int npcId = 0;
  public int fall_group_id = 0;
  public int weight = 0;

  public g_fall_npc()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, npcId);
    bintalk.ProtocolWriter.write(__w__, fall_group_id);
    bintalk.ProtocolWriter.write(__w__, weight);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref npcId, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref fall_group_id, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref weight, /* max_length = */ 0)) { return false; }
    return true;
  }
}
