/// <summary>
/// Keeps a list of g_maps_buffer_cell records and writes it through bintalk as a dynamic-size count
/// followed by each record. deserialize reads the count and then that many records.
/// </summary>
public class g_maps_buffer_cell_table {
    public System.Collections.Generic.List<g_maps_buffer_cell> records = new System.Collections.Generic.List<g_maps_buffer_cell>();

    public g_maps_buffer_cell_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_maps_buffer_cell value_type in this.records) {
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
            g_maps_buffer_cell item = new g_maps_buffer_cell();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            // A record is added only after its own read has fully succeeded.
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
