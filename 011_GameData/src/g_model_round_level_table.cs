/// <summary>
/// Keeps a list of g_model_round_level records and writes it through bintalk as a dynamic-size
/// count followed by each record. deserialize reads them back in the same order.
/// </summary>
public class g_model_round_level_table {
    public System.Collections.Generic.List<g_model_round_level> records = new System.Collections.Generic.List<g_model_round_level>();

    public g_model_round_level_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_model_round_level value_type in this.records) {
            bintalk.ProtocolWriter.write(__w__, value_type);
        }
    }

    public bool deserialize(bintalk.IReader __r__) {
        uint num;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out num) || (num > uint.MaxValue)) {
            // Returning here leaves the records untouched, while a later failure returns after
            // some records have already been added.
            return false;
        }
        uint num2 = 0;
        while (num2 < num) {
            g_model_round_level item = new g_model_round_level();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
