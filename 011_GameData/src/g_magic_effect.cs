/// <summary>
/// Stores one magic effect entry, made of text fields, integer flags and an id, and moves it to and
/// from a bintalk stream. serialize writes the fields in a fixed order and deserialize reads them
/// back in that same order, stopping at the first read that fails. The wire order differs from the
/// declaration order: magicId is declared late but goes first on the wire. Reordering either method
/// on its own therefore breaks round trips.
/// </summary>
public class g_magic_effect {
    /// <summary>
    /// String fields start as string.Empty rather than null, so a freshly constructed record
    /// already has a value for every text field.
    /// </summary>
    public string castEffect = string.Empty;
    public string castText = string.Empty;
    public int castOverturn;
    public string flyEffect = string.Empty;
    public int flyOverturn;
    public int isTarget;
    public string hitEffect = string.Empty;
    public string hitText = string.Empty;
    public string hitTextPos = string.Empty;
    public int hitOverturn;
    public string continuedEffect = string.Empty;
    /// <summary>
    /// Declared after the effect fields, yet it is the first value written and the first value
    /// read.
    /// </summary>
    public int magicId;
    public int EffectTextType1;
    public string EffectText1 = string.Empty;
    public string EffectText1Pos = string.Empty;
    public int EffectTextType2;
    public string EffectText2 = string.Empty;
    public string EffectText2Pos = string.Empty;

    public g_magic_effect() {
    }

    public void serialize(bintalk.IWriter __w__) {
        // Each write here must line up one to one with a read in deserialize. A new field has to
        // be added at the same position in both methods.
        bintalk.ProtocolWriter.write(__w__, this.magicId);
        bintalk.ProtocolWriter.write(__w__, this.castEffect);
        bintalk.ProtocolWriter.write(__w__, this.castText);
        bintalk.ProtocolWriter.write(__w__, this.castOverturn);
        bintalk.ProtocolWriter.write(__w__, this.flyEffect);
        bintalk.ProtocolWriter.write(__w__, this.flyOverturn);
        bintalk.ProtocolWriter.write(__w__, this.isTarget);
        bintalk.ProtocolWriter.write(__w__, this.hitEffect);
        bintalk.ProtocolWriter.write(__w__, this.hitText);
        bintalk.ProtocolWriter.write(__w__, this.hitTextPos);
        bintalk.ProtocolWriter.write(__w__, this.hitOverturn);
        bintalk.ProtocolWriter.write(__w__, this.continuedEffect);
        bintalk.ProtocolWriter.write(__w__, this.EffectTextType1);
        bintalk.ProtocolWriter.write(__w__, this.EffectText1);
        bintalk.ProtocolWriter.write(__w__, this.EffectText1Pos);
        bintalk.ProtocolWriter.write(__w__, this.EffectTextType2);
        bintalk.ProtocolWriter.write(__w__, this.EffectText2);
        bintalk.ProtocolWriter.write(__w__, this.EffectText2Pos);
    }

    public bool deserialize(bintalk.IReader __r__) {
        // Each step returns false as soon as a read fails. Fields before the failing one then hold
        // new values, while later fields keep what they had before the call.
        if (!bintalk.ProtocolReader.read(__r__, ref this.magicId, 0)) {
            return false;
        }
        // String fields pass 0xffffffff as the third argument to read, while integer fields pass
        // 0.
        if (!bintalk.ProtocolReader.read(__r__, ref this.castEffect, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.castText, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.castOverturn, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.flyEffect, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.flyOverturn, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.isTarget, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.hitEffect, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.hitText, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.hitTextPos, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.hitOverturn, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.continuedEffect, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.EffectTextType1, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.EffectText1, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.EffectText1Pos, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.EffectTextType2, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.EffectText2, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.EffectText2Pos, 0xffffffff)) {
            return false;
        }
        // Reached only when all eighteen fields were read.
        return true;
    }
}
