/*
 * Empty panel component; UI_Welfare only switches its GameObject on and off.
 */
using DG.Tweening;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class UI_FirstChargeGift : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}
	
}
