/*
 * Boots the town scene: once the game manager has initialised, it loads push-message configuration
 * and beginner-guide data, then creates the dormitory view and opens the login window, after which
 * an SDK login for the build's output version runs. The dormitory is created lazily through
 * MUIDormitory, so HideUIDormitoy and ShowUIDormitoy work whether or not startup has reached that
 * point. StartUI_Dormitoy runs after login: it shows the dormitory and, in the callback given to
 * Show, closes the role-creation and login windows, checks tutorial state and reports the player
 * through InitTalkingData and the channel SDKs.
 */
using UnityEngine;

public class UIS_Town : MonoBehaviour {
    /// <summary>
    /// Registering in Awake makes the instance reachable through Globals before any Start runs,
    /// including this class's own Start.
    /// </summary>
    void Awake() {
        Singleton<Globals>.Instance.UISTown = this;
    }

    void Start() {
        // Each step runs inside the previous step's callback, so guide data is only requested
        // after initGame reports completion, and the login window only opens from the guide-data
        // callback.
        GameMgr.inst.initGame(() => {
            //加载推送 
            Singleton<Globals>.Instance.mPushMessageManager.LoadConfigure();
            //剧情
            Singleton<Globals>.Instance.MTeachManager.LoadmBeginnersGuideInfoDic(() => {
                // The dormitory is instantiated before the login window opens and hidden once it
                // has opened, so it already exists when StartUI_Dormitoy shows it.
                LoadUIDormitory();
                UIWindowMgr.open<UI_Login>((obj) => {
                    HideUIDormitoy();

                    // The build's output version picks one SDK login; the first branch connects
                    // Tapjoy only when it is not already connected, and any output version not
                    // listed here skips the SDK step.
                    if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google) {
                        if (!TapjoyUnity.Tapjoy.IsConnected) {
                            TapjoyUnity.Tapjoy.Connect();
                        }
                    } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo) {
                        U3dSendToSdk.OppoSdkDoLogin();
                    } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei) {
                        U3dSendToSdk.HuaWeiSdkDoLogin();
                    } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo) {
                        U3dSendToSdk.QihooSdkDoLogin();
                    } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi) {
                        U3dSendToSdk.XiaoMiSdkDoLogin();
                    } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc) {
                        U3dSendToSdk.UcSdkDoLogin();
                    } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe) {
                        U3dSendToSdk.DLSdkDoLogin();
                    }                
                });
            });
        });
    }

    public UI_Dormitory UIDormitory;
    UI_Dormitory MUIDormitory_;
    /// <summary>
    /// Reading this property instantiates the dormitory on first access, so callers never get null
    /// as long as the UIDormitory prefab is assigned.
    /// </summary>
    public UI_Dormitory MUIDormitory {
        get {
            LoadUIDormitory();
            return MUIDormitory_;
        }
    }

    void LoadUIDormitory() {
        if (MUIDormitory_ == null) {
            //加载宿舍
            MUIDormitory_ = GameObject.Instantiate(UIDormitory) as UI_Dormitory;
            MUIDormitory_.transform.SetParent(transform, false);
            MUIDormitory_.transform.SetAsFirstSibling();
            MUIDormitory_.name = "UI_Dormitory";
        }
    }

    public void StartUI_Dormitoy() {
        ShowUIDormitoy(() => {
            UI_CreatRole createRole = UIWindowMgr.GetUIWindow<UI_CreatRole>();
            if (createRole != null) {
                UIWindowMgr.close(createRole, true, false);
            }
            UI_Login ui_Login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_Login != null) {
                ui_Login.OnClose();
            }
            // The loading overlay is hidden here only when the first guide has succeeded;
            // otherwise this method leaves it showing.
            Singleton<Globals>.Instance.MTeachManager.CheckTeachStatus();
            if (Singleton<Globals>.Instance.MTeachManager.isSuccessFristGuide) {
                UIWindowMgr.HideLoading();
            }

            //初始化talking data服务器名
            Singleton<Globals>.Instance.MGameDataManager.InitTalkingData(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                                                                         Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                                                                         Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level,
                                                                         Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PresentServerName);

            // The same output-version switch reports the role after login: one branch queries
            // purchase inventory, the others send server id, player id and level, some also
            // sending server name, player name or diamonds; output versions not listed send
            // nothing.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google) {
                U3dSendToSdk.QueryInventoryAsync();
            } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo) {
                U3dSendToSdk.OppoSendRoleInfo(Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString());
            } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei) {
                U3dSendToSdk.HuaWeiSendRoleInfo(Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString());
            } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo) {
                U3dSendToSdk.QihooSendRoleInfo(2, Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString());
            } else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe) {
                U3dSendToSdk.DLSendRoleInfo(Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString());
            }
        });
    }

    public void HideUIDormitoy() {
        MUIDormitory.Hide();
    }

    public void ShowUIDormitoy(System.Action action) {
        MUIDormitory.Show(action);
    }

    public GameObject UIWindow;
    private static System.Action mq;
}
