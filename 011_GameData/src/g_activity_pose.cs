/*
 * Holds one pose record, and its wire order differs from its declaration order. poseIndex,
 * needIngot, rankLimit and charmPercent are written before the two strings resIndex and posIcon,
 * and deserialize reads them back in that same order.
 */
using UnityEngine;

public class g_activity_pose{
	public int poseIndex;
	public string resIndex = string.Empty;
	public int needIngot;
	public int rankLimit;
	public float charmPercent;
	public string posIcon = string.Empty;
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.write(__w__,poseIndex);
		bintalk.ProtocolWriter.write(__w__,needIngot);
		bintalk.ProtocolWriter.write(__w__,rankLimit);
		bintalk.ProtocolWriter.write(__w__,charmPercent);
		// resIndex is declared second but written after charmPercent, so the read order depends on
		// this line, not on the declarations.
		bintalk.ProtocolWriter.write(__w__,resIndex);
		bintalk.ProtocolWriter.write(__w__,posIcon);
	}
	public bool deserialize(bintalk.IReader __r__)
	{
		if(!bintalk.ProtocolReader.read(__r__,ref poseIndex))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref needIngot))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref rankLimit))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref charmPercent))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref resIndex))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref posIcon))
		{
			return false;
		}
		return true;
	}
}
