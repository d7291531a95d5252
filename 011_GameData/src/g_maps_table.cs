/// <summary>
/// Keeps a list of g_maps records and writes it through bintalk as a dynamic-size count followed by
/// each record in list order. deserialize reads the count, then builds and appends that many
/// records, returning false once the count or any record fails to read.
/// </summary>
public class g_maps_table {
    public System.Collections.Generic.List<g_maps> records = new System.Collections.Generic.List<g_maps>();

    public g_maps_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_maps value_type in this.records) {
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
            g_maps item = new g_maps();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
