/*
 * A component whose Start and Update methods both do nothing.
 */
using UnityEngine;

public class UITypeWriterEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
