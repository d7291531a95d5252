/*
 * Tags that sort scene objects for cameras and touches (e.g. "Dordano_Actor", "Dordano_Npc"), and
 * a helper that tags an object with all its children.
 */
using UnityEngine;

public static class TagMaskDefine
{
    public static void SetTagRecuisively(GameObject go, string tag)
    {
        if (go == null)
        {
            return;
        }
        go.tag = tag;
        foreach (Transform child in go.transform)
        {
            SetTagRecuisively(child.gameObject, tag);
        }
    }
}
