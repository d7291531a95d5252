/// <summary>
/// Keeps a list of g_magic_unlock records and writes it through bintalk as a dynamic-size count
/// followed by each record. deserialize reads the count back and appends that many records,
/// returning false on the first failure.
/// </summary>
public class g_magic_unlock_table {
    public System.Collections.Generic.List<g_magic_unlock> records = new System.Collections.Generic.List<g_magic_unlock>();

    public g_magic_unlock_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_magic_unlock value_type in this.records) {
            bintalk.ProtocolWriter.write(__w__, value_type);
        }
    }

    public bool deserialize(bintalk.IReader __r__) {
        uint num;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out num) || (num > uint.MaxValue)) {
            return false;
        }
        uint num2 = 0;
        while (num2 < num) {
            g_magic_unlock item = new g_magic_unlock();
            // Each item is a fresh object, so a record whose read fails is dropped rather than
            // added.
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
