public class g_error_code
{
  public string id = string.Empty;
  public string english = string.Empty;
  public string chinese = string.Empty;

  public g_error_code()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, id);
    bintalk.ProtocolWriter.write(__w__, english);
    bintalk.ProtocolWriter.write(__w__, chinese);
  }

  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref id, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref english, /* max_length = */ uint.MaxValue)) { return false; }
    if (!bintalk.ProtocolReader.read(__r__, ref chinese, /* max_length = */ uint.MaxValue)) { return false; }
    return true;
  }
}
