/// <summary>
/// Describes one map entry identified by building, map and floor. It also carries display text, a
/// required task id, place and load strings, a sweep flag, monster level bounds and a description,
/// and converts all of it to and from bintalk. Both methods walk the twelve fields in declaration
/// order, and deserialize returns false at the first failed read.
/// </summary>
public class g_maps {
    public int buildingId;
    public int mapId;
    public int floor;
    public string name = string.Empty;
    public int needTaskId;
    public string places = string.Empty;
    public string loads = string.Empty;
    /// <summary>
    /// A signed byte rather than an int, so it uses the sbyte overloads of write and read.
    /// </summary>
    public sbyte isSweep;
    public string picture = string.Empty;
    /// <summary>
    /// The upper limit comes before the lower limit in both declaration and wire order. Nothing
    /// here checks that upper is at least lower.
    /// </summary>
    public int monsterLVUpperLimit;
    public int monsterLVLowerLimit;
    public string mapDesc = string.Empty;

    public g_maps() {
    }

    public void serialize(bintalk.IWriter __w__) {
        // Write order must stay identical to the read order in deserialize.
        bintalk.ProtocolWriter.write(__w__, this.buildingId);
        bintalk.ProtocolWriter.write(__w__, this.mapId);
        bintalk.ProtocolWriter.write(__w__, this.floor);
        bintalk.ProtocolWriter.write(__w__, this.name);
        bintalk.ProtocolWriter.write(__w__, this.needTaskId);
        bintalk.ProtocolWriter.write(__w__, this.places);
        bintalk.ProtocolWriter.write(__w__, this.loads);
        bintalk.ProtocolWriter.write(__w__, this.isSweep);
        bintalk.ProtocolWriter.write(__w__, this.picture);
        bintalk.ProtocolWriter.write(__w__, this.monsterLVUpperLimit);
        bintalk.ProtocolWriter.write(__w__, this.monsterLVLowerLimit);
        bintalk.ProtocolWriter.write(__w__, this.mapDesc);
    }

    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref this.buildingId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.mapId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.floor, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.name, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.needTaskId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.places, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.loads, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.isSweep, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.picture, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.monsterLVUpperLimit, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.monsterLVLowerLimit, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.mapDesc, 0xffffffff)) {
            return false;
        }
        // True only once all twelve fields have been read.
        return true;
    }
}
