/// <summary>
/// Holds one buffer cell row with an Id, a bufferCellId, a task id, an icon string and a weight,
/// and moves it through bintalk in that order. deserialize returns false at the first field it
/// fails to read, and fields read before it are already overwritten.
/// </summary>
public class g_maps_buffer_cell {
    public int Id;
    public int bufferCellId;
    public int taskId;
    public string icon = string.Empty;
    /// <summary>
    /// Stored as a plain int, and nothing here limits its range or checks it against other rows.
    /// </summary>
    public int weight;

    public g_maps_buffer_cell() {
    }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, this.Id);
        bintalk.ProtocolWriter.write(__w__, this.bufferCellId);
        bintalk.ProtocolWriter.write(__w__, this.taskId);
        bintalk.ProtocolWriter.write(__w__, this.icon);
        bintalk.ProtocolWriter.write(__w__, this.weight);
    }

    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref this.Id, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.bufferCellId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.taskId, 0)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.icon, 0xffffffff)) {
            return false;
        }
        if (!bintalk.ProtocolReader.read(__r__, ref this.weight, 0)) {
            return false;
        }
        return true;
    }
}
