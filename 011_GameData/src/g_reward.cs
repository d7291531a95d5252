/*
 * Holds one reward row of paired Min/Max short values plus two int fields, and copies it field by
 * field to and from a bintalk stream. serialize and deserialize walk the fields in the same fixed
 * order, so that order is the layout on the stream.
 */
using bintalk;

public class g_reward
{
	public int rewardId;
	/// <summary>
	/// The Min/Max pairs are short, so each bound lies between -32768 and 32767; only rewardId and
	/// itemGroupId are int.
	/// </summary>
	public short moneyMin;
	public short moneyMax;
	public short diamondMin;
	public short diamondMax;
	public int itemGroupId;
	public short itemMin;
	public short itemMax;
	public short expMin;
	public short expMax;
	public short EssenceMin;
	public short EssenceMax;
	public short XunZhangMin;
	public short XunZhangMax;
	
	public g_reward()
	{
	}
	
	/// <summary>
	/// Any write added, removed or moved here needs the same change in deserialize, or every later
	/// field is read from the wrong place.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, rewardId);
		ProtocolWriter.write(__w__, moneyMin);
		ProtocolWriter.write(__w__, moneyMax);
		ProtocolWriter.write(__w__, diamondMin);
		ProtocolWriter.write(__w__, diamondMax);
		ProtocolWriter.write(__w__, itemGroupId);
		ProtocolWriter.write(__w__, itemMin);
		ProtocolWriter.write(__w__, itemMax);
		ProtocolWriter.write(__w__, expMin);
		ProtocolWriter.write(__w__, expMax);
		ProtocolWriter.write(__w__, EssenceMin);
		ProtocolWriter.write(__w__, EssenceMax);
		ProtocolWriter.write(__w__, XunZhangMin);
		ProtocolWriter.write(__w__, XunZhangMax);
		
	}
	
	/// <summary>
	/// Returns false at the first read that fails and skips the rest; fields read before it are not
	/// reset.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref rewardId, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref moneyMin, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref moneyMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref diamondMin, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref diamondMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref itemGroupId, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref itemMin, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref itemMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref expMin, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref expMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref EssenceMin, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref EssenceMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref XunZhangMin, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref XunZhangMax, 0u))
			return false;
		
		return true;
	}
}
