/*
 * Holds the item picked for production and nNeedYuanbaoProduct, both hidden from the Inspector.
 */
using UnityEngine;
using rennotia;

public class ProduceManager : MonoBehaviour
{
	[HideInInspector]
	public ItemSlotData packageSelectItem;
	[HideInInspector]
	public int	nNeedYuanbaoProduct;

	void Awake () 
	{
	}
}
