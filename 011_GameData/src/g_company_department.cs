/*
 * Describes one company department as fourteen fields, two of them strings, and writes and reads
 * them in declaration order; the table class holds a list of departments behind a count prefix.
 * deserialize returns false at the first failed read, and the table stops appending at that point.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_company_department
{
	public int Department_ID = 0;
	public int Department_Rank = 0;
	public int Department_Type = 0;
	/// <summary>
	/// Department_Name is the fourth field on the wire and the first string, coming after three
	/// ints.
	/// </summary>
	public string Department_Name = string.Empty;
	public int Max_Staff = 0;
	public int Max_Director = 0;
	public int Max_Work_Rank = 0;
	public int Max_Work = 0;
	public int Max_Staff_Rank = 0;
	public int Max_Goods_Num = 0;
	public int Add_Company_Exp = 0;
	public int Need_Company_Rank = 0;
	public int Need_Company_Capital = 0;
	/// <summary>
	/// OpenOrderSlot is the last field and is stored as a single string; like Department_Name, it
	/// passes uint.MaxValue when read.
	/// </summary>
	public string OpenOrderSlot = string.Empty;

	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Department_ID);
		ProtocolWriter.write(__w__, Department_Rank);
		ProtocolWriter.write(__w__, Department_Type);
		ProtocolWriter.write(__w__, Department_Name);
		ProtocolWriter.write(__w__, Max_Staff);
		ProtocolWriter.write(__w__, Max_Director);
		ProtocolWriter.write(__w__, Max_Work_Rank);
		ProtocolWriter.write(__w__, Max_Work);
		ProtocolWriter.write(__w__, Max_Staff_Rank);
		ProtocolWriter.write(__w__, Max_Goods_Num);
		ProtocolWriter.write(__w__, Add_Company_Exp);
		ProtocolWriter.write(__w__, Need_Company_Rank);
		ProtocolWriter.write(__w__, Need_Company_Capital);
		// A new field must be added to both serialize and deserialize at the same position, or
		// every later field is read from the wrong place.
		ProtocolWriter.write(__w__, OpenOrderSlot);
	}
	
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Department_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Department_Rank, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Department_Type, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Department_Name, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Staff, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Director, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Work_Rank, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Work, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Staff_Rank, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Goods_Num, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Add_Company_Exp, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Need_Company_Rank, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Need_Company_Capital, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref OpenOrderSlot, uint.MaxValue))
			return false;
		return true;
	}
}

public class g_company_department_table
{
	public List<g_company_department> records = new List<g_company_department>();
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint) records.Count);
		foreach (g_company_department __v__ in records)
			ProtocolWriter.write(__w__, __v__);
	}
	
	public bool deserialize(IReader __r__)
	{
		uint __size__;
		// If the size read fails, records stays unchanged and the method returns false.
		if (!ProtocolReader.readDynSize(__r__, out __size__) || __size__ > uint.MaxValue)
			return false;
		for (uint __i__ = 0; __i__ < __size__; ++__i__)
		{
			// Each pass creates a new department, and it is added to the list only after its read
			// succeeds.
			var __v__ = new g_company_department();
			if (!ProtocolReader.read(__r__, ref __v__, 0u))
				return false;
			records.Add(__v__);
		}
		return true;
	}
}
