/// <summary>
/// Holds one NPC row with a 64-bit id, name and icon strings, a linked girl id and name, clothing
/// text and three int stats, and converts it to and from bintalk. serialize and deserialize cover
/// the nine fields in declaration order, and deserialize stops with false at the first failed read.
/// </summary>
public class g_model_npc {
    /// <summary>
    /// A long, unlike the int ids in the neighbouring records, so it is written and read with the
    /// 64-bit overloads.
    /// </summary>
    public long Npc_ID;
    public string Npc_Name = string.Empty;
    public string Npc_Icon = string.Empty;
    public int Npc_GirlID;
    public string Npc_GirlName = string.Empty;
    public string Npc_Cloth = string.Empty;
    public int Npc_Charm;
    public int Npc_Contact;
    public int Npc_Knowledge;

    public g_model_npc() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, this.Npc_ID);
        bintalk.ProtocolWriter.write(__w__, this.Npc_Name);
        bintalk.ProtocolWriter.write(__w__, this.Npc_Icon);
        bintalk.ProtocolWriter.write(__w__, this.Npc_GirlID);
        bintalk.ProtocolWriter.write(__w__, this.Npc_GirlName);
        bintalk.ProtocolWriter.write(__w__, this.Npc_Cloth);
        bintalk.ProtocolWriter.write(__w__, this.Npc_Charm);
        bintalk.ProtocolWriter.write(__w__, this.Npc_Contact);
        bintalk.ProtocolWriter.write(__w__, this.Npc_Knowledge);
    }

    public bool deserialize(bintalk.IReader __r__) {
        // On failure, the fields read so far stay updated and the rest keep their earlier values.
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_ID, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_Name, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_Icon, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_GirlID, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_GirlName, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_Cloth, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_Charm, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_Contact, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.Npc_Knowledge, 0)) {
            return false;
        }
        return true;
    }
}
