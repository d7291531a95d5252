using System;

public class g_dating_place
{
  public int Girl_ID = 0;
  public int Place_ID = 0;
  public String Place_Name = string.Empty;
  public Int16 Place_Type = 0;
  public Int16 Place_Need_Level = 0;
  public int Need_Min_Intimacy = 0;
  public int Need_Max_Intimacy = 0;
  public int LovePoint_Sub = 0;
  public int Prepare_Time = 0;
  public int Ingot_Sub = 0;
  public int Intimacy_Add = 0;
  public int Item_ID_Sub = 0;
  public int Item_num_Sub = 0;
  public int QiaoDuan_ID = 0;

  public g_dating_place()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, Girl_ID);
    bintalk.ProtocolWriter.write(__w__, Place_ID);
    bintalk.ProtocolWriter.write(__w__, Place_Name);
    bintalk.ProtocolWriter.write(__w__, Place_Type);
    bintalk.ProtocolWriter.write(__w__, Place_Need_Level);
    bintalk.ProtocolWriter.write(__w__, Need_Min_Intimacy);
    bintalk.ProtocolWriter.write(__w__, Need_Max_Intimacy);
    bintalk.ProtocolWriter.write(__w__, LovePoint_Sub);
    bintalk.ProtocolWriter.write(__w__, Prepare_Time);
    bintalk.ProtocolWriter.write(__w__, Ingot_Sub);
    bintalk.ProtocolWriter.write(__w__, Intimacy_Add);
    bintalk.ProtocolWriter.write(__w__, Item_ID_Sub);
    bintalk.ProtocolWriter.write(__w__, Item_num_Sub);
    bintalk.ProtocolWriter.write(__w__, QiaoDuan_ID);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_ID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Place_ID, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Place_Name, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Place_Type, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Place_Need_Level, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Need_Min_Intimacy, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Need_Max_Intimacy, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref LovePoint_Sub, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Prepare_Time, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Ingot_Sub, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Intimacy_Add, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Item_ID_Sub, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref Item_num_Sub, /* max_length = */ 0)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref QiaoDuan_ID, /* max_length = */ 0)) { return false; }
    return true;
  }
}
