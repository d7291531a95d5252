/*
 * Plays one of several loading animations: Awake caches the DOTween animations under each icon by
 * its index, ShowStyle restarts those of one random icon, and HideStyle pauses all of them, puts
 * every icon back at y 50 with scale 1 and deactivates the object.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class LoadingStyle2 : MonoBehaviour {
	public GameObject[] IconObj;
	Dictionary<int,DOTweenAnimation[]> dotween = new Dictionary<int, DOTweenAnimation[]>();
	void Awake()
	{
		for(int i=0;i<IconObj.Length;i++)
		{

			DOTweenAnimation[] dots = IconObj[i].GetComponentsInChildren<DOTweenAnimation>();
			dotween.Add(i,dots);
		}
	}
	public void ShowStyle()
	{
        if (dotween.Count == 0)
        {
            return;
        }
		int index=dotween.Count;
		// Range with ints excludes the upper bound, so 3 icons give 0, 1 or 2.
		int rand=UnityEngine.Random.Range(0,index);
		if(dotween.ContainsKey(rand))
		{
			foreach(DOTweenAnimation item in dotween[rand])
			{
				item.DORestart(false);
			}
		}
	}
	public void HideStyle()
	{
		foreach(KeyValuePair<int,DOTweenAnimation[]> item in dotween)
		{
			foreach(DOTweenAnimation dotItem in item.Value)
			{
				dotItem.DOPause();
			}
		}
        for (int i = 0; i < IconObj.Length; i++)
        {
            IconObj[i].transform.localPosition = new Vector3(IconObj[i].transform.localPosition.x, 50);
            IconObj[i].transform.localScale = Vector3.one;
        }
        gameObject.SetActive(false);
	}
}
