/// <summary>
/// Keeps a list of g_model_company_reward records and writes it through bintalk as a dynamic-size
/// count plus each record. deserialize reads that many records back and appends them.
/// </summary>
public class g_model_company_reward_table {
    public System.Collections.Generic.List<g_model_company_reward> records = new System.Collections.Generic.List<g_model_company_reward>();

    public g_model_company_reward_table() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, ((uint) this.records.Count));
        foreach (g_model_company_reward value_type in this.records) {
            bintalk.ProtocolWriter.write(__w__, value_type);
        }
    }

    public bool deserialize(bintalk.IReader __r__) {
        uint num;
        // If the count cannot be read, nothing is added and the method returns false.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out num) || (num > uint.MaxValue)) {
            return false;
        }
        uint num2 = 0;
        while (num2 < num) {
            g_model_company_reward item = new g_model_company_reward();
            if (!bintalk.ProtocolReader.read(__r__, ref item, 0)) {
                return false;
            }
            this.records.Add(item);
            num2 += 1;
        }
        return true;
    }
}
