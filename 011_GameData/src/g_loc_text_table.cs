/// <summary>
/// Keeps a list of g_loc_text records and writes it through bintalk as a dynamic-size count
/// followed by each record in list order. deserialize reads that count, then builds and appends
/// that many records, and returns false as soon as the count or any record fails to read.
/// </summary>
public class g_loc_text_table {
    public System.Collections.Generic.List<g_loc_text> records = new System.Collections.Generic.List<g_loc_text>();

    public g_loc_text_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_loc_text value_type in this.records) {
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
            g_loc_text item = new g_loc_text();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
