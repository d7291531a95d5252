/// <summary>
/// Byte conversions for the packet header: NetManager reads a header short as
/// header[0] + (header[1] &lt;&lt; 8), so littleEndian = true puts the low byte first.
/// </summary>
public static class TypeConvertUtil
{
    public static byte[] shortToBytes(short value, bool littleEndian)
    {
        byte low = (byte)(value & 0xFF);
        byte high = (byte)((value >> 8) & 0xFF);
        return littleEndian ? new byte[] { low, high } : new byte[] { high, low };
    }
}
