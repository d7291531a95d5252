using System;
using System.Collections.Generic;

public class g_flower_invitation_slot_table
{
  public List<g_flower_invitation_slot> records = new List<g_flower_invitation_slot>();

  public g_flower_invitation_slot_table()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
    foreach (g_flower_invitation_slot _item_0_ in records)
    {
      bintalk.ProtocolWriter.write(__w__, _item_0_);
    }
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    uint records_size_0;
    if (!bintalk.ProtocolReader.readDynSize(__r__, out records_size_0)) { return false; }
    if (records_size_0 > uint.MaxValue) { return false; }
    for (uint i = 0; i < records_size_0; ++i)
    {
      g_flower_invitation_slot records_item_0 = new g_flower_invitation_slot();
      if (!bintalk.ProtocolReader.read(__r__, ref records_item_0, /* max_length = */ 0)) { return false; }
      records.Add(records_item_0);
    }
    return true;
  }
}
