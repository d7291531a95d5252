/*
 * Shows a damage number at a world position for 0.3 seconds, then deactivates the object so it can
 * be reused.
 */
using UnityEngine;
using System.Collections;
using rennotia;
using System.Collections.Generic;

public class UI_Battle_Hurt : MonoBehaviour {
    public UIText Number;
    public void Init(Vector3 tf, int num) {
        // Zero or negative damage shows nothing and leaves the object as it was.
        if(num <= 0) {
            return;
        }
        gameObject.SetActive(true);
        transform.position = tf;
        Number.text = "-" + num.ToString();
        StartCoroutine(AnimatorOver());
    }

    IEnumerator AnimatorOver() {
        yield return new WaitForSeconds(0.3f);
        gameObject.SetActive(false);
    }
}
