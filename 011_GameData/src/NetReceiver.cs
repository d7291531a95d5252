/*
 * Routes server replies and pushes to client-side handling, with one method per packet opcode. The
 * PacketHandler attribute on each method names an opcode and a response type; the method casts
 * pak.m_object to that type and usually acts only when errorCode equals 10000. Login-server
 * replies are mostly forwarded to MLSNetManager. The others update PlayerData through Globals,
 * open or hide UI windows, or send follow-up requests through NetSender. Entering the game,
 * reconnecting and creating a role all end in C2GSRequestLoadGameData, whose reply then requests
 * chat. The public Action fields give other classes callbacks to subscribe to.
 */
using System;
using UnityEngine;
using rennotia;

public partial class NetReceiver:Singleton<NetReceiver>
{
	#region 向服务器请求信息之后,并且被推送过来的内同都会在这里处理

	/// <summary>
	/// 玩家则升级后背包信息变化,向该玩家推送信息
	/// </summary>
	public Packet PlayerInfoChangePacket;
	/// <summary>
	/// 向遵循订阅/领布模式:订阅消息的类继承IReceiverSubcriber接口
	/// </summary>
	private NetReceiverPublisher _mPublisher ;
	/// <summary>
	/// NetRewardPackageReceiver订阅器，用于管理奖励事件的订阅
	/// </summary>
	private NetRewardPackagePublisher _mRewardPublisher ;
    /// <summary>
    /// 设置舰名返回事件
    /// </summary>
    public System.Action EventSchollName = () =>{ };
    /// <summary>
    /// 设置头像返回事件
    /// </summary>
    public System.Action EventPlayerIcon = () => { };
    /// <summary>
    /// 副本战斗复活返回
    /// </summary>
	public System.Action<GS2C_BattleNew_Res> EventResurrectionNew = (GS2C_BattleNew_Res a) => { };
	/// <summary>
	/// Starts as an empty lambda like the other event fields, so it is never null and can be
	/// invoked with no subscriber attached.
	/// </summary>
	public System.Action<GS2C_Battle_Res> EventResurrection = (GS2C_Battle_Res a)=>{};
	/// <summary>
	/// 战斗结束
	/// </summary>
	public System.Action<GS2C_Battle_Result_Res> EventBattleRelult = (GS2C_Battle_Result_Res a) => { };
	/// <summary>
	/// 战斗道具物品
	/// </summary>
	public System.Action<ItemConfig.ItemElement> EventUpdateUseItem = (ItemConfig.ItemElement a) => { };
	/// <summary>
	/// 拉起世界消息
	/// </summary>
	public System.Action<GS2C_Notify_Send_Res> EventWorldTalkUpdate = (GS2C_Notify_Send_Res a) => { };
	/// <summary>
	/// 拉起公会消息
	/// </summary>
	public System.Action<GS2C_Notify_Send_Res> EventCompanyTalkUpdate = (GS2C_Notify_Send_Res a) => { };
	/// <summary>
	/// 拉取私聊信息
	/// </summary>
	public System.Action<BI_Chat_Detail, BI_Chat_Player> EventMineTalk = (BI_Chat_Detail a,BI_Chat_Player b) => { };
	/// <summary>
	/// app收到世界消息
	/// </summary>
	public System.Action<BI_Chat_Detail> eventWorldTalk = (BI_Chat_Detail a) => { };
	/// <summary>
	/// app收到私聊信息
	/// </summary>
	public System.Action<BI_Chat_Detail> eventMineTalk = (BI_Chat_Detail a) => { };
    /// <summary>
    /// 系统 有世界新消息
    /// </summary>
	public System.Action eventReceiverWorldTalk = (()=>{ });
    /// <summary>
    /// 系统 有私聊新消息
    /// </summary>
	public System.Action eventReceiverMineTalk = (()=>{ });
    /// <summary>
    /// 删好友事件
    /// </summary>
	public System.Action<long> EventDelFriend = (long a) => { };
    /// <summary>
    /// 删除邮件事件
    /// </summary>
    public System.Action EventDeleteMail = (() => { });
    /// <summary>
    /// 获取邮件事件
    /// </summary>
    public System.Action EventGetMail = (() => { });
    /// <summary>
    /// 花盆 手动可以收盆
    /// </summary>
	public System.Action<GS2C_Flowerpot_Clear_Res> EventOverFlower = (GS2C_Flowerpot_Clear_Res a) => { };
    /// <summary>
    /// 花盆 使用催化剂
    /// </summary>
	public System.Action<GS2C_Flowerpot_Speed_Up_Res> EventPotCuihuaji = (GS2C_Flowerpot_Speed_Up_Res a) => { };
    /// <summary>
    /// 花盆 手动摘花
    /// </summary>
	public System.Action<GS2C_Flowerpot_Pick_Res> EventPotFlower = (GS2C_Flowerpot_Pick_Res a) => { };
    /// <summary>
    /// 花盆 生长完成
    /// </summary>
	public System.Action<GS2C_Flowerpot_Plant_Res> EventOverPot = (GS2C_Flowerpot_Plant_Res a) => { };
    /// <summary>
    /// 同意加好友 无论是推送还是操作同意不同意
    /// </summary>
	public System.Action<long, int> EventFriendOKOrNo = (long a, int b) => { };
    /// <summary>
    /// 星光浴游戏结束
    /// </summary>
	public System.Action EventStarSpaGame = (() => { });
    /// <summary>
    /// 宝箱打开返回
    /// </summary>
	public System.Action<GS2C_Chest_Open_Res> EventGetBox = (GS2C_Chest_Open_Res a) => { };
    /// <summary>
    /// 宝箱列表拉取
    /// </summary>
    public System.Action<GS2C_Chest_Get_list_Res> EventBoxList = (GS2C_Chest_Get_list_Res a) => { };
	/// <summary>
	/// Both publishers are created here rather than lazily, so any later use of this singleton
	/// finds them already set.
	/// </summary>
	public NetReceiver()
	{
		_mPublisher = new NetReceiverPublisher();
		_mRewardPublisher = new NetRewardPackagePublisher();
	}

	#endregion

	#region 处理由通讯管理者NetManager分发protocal事件处理

	/// <summary>
	/// 回应登陆服务器是否在线或是否跟后台检测完成并回复服务器时间及跟服务器IP与端口
	/// </summary>
	[PacketHandler(PacketOpcode.CHANNEL_AND_VERSION_REQ, (typeof(LS2C_Channel_And_Version_Res)))]
	public void ReceiveCheckChannelAndVersion(Packet pak)
	{
		// Forwarded unchanged. MLSNetManager reads and checks the packet itself, so no errorCode
		// test is made here.
		Globals.Instance.MLSNetManager.ReceiveCheckChannelAndVersion(pak);
	}

	[PacketHandler(PacketOpcode.C2GS_CHECK_SERVER_CAN_ENTER, (typeof(LS2C_Check_Server_Can_Enter_Res)))]
	public void ReceiveCheckServerCanEnter(Packet pak)
	{
		// Forwarded as-is, like the other login-server handlers above.
		Globals.Instance.MLSNetManager.ReceiveCheckServerCanEnter(pak);
	}

	/// <summary>
	/// 登录渠道服务器内容是否一致
	/// </summary>
	[PacketHandler(PacketOpcode.CLIENT_CHECK_TOKEN_REQ, (typeof(LS2C_CY_Check_Token_Res)))]
	public void ReceiveCheckChannelToken(Packet pak)
	{
		Globals.Instance.MLSNetManager.ReceiveCheckToken(pak);
	}

	/// <summary>
	/// 服务器返还响应游戏客户端的登陆验证请求
	/// </summary>
	[PacketHandler(PacketOpcode.LOGIN_CHALLENGE_REQ, (typeof(LS2C_Login_Challenge_Res)))]
	public void ReceiveLoginChallenge(Packet pak)
	{
		Globals.Instance.MLSNetManager.ReceiveLoginChallenge(pak);
	}

	/// <summary>
	/// 服务器返还响应游戏客户端的登陆证明请求
	/// </summary>
	[PacketHandler(PacketOpcode.LOGIN_PROOF_REQ, (typeof(LS2C_Login_Proof_Res)))]
	public void ReceiveLoginProof(Packet pak)
	{
		Globals.Instance.MLSNetManager.ReceiveLoginProof(pak);
	}

	/// <summary>
	/// 服务器返还响应游戏客户端的登陆证明请求
	/// </summary>
	[PacketHandler(PacketOpcode.LOGIN_PROOF_NEW_REQ, (typeof(LS2C_Login_Proof_New_Res)))]
	public void ReceiveLoginProofNew(Packet pak)
	{
		Globals.Instance.MLSNetManager.ReceiveLoginProofNew(pak);
	}

	/// <summary>
	/// 用户登录时验证游戏服务器返回响应请求
	/// </summary>
	[PacketHandler(PacketOpcode.CONFORM_SERVER_REQ, (typeof(LS2C_Confirm_Server_Res)))]
	public void ReceiveLoginConfirmGameServer(Packet pak)
	{
		Globals.Instance.MLSNetManager.ReceiveLoginConfirmGameServer(pak);
	}

    /// <summary>
    /// 公告服务器返回的游戏服务器信息请求
    /// </summary>
	[PacketHandler(PacketOpcode.GET_SERVERLIST_REQ, (typeof(LS2C_Login_Get_Server_Res)))]
	public void ReceiveGameServerResponse(Packet pak)
	{
		Globals.Instance.MLSNetManager.ReceiveGameServerList(pak);
	}

    /// <summary>
    /// 公告服务器返回的BBS请求
    /// </summary>
	[PacketHandler(PacketOpcode.GET_BBS_REQ, (typeof(LS2C_Login_BBS_Res)))]
    public void ReveiveBBSRes(Packet pak)
    {
        // The bulletin reply is handed on only when errorCode is 10000. Any other code drops the
        // packet with no UI feedback.
        var msg = (LS2C_Login_BBS_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            Globals.Instance.MLSNetManager.ReceiveBBSRes(pak);
        }
    }

    [PacketHandler(PacketOpcode.USER_BINDING_REQ, (typeof(LS2C_Account_Bind_Res)))]
    public void ReceiveUserBinding(Packet pak)
    {
        // A failed bind clears the saved login name and password. A successful one changes nothing
        // here.
        var msg = (LS2C_Account_Bind_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {

        }
        else
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
        }
    }

    [PacketHandler(PacketOpcode.CHANNEL_OPPO_VERIFY_REQ, (typeof(LS2C_Channel_Verify_Oppo_Res)))]
    public void ReceiveChannelVerifyOppoRes(Packet pak)
    {
        // This and the channel-verify handlers below share one pattern. On 10000 the login window
        // is told verification passed, if that window is currently open. Otherwise the waiting
        // view is hidden and the channel SDK login is started again, so the player can retry.
        var msg = (LS2C_Channel_Verify_Oppo_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            UI_Login ui_login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_login != null)
            {
                ui_login.ChannelVerifySuccess();
            }
        }
        else
        {
            UIWindowMgr.hideWaiting();
            U3dSendToSdk.OppoSdkDoLogin();
        }
    }
    [PacketHandler(PacketOpcode.CHANNEL_HUAWEI_VERIFY_REQ, (typeof(LS2C_Channel_Verify_HuaWei_Res)))]
    public void ReceiveChannelVerifyHuaWeiRes(Packet pak)
    {
        // This handler has no per-player state to store or reset, unlike some of its siblings.
        var msg = (LS2C_Channel_Verify_HuaWei_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            UI_Login ui_login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_login != null)
            {
                ui_login.ChannelVerifySuccess();
            }

        }
        else
        {
            UIWindowMgr.hideWaiting();
            U3dSendToSdk.HuaWeiSdkDoLogin();
        }
    }
    [PacketHandler(PacketOpcode.CHANNEL_QIHOO_VERIFY_REQ, (typeof(LS2C_Channel_Verify_Qihoo_Res)))]
    public void ReceiveChannelVerifyQihooRes(Packet pak)
    {
        // On success the id returned by the server is stored before the login window is notified.
        // On failure the SDK login flag is cleared before the SDK login is restarted.
        var msg = (LS2C_Channel_Verify_Qihoo_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.QihooId = msg.qihooId;
            UI_Login ui_login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_login != null)
            {
                ui_login.ChannelVerifySuccess();
            }

        }
        else
        {
            UIWindowMgr.hideWaiting();
            Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
            U3dSendToSdk.QihooSdkDoLogin();
        }
    }
    [PacketHandler(PacketOpcode.CHANNEL_XIAOMI_VERIFY_REQ, (typeof(LS2C_Channel_Verify_XiaoMi_Res)))]
    public void ReceiveChannelVerifyXiaoMiRes(Packet pak)
    {
        // On failure the SDK-login flag is reset to false before the SDK login is started again.
        var msg = (LS2C_Channel_Verify_XiaoMi_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            UI_Login ui_login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_login != null)
            {
                ui_login.ChannelVerifySuccess();
            }

        }
        else
        {
            UIWindowMgr.hideWaiting();
            
            Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin = false;
            U3dSendToSdk.XiaoMiSdkDoLogin();
        }
    }
    [PacketHandler(PacketOpcode.CHANNEL_UC_VERIFY_REQ, (typeof(LS2C_Channel_Verify_UC_Res)))]
    public void ReceiveChannelVerifyUcRes(Packet pak)
    {
        // The account id is stored on success and cleared to empty on failure, so a failed verify
        // leaves no stale id from an earlier attempt.
        var msg = (LS2C_Channel_Verify_UC_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.UcAccountId = msg.accountId;
            UI_Login ui_login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_login != null)
            {
                ui_login.ChannelVerifySuccess();
            }

        }
        else
        {
            UIWindowMgr.hideWaiting();
            
            Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin = false;
            Globals.Instance.MGameDataManager.MPlayerData.UcAccountId = string.Empty;
            U3dSendToSdk.UcSdkDoLogin();
        }
    }
    [PacketHandler(PacketOpcode.CHANNEL_DL_VERIFY_REQ, (typeof(LS2C_Channel_Verify_DL_Res)))]
    public void ReceiveChannelVerifyDlRes(Packet pak)
    {
        // On failure both the SDK-login flag and the stored id are reset before the SDK login is
        // relaunched.
        var msg = (LS2C_Channel_Verify_DL_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            UI_Login ui_login = UIWindowMgr.GetUIWindow<UI_Login>();
            if (ui_login != null)
            {
                ui_login.ChannelVerifySuccess();
            }

        }
        else
        {
            UIWindowMgr.hideWaiting();
            Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = false;
            Globals.Instance.MGameDataManager.MPlayerData.DLUmid = string.Empty;
            U3dSendToSdk.DLSdkDoLogin();
        }
    }

    [PacketHandler(PacketOpcode.SKILL_MES_REQ, (typeof(GS2C_Skill_Mes_Res)))]
    public void ReceiveSkillMessage(Packet pak)
    {
        var msg = (GS2C_Skill_Mes_Res)pak.m_object;
    }

    [PacketHandler(PacketOpcode.GET_SKILL_REQ, (typeof(GS2C_Get_Skill_Res)))]
    public void ReceiveGetSkill(Packet pak)
    {
        var msg = (GS2C_Get_Skill_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {

        }
    }

    /// <summary>
    /// 处理获取关卡地图信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.BATTLE_LEVEL_MAP_REQ, (typeof(GS2C_BattleLevelMap_Res)))]
    public void ReceiveBattleLevelMap(Packet pak)
    {
        // The whole level map reply goes to playerBattleCellData, which rebuilds its cell
        // information from it.
        var msg = (GS2C_BattleLevelMap_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.UpdateBattleCellInfoFromServer(msg);
        }
    }

    /// <summary>
    /// 战斗胜利
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.BATTLE_LEVEL_SUCCESS_REQ, (typeof(GS2C_Battle_Level_Success_Res)))]
    public void ReceiveBattleLevelSuccess(Packet pak)
    {
        var msg = (GS2C_Battle_Level_Success_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // The teaching manager is told about the finished map first, with msg.buildingId and
            // msg.mapId. Reward and battle-cell data are updated after it.
            Globals.Instance.MTeachManager.NewMapFinishedEvent(msg.buildingId, msg.mapId);

            UIWindowMgr.hideWaiting();
            Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdateLadderExplore(msg);
            if (msg.mapType == 1)
            {
            }

            // The battle-cell update runs last, after the waiting view is hidden and the
            // ladder-explore rewards are applied.
            Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.UpdateBattleeventBattleSuccessFromServer(msg);
        }
    }

    /// <summary>
    /// 战斗快速胜利
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.BATTLE_SWEEP_REQ, (typeof(GS2C_Battle_Sweep_Res)))]
    public void ReceiveBattleSweep(Packet pak)
    {
        var msg = (GS2C_Battle_Sweep_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            Debug.Log(msg.errorCode);
            // UI_Sweep receives msg as its data. The waiting view is hidden in the open callback,
            // so it stays up until the window has been opened.
            UIWindowMgr.open<UI_Sweep>((UI_Sweep obj) => 
            {
                UIWindowMgr.hideWaiting();
            }, msg);


            // A sweepType of 2 also triggers a fresh RequestTowerBaseInfo request. Other sweep
            // types request nothing further.
            if (msg.sweepType == 2)
            {
                NetSender.Instance.RequestTowerBaseInfo();
            }

            // Passes the string form of entry 59's Conf_Value in g_system_property_k, with a count
            // of 1, to TDGAOnUse. This happens on every successful sweep.
            Globals.Instance.MGameDataManager.TDGAOnUse(GameMgr.inst.g_system_property_k[59].Conf_Value.ToString(), 1);
        }
    }

    [PacketHandler(PacketOpcode.USER_UNBINDING_REQ, (typeof(LS2C_Account_Unbind_Res)))]
    public void ReceiveUserUnbinding(Packet pak)
    {
        var msg = (LS2C_Account_Unbind_Res)pak.m_object;
        // Clears the saved credentials only on success. Binding does the opposite and clears them
        // only on failure.
        if (msg.errorCode == 10000)
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
        }
    }

    [PacketHandler(PacketOpcode.C2GS_HEARTBEAT_REQ, (typeof(GS2C_Heartbeat_Res)))]
    public void ReceiveHeartBeat(Packet pak)
    {
        var msg = (GS2C_Heartbeat_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // The manager is tested in a bool context before use, so the heartbeat is silently
            // dropped when that test fails.
            if(Globals.Instance.MGSNetManager)
                Globals.Instance.MGSNetManager.ReceiveHeartBeat();
        }
    }

    [PacketHandler(PacketOpcode.FACEBOOK_ACCOUNT_BIND_REQ, (typeof(LS2C_Facebook_Account_Bind_Res)))]
    public void ReceiveFacebookAccountBindRes(Packet pak)
    {
        var msg = (LS2C_Facebook_Account_Bind_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // On success this shows centre tip 5025. Any other errorCode does nothing.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5025);
        }
        else
        {

        }
    }

    [PacketHandler(PacketOpcode.Check_Player_Name_Res, (typeof(Check_Player_Name_Res)))]
    public void ReceiveCheckPlayerName(Packet pak)
    {
        var msg = (Check_Player_Name_Res)pak.m_object;
    }

    [PacketHandler(PacketOpcode.C2GS_RECONNECT_REQ, (typeof(GS2C_Reconnection_Res)))]
    public void ReceiveReConnectGameServer(Packet pak)
    {
        var msg = (GS2C_Reconnection_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // Crypt starts before anything else. Then gReconnectEnterGame is set, which
            // ReceiveEnterPort later reads to hide the loading view this handler shows.
            Globals.Instance.MGSNetManager.StartCrypt();
            GameDefines.gReconnectEnterGame = true;

            UIWindowMgr.showLoading(string.Empty, false, null);
            long playerId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
            // Reloads the whole player's data through the same request a normal entry uses.
            NetSender.Instance.C2GSRequestLoadGameData(playerId);
            Globals.Instance.MTaskManager.requestTasking = false;
            // Both buffered tutorial packets are dropped. A later enter-game or create-role reply
            // therefore sees a null buffer and may buffer again if teaching is open.
            Globals.Instance.MTeachManager.m_bufferEnterGamePacket = null;
            Globals.Instance.MTeachManager.m_bufferCreatePlayerPacket = null;
            UIWindowMgr.hideWaiting();
            // The link is back: the network-problem dialog of ReconnectServer goes.
            UIWindowMgr._inst.ResourceUpdate.HideUpdateTips();

            NetSender.Instance.RequestPlayerBeginners();
            // Set again here, as the normal entry path also does, because a reconnect skips that
            // path.
            Globals.Instance.mArenaInfoManager.isEnteringGame = true; //重连game server设置为ture以免monoPausefo自动发送信息
            Globals.Instance.MGUIManager.MIsHitUIObject = false;
            Debug.Log("Reconnect the game server successful.");


        }
    }

    /// <summary>
    /// 进入游戏
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, (typeof(Enter_Game_Res)))]
    public void ReceiveEnterGameServer(Packet pak)
    {
        // The login-server link is dropped and crypt started before errorCode is read, so both
        // happen even when entry fails.
        Globals.Instance.MLSNetManager.Disconnect();
        Globals.Instance.MGSNetManager.StartCrypt();
        Enter_Game_Res msg = (Enter_Game_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            bool bFirst = msg.isFirst;
            Globals.Instance.mShopDataManager.isAppstoreSomeFuncClose = msg.closeAppstore;
            Debug.Log("[NetReceiver]: Success In ReceiveEnterGameServer");
            // A first entry goes straight to the role-creation state. No player data is loaded
            // here; that happens after ReceiverCreatePlayer.
            if (bFirst)
            {
                Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_ROLE_CREATE); //角色创建界面

            }
            else
            {
                // Only the first reply is buffered while teaching is open. A later reply, when the
                // buffer is already filled, or any reply with teaching closed, takes the main path
                // and loads data directly.
                if (Globals.Instance.MTeachManager.m_bufferEnterGamePacket == null && Globals.Instance.MTeachManager.IsOpenTeach)
                {
                    //缓冲进入游戏的 Packet
                    Globals.Instance.MTeachManager.m_bufferEnterGamePacket = pak;

                    NetSender.Instance.RequestPlayerBeginners();
                }
                else
                {
                    //游戏主线，如果不是第一次进，必须直接走到推送必须数据逻辑
                    PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;
                    // Without a playerRole the handler returns before any data is updated or
                    // requested, so loading stops at this point.
                    if (null == msg.playerRole)
                    {
                        return;
                    }
                    Globals.Instance.MGameDataManager.MPlayerData.UpdateFromServerData(msg.playerRole);
                    // Wealth data is read from inside playerRole. It must follow the null check
                    // above, or it would throw on a missing role.
                    Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateWorthlyDataFromServer(msg.playerRole.playerRoleWealth);
                    Debug.Log("[NetReceiver]:  Request this player necessary data 0.1");
                    long playerId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                    // PlayerID is read after UpdateFromServerData, so the request uses the id this
                    // reply just supplied.
                    NetSender.Instance.C2GSRequestLoadGameData(playerId);
                    Globals.Instance.mArenaInfoManager.isEnteringGame = true; //用于进入后不自动连接MainData和Jsonproto
                }
                Debug.Log("[NetReceiver]:  Request this player necessary data 0.6");
            }



        }
    }

    /// <summary>
    /// 处理创建角色
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_CREATE_ROLE_REQ, (typeof(Create_Player_Res)))]
    public void ReceiverCreatePlayer(Packet pak)
    {
        Create_Player_Res msg = (Create_Player_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // Mirrors the enter-game buffering. The first reply with teaching open is kept and
            // beginner info is requested. Otherwise player data is updated from msg.playerRole and
            // game data is loaded.
            if (Globals.Instance.MTeachManager.m_bufferCreatePlayerPacket == null && Globals.Instance.MTeachManager.IsOpenTeach)
            {
                Globals.Instance.MTeachManager.m_bufferCreatePlayerPacket = pak;
                NetSender.Instance.RequestPlayerBeginners();

            }
            else
            {
                Globals.Instance.MGameDataManager.MPlayerData.UpdateFromServerData(msg.playerRole);
                Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateWorthlyDataFromServer(msg.playerRole.playerRoleWealth);
                long playerId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                NetSender.Instance.C2GSRequestLoadGameData(playerId);
            }
            // This runs after either branch. In the buffered branch PlayerData has not yet been
            // updated from this reply, so the role info sent comes from whatever PlayerData
            // already holds.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                U3dSendToSdk.QihooSendRoleInfo(1, 
                    Globals.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Globals.Instance.MLSNetManager.CurrGameServer.name,
                    Globals.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), 
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                    Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString()); 
            }
        }
        else
        {
            // A failed creation only hides the waiting view, which leaves the player on the
            // creation screen.
            UIWindowMgr.hideWaiting();
        }
    }
    /// <summary>
    /// 多人登录
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_MULTIPLE_LOGIN, (typeof(GS2C_Multiple_Login_Res)))]
    public void ReceiverMultipleLogin(Packet pak)
    {
        GS2C_Multiple_Login_Res msg = (GS2C_Multiple_Login_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // Both server links are closed before the dialog is shown, so no further traffic
            // arrives while it is open.
            Globals.Instance.MLSNetManager.Disconnect();
            Globals.Instance.MGSNetManager.Disconnect();
            Globals.Instance.UISTown.MUIDormitory.IsPitching = false;
            // The callback ignores its bool answer, so either choice restarts the game.
            UIWindowMgr.showMessageBoxYN((bool obj) => 
            {
                Globals.Instance.Restart();
            }, Localization.findLocText("1078"), "", "");
        }
    }

    [PacketHandler(PacketOpcode.C2GS_GAME_DATA_REQ, (typeof(Load_Game_Res)))]
    public void ReceiverLoadGameData(Packet pak)
    {
        Load_Game_Res msg = (Load_Game_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            //发送聊天信息
            NetSender.Instance.RequestGetchat(1);
            NetSender.Instance.RequestGetchat(3);
        }
    }

    [PacketHandler(PacketOpcode.GS2C_MANAGER_KICK_OUT, (typeof(GS2C_Manager_Kick_Out_Res)))]
    public void ReceiverManagerKickout(Packet pak)
    {
        GS2C_Manager_Kick_Out_Res msg = (GS2C_Manager_Kick_Out_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // Both links are closed on a kick-out. No dialog or restart follows in this handler.
            Globals.Instance.MLSNetManager.Disconnect();
            Globals.Instance.MGSNetManager.Disconnect();
            string msgBoxName = Globals.Instance.MDataTableManager.GetWordText(1012);
        }
    }

    [PacketHandler(PacketOpcode.GS2C_PLAYER_INFO_CHANGE_RES, (typeof(GS2C_Send_Degree_Up_Res)))]
    public void ReceivePlayerInfoChange(Packet pak)
    {
        GS2C_Send_Degree_Up_Res msg = (GS2C_Send_Degree_Up_Res)pak.m_object;

        if (msg.errorCode == 10000)
        {

        }
    }

    /// <summary>
    /// 进入港口
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_ENTER_PORT_REQ, (typeof(Enter_Port_Res)))]
    public void ReceiveEnterPort(Packet pak)
    {
        Enter_Port_Res msg = (Enter_Port_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            // LogicID 0 means there is no current port yet, so this is the first entry and it
            // switches the game to the port state. Otherwise the sea area data is refreshed.
            if (Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID == 0)
            {
                // Both branches apply msg.seaPort the same way. Only the first entry sets
                // MGameNextState and then switches state, and the dormitory UI starts after that
                // switch.
                Globals.Instance.MGameDataManager.MCurrentSeaAreaData.UpdateFromServerData(msg.seaPort);
                Singleton<GameStatusManager>.Instance.MGameNextState = GameState.GAME_STATE_PORT;
                Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
                Globals.Instance.UISTown.StartUI_Dormitoy();

            }
            else
            {
                Globals.Instance.MGameDataManager.MCurrentSeaAreaData.UpdateFromServerData(msg.seaPort);
                // A reconnect's reload ends here: its loading view goes, as the first entry's does.
                if (GameDefines.gReconnectEnterGame)
                    UIWindowMgr.HideLoading();
            }
        }
    }

    /// <summary>
    /// 获取GirlList列表
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_GIRL_INFO_REQ, (typeof(Girl_Info_Res)))]
    public void ReceiveGirlInfoList(Packet pak)
    {
        Girl_Info_Res msg = (Girl_Info_Res)pak.m_object;
        if (msg.errorCode == 10000)
        {
            PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;
            // The list is cleared before rebuilding, so girls missing from the reply are removed.
            // An empty roleGirl leaves the list empty, and subscribers are still notified.
            playerData.ClearWarshipDatas();
            foreach (Role_Girl roleGirl in msg.roleGirl)
            {
                GirlData girlData = new GirlData();
                // Each entry gets a fresh GirlData filled from the server record and is then
                // stored through UpdateWarshipData.
                girlData.UpdateFromServerData(roleGirl);
                playerData.UpdateWarshipData(girlData);
            }

           // Subscribers are notified once, after the whole list is rebuilt, rather than once per
           // girl.
           Globals.Instance.MGameDataManager.MPlayerData.NotifyGirlListUpdate();

        }
    }

	#endregion
}
