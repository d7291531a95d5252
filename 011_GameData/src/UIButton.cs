/*
 * Button subclass that adds one serialized GameObject field.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;


public class UIButton : UnityEngine.UI.Button
{
	public GameObject miusic;
}
