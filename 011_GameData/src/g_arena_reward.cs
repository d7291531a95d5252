/*
 * Holds the ten integer reward values of one arena reward row and converts them to and from the
 * bintalk binary stream in declaration order, starting with Rank. deserialize returns false at the
 * first failed read.
 */
using UnityEngine;

public class g_arena_reward{
	public int Rank;
    /// <summary>
	/// 增加金币
	/// </summary>
	public int Add_Money;
    /// <summary>
	/// 增加人脉
	/// </summary>
	public int Add_Contact;
    /// <summary>
	/// 增加钻石
	/// </summary>
	public int Add_Diamond;
    /// <summary>
	/// 个人战经验
	/// </summary>
	public int Add_PVP_Money;
    /// <summary>
	/// 个人战声望
	/// </summary>
	public int Add_PVP_Diamond;
    /// <summary>
	/// 个人战点数增加（无用）
	/// </summary>
	public int Add_PVP_Score;
    /// <summary>
	/// 通天塔经验
	/// </summary>
	public int Add_Tower_Money;
    /// <summary>
	/// 通天塔声望
	/// </summary>
	public int Add_Tower_Diamond;
    /// <summary>
	/// 通天塔点数增加（无用）
	/// </summary>
	public int Add_Tower_Score;
	/// <summary>
	/// All ten fields are int, so every write uses the same overload and only the sequence tells
	/// them apart; reordering would silently swap values instead of failing a read.
	/// </summary>
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.write(__w__,Rank);
		bintalk.ProtocolWriter.write(__w__,Add_Money);
		bintalk.ProtocolWriter.write(__w__,Add_Contact);
		bintalk.ProtocolWriter.write(__w__,Add_Diamond);
		bintalk.ProtocolWriter.write(__w__,Add_PVP_Money);
		bintalk.ProtocolWriter.write(__w__,Add_PVP_Diamond);
		bintalk.ProtocolWriter.write(__w__,Add_PVP_Score);
		bintalk.ProtocolWriter.write(__w__,Add_Tower_Money);
		bintalk.ProtocolWriter.write(__w__,Add_Tower_Diamond);
		bintalk.ProtocolWriter.write(__w__,Add_Tower_Score);
	}
	/// <summary>
	/// Returns true only after all ten values are read. On false, the values read before the
	/// failure stay overwritten.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__)
	{
		if(!bintalk.ProtocolReader.read(__r__,ref Rank))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_Money))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_Contact))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_Diamond))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_PVP_Money))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_PVP_Diamond))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_PVP_Score))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_Tower_Money))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_Tower_Diamond))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Add_Tower_Score))
		{
			// Add_Tower_Score is the last value in the stream, so adding a field after it is the
			// only change that leaves the earlier positions intact.
			return false;
		}
		return true;
	}
}
