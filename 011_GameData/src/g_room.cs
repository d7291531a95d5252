/*
 * Holds one room row that mixes int counts and costs, six strings and one sbyte, and copies it to
 * and from a bintalk stream. serialize and deserialize handle the 17 fields in the same order, and
 * that order is the layout on the stream.
 */
using bintalk;

public class g_room
{
	public int Apartment_ID;
	public int Room_ID;
	/// <summary>
	/// String fields start as string.Empty rather than null, so a new instance holds no null
	/// strings before serialize is called.
	/// </summary>
	public string Room_Name = string.Empty;
	public string Room_Model = string.Empty;
	public string Room_Icon = string.Empty;
	public int Cost_Ingot;
	public int Cost_Money;
	public int Seed_Count;
	public int Flowerpot_Count;
	public string Room_Des = string.Empty;
	public string Room_Inside_Models = string.Empty;
	/// <summary>
	/// Sea_ID is a string here, while g_sea declares its Sea_ID as int.
	/// </summary>
	public string Sea_ID = string.Empty;
	public int FlowerSpeed;
	public int InteractiveNum;
	public int UnLockLevel;
	/// <summary>
	/// Is_MaxRoom is an sbyte, so it holds values from -128 to 127.
	/// </summary>
	public sbyte Is_MaxRoom;
	public int Rest_Time;

	public g_room()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Apartment_ID);
		ProtocolWriter.write(__w__, Room_ID);
		ProtocolWriter.write(__w__, Room_Name);
		ProtocolWriter.write(__w__, Room_Model);
		ProtocolWriter.write(__w__, Room_Icon);
		ProtocolWriter.write(__w__, Cost_Ingot);
		ProtocolWriter.write(__w__, Cost_Money);
		ProtocolWriter.write(__w__, Seed_Count);
		ProtocolWriter.write(__w__, Flowerpot_Count);
		ProtocolWriter.write(__w__, Room_Des);
		ProtocolWriter.write(__w__, Room_Inside_Models);
		ProtocolWriter.write(__w__, Sea_ID);
		ProtocolWriter.write(__w__, FlowerSpeed);
		ProtocolWriter.write(__w__, InteractiveNum);
		ProtocolWriter.write(__w__, UnLockLevel);
		ProtocolWriter.write(__w__, Is_MaxRoom);
		ProtocolWriter.write(__w__, Rest_Time);
		
	}
	
	/// <summary>
	/// Returns false at the first failed read, and the fields after it keep their prior values.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Apartment_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Room_ID, 0u))
			return false;
		// String reads pass uint.MaxValue as the third argument, while numeric reads pass 0u. A
		// new string field needs the same argument.
		if (!ProtocolReader.read(__r__, ref Room_Name, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Room_Model, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Room_Icon, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Cost_Ingot, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Cost_Money, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Seed_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Flowerpot_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Room_Des, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Room_Inside_Models, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Sea_ID, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref FlowerSpeed, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref InteractiveNum, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UnLockLevel, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Is_MaxRoom, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Rest_Time, 0u))
			return false;
		
		return true;
	}
}
