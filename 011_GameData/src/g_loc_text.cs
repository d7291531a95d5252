/// <summary>
/// Holds three strings, id, english and chinese, and writes or reads them with bintalk in that
/// order. deserialize returns false at the first failed read, and a default object carries three
/// empty strings.
/// </summary>
public class g_loc_text {
	public string		id = string.Empty;
	public string		english = string.Empty;
	public string		chinese = string.Empty;

	public g_loc_text() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, id);
		bintalk.ProtocolWriter.write(__w__, english);
		bintalk.ProtocolWriter.write(__w__, chinese);
	}

	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref id, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref english, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref chinese, uint.MaxValue)) return false;
		return true;
	}
}
