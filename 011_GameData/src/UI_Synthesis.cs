using UnityEngine;

/// <summary>
/// Empty component; Start and Update do nothing, so attaching it adds no behaviour.
/// </summary>
public class UI_Synthesis : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
