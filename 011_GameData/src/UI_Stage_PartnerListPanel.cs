/*
 * Shows the list of friends who can be invited. Init hides the waiting indicator, clears Group and
 * adds one UI_Stage_PartnerPerfab per response entry, each given Root; BackBtn hides the panel.
 */
using UnityEngine;

public class UI_Stage_PartnerListPanel : MonoBehaviour
{
    public UI_Stage Root;

    public Transform Group;

    public UI_Stage_PartnerPerfab prefab;

    public void Init(rennotia.GS2C_Model_Round_Invite_List_Res res)
    {
        UIWindowMgr.hideWaiting();
        this.gameObject.SetActive(true);
        HelpUtil.DelListInfo(Group);
        for (int i = 0; i < res.friendLis.Count; i++)
        {
            UI_Stage_PartnerPerfab tmp = GameObject.Instantiate(prefab);
            tmp.Init(res.friendLis[i], Root);
            tmp.transform.SetParent(Group, false);
        }
    }

    public void OnRefreshBtn()
    {
        // Only shows the waiting indicator; this method sends no request.
        UIWindowMgr.showWaiting();
    }

    public void BackBtn()
    {
        this.gameObject.SetActive(false);
    }
}
