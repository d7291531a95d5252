/*
 * Runs the client side of the login-server handshake as a chain of request and reply handlers. A
 * channel and version check leads to a server list request, and that reply picks CurrGameServer
 * and opens the town scene. A can-enter check starts a SecureRemotePassword challenge. The
 * challenge, proof and confirm replies then pass the session key and player id to MGSNetManager
 * and connect it to the chosen game server. Each Receive method reads its reply from pak.m_object
 * and continues only on errorCode 10000. srpProtocol is created by RequestLoginChallenge and must
 * exist before the challenge and proof replies arrive.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using Cryptography;

public class LSNetManager : NetManager
{
    /// <summary>
    /// Set only by a successful confirm reply. While it is false, Update keeps stepping the base
    /// socket loop; once it is true, this link is no longer polled here.
    /// </summary>
    bool m_hasLogined = false;
    /// <summary>
    /// Copied from RequestLoginChallenge's isFacebookLogin argument, so ReceiveLoginChallenge can
    /// pass the same flag with the proof.
    /// </summary>
    bool m_isfacebooklogin = false;
    /// <summary>
    /// The shown code only clears this flag, in Update and ReceiveCheckToken. While it is true,
    /// Update counts toward a forced reconnect.
    /// </summary>
    public bool m_waitForServer = false;

    /// <summary>
    /// Created anew by each RequestLoginChallenge. The challenge and proof replies fill in its
    /// server values, and SrpSessionKey returns null until it exists.
    /// </summary>
    private SecureRemotePassword srpProtocol;

    public enum GSRecommendState
    {
        NotRecommend = 0,
        Recommend = 1
    }

    public enum GSLoginState
    {
        LatestLogin = 1,  // 最近推荐
        OnceLogin = 2,    // 玩过一次
        NeverLogin = 3,   // 没玩过
    }

    /// <summary>
    /// Passes every packet to the base dispatch unchanged.
    /// </summary>
    protected override void OnPacket(Packet pak)
    {
        base.OnPacket(pak);
    }

    // ---------------------
    // Update是轮询，需要控制轮询的频率，保证稳定性
    // ---------------------
    public static readonly float CHECK_LOGIN_IPPORT_INTERVAL = 100.0f;

    /// <summary>
    /// Seconds spent with m_waitForServer set; it is reset to zero each time the wait times out.
    /// </summary>
    private float mToWaitTime = 0.0f;

    public override void Update()
    {
        // 处于登录UIWindow时轮询LSNetManager
        if (!m_hasLogined)
        {
            // Only the base loop reads, writes and auto-reconnects the socket, so after login none
            // of that happens on this link.
            base.Update();
        }

        if (m_waitForServer)
        {
            mToWaitTime += Time.deltaTime;
            // The limit is strictly more than 5 seconds. At 0.02 s per frame, that is after about
            // 250 frames.
            if (mToWaitTime > 5.0f)
            {
                m_waitForServer = false;
                mToWaitTime = 0.0f;
                // The flag and timer are cleared first, so the next frame cannot start a second
                // reconnect.
                ReconnectServer();  //重新连接登录服务器
            }
        }
    }

    /// <summary>
    /// Set true by a successful proof reply and false by a failed one. It can only be set from
    /// inside this assembly.
    /// </summary>
    public bool IsUserVerify
    {
        get;
        internal set;
    }

    public string SrpSessionKey()
    {
        // Returns null before the first RequestLoginChallenge. Afterwards it reflects whatever
        // server values the replies have supplied so far.
        if (null != srpProtocol)
        {
            return HashUtilities.ArrayToString(srpProtocol.SessionKeyRaw.getBytes());
        }
        return null;
    }

    /// <summary>
    /// Chosen in ReceiveGameServerList and read when the confirm request and the game server
    /// connection are made. A new list does not reset it, so an earlier choice survives.
    /// </summary>
    public rennotia.LS2C_Login_Get_Server_Res.LoginGameServer CurrGameServer
    {
        get;
        set;
    }

    /// <summary>
    /// Replaced as a whole by every successful server list reply.
    /// </summary>
    public List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> AllGameServers
    {
        get;
        set;
    }

//////////////////////////////////////////////////////////////////////////////////////////

    public override void OnEncrypt(byte[] data)
    {

    }
    /// <summary>
    /// Like OnEncrypt above, this leaves the buffer untouched, so NetManager reads and writes
    /// frames on this link exactly as they are built.
    /// </summary>
    public override void OnDecrypt(byte[] data)
    {

    }

    /// <summary>
    /// Mixed into every device-derived password and into the SRP password string in
    /// RequestLoginChallenge. Changing it changes the derived credentials for every device.
    /// </summary>
    private const string sandHashKey = "PLACEHOLDER_DEVICE_SALT";

    /// <summary>
    /// Lets the base restart the connect coroutine, then clears the cached teach data when
    /// MGUIManager exists.
    /// </summary>
    protected override void ReconnectServer()
    {
        //重新连接一次登录服务器
        base.ReconnectServer();

        string mText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(1016);
        if (null != Singleton<Globals>.Instance.MGUIManager)
        {
            Singleton<Globals>.Instance.MTeachManager.ClearCacheTeachDataDic();
        }
    }

    /// <summary>
    /// Opens the login server link at the configured address and port; once connected it checks
    /// the channel and version, whose reply asks for the game server list.
    /// </summary>
    public void ConnectLoginServer()
    {
        // The callback only acts on Connected; a failed attempt is ignored here, and retrying is
        // left to NetManager's reconnect timer.
        BeginConnect(GameDefines.LOGIN_SERVER_IP, GameDefines.LOGIN_SERVER_PORT, delegate(ConnectionState state)
        {
            if (state == ConnectionState.Connected)
            {
                RequestCheckChannelAndVersion(GameDefines.GameSDKPlatform, GameDefines.GameVersion);
            }
        });
    }

    /// <summary>
    /// Also called from ReceiveCheckToken, which repeats the check after a token reply.
    /// </summary>
    public void RequestCheckChannelAndVersion(string channel, string version)
    {
        NetSender.Instance.RequestCheckChannelAndVersion(channel, version);
    }

    public void RequestCheckCanEnter(int serverID)
    {
        NetSender.Instance.RequestChekCanEnter(serverID);
    }

    public void ReceiveCheckChannelAndVersion(Packet pak)
    {
        rennotia.LS2C_Channel_And_Version_Res res = (rennotia.LS2C_Channel_And_Version_Res)pak.m_object;
        Debug.Log("ReceiveCheckChannelAndVersion");
        // Only codes 10000 and 10037 lead anywhere. Any other code sends nothing further, and the
        // login flow stops here.
        if (res.errorCode == 10000)           //此处回调表明CY平台验证成功，SDK获取到了用户基本信息
        {
            Debug.Log("ReceiveCheckChannelAndVersion::SUCCESS");
            // 不走iPhone SDK的GetGameServer
            NetSender.Instance.RequestServerList();
        }
        else if (res.errorCode == 10037)
        {
            // A forced upgrade needs both flags to be true. The tip's callback opens the download
            // URL and quits, so the server list is never requested in that case.
            if (res.isAvailable == true && res.isEnforceUpgrade == true) {
                GameDefines.DownloadSkipToUrl = res.versionDownload;
                UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(ResourceUpdateManager.findfiexdText("14"), 1, delegate() {
                    Application.OpenURL(res.versionDownload);
                    Singleton<Globals>.Instance.QuitGame();
                });
            }
            else
            {
                // Code 10037 without a forced upgrade continues exactly like 10000.
                NetSender.Instance.RequestServerList();
            }
        }
    }

    public void ReceiveCheckServerCanEnter(Packet pak)
    {
        rennotia.LS2C_Check_Server_Can_Enter_Res tRes = (rennotia.LS2C_Check_Server_Can_Enter_Res)pak.m_object;
        // Code 10000 lets login proceed. Guests pass empty strings, which makes
        // RequestLoginChallenge derive an account and password from the device id.
        if(tRes.errorCode == 10000)
        {
            //可以直接进入服务器
            if (GameDefines.TempSetting_IsGuest == true)
            {
                //如果是游客
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(string.Empty,
                                                                                string.Empty);
            }
            else
            {
                //非游客
                string tAccountName = GameDefines.TempSetting_LoginName;
                string tAccountPassword = GameDefines.TempSetting_LoginPass;
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(tAccountName, tAccountPassword);
            }
        }
        else
        {
            //如果不能
            UIWindowMgr.hideWaiting();
            // A tip sent by the server takes priority; the numeric error code is shown only when
            // the tip is empty.
            if(tRes.tip!=string.Empty)
            {
                UIWindowMgr.showTips(tRes.tip, false);
            }
            else
            {
                UIWindowMgr.showErrorTips(tRes.errorCode.ToString(), true);
            }
        }
    }

    public void ReceiveCheckToken(Packet pak)
    {
        rennotia.LS2C_CY_Check_Token_Res tRes = (rennotia.LS2C_CY_Check_Token_Res)pak.m_object;
        Debug.Log("ReceiveCheckToken : " + tRes.errorCode);
        // Cleared before the result is checked, so Update's 5-second timeout cannot force a
        // reconnect after any reply, successful or not.
        Singleton<Globals>.Instance.MLSNetManager.m_waitForServer = false;
        if (tRes.errorCode == 10000)
        {
            // These three values are stored on MPlayerData before the channel and version check is
            // repeated.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.TokenID = tRes.token;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CYChanneLOID = tRes.oid;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CYChannelID = tRes.cyUserID;

            Singleton<Globals>.Instance.MLSNetManager.RequestCheckChannelAndVersion(GameDefines.GameSDKPlatform,
                                                                                    GameDefines.GameVersion
                                                                                    );
        }
    }

    /// <summary>
    /// 向登陆服务器发送登陆挑战请求
    /// </summary>
    /// <param name="account">用户账号</param>
    /// <param name="password">用户密码</param>
    public void RequestLoginChallenge(string account, string password, int isFirstLogin = 0, bool isFacebookLogin = false)
    {
        string tAccount = account;
        string tPassword = password;
        string tMD5DeviceID = string.Empty;
        string tDeviceID = string.Empty;
        m_isfacebooklogin = isFacebookLogin;
        Debug.Log("Operating system is " + SystemInfo.operatingSystem);
        tDeviceID = GameDefines.systemUDID;
        tMD5DeviceID = GameDefines.systemUDID;
        Debug.Log("deviceUniqueIdentifier is : " + tDeviceID);

        // The order of branches matters: IsOpenBeta is tested before the product version, and a
        // productVersion of 0 is tested before the named OutputVersionDefs values.
        int productVersion = (int)GameDefines.OutputVerDefs;
		
          if (GameMgr.inst.IsOpenBeta)
        {
			// 内测
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

            // Only an empty account is replaced. The account becomes the digits of the device id,
            // and the password joins the device id, sandHashKey and the id's characters 1 to 3.
            // For the id "ab12cd", the account is "12" and the suffix is "b12". The device id
            // needs at least 4 characters, or Substring throws.
            if (tAccount == string.Empty)
            {
                tAccount = ParseNumberString(tMD5DeviceID);
                string tTempSubString = tMD5DeviceID.Substring(1, 3);
                tPassword = tMD5DeviceID + sandHashKey + tTempSubString;
            }
        }
		else if(productVersion == 0)
		{
		 // 体验版默认帐号密码
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

            if (tAccount == string.Empty)
            {
                tAccount = ParseNumberString(tDeviceID);
                string tTempSubString = tMD5DeviceID.Substring(1, 3);
                tPassword = tMD5DeviceID + sandHashKey + tTempSubString;

                // In this branch the derived account is then replaced by GameTouristAccount, and
                // the derived password is kept.
                tAccount = GameDefines.GameTouristAccount;
            }
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
		{
			// AppStore
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

            if (tAccount == string.Empty)
            {
                tAccount = ParseNumberString(tMD5DeviceID);
                string tTempSubString = tMD5DeviceID.Substring(1, 3);
                tPassword = tMD5DeviceID + sandHashKey + tTempSubString;
            }
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.None)
		{
			// 独立版
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

            if (tAccount == string.Empty)
            {
                tAccount = ParseNumberString(tMD5DeviceID);
                string tTempSubString = tMD5DeviceID.Substring(1, 3);
                tPassword = tMD5DeviceID + sandHashKey + tTempSubString;
            }
		
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_Alipay)
		{
            // 支付宝
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;
			
            if (tAccount == string.Empty)
            {
                tAccount = ParseNumberString(tMD5DeviceID);
                string tTempSubString = tMD5DeviceID.Substring(1, 3);
                tPassword = tMD5DeviceID + sandHashKey + tTempSubString;
            }
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
		{
     
			tDeviceID = SystemInfo.deviceUniqueIdentifier;
			tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

			// This branch and the others that read an id from MPlayerData replace the account even
			// when one was passed in, and leave the password as given.
			tAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.OppoSsoid;
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
		{
			tDeviceID = SystemInfo.deviceUniqueIdentifier;
			tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

				tAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerId;
		}
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
        {
            // 360
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

			tAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.QihooId; // 这里获取用户自己id
        }
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
		{
			tDeviceID = SystemInfo.deviceUniqueIdentifier;
			tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;
			

				tAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.XiaoMiUID;

		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
		{
			
			tDeviceID = SystemInfo.deviceUniqueIdentifier;
			tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;
			
			tAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UcAccountId;
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_JinLi)
		{
			tDeviceID = SystemInfo.deviceUniqueIdentifier;
			tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;
			
			if (tAccount == string.Empty)
			{
				tAccount = ParseNumberString(tMD5DeviceID);
				string tTempSubString = tMD5DeviceID.Substring(1, 3);
				tPassword = tMD5DeviceID + sandHashKey + tTempSubString;
			}
		}
		else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
		{
			tDeviceID = SystemInfo.deviceUniqueIdentifier;
			tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;
			
			tAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.DLUmid;
		

		}
        else
        {
            tDeviceID = SystemInfo.deviceUniqueIdentifier;
            tMD5DeviceID = SystemInfo.deviceUniqueIdentifier;

            if (tAccount == string.Empty)
            {
                tAccount = ParseNumberString(tMD5DeviceID);
                string tTempSubString = tMD5DeviceID.Substring(1, 3);
                tPassword = tMD5DeviceID + sandHashKey + tTempSubString;
            }
        }

        // Whatever branch ran, the SRP password is the MD5 hash of device id + sandHashKey +
        // characters 1 to 3, not the password sent below. The account is upper-cased for SRP but
        // sent unchanged.
        string tMD5SubString = tMD5DeviceID.Substring(1, 3);
        string tMD5StrBefMD5 = tMD5DeviceID + sandHashKey + tMD5SubString;
        string tMD5StrAftMD5 = HashUtilities.CalculateMD5Hash(tMD5StrBefMD5);

        #region SRP Protocol HandShake
        srpProtocol = new SecureRemotePassword(tAccount.ToUpper(), tMD5StrAftMD5);

        // 将游客账户的账户名保存到本地
        GameDefines.System_GuestAccount = tAccount;

        // The plain account and password go in the challenge request. The reply, handled by
        // ReceiveLoginChallenge, supplies B and the salt.
        NetSender.Instance.RequestLoginChallenge(
                                                 tAccount,
                                                 tPassword,
                                                 tDeviceID,
                                                 GameDefines.OutputVerDefs.ToString(),
                                                 isFirstLogin,
                                                 isFacebookLogin);

        #endregion
    }

    /// <summary>
    /// Collects digits in order and stops once more than 8 are held, so at most 9 digits are
    /// returned. For example, "a1b2c3" gives "123" and "0123456789ab" gives "012345678". A device
    /// id with no digits gets a fixed fallback string.
    /// </summary>
    string ParseNumberString(string deviceUniqueId)
    {
        StringBuilder tInputBuilder = new StringBuilder();

        for (int i = 0; i < deviceUniqueId.Length; i++)
        {
            char c = deviceUniqueId[i];
            if (char.IsDigit(c))
            {
                tInputBuilder.Append(c);

                if (tInputBuilder.Length > 8)
                {
                    break;
                }
            }
        }

        if (tInputBuilder.Length == 0)
        {
            return "188888";
        }
        else
        {
            return tInputBuilder.ToString();
        }
    }

    /// <summary>
    /// 接收登陆挑战的返回结果
    /// </summary>
    /// <param name="pak">结果包</param>
    public void ReceiveLoginChallenge(Packet pak)
    {
        rennotia.LS2C_Login_Challenge_Res tRes = (rennotia.LS2C_Login_Challenge_Res)pak.m_object;

        if (tRes.errorCode == 10000)
        {
            #region SRP Protocol Second Step
            // B and the salt arrive as byte arrays and pass through AddZeroFirst before becoming
            // BigIntegers. A and the client proof M are read only after both are set, since SRP's
            // client proof depends on B and the salt.
            srpProtocol.PublicEphemeralValueB
                = new BigInteger(HashUtilities.AddZeroFirst(tRes.b));
            srpProtocol.Salt
                = new BigInteger(HashUtilities.AddZeroFirst(tRes.salt));

            byte[] tPublicEphemeralValueABytes = srpProtocol.PublicEphemeralValueA.getBytes();
            byte[] tClientSessionKeyProof_MBytes = srpProtocol.ClientSessionKeyProof_M.getBytes();

            NetSender.Instance.RequestLoginProofNew(tPublicEphemeralValueABytes,
                                              tClientSessionKeyProof_MBytes,
                                              m_isfacebooklogin);
            #endregion
        }
        else
        {
            // On failure the waiting indicator is hidden and the code is shown. srpProtocol stays
            // as it is until the next RequestLoginChallenge replaces it.
            UIWindowMgr.hideWaiting();
            UIWindowMgr.showErrorTips(tRes.errorCode.ToString(), true);
            Debug.Log("[LSNetManager]: " + tRes.errorCode + " In ReceiveLoginChallenge");
        }
    }

    public void ReceiveLoginProof(Packet pak)
    {
    }

    public void ReceiveLoginProofNew(Packet pak)
    {
        rennotia.LS2C_Login_Proof_New_Res tRes = (rennotia.LS2C_Login_Proof_New_Res)pak.m_object;
        if (tRes.errorCode == 10000)
        {
            // The server proof M2 is stored before the session key is read out.
            srpProtocol.ServerProof = new BigInteger(HashUtilities.AddZeroFirst(tRes.m2));
            IsUserVerify = true;
            #region 保存邀请码
            Singleton<Globals>.Instance.MGameDataManager.mInvitedCodeReceived = tRes.invitationCode;
            #endregion
            // MGSNetManager gets the raw session key bytes, while MPlayerData gets a lowercase hex
            // copy for the enter-game request.
            Singleton<Globals>.Instance.MGSNetManager.sessionKey
                        = srpProtocol.SessionKeyRaw.getBytes();

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID = tRes.accountID;

            // convert to hex
            StringBuilder tSessionKeyBuilder = new StringBuilder();
            for (int i = 0; i < Singleton<Globals>.Instance.MGSNetManager.sessionKey.Length; i++)
            {
                // Each byte becomes two lowercase hex digits: 0x0A gives "0a", so a 32-byte key
                // gives a 64-character string.
                tSessionKeyBuilder.Append(Singleton<Globals>.Instance.MGSNetManager.sessionKey[i].ToString("x2"));
            }
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SessionKey
                        = tSessionKeyBuilder.ToString();

            // send last request
            Singleton<Globals>.Instance.MGSNetManager.Disconnect();
            // The game server manager was disconnected just above, so its state is NotConnect.
            // BeginConnect in RequestEnterGameServer only starts a connect from that state.
            long tAccountID = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
            // CurrGameServer must already have been chosen by ReceiveGameServerList; if it is
            // null, this line throws.
            int tServerID = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id;
            NetSender.Instance.RequestLoginConfirmGameServer(tAccountID, tServerID);

            #region Update Login Flag
            // The temporary login settings are copied into the saved ones only after a successful
            // proof.
            GameDefines.Setting_IsGuest = GameDefines.TempSetting_IsGuest;
            GameDefines.Setting_LoginName = GameDefines.TempSetting_LoginName;
            GameDefines.Setting_LoginPass = GameDefines.TempSetting_LoginPass;
            #endregion

        }
        else
        {
            // On failure the saved password is cleared below, while the saved name and guest flag
            // are kept.
            IsUserVerify = false;

            // 若密码错误，那么清空密码
            GameDefines.Setting_LoginPass = string.Empty;
            Debug.Log("[LSNetManager]: " + tRes.errorCode + " In ReceiveLoginProof");
            UIWindowMgr.hideWaiting();
        }
    }

    /// <summary>
    /// 响应LoginServer发来的确认GameServer回包
    /// </summary>
    /// <param name="pak"></param>
    public void ReceiveLoginConfirmGameServer(Packet pak)
    {
        rennotia.LS2C_Confirm_Server_Res tRes = (rennotia.LS2C_Confirm_Server_Res)pak.m_object;
        if (tRes.errorCode == 10000)
        {
            // From the next frame on, LSNetManager.Update no longer calls the base loop.
            m_hasLogined = true;

            // Drops the login socket reference without closing the socket, so the base Update's
            // IsValidate check fails if it is ever called.
            ClearSendOrrecvCoroutine();

            // 发送给GameServer的第一个包
            RequestEnterGameServer(CurrGameServer.ip, CurrGameServer.port);

            // Success
            Debug.Log("[LSNetManager]: Success In ReceiveLoginConfirmGameServer");
        }
        else
        {
            Debug.Log("[LSNetManager]: " + tRes.errorCode + " In ReceiveLoginConfirmGameServer");
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(tRes.errorCode);
            UIWindowMgr.hideWaiting();
        }
    }

    public void ReceiveBBSRes(Packet pak)
    {
        rennotia.LS2C_Login_BBS_Res tRes = (rennotia.LS2C_Login_BBS_Res)pak.m_object;
        if (tRes.errorCode == 10000)
        {
            // The notice is shown only if the login window exists; otherwise the reply is dropped.
            UI_Login mLogin = UIWindowMgr.GetUIWindow<UI_Login>();
            if (mLogin != null)
            {
                mLogin.LoadNoticeInfo(tRes);
            }
        }
    }
    
    /// <summary>
    /// 接收GameServerList的返回包
    /// </summary>
    /// <param name="pak"></param>
    public void ReceiveGameServerList(Packet pak)
    {
        rennotia.LS2C_Login_Get_Server_Res tRes = (rennotia.LS2C_Login_Get_Server_Res)pak.m_object;
        if (tRes.errorCode == 10000)
        {
            // The whole list is kept even when no server ends up chosen below.
            AllGameServers = tRes.allGameList;

            #region 保存当前服务器
            // A remembered server is matched by IP against Setting_LogingServer, and only when
            // none is chosen yet. The first match wins.
            if (CurrGameServer == null
                && GameDefines.Setting_LogingServer != string.Empty) // 游客登陆或则首次登陆
            {
                foreach (var gameServer in tRes.allGameList)
                {
                    if (GameDefines.Setting_LogingServer.Equals(gameServer.ip))
                    {
                        // enter game server, must confirm the account
                        CurrGameServer = gameServer;
                        break;
                    }
                }
            }
            // Falls back to the first server, in list order, whose recommendState is 1, the value
            // of GSRecommendState.Recommend.
            if (CurrGameServer == null)
            {
                #region New GameServer Action
                foreach (var gameServer in tRes.allGameList)
                {
                    if (gameServer.recommendState == 1)
                    {
                        CurrGameServer = gameServer;
                        break;
                    }
                }
                #endregion
            }
            #endregion

            // When neither search finds a server, the handler stops here, leaving
            // PresentServerName and the scene unchanged.
            if (CurrGameServer == null)
            {
                Debug.Log("[LSNetManager]: The server data has some wrong.");
                return;
            }
            Debug.LogError("[LSNetManager]: CurrGameServer = " + CurrGameServer.name);
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PresentServerName = CurrGameServer.name;

            // The town scene is opened from the loading window's callback, not directly.
            UIWindowMgr.showLoading(ResourceUpdateManager.findfiexdText("12"), false, delegate {
                UIWindowMgr.openScene("UIS_Town");
            });
        }
        else
        {
            // A failed list reply clears the saved credentials and falls back to guest mode.
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            GameDefines.Setting_IsGuest = true;
        }
    }

    public void RequestEnterGameServer(string ip, int port)
    {
        // Connects the game server manager, not this one. The callback sends the enter request
        // only on Connected, using PlayerID and the hex SessionKey from ReceiveLoginProofNew.
        Singleton<Globals>.Instance.MGSNetManager.BeginConnect(ip, port,
            delegate(ConnectionState state)
            {
                if (state == ConnectionState.Connected)
                {
                    UIWindowMgr.showLoading(string.Empty, false, delegate {
                        Debug.Log("state = " + state);
                        NetSender.Instance.RequestEnterGameServer(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID,
                                                                  Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SessionKey);
                    });
                }
            });
    }
}
