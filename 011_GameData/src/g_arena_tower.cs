/*
 * Holds one tower configuration record and converts it to and from the bintalk binary stream, with
 * both methods in declaration order. The fields mix int, short and string, and each read and write
 * uses the overload for the field's declared type, so those types set the stream's layout.
 * deserialize gives up and returns false at the first failed read.
 */
using UnityEngine;

public class g_arena_tower{
	public int towerId;
	public string name = string.Empty;
	public int treasureChestRewardId;
	/// <summary>
	/// The min and max pairs are stored independently, and nothing here checks that a min does not
	/// exceed its max.
	/// </summary>
	public short treasureChestNumMin;
	public short treasureChestNumMax;
	public short playerNumMin;
	public short playerNumMax;
	public int exploreGroup;
	public short cellCount;
	public int getPlayerLevelDownward;
	public int getPlayerLevelUpward;
	public int towerScore;
	public int playerScore;
	public string mainTasks = string.Empty;
	public int addHPPercent;
	public int addMPPercent;
	/// <summary>
	/// Changing any field's type, such as widening a short to int, changes the overload used and so
	/// the bytes written, which makes previously written data unreadable.
	/// </summary>
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.write(__w__,towerId);
		bintalk.ProtocolWriter.write(__w__,name);
		bintalk.ProtocolWriter.write(__w__,treasureChestRewardId);
		bintalk.ProtocolWriter.write(__w__,treasureChestNumMin);
		bintalk.ProtocolWriter.write(__w__,treasureChestNumMax);
		bintalk.ProtocolWriter.write(__w__,playerNumMin);
		bintalk.ProtocolWriter.write(__w__,playerNumMax);
		bintalk.ProtocolWriter.write(__w__,exploreGroup);
		bintalk.ProtocolWriter.write(__w__,cellCount);
		bintalk.ProtocolWriter.write(__w__,getPlayerLevelDownward);
		bintalk.ProtocolWriter.write(__w__,getPlayerLevelUpward);
		bintalk.ProtocolWriter.write(__w__,towerScore);
		bintalk.ProtocolWriter.write(__w__,playerScore);
		bintalk.ProtocolWriter.write(__w__,mainTasks);
		bintalk.ProtocolWriter.write(__w__,addHPPercent);
		bintalk.ProtocolWriter.write(__w__,addMPPercent);
	}
	/// <summary>
	/// Must read the same sixteen fields in the same order and types as serialize. On false, the
	/// fields already read keep their new values.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__)
	{
		if(!bintalk.ProtocolReader.read(__r__,ref towerId))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref name))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref treasureChestRewardId))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref treasureChestNumMin))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref treasureChestNumMax))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref playerNumMin))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref playerNumMax))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref exploreGroup))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref cellCount))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref getPlayerLevelDownward))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref getPlayerLevelUpward))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref towerScore))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref playerScore))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref mainTasks))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref addHPPercent))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref addMPPercent))
		{
			return false;
		}
		return true;
	}
}
