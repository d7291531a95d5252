/// <summary>
/// Keeps a list of g_model_npc records and writes it through bintalk as a dynamic-size count
/// followed by each record. deserialize mirrors this, returning false on the first failure.
/// </summary>
public class g_model_npc_table {
    public System.Collections.Generic.List<g_model_npc> records = new System.Collections.Generic.List<g_model_npc>();

    public g_model_npc_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_model_npc value_type in this.records) {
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
            g_model_npc item = new g_model_npc();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            // New records are appended to whatever the list already holds.
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
