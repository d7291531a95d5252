/// <summary>
/// Maps a Rank_ID to a Company_Exp amount and writes or reads the two ints through bintalk in that
/// order. deserialize returns false if either read fails.
/// </summary>
public class g_model_company_reward {
    public int Rank_ID;
    public int Company_Exp;

    public g_model_company_reward() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, this.Rank_ID);
        bintalk.ProtocolWriter.write(__w__, this.Company_Exp);
    }

    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref this.Rank_ID, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Company_Exp, 0)) {
            return false;
        }
        return true;
    }
}
