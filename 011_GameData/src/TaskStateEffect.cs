/*
 * Bobs the object up and down around the local position saved in Start, up to 2 units each way,
 * one cycle every π seconds.
 */
using UnityEngine;

public class TaskStateEffect : MonoBehaviour
{

    Vector3 vecpos;
    // Use this for initialization
    void Start()
    {
        vecpos = gameObject.transform.localPosition;
    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.localPosition = new Vector3(vecpos.x, vecpos.y + Mathf.Sin(Time.time * 2) * 2f, vecpos.z);
    }
}
