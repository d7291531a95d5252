/*
 * Holds one accessory configuration record and converts it to and from the bintalk binary stream.
 * serialize writes the ID, the model name and the first bone name, then the nine position,
 * rotation and scale floats for that bone, then the second bone name and its nine floats.
 * deserialize reads them back in the same sequence. The declarations do not define the format:
 * BoneName2 is declared beside BoneName but is sent after ScaleZ, so the two methods set the
 * layout.
 */
using UnityEngine;

public class g_accessory{
	public int Accessory_ID;
    /// <summary>
	/// 模型名
	/// </summary>
	public string AccessoryModelName = string.Empty;
    /// <summary>
	/// 绑点名
	/// </summary>
	public string BoneName = string.Empty;
    /// <summary>
	/// 绑点第二个,
	/// </summary>
	public string BoneName2 = string.Empty;
    /// <summary>
	/// 根点用的绑点的坐标偏移
	/// </summary>
	public float PositionX;
    /// <summary>
	/// 根点用的绑点的坐标偏移
	/// </summary>
	public float PositionY;
    /// <summary>
	/// 根点用的绑点的坐标偏移
	/// </summary>
	public float PositionZ;
    /// <summary>
	/// 根点用的绑点的旋转偏移
	/// </summary>
	public float OrtationX;
    /// <summary>
	/// 根点用的绑点的旋转偏移
	/// </summary>
	public float OrtationY;
    /// <summary>
	/// 根点用的绑点的旋转偏移
	/// </summary>
	public float OrtationZ;
    /// <summary>
	/// 根点用的绑点的缩放
	/// </summary>
	public float ScaleX;
    /// <summary>
	/// 根点用的绑点的缩放
	/// </summary>
	public float ScaleY;
    /// <summary>
	/// 根点用的绑点的缩放
	/// </summary>
	public float ScaleZ;
    /// <summary>
	/// 约束绑点的坐标偏移
	/// </summary>
	public float PositionX2;
    /// <summary>
	/// 约束绑点的坐标偏移
	/// </summary>
	public float PositionY2;
    /// <summary>
	/// 约束绑点的坐标偏移
	/// </summary>
	public float PositionZ2;
    /// <summary>
	/// 约束绑点的旋转偏移
	/// </summary>
	public float OrtationX2;
    /// <summary>
	/// 约束绑点的旋转偏移
	/// </summary>
	public float OrtationY2;
    /// <summary>
	/// 约束绑点的旋转偏移
	/// </summary>
	public float OrtationZ2;
    /// <summary>
	/// 约束绑点的缩放
	/// </summary>
	public float ScaleX2;
    /// <summary>
	/// 约束绑点的缩放
	/// </summary>
	public float ScaleY2;
    /// <summary>
	/// 约束绑点的缩放
	/// </summary>
	public float ScaleZ2;
	/// <summary>
	/// This sequence is the wire format, so any added, removed or reordered write must be mirrored
	/// in deserialize, or every later field is read from the wrong bytes.
	/// </summary>
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.write(__w__,Accessory_ID);
		bintalk.ProtocolWriter.write(__w__,AccessoryModelName);
		bintalk.ProtocolWriter.write(__w__,BoneName);
		bintalk.ProtocolWriter.write(__w__,PositionX);
		bintalk.ProtocolWriter.write(__w__,PositionY);
		bintalk.ProtocolWriter.write(__w__,PositionZ);
		bintalk.ProtocolWriter.write(__w__,OrtationX);
		bintalk.ProtocolWriter.write(__w__,OrtationY);
		bintalk.ProtocolWriter.write(__w__,OrtationZ);
		bintalk.ProtocolWriter.write(__w__,ScaleX);
		bintalk.ProtocolWriter.write(__w__,ScaleY);
		bintalk.ProtocolWriter.write(__w__,ScaleZ);
		// BoneName2 is written here, after the first bone's scale, not next to BoneName, and
		// deserialize reads it at this same point.
		bintalk.ProtocolWriter.write(__w__,BoneName2);
		bintalk.ProtocolWriter.write(__w__,PositionX2);
		bintalk.ProtocolWriter.write(__w__,PositionY2);
		bintalk.ProtocolWriter.write(__w__,PositionZ2);
		bintalk.ProtocolWriter.write(__w__,OrtationX2);
		bintalk.ProtocolWriter.write(__w__,OrtationY2);
		bintalk.ProtocolWriter.write(__w__,OrtationZ2);
		bintalk.ProtocolWriter.write(__w__,ScaleX2);
		bintalk.ProtocolWriter.write(__w__,ScaleY2);
		bintalk.ProtocolWriter.write(__w__,ScaleZ2);
	}
	/// <summary>
	/// Returns true only when all 22 fields read successfully. On false, the fields read before the
	/// failure keep their new values and the rest keep their previous ones.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__)
	{
		if(!bintalk.ProtocolReader.read(__r__,ref Accessory_ID))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref AccessoryModelName))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref BoneName))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref PositionX))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref PositionY))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref PositionZ))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OrtationX))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OrtationY))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OrtationZ))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ScaleX))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ScaleY))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ScaleZ))
		{
			return false;
		}
		// Read right after ScaleZ to match serialize, even though the field is declared second
		// among the bone names.
		if(!bintalk.ProtocolReader.read(__r__,ref BoneName2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref PositionX2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref PositionY2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref PositionZ2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OrtationX2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OrtationY2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OrtationZ2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ScaleX2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ScaleY2))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ScaleZ2))
		{
			return false;
		}
		return true;
	}
}
