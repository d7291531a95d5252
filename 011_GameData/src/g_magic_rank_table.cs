/// <summary>
/// Keeps a list of g_magic_rank records and writes it through bintalk as a dynamic-size count plus
/// each record. deserialize reads the count, then reads and appends that many records.
/// </summary>
public class g_magic_rank_table {
    public System.Collections.Generic.List<g_magic_rank> records = new System.Collections.Generic.List<g_magic_rank>();

    public g_magic_rank_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_magic_rank value_type in this.records) {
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
            g_magic_rank item = new g_magic_rank();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            // Records are appended, so calling deserialize on a table that already holds records
            // adds to them rather than replacing them.
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
