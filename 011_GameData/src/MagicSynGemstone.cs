/*
 * Keeps the gem bag entries of the combine screen and forwards count updates to the first entry
 * whose MagicItemId matches. UpdateMagicGemstone is called when a gem enters a combine slot, and
 * UpdateAddMagicGemstone when one is cleared. An id with no entry is ignored.
 */
using System.Collections.Generic;
using UnityEngine;

public class MagicSynGemstone : MonoBehaviour {

    

    public List<UI_Magic_AddMagicPerfab> GemstoneLst = new List<UI_Magic_AddMagicPerfab>();
    


    public void InitMagicSynGemstone()
    {
        foreach (var item in GemstoneLst)
        {
            item.InitInfo();
        }
    }

    public void UpdateMagicGemstone(int itemId)
    {
        foreach (var item in GemstoneLst)
        {
            if (item.MagicItemId== itemId)
            {
                item.UpdateNum();
                break;
            }
        }
    }

    public void UpdateAddMagicGemstone(int itemId)
    {
        foreach (var item in GemstoneLst)
        {
            if (item.MagicItemId == itemId)
            {
                item.UpdateAddNum();
                break;
            }
        }
    }

    
}
