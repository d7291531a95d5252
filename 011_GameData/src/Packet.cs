/*
 * Pairs an opcode with a payload object and serializer id; Parse hands the opcode and stream to
 * the PacketManager singleton and returns the packet it builds, or null.
 */
using ProtoBuf;
using System.IO;

public class Packet
{

	public enum MySerializeId
	{
		Serialize0 = 0,
		Serialize1 = 0x1,
		Serialize2 = 0x2,
	};

	public PacketOpcode m_packetType;

	public object m_object;
	public MySerializeId m_SerializerId = MySerializeId.Serialize0;
    public Packet() { 
    }

    public Packet(MySerializeId serializeId)
    {
        m_SerializerId = serializeId;
    }

	/// <summary>
	/// Leaves m_SerializerId at Serialize0.
	/// </summary>
	public Packet(PacketOpcode type, object obj)
	{
		m_packetType = type;
		m_object = obj;
	}


				public static Packet Parse(PacketOpcode pt, Stream stm)
	{
		Packet msg = Singleton<PacketManager>.Instance.HandlePacketStream(pt, stm);
		if (msg != null)
        {
			return msg;
		}

		return null;
	}
 }
