/// <summary>
/// Holds one rank step of a magic, with its upgrade cost and six element values, all as ints, and
/// converts it to and from bintalk. serialize and deserialize handle the nine fields in declaration
/// order, and deserialize returns false at the first field it cannot read.
/// </summary>
public class g_magic_rank {
    public int magicId;
    public int rank;
    public int upGradeNeedMoney;
    /// <summary>
    /// The six element fields light, dark, wind, fire, water and land are written and read in this
    /// order. Swapping any two in one method would silently exchange their values on load.
    /// </summary>
    public int light;
    public int dark;
    public int wind;
    public int fire;
    public int water;
    public int land;

    public g_magic_rank() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, this.magicId);
        bintalk.ProtocolWriter.write(__w__, this.rank);
        bintalk.ProtocolWriter.write(__w__, this.upGradeNeedMoney);
        bintalk.ProtocolWriter.write(__w__, this.light);
        bintalk.ProtocolWriter.write(__w__, this.dark);
        bintalk.ProtocolWriter.write(__w__, this.wind);
        bintalk.ProtocolWriter.write(__w__, this.fire);
        bintalk.ProtocolWriter.write(__w__, this.water);
        bintalk.ProtocolWriter.write(__w__, this.land);
    }

    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref this.magicId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.rank, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.upGradeNeedMoney, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.light, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.dark, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.wind, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.fire, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.water, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.land, 0)) {
            return false;
        }
        // True only after all nine ints were read.
        return true;
    }
}
