/*
 * Holds one sea row of 25 fields spanning sbyte, short, int, long and string types, and copies it
 * to and from a bintalk stream. serialize and deserialize visit the fields in the same order with
 * no names written, so matching order and types on both sides is what keeps the read aligned.
 */
using bintalk;

public class g_sea
{
	public int Sea_ID;
	/// <summary>
	/// Four fields are short (Flourish_Level, Camp_ID, Level_Require and Camp_Require), so each
	/// ranges from -32768 to 32767.
	/// </summary>
	public short Flourish_Level;
	public int City_ID;
	public string City_Name = string.Empty;
	public string Sea_Name = string.Empty;
	/// <summary>
	/// Is_Elite, Is_Has_Port, Camp_Change and Is_Create are sbyte, so each holds values from -128
	/// to 127.
	/// </summary>
	public sbyte Is_Elite;
	public sbyte Is_Has_Port;
	public string Port_Name = string.Empty;
	/// <summary>
	/// The six long fields (Flourish_Value, the three reputations, Flourish_Money_Count and
	/// Change_Build_Time) reach 9223372036854775807, far beyond the int maximum of 2147483647.
	/// </summary>
	public long Flourish_Value;
	public string Port_Map = string.Empty;
	public short Camp_ID;
	public sbyte Camp_Change;
	public long Allies_Reputation;
	public long Axis_Reputation;
	public long Neutral_Reputation;
	public long Flourish_Money_Count;
	public short Level_Require;
	public int Feat_Require;
	public int Allies_Task_Require;
	public int Axis_Task_Require;
	public short Camp_Require;
	public sbyte Is_Create;
	public int Change_Build_ID;
	public long Change_Build_Time;
	/// <summary>
	/// Winner_Player_Name comes last in both methods, so a field appended at the end of both leaves
	/// the earlier layout as it was.
	/// </summary>
	public string Winner_Player_Name = string.Empty;

	public g_sea()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Sea_ID);
		ProtocolWriter.write(__w__, Flourish_Level);
		ProtocolWriter.write(__w__, City_ID);
		ProtocolWriter.write(__w__, City_Name);
		ProtocolWriter.write(__w__, Sea_Name);
		ProtocolWriter.write(__w__, Is_Elite);
		ProtocolWriter.write(__w__, Is_Has_Port);
		ProtocolWriter.write(__w__, Port_Name);
		ProtocolWriter.write(__w__, Flourish_Value);
		ProtocolWriter.write(__w__, Port_Map);
		ProtocolWriter.write(__w__, Camp_ID);
		ProtocolWriter.write(__w__, Camp_Change);
		ProtocolWriter.write(__w__, Allies_Reputation);
		ProtocolWriter.write(__w__, Axis_Reputation);
		ProtocolWriter.write(__w__, Neutral_Reputation);
		ProtocolWriter.write(__w__, Flourish_Money_Count);
		ProtocolWriter.write(__w__, Level_Require);
		ProtocolWriter.write(__w__, Feat_Require);
		ProtocolWriter.write(__w__, Allies_Task_Require);
		ProtocolWriter.write(__w__, Axis_Task_Require);
		ProtocolWriter.write(__w__, Camp_Require);
		ProtocolWriter.write(__w__, Is_Create);
		ProtocolWriter.write(__w__, Change_Build_ID);
		ProtocolWriter.write(__w__, Change_Build_Time);
		ProtocolWriter.write(__w__, Winner_Player_Name);
		
	}
	
	/// <summary>
	/// Returns false at the first failed read. For example, if Port_Map fails, the 15 fields after
	/// it are not read and the 9 before it keep what was read.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Sea_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Flourish_Level, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref City_ID, 0u))
			return false;
		// String reads pass uint.MaxValue as the third argument, while numeric reads of every
		// width pass 0u.
		if (!ProtocolReader.read(__r__, ref City_Name, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Sea_Name, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Is_Elite, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Is_Has_Port, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Port_Name, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Flourish_Value, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Port_Map, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Camp_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Camp_Change, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Allies_Reputation, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Axis_Reputation, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Neutral_Reputation, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Flourish_Money_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Level_Require, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Feat_Require, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Allies_Task_Require, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Axis_Task_Require, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Camp_Require, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Is_Create, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Change_Build_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Change_Build_Time, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Winner_Player_Name, uint.MaxValue))
			return false;
		
		return true;
	}
}
