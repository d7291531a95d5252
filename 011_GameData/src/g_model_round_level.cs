/// <summary>
/// Describes one round level: its number, required player level and energy, a reward type string, a
/// float difficulty and a finish count. These six fields are converted to and from bintalk in that
/// order, and deserialize returns false at the first failed read.
/// </summary>
public class g_model_round_level {
    public int Level;
    public int Need_Level;
    public int Need_Energy;
    public string Reward_Type = string.Empty;
    /// <summary>
    /// The only float field in these records, so write and read resolve to the float overloads. Its
    /// position between Reward_Type and Finish_Num must match on both sides.
    /// </summary>
    public float Difficulty;
    public int Finish_Num;

    public g_model_round_level() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, this.Level);
        bintalk.ProtocolWriter.write(__w__, this.Need_Level);
        bintalk.ProtocolWriter.write(__w__, this.Need_Energy);
        bintalk.ProtocolWriter.write(__w__, this.Reward_Type);
        bintalk.ProtocolWriter.write(__w__, this.Difficulty);
        bintalk.ProtocolWriter.write(__w__, this.Finish_Num);
    }

    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref this.Level, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Need_Level, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Need_Energy, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Reward_Type, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Difficulty, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Finish_Num, 0)) {
            return false;
        }
        return true;
    }
}
