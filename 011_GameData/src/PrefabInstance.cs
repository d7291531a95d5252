/*
 * Switches off a given instance and places a fresh copy of its template object under it at the
 * local origin, keeping the copy's own rotation and scale.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PrefabInstance : MonoBehaviour {
	
	public GameObject prefab; 	// The prefab this instance is based on
	bool isInstance = false;
	
	
	/*
	 * Disables the given instance and places a new copy of its prefab under it, keeping the copy's rotation and scale.
	 */
	public void BakeInstance ( PrefabInstance pi ) {
		// Disable the current PrefabInstance
		pi.enabled = false;
		
		// Instantiate a new Instance and maintain its transformation
		GameObject newinstance = GameObject.Instantiate(pi.prefab ) as GameObject;
		
		// Read before parenting, because assigning a parent keeps the world transform and would
		// change these local values.
		Quaternion rotation = newinstance.transform.localRotation;
		Vector3 scale = newinstance.transform.localScale;
		
		newinstance.transform.parent = pi.transform;
		newinstance.transform.localPosition = Vector3.zero;
		newinstance.transform.localScale = scale;
		newinstance.transform.localRotation = rotation;
	}
}
