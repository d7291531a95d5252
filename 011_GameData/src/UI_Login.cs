/*
 * Runs the login screen. Awake wires the buttons, and Start restores the saved account state. Each
 * way of entering the game (saved account, typed account, visitor, channel SDK verification)
 * stages credentials in the GameDefines temp settings and then asks MLSNetManager whether the
 * chosen server can be entered. Registration sends a register request instead. The chosen server
 * is kept in mServer, which is seeded from MLSNetManager.CurrGameServer and replaced when a server
 * list entry is clicked. mType records which panel the login or register panel was opened from, so
 * the back buttons return there. Update drives a speaking animation for the length of time set by
 * SetTypewriterText.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;
using rennotia;
using System.Collections.Generic;
using UnityEngine.EventSystems;

/// <summary>
/// Unity calls Awake before Start, so all listeners are attached before Start chooses which panel
/// to show. If Awake returns early, no button is wired and the loading screen is not hidden here.
/// </summary>
public class UI_Login : MonoBehaviour
{
    /// <summary>
    /// Panel that holds the channel login button. It is shown only when the build is not open beta
    /// and its output version has a matching channel handler. Otherwise it is deactivated and
    /// scaled to zero.
    /// </summary>
    public GameObject           OppoChannel;
    public Button               ChannelLoginBtn;
    /// <summary>
    /// Main panel with the server buttons. It takes turns with ServerListInfo: showing one hides
    /// the other.
    /// </summary>
    public GameObject           NoServerInfo;
    /// <summary>
    /// Shown when saved credentials exist. ChoiceInfo is shown instead when they do not.
    /// </summary>
    public GameObject           MainLoginInfo;
    public GameObject           ChoiceInfo;
    public Button               ChoiceLoginTypeBtn;
    public Button               MainLoginRegisterBtn;
    public Button               StartBtn;
    public Button               VisitorBtn;
    public Button               LoginInfoBtn;
    public Button               NoticeBtn;
    public Button               SetUpBtn;
    public UIText               AccountText;
    public Button               RegisterInfoBtn;
    public Button               SelectServerBtn;
    public Text                 selectServerBtnName;
    public Button               RecentServerBtn;
    public Text                 RecentServerBtnName;

    public GameObject           ServerListInfo;
    public Button               ServerBackBtn;
    public Transform            ServerScrollListGrid;
    public ServerObj            ServerItem;

    public GameObject           LoginInfo;
    public Button               LoginBackBtn;
    public InputField           LoginAccount;
    public InputField           LoginPassWord;
    public Button               StartGameBtn;

    public GameObject           RegisterInfo;
    public Button               RegisterBackBtn;
    public InputField           RegisterAccount;
    public InputField           RegisterPassWord;
    public InputField           ConfirmPassWord;
    public Button               RegisterBtn;
    
    /// <summary>
    /// Records which panel the login or register panel was opened from. 1 means ChoiceInfo and 2
    /// means MainLoginInfo. HideLoginInfo and HideRegisterInfo use it to reopen that panel; with
    /// any other value they change nothing.
    /// </summary>
    private int                 mType = 1;
    public LoginCharacter       MLoginCharacter;
    /// <summary>
    /// Runtime copy of the MLoginCharacter template. Start creates it, OnClose destroys it, and
    /// Update reads its animator.
    /// </summary>
    private LoginCharacter      loginCharacter;
    
    public GameObject           DialogTips;
    public UIText               DialogTipsText;
    
    /// <summary>
    /// Server used by every enter request. Each enter path shows a tip and sends nothing while it
    /// is null.
    /// </summary>
    private LS2C_Login_Get_Server_Res.LoginGameServer  mServer;

    //公告信息
    public GameObject           NoticeInfo;
    public GameObject           NoticeInfoEffect;
    public ToggleGroup          NoticeUIGrid;
    public NoticeItem           MNoticeItem;
    public UIText               NoticeContect;
    /// <summary>
    /// Cached notice response. When it is empty, OnClickNoticeBtn requests the notices again
    /// instead of showing them.
    /// </summary>
    private LS2C_Login_BBS_Res  LoginNoticeInfo;

    private void Awake()
    {
        // Returns before any listener is attached, and also before HideLoading at the end of this
        // method.
        if (null == Globals.Instance.MGUIManager)
            return;

        //选择服务器
        SelectServerBtn.onClick.AddListener(OnClickSeleteServerBtn);                //选择服务器
        ServerBackBtn.onClick.AddListener(OnClickResentlyServerBtn);                //服务器列表返回
        RecentServerBtn.onClick.AddListener(OnClickResentlyServerBtn);              //已选择服务器
        NoticeBtn.onClick.AddListener(OnClickNoticeBtn);                            //公告
        
        // Opened from ChoiceInfo, so going back from the login panel reopens ChoiceInfo.
        LoginInfoBtn.onClick.AddListener(() => 
        {
            mType = 1;
            ShowLoginInfo();
        });                                                                         //转到登录信息界面
        LoginBackBtn.onClick.AddListener(HideLoginInfo);                            //关闭登录信息界面
        RegisterInfoBtn.onClick.AddListener(() => 
        {
            mType = 1;
            ShowRegisterInfo();
        });                                                                         //转到注册界面
        // Registration opened from the main panel uses type 2, so going back from it reopens
        // MainLoginInfo.
        MainLoginRegisterBtn.onClick.AddListener(() =>
        {
            mType = 2;
            ShowRegisterInfo();
        });                                                                         //转到主界面注册
        RegisterBackBtn.onClick.AddListener(HideRegisterInfo);                      //关闭注册界面
        StartBtn.onClick.AddListener(() =>
        {
            OnClickStartGame();
        });                                                                         //开始游戏

        VisitorBtn.onClick.AddListener(() => 
        {
            VisitorLogin();
        });                                                                         //游客登录
        // Sets type 2, so going back from a login panel opened this way reopens MainLoginInfo
        // rather than ChoiceInfo.
        ChoiceLoginTypeBtn.onClick.AddListener(() =>
        {
            mType = 2;
            ShowLoginInfo();
        });

        NoticeBtn.onClick.AddListener(() =>
        {

        });                                                                          //bbs测试

        SetUpBtn.onClick.AddListener(() =>
        {

        });                                                                          //设置

        StartGameBtn.onClick.AddListener(() => 
        {
            // The password is passed as its own confirmation, so the confirm check always matches.
            // Only the account and password format rules can fail here.
            if (!CheckAccount(LoginAccount.text, LoginPassWord.text, LoginPassWord.text))
                return;

            // Credentials go into the temp settings, not the saved ones, before the enter request.
            // This matches the visitor, channel and saved-account paths.
            GameDefines.TempSetting_IsGuest = false;
            GameDefines.TempSetting_LoginName = LoginAccount.text;
            GameDefines.TempSetting_LoginPass = LoginPassWord.text;

            // Shows the waiting indicator and records the server ip in Setting_LogingServer, then
            // sends the enter check using the server id.
            if (mServer != null)
            {
                UIWindowMgr.showWaiting();
                GameDefines.Setting_LogingServer = mServer.ip;
                Globals.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
            }
            else
                UIWindowMgr.showTips("Please select server", false);
        });         
        RegisterBtn.onClick.AddListener(() => 
        {
            string account = RegisterAccount.text;
            string pass = RegisterPassWord.text;
            string confirm = ConfirmPassWord.text;
            if (!CheckAccount(account, pass, confirm))
            {
                return;
            }


            // The device identifier goes with the registration request, together with the platform
            // and game version.
            string mac_address = SystemInfo.deviceUniqueIdentifier;

            //注册账号
            GameDefines.TempSetting_LoginName = account;
            GameDefines.TempSetting_LoginPass = pass;
            GameDefines.TempSetting_IsGuest = false;
            UIWindowMgr.showWaiting();
            // Unlike the enter paths, registration does not check mServer first.
            NetSender.Instance.C2GSRegisterAccount(account, pass, "mailadress", mac_address, GameDefines.GameSDKPlatform, GameDefines.GameVersion);
        });                                 

        //渠道登录
        if (GameMgr.inst.IsOpenBeta)
        {
            OppoChannel.gameObject.SetActive(false);
            OppoChannel.transform.localScale = Vector3.zero;
            NoServerInfo.transform.localScale = Vector3.one;
        }
        else
        {
            OppoChannel.gameObject.SetActive(true);
            OppoChannel.transform.localScale = Vector3.one;
            NoServerInfo.transform.localScale = Vector3.zero;

            // The build's output version decides, once at Awake time, which single channel handler
            // is attached to ChannelLoginBtn.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickOppoChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickHuaWeiChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickQihooChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickXiaoMiChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickUCChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickDLChannelStartBtn();
                });
            }
            else
            {
                // Output versions with no channel handler fall back to the same hidden channel
                // layout as open beta.
                OppoChannel.gameObject.SetActive(false);
                OppoChannel.transform.localScale = Vector3.zero;
                NoServerInfo.transform.localScale = Vector3.one;
            }
        }

        UIWindowMgr.HideLoading();
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, each showing its own center tip. An
    /// account of "ab" fails the length rule (2 is below 4). An account of "user@1" with the
    /// password "abc12" passes the account rule but fails the password length rule (5 is below 6).
    /// Only an account of null or empty is caught before .Length is read.
    /// </summary>
    private bool CheckAccount(string account, string password, string confirm)
    {
        if (string.IsNullOrEmpty(account))
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(21014);
            return false;
        }
        // The account must be 4 to 20 characters. The regex allows only ASCII letters, digits, '.'
        // and '@', so spaces, underscores and non-ASCII text are rejected.
        if (account.Length > 20 || account.Length < 4 || !Regex.IsMatch(account, @"^[A-Za-z0-9\.\@]+$"))
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(21010);
            return false;
        }
        // The password must be 6 to 16 characters and use the same character set as the account.
        if (password.Length > 16 || password.Length < 6 || !Regex.IsMatch(password, @"^[A-Za-z0-9\.\@]+$"))
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(21011);
            return false;
        }
        // Ordinal string comparison, so a confirmation that differs only in letter case is
        // rejected.
        if (password != confirm)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(21012);
            return false;
        }

        return true;
    }

    void Start()
    {
        // Reading .name on the next line requires CurrGameServer to be set before this panel
        // starts, even though mServer is null-checked later.
        mServer = Globals.Instance.MLSNetManager.CurrGameServer;
        selectServerBtnName.text = Globals.Instance.MLSNetManager.CurrGameServer.name;

        // Both the saved name and the saved password must be non-empty to show the main panel.
        // Otherwise the screen falls back to ChoiceInfo and marks the session as guest.
        if (GameDefines.Setting_LoginName != null && GameDefines.Setting_LoginName != string.Empty && GameDefines.Setting_LoginPass != null && GameDefines.Setting_LoginPass != string.Empty)
        {
            AccountText.text = GameDefines.Setting_LoginName;
            if(GameDefines.Setting_IsGuest)
            {
                GameDefines.Setting_IsGuest = false;
            }

            MainLoginInfo.SetActive(true);
            ChoiceInfo.SetActive(false);
        }
        else
        {
            // Shows the localized placeholder for the account line and forces the guest flag to
            // true.
            AccountText.text = Localization.findLocText("21018");;
            if(!GameDefines.Setting_IsGuest)
                GameDefines.Setting_IsGuest = true;

            ChoiceInfo.SetActive(true);
            MainLoginInfo.SetActive(false);
        }
            
        
        // The screen always opens on the main server panel, with the server list hidden.
        NoServerInfo.SetActive(true);
        ServerListInfo.SetActive(false);

        // Named so it can be found in the scene. LoadCharacter receives this panel.
        loginCharacter = Instantiate<LoginCharacter>(MLoginCharacter);
        loginCharacter.name = "LoginCharacter";
        loginCharacter.LoadCharacter(this);

        // Notice data is requested at startup. LoadNoticeInfo is the public entry that stores such
        // a response and shows it.
        NetSender.Instance.RequestBBSInfo();
    }

    #region 渠道登录
    /// <summary>
    /// Every channel method below follows one pattern. If the player data says the channel SDK is
    /// already logged in, the method shows the waiting indicator and sends a verify request with
    /// the stored channel tokens. Otherwise it starts the SDK's own login.
    /// </summary>
    public void OnClickOppoChannelStartBtn()
    {
        if (Globals.Instance.MGameDataManager.MPlayerData.isOppoSdkLogin)
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.RequestChannelVerifyOppo(Globals.Instance.MGameDataManager.MPlayerData.OppoTokenID, Globals.Instance.MGameDataManager.MPlayerData.OppoSsoid);
        }
        else
        {
            U3dSendToSdk.OppoSdkDoLogin();
        }
    }

    /// <summary>
    /// Channel identity replaces the account, so the name and password are cleared before the usual
    /// enter check on mServer.
    /// </summary>
    public void ChannelVerifySuccess()
    {
        GameDefines.TempSetting_IsGuest = false;
        GameDefines.TempSetting_LoginName = string.Empty;
        GameDefines.TempSetting_LoginPass = string.Empty;

        if (mServer != null)
        {
            UIWindowMgr.showWaiting();
            GameDefines.Setting_LogingServer = mServer.ip;
            Globals.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
        }
        else
            UIWindowMgr.showTips("Please select server", false);
    }

    public void OnClickHuaWeiChannelStartBtn()
    {
        if (Globals.Instance.MGameDataManager.MPlayerData.isHuaWeiSdkLogin)
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.RequestChannelVerifyHuaWei(Globals.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerId, Globals.Instance.MGameDataManager.MPlayerData.HuaWeiTs, Globals.Instance.MGameDataManager.MPlayerData.HuaWeiGameAuthSign, Globals.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerLevel);
        }
        else
        {
            U3dSendToSdk.HuaWeiSdkDoLogin();
        }
    }

    public void OnClickQihooChannelStartBtn()
    {
        if (Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin)
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.RequestChannelVerifyQihoo(Globals.Instance.MGameDataManager.MPlayerData.QihooAccessToken);
        }
        else
        {
            U3dSendToSdk.QihooSdkDoLogin();
        }
    }

    public void OnClickXiaoMiChannelStartBtn()
    {
        if (Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin)
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.RequestChannelVerifyXiaoMi(Globals.Instance.MGameDataManager.MPlayerData.XiaoMiUID, Globals.Instance.MGameDataManager.MPlayerData.XiaoMiSession);
        }
        else
        {
            U3dSendToSdk.XiaoMiSdkDoLogin();
        }
    }

    public void OnClickUCChannelStartBtn()
    {
        if (Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin)
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.RequestChannelVerifyUc(Globals.Instance.MGameDataManager.MPlayerData.UcSid);
        }
        else
        {
            U3dSendToSdk.UcSdkDoLogin();
        }
    }

    public void OnClickDLChannelStartBtn()
    {
        if (Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin)
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.RequestChannelVerifyDl(Globals.Instance.MGameDataManager.MPlayerData.DLUmid, Globals.Instance.MGameDataManager.MPlayerData.DLToken);
        }
        else
        {
            U3dSendToSdk.DLSdkDoLogin();
        }
    }
    #endregion

    /// <summary>
    /// Clears both fields and hides the other panels. The panel then slides in from x = -700 to 0
    /// over 0.6 seconds with a bounce.
    /// </summary>
    public void ShowLoginInfo()
    {
        LoginInfo.SetActive(true);
        LoginAccount.text = string.Empty;
        LoginPassWord.text = string.Empty;

        MainLoginInfo.SetActive(false);
        ChoiceInfo.SetActive(false);
        UITween.begin(LoginInfo, new UITweenLocalPostion() { duration = 0.6f, from = new Vector2(-700, 0), to = Vector2.zero, method = UITween.Method.BounceIn });
    }

    /// <summary>
    /// Returns to the panel that mType records. Any other mType value leaves the login panel open.
    /// </summary>
    public void HideLoginInfo()
    {
        if (mType == 1)
        {
            LoginInfo.SetActive(false);
            ChoiceInfo.SetActive(true);
        }
        else if (mType == 2)
        {
            LoginInfo.SetActive(false);
            MainLoginInfo.SetActive(true);
        }
    }

    /// <summary>
    /// Clears all three fields, hides every other login panel, and plays the same 0.6 second
    /// slide-in as the login panel.
    /// </summary>
    public void ShowRegisterInfo()
    {
        RegisterInfo.SetActive(true);
        RegisterAccount.text = string.Empty;
        RegisterPassWord.text = string.Empty;
        ConfirmPassWord.text = string.Empty;

        ChoiceInfo.SetActive(false);
        LoginInfo.SetActive(false);
        MainLoginInfo.SetActive(false);
        UITween.begin(RegisterInfo, new UITweenLocalPostion() { duration = 0.6f, from = new Vector2(-700, 0), to = Vector2.zero, method = UITween.Method.BounceIn });
    }

    public void HideRegisterInfo()
    {
        if (mType == 1)
        {
            RegisterInfo.SetActive(false);
            ChoiceInfo.SetActive(true);
        }
        else if (mType == 2)
        {
            RegisterInfo.SetActive(false);
            MainLoginInfo.SetActive(true);
        }
    }

    /// <summary>
    /// The list is rebuilt from MLSNetManager.AllGameServers on every open. DelListInfo removes the
    /// previous entries first, so repeated opens do not pile up buttons.
    /// </summary>
    private void OnClickSeleteServerBtn()
    {
        RecentServerBtnName.text = Globals.Instance.MLSNetManager.CurrGameServer.name;

        HelpUtil.DelListInfo(ServerScrollListGrid);
        foreach (LS2C_Login_Get_Server_Res.LoginGameServer item in Globals.Instance.MLSNetManager.AllGameServers)
        {
            ServerObj obj = Instantiate<ServerObj>(ServerItem);
            obj.transform.SetParent(ServerScrollListGrid);
            obj.transform.localPosition = Vector3.zero;
            obj.name = "ServerBtn" + item.id.ToString();
            obj.serverName = item.name;
            obj.data = item;

            // The hot badge is always turned off. The new badge shows only when recommendState
            // equals 1.
            obj.hotSprite.gameObject.SetActive(false);

            if (item.recommendState == 1)
                obj.newSprite.gameObject.SetActive(true);
            else
                obj.newSprite.gameObject.SetActive(false);
            
            // obj is declared inside the loop, so each lambda captures its own entry, not the last
            // one.
            obj.buttonServer.onClick.AddListener(() =>
            {
                OnClickImageServerBtn(obj);
            });

            obj.transform.localScale = Vector3.one;
            obj.gameObject.SetActive(true);
        }

        ServerListInfo.SetActive(true);
        NoServerInfo.SetActive(false);
        UITween.begin(ServerListInfo, new UITweenLocalPostion() { duration = 0.6f, from = new Vector2(-700, 0), to = Vector2.zero, method = UITween.Method.BounceIn });
    }

    /// <summary>
    /// Used by both the back button and the recent-server button. It only swaps the panels and
    /// leaves mServer unchanged.
    /// </summary>
    private void OnClickResentlyServerBtn()
    {
        ServerListInfo.SetActive(false);
        NoServerInfo.SetActive(true);
    }

    /// <summary>
    /// The choice is written back to MLSNetManager.CurrGameServer, which is the value Start reads,
    /// so it survives a new Start. Both server labels are updated to the new name.
    /// </summary>
    private void OnClickImageServerBtn(ServerObj obj)
    {
        mServer = (LS2C_Login_Get_Server_Res.LoginGameServer)obj.data;
        Globals.Instance.MLSNetManager.CurrGameServer = mServer;
        RecentServerBtnName.text = mServer.name;
        selectServerBtnName.text = mServer.name;
        ServerListInfo.SetActive(false);
        NoServerInfo.SetActive(true);
    }

    /// <summary>
    /// A guest enters with an empty name and password. The account line is reset to the localized
    /// placeholder even if no server is selected.
    /// </summary>
    public void VisitorLogin()
    {
        GameDefines.TempSetting_IsGuest = true;
        GameDefines.TempSetting_LoginName = string.Empty;
        GameDefines.TempSetting_LoginPass = string.Empty;

        AccountText.text = Localization.findLocText("21018");
        if (mServer != null)
        {
            UIWindowMgr.showWaiting();
            GameDefines.Setting_LogingServer = mServer.ip;
            Globals.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
        }
        else
            UIWindowMgr.showTips("Please select server", false);
    }

    #region 公告
    /// <summary>
    /// A missing or empty notice list triggers a new request instead of opening an empty window.
    /// </summary>
    public void OnClickNoticeBtn()
    {
        if (LoginNoticeInfo == null || LoginNoticeInfo.bbsList.Count < 1)
        {
            NetSender.Instance.RequestBBSInfo();
        }
        else
        {
            ShowNoticeInfo();
        }
    }

    public void LoadNoticeInfo(LS2C_Login_BBS_Res res)
    {
        LoginNoticeInfo = res;
        ShowNoticeInfo();
    }

    /// <summary>
    /// Rebuilds the notice toggles from the cached list. Turning on the first toggle fires the
    /// listener added in LoadNoticeItem, which fills NoticeContect, so the first notice's content
    /// shows without a click.
    /// </summary>
    public void ShowNoticeInfo()
    {
        if (LoginNoticeInfo == null || LoginNoticeInfo.bbsList.Count < 1)
            return;

        HelpUtil.DelListInfo(NoticeUIGrid.transform);

        bool isFirst = true;
        foreach (LS2C_Login_BBS_Res.LoginBBS item in LoginNoticeInfo.bbsList)
        {
            NoticeItem obj = LoadNoticeItem(item);
            if (isFirst)
            {
                obj.Btn.isOn = true;
                isFirst = false;
            }
        }

        NoticeInfo.SetActive(true);
        // The notice window scales up from 0.5 to 1 over 0.8 seconds.
        UITween.begin(NoticeInfoEffect, new UITweenScale() { duration = 0.8f, method = UITween.Method.BounceIn, from = new Vector3(0.5f, 0.5f, 0.5f), to = Vector3.one });
    }

    /// <summary>
    /// Parenting with worldPositionStays set to false keeps the prefab's local layout. Joining
    /// NoticeUIGrid makes the toggles exclusive. The listener copies this item's content only when
    /// its toggle turns on, and ignores the off change.
    /// </summary>
    private NoticeItem LoadNoticeItem(LS2C_Login_BBS_Res.LoginBBS v)
    {
        NoticeItem obj = Instantiate<NoticeItem>(MNoticeItem);
        obj.transform.SetParent(NoticeUIGrid.transform, false);
        obj.Btn.group = NoticeUIGrid;
        obj.Init(v);
        obj.Btn.onValueChanged.AddListener(delegate(bool arg0) 
        {
            if (arg0)
            {
                NoticeContect.text = v.content;
            }
        });
        return obj;
    }

    public void OnClickCloseNotice()
    {
        NoticeInfo.SetActive(false);
    }
    #endregion

    /// <summary>
    /// Re-enters using the saved credentials and guest flag, copied into the temp settings.
    /// </summary>
    public void OnClickStartGame()
    {
        GameDefines.TempSetting_IsGuest = GameDefines.Setting_IsGuest;
        GameDefines.TempSetting_LoginName = GameDefines.Setting_LoginName;
        GameDefines.TempSetting_LoginPass = GameDefines.Setting_LoginPass;
        
        if (mServer != null)
        {
            UIWindowMgr.showWaiting();
            GameDefines.Setting_LogingServer = mServer.ip;
            Globals.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
        }
        else
            UIWindowMgr.showTips("Please select server", false);
    }

    #region 角色自定义
    public void OnClickCharacter()
    {
        loginCharacter.CharacterDialog();
    }

    /// <summary>
    /// Hiding only deactivates the bubble. Showing it picks a random line from the dialog group
    /// keyed 1.
    /// </summary>
    public void ShowDialogTips(bool isShow)
    {
        DialogTips.SetActive(isShow);
        if (isShow)
        {
            List<g_random_dialog> dialogList = Globals.Instance.mSpecialConfigManager.GetRandomDialogDic()[1];
            if (dialogList.Count <= 0)
            {
                //默认
                DialogTipsText.text = "10005";
            }
            else
            {
                // The integer overload of Random.Range excludes the upper bound. With 3 lines, the
                // index is 0, 1 or 2.
                int index = Random.Range(0, dialogList.Count);
                DialogTipsText.text = dialogList[index].content;

                // The chosen content is passed through localization again to work out how long the
                // mouth moves.
                SetTypewriterText(DialogTipsText.text);
            }
        }
    }
    #endregion

    /// <summary>
    /// Resets the task camera and canvas, destroys the login character if one exists, then closes
    /// this window through UIWindowMgr.
    /// </summary>
    public void OnClose()
    {
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        if (loginCharacter != null)
        {
            Destroy(loginCharacter.gameObject);
        }
        UIWindowMgr.close(this);
    }


    bool                mNoSoundIndoSpeak = false;                      //没有音频的时候 界面是否有口型
    float               mNoSoundSpeakerBeginTime = 0;                   //没有音频的时候 口型开始播放的时间
    float               mNoSoundSpeakerTime = 0;                        //根据文字计算播放口型的持续时间
    /// <summary>
    /// While speaking is active, the animator's speak parameter is turned on until the elapsed time
    /// reaches the computed duration, then off again. The Speak layer weight moves between
    /// TaskManager's max and min values.
    /// </summary>
    void Update()
    {
        //没有角色没有音频 的口型
        if (mNoSoundIndoSpeak)
        {
            // The timer advances before the animator check, so time keeps passing even while no
            // animator is available.
            mNoSoundSpeakerBeginTime += Time.deltaTime;
            Animator animator = null;
            if (loginCharacter != null && loginCharacter.MCharacterCustomizeOne != null)
                animator = loginCharacter.MCharacterCustomizeOne.getCharacterAnimator();

            // An animator with 2 or fewer layers is skipped, since the Speak layer is looked up by
            // name only when more layers exist.
            if (animator == null || animator.layerCount <= 2)
                return;

            // The end is reached, for example, after 2.5 seconds for a 25-character line at a
            // ratio of 1. The flag and the timer are then reset, so Update does nothing until
            // SetTypewriterText starts speaking again.
            if (mNoSoundSpeakerBeginTime >= mNoSoundSpeakerTime)
            {
                if (animator.GetInteger("speak") == 1)
                {
                    animator.SetInteger("speak", 0);
                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMin);
                }
                mNoSoundIndoSpeak = false;
                mNoSoundSpeakerBeginTime = 0;
            }
            else
            {
                // The speak parameter is set only when it reads 0. This keeps the layer weight
                // from being reapplied every frame.
                if (animator.GetInteger("speak") == 0)
                {
                    animator.SetInteger("speak", 1);//如果角色的口型动画还没有开始播放，就开启
                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMax);
                }
            }
        }
    }

    /// <summary>
    /// The speaking time comes from the localized text length at 10 characters per second, scaled
    /// by NoSoundSpeakRatio. For example, a 25-character line gives 2.5 s times the ratio. The
    /// elapsed timer is reset here, so each line starts counting from zero.
    /// </summary>
    public void SetTypewriterText(string text)
    {
        string fullText = Localization.findLocText(text);
        float allTime = fullText.Length / 10f;
        mNoSoundSpeakerTime = allTime * TaskManager.NoSoundSpeakRatio;
        mNoSoundSpeakerBeginTime = 0;
        mNoSoundIndoSpeak = true;
    }
}
