/*
 * Holds buff data and buff effect objects. Init must run before UnInit, which empties the data
 * list and destroys every effect object at once.
 */
using System.Collections.Generic;
using UnityEngine;
public class Buff
{
	List<BuffData> _mBuffDataList;
	List<GameObject> _mBuffEffectList;

	public Buff()
	{
	}

	public void Init()
	{
		_mBuffDataList = new List<BuffData>();
		_mBuffEffectList = new List<GameObject>();
	}

	public void UnInit()
	{
		_mBuffDataList.Clear();
		foreach( var item in _mBuffEffectList )
		{
			GameObject.DestroyImmediate( item );
		}
		_mBuffEffectList.Clear();
	}
}
