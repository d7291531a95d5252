/// <summary>
/// Holds one row of magic data keyed by magicId and level, with cost, text, icon, trigger and
/// damage fields, and converts it to and from bintalk. serialize writes every field in declaration
/// order, and deserialize reads them back in that order, returning false at the first failed read.
/// Rule-like values such as needMP, Damage and the three buffer trigger and damage pairs are kept
/// as strings, and this class does not parse them.
/// </summary>
public class g_magic_new {
    public int magicId;
    public int level;
    public int levelUpNeedMoney;
    public string name = string.Empty;
    public string magicDesc = string.Empty;
    public int magicType;
    public string icon = string.Empty;
    /// <summary>
    /// Stored and sent as a single signed byte, unlike the int fields around it, so its write and
    /// read resolve to the sbyte overloads.
    /// </summary>
    public sbyte isPassive;
    public string triggerCondition = string.Empty;
    public int probability;
    public string needMP = string.Empty;
    public string Damage = string.Empty;
    /// <summary>
    /// Three numbered trigger and damage string pairs follow. Each pair is written and read next to
    /// each other, trigger first.
    /// </summary>
    public string buffer1TriggerCondition = string.Empty;
    public string buffeDamage1 = string.Empty;
    public string buffer2TriggerCondition = string.Empty;
    public string buffeDamage2 = string.Empty;
    public string buffer3TriggerCondition = string.Empty;
    public string buffeDamage3 = string.Empty;
    public string forAddMagicAttr = string.Empty;
    public string levelDesc = string.Empty;

    public g_magic_new() {
    }

    public void serialize(bintalk.IWriter __w__) {
        // Field order here is the wire format. deserialize must read the same twenty fields in the
        // same sequence, or every later field is read from the wrong bytes.
        bintalk.ProtocolWriter.write(__w__, this.magicId);
        bintalk.ProtocolWriter.write(__w__, this.level);
        bintalk.ProtocolWriter.write(__w__, this.levelUpNeedMoney);
        bintalk.ProtocolWriter.write(__w__, this.name);
        bintalk.ProtocolWriter.write(__w__, this.magicDesc);
        bintalk.ProtocolWriter.write(__w__, this.magicType);
        bintalk.ProtocolWriter.write(__w__, this.icon);
        bintalk.ProtocolWriter.write(__w__, this.isPassive);
        bintalk.ProtocolWriter.write(__w__, this.triggerCondition);
        bintalk.ProtocolWriter.write(__w__, this.probability);
        bintalk.ProtocolWriter.write(__w__, this.needMP);
        bintalk.ProtocolWriter.write(__w__, this.Damage);
        bintalk.ProtocolWriter.write(__w__, this.buffer1TriggerCondition);
        bintalk.ProtocolWriter.write(__w__, this.buffeDamage1);
        bintalk.ProtocolWriter.write(__w__, this.buffer2TriggerCondition);
        bintalk.ProtocolWriter.write(__w__, this.buffeDamage2);
        bintalk.ProtocolWriter.write(__w__, this.buffer3TriggerCondition);
        bintalk.ProtocolWriter.write(__w__, this.buffeDamage3);
        bintalk.ProtocolWriter.write(__w__, this.forAddMagicAttr);
        bintalk.ProtocolWriter.write(__w__, this.levelDesc);
    }

    public bool deserialize(bintalk.IReader __r__) {
        // A false return leaves the object partly updated, because fields read before the failure
        // keep their new values.
        if (!bintalk.ProtocolReader.read(__r__, ref this.magicId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.level, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.levelUpNeedMoney, 0)) {
            return false;
        }
        // String reads pass 0xffffffff as the third argument, and numeric reads pass 0.
        if (!bintalk.ProtocolReader.read(__r__, ref this.name, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.magicDesc, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.magicType, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.icon, 0xffffffff)) {
            return false;
        }
        // Uses the sbyte read, matching the sbyte write in serialize.
        if (!bintalk.ProtocolReader.read(__r__, ref this.isPassive, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.triggerCondition, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.probability, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.needMP, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Damage, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.buffer1TriggerCondition, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.buffeDamage1, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.buffer2TriggerCondition, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.buffeDamage2, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.buffer3TriggerCondition, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.buffeDamage3, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.forAddMagicAttr, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.levelDesc, 0xffffffff)) {
            return false;
        }
        // Reached only when all twenty fields were read.
        return true;
    }
}
