/// <summary>
/// Keeps a list of g_magic_new records and writes it through bintalk as a dynamic-size count
/// followed by each record in order. deserialize mirrors this and stops with false on the first
/// failure.
/// </summary>
public class g_magic_new_table {
    public System.Collections.Generic.List<g_magic_new> records = new System.Collections.Generic.List<g_magic_new>();

    public g_magic_new_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_magic_new value_type in this.records) {
            bintalk.ProtocolWriter.write(__w__, value_type);
        }
    }

    public bool deserialize(bintalk.IReader __r__) {
        uint num;
        // A count of zero skips the loop, so the method returns true with the list unchanged.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out num) || (num > uint.MaxValue)) {
            return false;
        }
        uint num2 = 0;
        while (num2 < num) {
            g_magic_new item = new g_magic_new();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
