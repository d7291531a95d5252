/*
 * Value struct grouping a part ID and item ID with model and animation names.
 */
using UnityEngine;
public struct PartInfo
{
	public int partID;
	public string partModelName;
	public string animationName;
    public int ItemID;
}
