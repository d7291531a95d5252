/*
 * Unity component whose Awake and Start are empty, so attaching it adds no behaviour.
 */
using UnityEngine;

public class AIController : MonoBehaviour
{
	void Awake()
	{
	}

	void Start()
	{
	}
}
