/// <summary>
/// Pairs a magic slot id with its unlock level and reads or writes both ints through bintalk, slot
/// id first. deserialize returns false if either read fails.
/// </summary>
public class g_magic_unlock {
    public int magicSlotId;
    public int unlockLV;

    public g_magic_unlock() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, this.magicSlotId);
        bintalk.ProtocolWriter.write(__w__, this.unlockLV);
    }

    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref this.magicSlotId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.unlockLV, 0)) {
            return false;
        }
        return true;
    }
}
