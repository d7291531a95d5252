/*
 * Talk panel that switches among world chat, the private conversation list and company chat,
 * keeping one of the three sub-panels active. Each On...Chat method records its flag. When a tab
 * is turned on, the method moves that tab's button to the front, shows and initialises its panel,
 * and for private and company chat removes that type's push entry.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class UI_Chat_TalkPanel : MonoBehaviour {

    public UI_Chat_Talk_MineTalk MineTalkPanel;
    public UI_Chat_Talk_MineTalkLest MineTalkLestPanel;
    public UI_Chat_Talk_WorldTalk WorldPanel;
    public UI_Chat_Talk_CompanyTalk companyPanel;
    public Image World_Btn;
    public Image Mine_Btn;
    public Image Company_Btn;
    public Toggle worldChatToogle;
    public Toggle privateChatToogle;

    [HideInInspector]
    public bool isOnPrivateChat = false;
    [HideInInspector]
    public bool isOnWorldChat = false;
    [HideInInspector]
    public bool isOnCompanyChat = false;



    public void Init()
    {
        // Init always lands on world chat; OpenMineTalk does the reverse and lands on the private
        // list.
        OnWorldChat(true);
        OnMineChat(false);
    }

    public void OpenMineTalk()
    {
        OnWorldChat(false);
        OnMineChat(true);
    }

    public void OnMineChat(bool isOk)
    {
        isOnPrivateChat = isOk;
        // Turning a tab off only clears its flag; the panels are hidden by whichever tab turns on
        // next.
        if (isOk)
        {
            privateChatToogle.isOn = true;
            // SetAsLastSibling draws the chosen tab button above its sibling buttons.
            Mine_Btn.transform.SetAsLastSibling();
            MineInit();
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.PRIVATE_CHAT);
        }
    }

    public void OnWorldChat(bool isOk)
    {
        isOnWorldChat = isOk;
        if (isOk)
        {
            worldChatToogle.isOn = true;
            World_Btn.transform.SetAsLastSibling();
            WorldInit();
        }
    }

    public void OnCompanyChat(bool isOk)
    {
        isOnCompanyChat = isOk;
        if (isOk)
        {
            // Unlike the other two tabs, no toggle is set here.
            Company_Btn.transform.SetAsLastSibling();
            CompanyInit();
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.COMPANY_CHAT);
        }
    }

    private void MineInit()
    {
        MineTalkLestPanel.gameObject.SetActive(true);
        companyPanel.gameObject.SetActive(false);
        WorldPanel.gameObject.SetActive(false);
        MineTalkLestPanel.Init();
    }

    private void WorldInit()
    {
        MineTalkLestPanel.gameObject.SetActive(false);
        companyPanel.gameObject.SetActive(false);
        WorldPanel.gameObject.SetActive(true);
        WorldPanel.Init();
    }

    private void CompanyInit()
    {
        MineTalkLestPanel.gameObject.SetActive(false);
        WorldPanel.gameObject.SetActive(false);
        companyPanel.gameObject.SetActive(true);
        companyPanel.Init();
    }

}
