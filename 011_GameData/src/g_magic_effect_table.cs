/// <summary>
/// Keeps a list of g_magic_effect records and reads or writes the whole list as a dynamic-size
/// count followed by each record. Each record is handled by its own serialize and deserialize
/// through bintalk.
/// </summary>
public class g_magic_effect_table {
    public System.Collections.Generic.List<g_magic_effect> records = new System.Collections.Generic.List<g_magic_effect>();

    public g_magic_effect_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_magic_effect value_type in this.records) {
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
            g_magic_effect item = new g_magic_effect();
            // A failed record read returns false at once and leaves the records already read in
            // the list.
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
