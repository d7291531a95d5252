/*
 * Component that holds a WordConfigID set on the object, while its Start and Update do nothing.
 */
using UnityEngine;

public class ScriptForChangeWordConfig : MonoBehaviour
{
	public int WordConfigID;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
