/*
 * Handles server responses for the receiver singleton. Each public method carries a
 * PacketHandlerAttribute that pairs an opcode with a response type, and it casts pak.m_object to
 * that type. Most handlers act only when errorCode matches success. They then write into shared
 * managers reached through Singleton<Globals>.Instance or GameMgr.inst. They refresh a UI window
 * only when UIWindowMgr.GetUIWindow returns an open instance, and some open the window themselves
 * when it is closed. Several handlers close the waiting overlay with hideWaiting, and some chain a
 * follow-up request through NetSender, so one reply can start the next round trip. The job
 * handlers read the job id from MJobManager.CurrentWorkingJobID rather than from the response, so
 * that field must name the job the request was sent for.
 */
using rennotia;
using UnityEngine;
using System.Collections.Generic;
using System;
using DG.Tweening;

public partial class NetReceiver : Singleton<NetReceiver>
{
    #region 改昵称消费
    [PacketHandlerAttribute(PacketOpcode.Check_Player_Name_Cost_Req, typeof(GS2C_Update_Role_Fleet_Name_Msg_Res))]
    public void ReceiveModifyNameCost(Packet pak)
    {
        GS2C_Update_Role_Fleet_Name_Msg_Res res = (GS2C_Update_Role_Fleet_Name_Msg_Res)pak.m_object;

        if (res.errorCode == (int)ReturnCode.success)
        {
            int needIngot = res.needIngot;
        }
    }
    #endregion

    #region 账号绑定
    [PacketHandlerAttribute(PacketOpcode.ACCOUNT_REGISTER_BIND, typeof(LS2C_Account_Register_Bind_Res))]
    public void ReceiveReaisterBind(Packet pak)
    {
        LS2C_Account_Register_Bind_Res res = (LS2C_Account_Register_Bind_Res)pak.m_object;

        if (res.errorCode == (int)ReturnCode.success)
        {
            
        }
        else if (res.errorCode == (int)ReturnCode.register_account_bindused)
        {
            // The register_account_bindused code empties both stored login settings, so any later
            // read of Setting_LoginName or Setting_LoginPass gets an empty string.
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
        }
    }
    #endregion

    #region 商店

    [PacketHandlerAttribute(PacketOpcode.SHOP_GET_GOODS_REQ, typeof(GS2C_Shop_Get_Goods_Res))]
    public void ReceiveGetGoodsRes(Packet pak)
    {
        GS2C_Shop_Get_Goods_Res res = (GS2C_Shop_Get_Goods_Res)pak.m_object;
        // This compares against the literal 10000, not ReturnCode.success. The waiting overlay is
        // hidden only inside this branch.
        if (res.errorCode == 10000)
        {
            UIWindowMgr.hideWaiting();
            // Shop ids 5801 and 5901 go to UI_IngotBuyMoneyOrEnergy and every other id goes to
            // UI_Shop. The lambda given to open fills the window once it is available. Only the
            // UI_Shop call also receives shopName.
            if (res.shopId == 5801 || res.shopId == 5901) //元宝买体力和金币
            {
                UIWindowMgr.open<UI_IngotBuyMoneyOrEnergy>(ui => ui.UpdateShopItem(res.shopId, res.refreshTime, res.refreshMoney, res.goods), null);
            }
            else
            {
                UIWindowMgr.open<UI_Shop>(ui => ui.UpdateShopItem(res.shopId, res.refreshTime, res.refreshMoney, res.goods,res.shopName), null);
            }
          
        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.SHOP_BUY_REQ, typeof(GS2C_Shop_Buy_Res))]
    public void ReceiveShopBuyRes(Packet pak)
    {
        GS2C_Shop_Buy_Res res = (GS2C_Shop_Buy_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // On success the handler plays the confirm sound and shows tip 90024 before any
            // shop-specific refresh. The else-if chain below then updates at most one
            // shop-specific window, picked by shopId.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);

            if (res.shopId == 5101)                  // 买衣服，更新衣服
            {
                UI_ChangeCloth clothUI = UIWindowMgr.GetUIWindow<UI_ChangeCloth>();
                if (clothUI != null)
                {
                    clothUI.ResetGirlData();
                }
            }
            else if (res.shopId == 5105)                   //学习配方
            {
                // The study subject list is re-requested only while UI_Study is open, so a
                // purchase from shop 5105 made with that window closed sends no request.
                UI_Study studyUI = UIWindowMgr.GetUIWindow<UI_Study>();
                if (studyUI != null)
                {
                    //重新请求完成科目列表
                    NetSender.Instance.C2GSRequestStudySubjectList(1101);
                }
            }
            else if(res.shopId == 5104)               //种子
            {
                UI_Pot potUi = UIWindowMgr.GetUIWindow<UI_Pot>();
                if (potUi != null)
                {
                    potUi.LoadSeedBag();
                }
            }
            else if (res.shopId == 5801 || res.shopId == 5901)              //元宝买体力和金币
            {
                UI_IngotBuyMoneyOrEnergy ui = UIWindowMgr.GetUIWindow<UI_IngotBuyMoneyOrEnergy>();
                if (ui != null)
                {
                    ui.UpdateCanBuyCount(res);
                }
            }
            // This runs after the shop-specific chain for every shop id. A purchase from 5801 or
            // 5901 therefore also updates UI_Shop if it happens to be open.
            UI_Shop shopUI = UIWindowMgr.GetUIWindow<UI_Shop>();
            if (shopUI != null)
            {
                shopUI.UpdateSuccessBuyItem(res);
            }
            // The analytics payload maps the item id, as a string, to the bought count. For
            // example, buying 3 of item 2001 sends {"2001": 3} under the BuyGoods event name.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add(res.itemId.ToString(), res.itemNum);
            Singleton<Globals>.Instance.MGameDataManager.TalkingDataGAOnEvent(GameEnumManager.TDGACustomEventType.BuyGoods.ToString(), dict);
            
            Debug.Log("ReceiveShopBuyRes success !!!!!!!!!!!");
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.SHOP_REFRESH_REQ, typeof(GS2C_Shop_Refresh_Res))]
    public void ReceiveShopRefreshRes(Packet pak)
    {
        GS2C_Shop_Refresh_Res res = (GS2C_Shop_Refresh_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Shop shopUI = UIWindowMgr.GetUIWindow<UI_Shop>();
            if (shopUI != null)
            {
                shopUI.UpdateShopItem(res.shopId, res.refreshTime, res.refreshMoney, res.goods, res.shopName);
            } 
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, typeof(Pack_Give_Item_Res))]
    public void ReceiveGiveGiftRes(Packet pak)
    {
 
        Pack_Give_Item_Res res = (Pack_Give_Item_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // The overlay is hidden before the gift window is updated, and only on success.
            UIWindowMgr.hideWaiting();
            UI_Girl giveUI = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (giveUI != null)
            {
                giveUI.ReceiveGiveGiftRes(res.itemId);
                
            }
            // Item use is logged for every successful gift, before the girlId check, so uses with
            // girlId 0 are logged too.
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(res.itemId.ToString(), res.itemNum);
            // Reward popups appear only when the response names a girl, that is when girlId is
            // greater than 0.
            if (res.girlId > 0)
            {
                // Without a config row for the item, the method returns here, so neither the gift
                // popup nor the charm and knowledge popups are shown.
                if (!GameMgr.inst.g_item_k.ContainsKey(res.itemId))
                {
                    return;
                }
                // The first popup shows the gift itself. Its source is FirstGift when the server
                // flags the first receipt, and UseItemGive otherwise.
                PlayerRewardData.PlayerRewardDataParam paramData = new PlayerRewardData.PlayerRewardDataParam();
                paramData.itemType = (int)GameEnumManager.PlayerItemType.Gift;
                if (res.isFirstGet)
                {
                    paramData.sourceType = (int)GameEnumManager.PlayerRewardSourceType.FirstGift;
                }
                else
                {
                    paramData.sourceType = (int)GameEnumManager.PlayerRewardSourceType.UseItemGive;
                }
                paramData.itemId = res.itemId;
                paramData.itemCount = res.itemNum;
                paramData.girlID = res.girlId;
                UIWindowMgr.ShowReward(paramData);
                // The item config is read again to show extra popups for the charm and knowledge
                // the item grants. These popups use itemId 0 and take their counts from the
                // config. For example, Girl_Charm 5 with Girl_Knowledge 0 shows one extra popup of
                // 5 charm.
                g_item tempItem =  GameMgr.inst.g_item_k[res.itemId];
                if (tempItem != null)
                {
                    if (tempItem.Girl_Charm > 0 || tempItem.Girl_Knowledge > 0)
                    {
                        if (tempItem.Girl_Charm > 0)
                        {
                            UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam
                            {
                                itemType = (int)GameEnumManager.PlayerItemType.GirlCharm,
                                sourceType = (int)GameEnumManager.PlayerRewardSourceType.UseItemGive,
                                itemId = 0,
                                itemCount = tempItem.Girl_Charm,
                                girlID = res.girlId
                            });
                        }
                        if (tempItem.Girl_Knowledge > 0)
                        {
                            UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam
                            {
                                itemType = (int)GameEnumManager.PlayerItemType.GirlKnowleadge,
                                sourceType = (int)GameEnumManager.PlayerRewardSourceType.UseItemGive,
                                itemId = 0,
                                itemCount = tempItem.Girl_Knowledge,
                                girlID = res.girlId
                            });
                        }
                    }
                }
            }

        }
        else
        {

        }
    }
    #endregion
    #region 任务

    [PacketHandlerAttribute(PacketOpcode.GS2C_TASK_GET_LABEL_RES, typeof(GS2C_Task_GetLabels_Res))]
    public void ReceiveTaskLablesRes(Packet pak)
    {
        GS2C_Task_GetLabels_Res res = (GS2C_Task_GetLabels_Res)pak.m_object;
        // The in-flight flag is cleared before the result is checked, so it resets on success and
        // on error alike.
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // When the UI_PlayerTipsCg window is open, the labels go there and UI_Task is not
            // opened. Otherwise UI_Task is opened and filled with the labels.
            UI_PlayerTipsCg mode = UIWindowMgr.GetUIWindow<UI_PlayerTipsCg>();
            
            if (mode != null)
            {
                mode.ShowLabelItem(res.tasks);
            }
            else
            {
                UIWindowMgr.open<UI_Task>(obj => obj.showTaskLables(res.tasks), null);
            }
        }
    }

    /// <summary>
    /// 探索时，打开想知随机任务
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GS2C_TASK_PORT_RANDOM_RES, typeof(GS2C_Task_Port_Res))]
    public void ReceivePortTaskRandomRes(Packet pak)
    {
        GS2C_Task_Port_Res res = (GS2C_Task_Port_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // Both task collections are cleared before rebuilding. BuildTaskInfoList is only
            // cleared here, while BuildingHasTask is refilled with one buildId per random task.
            Singleton<Globals>.Instance.MTaskManager.BuildTaskInfoList.Clear();
            Singleton<Globals>.Instance.MTaskManager.BuildingHasTask.Clear();

            for (int i = 0; i < res.RandomTasks.Count; i++)
            {

                Singleton<Globals>.Instance.MTaskManager.BuildingHasTask.Add(res.RandomTasks[i].buildId);
            }

            // The building window reads the rebuilt BuildingHasTask when it refreshes its mission
            // markers, which is why the loop above runs first.
            UI_Building mode = UIWindowMgr.GetUIWindow<UI_Building>();
            if (mode != null)
            {
                mode.UpdateMission();
            }
        }
    }

    #endregion
    #region 建筑类
    [PacketHandlerAttribute(PacketOpcode.SYSTEM_BUILDING_FUNCTION_REQ, typeof(GS2C_Buildings_Res))]
    public void ReceiveBuildingFunctionList(Packet pak)
    {
        GS2C_Buildings_Res res = (GS2C_Buildings_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {

        }
        else
        {

        }
    }


    #endregion
    #region 学习接口
    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_GET_REQ, typeof(GS2C_Subject_Get_Res))]
    public void ReceiveSubjectList(Packet pak)
    {
        GS2C_Subject_Get_Res res = (GS2C_Subject_Get_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // The subject list is stored in player data before any UI work, so it is updated even
            // when no study window exists yet.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerSubjectList = res.subjects;

            UI_Study studyUI = UIWindowMgr.GetUIWindow<UI_Study>();
            if (studyUI == null)
            {
                // When UI_Study is closed, it is opened with the subjects as its argument, and the
                // overlay is hidden from the open callback. When it is open, its data is reset and
                // the overlay is hidden right away.
                UIWindowMgr.open<UI_Study>(obj => UIWindowMgr.hideWaiting(), res.subjects);
            }
            else
            {
                studyUI.RestSubjectListData(res.subjects);
                UIWindowMgr.hideWaiting();
            }

        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ, typeof(GS2C_Subject_Get_Buddy_Res))]
    public void ReceiveGetStudyFriendResponse(Packet pak)
    {
        GS2C_Subject_Get_Buddy_Res res = (GS2C_Subject_Get_Buddy_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // hideWaiting is called only when the study window is open. With the window closed,
            // this response changes nothing.
            UI_Study mode = UIWindowMgr.GetUIWindow<UI_Study>();
            if (mode != null)
            {
                UIWindowMgr.hideWaiting();
                mode.RestBuddydDetailData(res);
            }
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_STUDY_REQ, typeof(GS2C_Subject_Study_Res))]
    public void ReceiveStudyResponse(Packet pak)
    {
        GS2C_Subject_Study_Res res = (GS2C_Subject_Study_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // As with the buddy reply, the overlay is hidden and the reward details are shown only
            // when UI_Study is open.
            UI_Study mode = UIWindowMgr.GetUIWindow<UI_Study>();
            if (mode != null)
            {
                UIWindowMgr.hideWaiting();
                mode.ShowRewardDetailData(res);
            }
        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_REWARDEXTRE_REQ, typeof(GS2C_Subject_RewardExtra_Res))]
    public void ReceiveSubjectExtraRewardResponse(Packet pak)
    {
        GS2C_Subject_RewardExtra_Res res = (GS2C_Subject_RewardExtra_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Study mode = UIWindowMgr.GetUIWindow<UI_Study>();
            if (mode != null)
            {
                mode.updateStudyProgram(res);
            }
        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_TERM_FINISH_LIST_REQ, typeof(GS2C_Finish_Subject_List_Res))]
    public void ReceiveSubjectFinishedListResponse(Packet pak)
    {
        GS2C_Finish_Subject_List_Res res = (GS2C_Finish_Subject_List_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {

        }
        else
        {

        }
    }



    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_TERM_CHOOSE_FACULTY_REQ, typeof(GS2C_Term_Choose_Dept_Res))]
    public void ReceiveChooseDeptResponse(Packet pak)
    {
        GS2C_Term_Choose_Dept_Res res = (GS2C_Term_Choose_Dept_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {

        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_SUBJECT_TERM_FINISH_RES, typeof(GS2C_Term_IsFinish_Res))]
    public void ReceiveIsTermFinishedResponse(Packet pak)
    {
        GS2C_Term_IsFinish_Res res = (GS2C_Term_IsFinish_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // The new term id is written straight onto the player's RoleGirl data and no window is
            // refreshed.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RoleGirl.TermID = res.TermId;
        }
        else
        {

        }
    }


    #endregion
    #region 打工

    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_JOB_LIST_REQ, typeof(GS2C_Job_Get_Palyer_Res))]
    public void ReceiveJobResponse(Packet pak)
    {
        GS2C_Job_Get_Palyer_Res res = (GS2C_Job_Get_Palyer_Res)pak.m_object;

        if (res.errorCode == (int)ReturnCode.success)
        {


            // The stored job list is emptied first, so the response replaces it completely rather
            // than merging into it.
            Singleton<Globals>.Instance.MJobManager.getJobItemInfoList().Clear();
           
            for (int i = 0; i < res.job.Count; i++)
            {
                JobManager.JobItemInfo jobItemInfo = new JobManager.JobItemInfo();
                jobItemInfo.JobID = res.job[i].job_id;
                jobItemInfo.JobState = res.job[i].type;
                // JobLeftTime keeps the raw seconds from the server. endTime turns them into an
                // absolute local time at the moment of receipt. For example, endTime 120 gives
                // DateTime.Now plus 120 seconds.
                jobItemInfo.JobLeftTime = res.job[i].endTime;
                jobItemInfo.endTime = System.DateTime.Now.AddSeconds(res.job[i].endTime);
                jobItemInfo.JobInviteFriendID = res.job[i].invite_id;
                Singleton<Globals>.Instance.MJobManager.AddJobItemInfo(jobItemInfo);
            }

            
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_BEGIN_REQ, typeof(GS2C_Job_Res))]
    public void ReceiveBeginJobResponse(Packet pak)
    {
        GS2C_Job_Res res = (GS2C_Job_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            int jobId = res.job_Id;
            int type = 0;
            // The invite friend id comes from the job manager's current selection, not from the
            // response, so it must be set before the begin request is sent.
            long invite_id = Singleton<Globals>.Instance.MJobManager.CurrentWorkingInviteFriendID;
            // State 1 is stored when the wait is zero, and state 0 when a wait remains.
            if(res.job_Time == 0)
                type = 1; // 如果需要等待时间为0，直接可以领取工资了
            Singleton<Globals>.Instance.MJobManager.insertJobItemInfo(jobId, type, res.job_Time, invite_id);

            // A purchase event with quantity 1 and the ingot amount is logged only when needMoney
            // is positive.
            if (res.needMoney > 0)          //消耗了元宝加急
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase
                    (GameEnumManager.TDGAPurchaseType.StartJob.ToString(), 1, res.needMoney);
            }
            Debug.Log("GS2C_JOB_BEGIN_RES, jobID is " + jobId + "res.job_Time is " + res.job_Time);
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, typeof(GS2C_Job_Choice_Res))]
    public void ReceiveBuildingJobListResponse(Packet pak)
    {
        GS2C_Job_Choice_Res res = (GS2C_Job_Choice_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Work wordUI = UIWindowMgr.GetUIWindow<UI_Work>();
            if (wordUI == null)
            {
                // A closed UI_Work is opened with the whole response as its argument. An open one
                // gets refreshTime, choice and refreshMoney instead. Both paths hide the overlay.
                UIWindowMgr.open<UI_Work>(obj => UIWindowMgr.hideWaiting(), res);
            }
            else
            {
                wordUI.UpdateWorkListData(res.refreshTime, res.choice, res.refreshMoney);
                UIWindowMgr.hideWaiting();
            }

        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_BUILD_INDUSTRY_LIST_REQ, typeof(GS2C_Industry_Choice_Res))]
    public void ReceiveBuildingIndustryResponse(Packet pak)
    {
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_REFRESH_REQ, typeof(GS2C_Job_Refresh_Res))]
    public void ReceiveJobRefreshResponse(Packet pak)
    {
        GS2C_Job_Refresh_Res res = (GS2C_Job_Refresh_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
           UI_Work wordUI = UIWindowMgr.GetUIWindow<UI_Work>();
            if (wordUI != null)
            {
                wordUI.UpdateWorkListData(res.refreshTime, res.choice, res.refreshMoney);
            }
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_STOP_REQ, typeof(GS2C_Job_Stop_Res))]
    public void ReceiveJobStopResponse(Packet pak)
    {
        GS2C_Job_Stop_Res res = (GS2C_Job_Stop_Res)pak.m_object;

        if (res.errorCode == (int)ReturnCode.success)
        {
            // The stopped job is removed using CurrentWorkingJobID. The waiting overlay is then
            // shown, not hidden, before the open work window is asked to refresh its list.
            int jobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
            Singleton<Globals>.Instance.MJobManager.removeJobItemInfo(jobId);
            UIWindowMgr.showWaiting();
            UI_Work workUI = UIWindowMgr.GetUIWindow<UI_Work>();
            if (workUI != null)
            {
                workUI.RefreshList();
            }
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_SPEEDUP_REQ, typeof(GS2C_Job_speed_Res))]
    public void ReceiveJobSpeedUpResponse(Packet pak)
    {
        GS2C_Job_speed_Res res = (GS2C_Job_speed_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // The stored job entry for CurrentWorkingJobID is updated with the server's new type
            // and endTime before the work window reacts to the speed-up.
            int jobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
            Singleton<Globals>.Instance.MJobManager.updateJobItemInfo(jobId, res.jobType, res.endTime);

            UI_Work workUI = UIWindowMgr.GetUIWindow<UI_Work>();
            if (workUI != null)
            {
                workUI.OnSpeedUpFinish(res);
            }

            // Ingot spending on the speed-up is logged as a purchase of quantity 1, only when
            // speedIngot is positive.
            if (res.speedIngot > 0)                //消耗了元宝加速
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase
                    (GameEnumManager.TDGAPurchaseType.JobSpeedIngot.ToString(), 1, res.speedIngot);
            }
        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_INVITE_LIST_REQ, typeof(GS2C_Job_Invite_Res))]
    public void ReceiveJobInviteFriendListResponse(Packet pak)
    {
        GS2C_Job_Invite_Res res = (GS2C_Job_Invite_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Work workUI = UIWindowMgr.GetUIWindow<UI_Work>();
            if (workUI != null)
            {
                workUI.InitialFriendList(res);
                UIWindowMgr.hideWaiting();
            }

        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_GET_SALARY_REQ, typeof(GS2C_Job_Salary_Res))]
    public void ReceiveJobSalaryResponse(Packet pak)
    {
        GS2C_Job_Salary_Res res = (GS2C_Job_Salary_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // The job id is read first, and the job is removed only after OnWorkFinish and
            // RefreshList. Those UI calls therefore still see the job in MJobManager.
            int jobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;

            #region 友情打分
            UI_Work workUI = UIWindowMgr.GetUIWindow<UI_Work>();
            if (workUI != null)
            {
                workUI.OnWorkFinish(res);

                workUI.RefreshList();
            }

            #endregion
            Singleton<Globals>.Instance.MJobManager.removeJobItemInfo(jobId);
            // The overlay is hidden on success whether or not the work window is open.
            UIWindowMgr.hideWaiting();
        }
        else
        {

        }
    }


    #endregion
    #region 约会
    [PacketHandlerAttribute(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, typeof(GS2C_Girl_Dating_List_Res))]
    public void ReceiveGirlDatingListResponse(Packet pak)
    {
        GS2C_Girl_Dating_List_Res res = (GS2C_Girl_Dating_List_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Girl girlui = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (girlui != null)
            {
                // The date place data goes to the MGirlDate part of the girl window, and the
                // overlay is hidden only when that window is open.
                girlui.MGirlDate.ResetGirlDatePlaceData(res);
                UIWindowMgr.hideWaiting();
            }
        }
        else
        {

        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_DAIL_GIRL_REQ, typeof(GS2C_Girl_Dating_Dial_Res))]
    public void ReceiveDailGirlResponse(Packet pak)
    {
        GS2C_Girl_Dating_Dial_Res res = (GS2C_Girl_Dating_Dial_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {

            // The dialed girl id is kept in mCurDatingGirlID. ReceiveDateToGrilResponse later
            // reads this value when it accepts the dating task.
            Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = res.girlId;
            UI_Girl girlui = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (girlui != null)
            {
                girlui.ResetGirlDateStatus();
            }


        }
        else
        {
            
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_DATE_TO_GIRL_REQ, typeof(GS2C_Girl_Dating_Start_Res))]
    public void ReceiveDateToGrilResponse(Packet pak)
    {
        GS2C_Girl_Dating_Start_Res res = (GS2C_Girl_Dating_Start_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Girl girlui = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (girlui != null)
            {
                // The girl window is hidden before the dating task begins.
                girlui.HideMode();
            }
            // The task id is stored as the current task, and then a task accept is sent for it.
            // The girl id passed is the one saved by the dial response, so a dial reply must come
            // before this one for the id to match.
            Singleton<Globals>.Instance.MTaskManager.mCurTaskId = res.taskId;
            NetSender.Instance.RequestTaskAccept(res.taskId, Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID, true, 0, 0);
        }
        else
        { 
            
        }
    }
    #endregion
    #region 通知
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_REMINDER_LIST_REQ, typeof(GS2C_Player_Reminder_List_Res))]
    public void ReceivePlayerReminderList(Packet pak)
    {
        GS2C_Player_Reminder_List_Res res = (GS2C_Player_Reminder_List_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
        }
        else
        {

        }
    }
    [PacketHandlerAttribute(PacketOpcode.GS2C_DATINT_G_INVITE_SUCCESS_RES, typeof(GS2C_Dating_Invite_Success_Res))]
    public void ReceivePDatingInviteSuccess(Packet pak)
    {
        GS2C_Dating_Invite_Success_Res res = (GS2C_Dating_Invite_Success_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // A successful dating invite notice does not change any local data. It only asks the
            // server for the reminder list again.
            NetSender.Instance.C2GSPlayerReminderList();
        }
        else
        {

        }
    }
    #endregion

    #region 注册
    /// <summary>
    /// This handler is registered under ACCOUNT_LOGIN_REQ but decodes a register response.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ACCOUNT_LOGIN_REQ, typeof(LS2C_Account_Register_Res))]
    public void ReceiveRegisterResponse(Packet pak)
    {
        LS2C_Account_Register_Res res = (LS2C_Account_Register_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Only after a successful register are the temporary name, password and guest flag
            // copied into the stored settings. Login then starts with those stored values.
            GameDefines.Setting_LoginName = GameDefines.TempSetting_LoginName;
            GameDefines.Setting_LoginPass = GameDefines.TempSetting_LoginPass;
            GameDefines.Setting_IsGuest = GameDefines.TempSetting_IsGuest;
            Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(GameDefines.Setting_LoginName, GameDefines.Setting_LoginPass, 1, false);
        }
        else
        {
            // On failure the overlay is hidden and the numeric error code is shown as the tip
            // text, while the temporary credentials stay uncopied.
            UIWindowMgr.hideWaiting();
            UIWindowMgr.showErrorTips(res.errorCode.ToString(), true);
        }
    }
    #endregion
    #region 科目属性更新
    [PacketHandlerAttribute(PacketOpcode.SUBJECT_PROPERTIES_REQ, typeof(GS2C_Subject_Properties_Res))]
    public void ReceiveSubjectPropertyResponse(Packet pak)
    {
        GS2C_Subject_Properties_Res res = (GS2C_Subject_Properties_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // InitDate receives both the response and the SubjectData object it fills. The update
            // event then passes that same object, so listeners read the newly set values.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.InitDate(res, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData);
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.eventPlayerPropertyUpdate(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData);
        }
    }


    #endregion 
    #region 探索
    [PacketHandlerAttribute(PacketOpcode.C2GS_EXPLORE_GET_TASK_REQ, typeof(GS2C_Explore_Get_Task_Res))]
    public void ReceiveExploreGetTaskResponse(Packet pak)
    {
        GS2C_Explore_Get_Task_Res res = (GS2C_Explore_Get_Task_Res)pak.m_object;
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Can_Move_Req, typeof(GS2C_Can_Move_Res))]
    public void ReceiveGS2CCanMove(Packet pak)
    {
        GS2C_Can_Move_Res res = (GS2C_Can_Move_Res)pak.m_object;
    }


    [PacketHandlerAttribute(PacketOpcode.SYSTEM_CG_REQ, typeof(GS2C_Cg_Get_Res))]
    public void ReceiveGirlCG(Packet pak)
    {
        GS2C_Cg_Get_Res res = (GS2C_Cg_Get_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Girl girlui = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (girlui!=null)
            {
                girlui.ShowStoryInfo(res);
            }
        }
        else
        {
            
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_EXPLORE_IS_FINISH_REQ, typeof(GS2C_Explore_Is_Finish_Res))]
    public void ReceiveExploreIsFinishedResponse(Packet pak)
    {
        GS2C_Explore_Is_Finish_Res res = (GS2C_Explore_Is_Finish_Res)pak.m_object;
        // The task flag reset and overlay hide happen before the result check, so they take effect
        // on every reply.
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        UIWindowMgr.hideWaiting();

        // The finished task id leaves the unfinished list no matter what the result is. The
        // Contains check makes the removal a no-op when the id is absent.
        if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Contains(res.oldTaskId))
        {
            Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(res.oldTaskId);
        }


        if (res.errorCode == (int)ReturnCode.success)
        {
            // UI_Task is closed only when the old task exists in the g_task_k config with
            // Is_Branch equal to 0. Ids missing from the config leave the window open.
            if (GameMgr.inst.g_task_k.ContainsKey(res.oldTaskId) 
                && GameMgr.inst.g_task_k[res.oldTaskId].Is_Branch == 0)
            {
                //主线任务需要关闭UI，支线不需要，先不细分了吧
                UI_Task taskUi = UIWindowMgr.GetUIWindow<UI_Task>();
                if (taskUi != null)
                {
                    taskUi.OnClose();
                }
            }
            
            // Battle rewards are read from the same response, on success only.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(res);
        }
        else if (res.errorCode == (int)ReturnCode.ExploreEnd
            || res.errorCode == (int)ReturnCode.ErrorExploreTask)
        {
            Singleton<Globals>.Instance.MTaskManager.ClearCurTask();
        }
    }
    #endregion

    #region 打工的等级和经验信息
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_JOB_DATA_REQ, typeof(GS2C_Player_Job_Exp_Res))]
    public void ReceivePlayerJobDataResponse(Packet pak)
    {
        GS2C_Player_Job_Exp_Res res = (GS2C_Player_Job_Exp_Res)pak.m_object;

        if (res.errorCode == (int)ReturnCode.success)
        {
            int maxLevel = 0; //最大的打工等级
            int defaultJobType = 0;  //当前打工类型

            // The job-level table is emptied and then refilled, keyed by job type, from job_exp.
            // Each entry copies exp, level and maxExp.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.JobData.MJobDataList.Clear();
            for (int i = 0; i < res.job_exp.Count; i++)
            {
                var jobData = new PlayerJobData.JobHangyeData();
                jobData.JobType = res.job_exp[i].type;
                jobData.JobValue = res.job_exp[i].exp;
                jobData.JobLevel = res.job_exp[i].lv;
                jobData.JobMaxExp = res.job_exp[i].maxExp;

                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.JobData.MJobDataList.Add(res.job_exp[i].type, jobData);

                if (jobData.JobType == defaultJobType && jobData.JobLevel > maxLevel)
                {
                }
            }

        }
        else
        {
        }

    }
    #endregion
    #region 邮件相关


    [PacketHandlerAttribute(PacketOpcode.C2GS_EMAIL_LIST_REQ, typeof(GS2C_Email_Res))]
    public void ReceiveGetMailListResponse(Packet pak)
    {
        GS2C_Email_Res res = (GS2C_Email_Res)pak.m_object;
        // The overlay is hidden before the result is checked, so it closes on errors as well.
        UIWindowMgr.hideWaiting();
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Mail mode = UIWindowMgr.GetUIWindow<UI_Mail>();
            if (mode != null)
            {
                // The mail list panel gets the page of emails together with maxPageNum.
                mode.ListPanel.UpdateMailData(res.emails, res.maxPageNum);
            }
          
        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_READ_EMAIL_REQ, typeof(GS2C_Read_Email_Res))]
    public void ReceiveReadMailResponse(Packet pak)
    {
        GS2C_Read_Email_Res res = (GS2C_Read_Email_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            UI_Mail mode = UIWindowMgr.GetUIWindow<UI_Mail>();
            if (mode != null)
            {
                // Only the single read email's marker is refreshed, identified by emailId.
                mode.ListPanel.FreshRedHot(res.emailId);
            }
        }
        else
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_DELETE_EMAIL_REQ, typeof(GS2C_Delete_Email_Res))]
    public void ReceiveDeleteMailResponse(Packet pak)
    {
        GS2C_Delete_Email_Res res = (GS2C_Delete_Email_Res)pak.m_object;
        if (res.errorCode == (int)ReturnCode.success)
        {
            // Tip "6008" is shown on every successful delete. The open mail window then
            // re-requests its list instead of removing the item locally.
            UIWindowMgr.showTips("6008", true);
            UI_Mail mode = UIWindowMgr.GetUIWindow<UI_Mail>();
            if (mode != null)
            {
              mode.ListPanel.ReqMailList();
            }
            // EventDeleteMail is invoked whether or not the mail window is open.
            EventDeleteMail.Invoke();
        }
        else
        {

        }
    }
    #endregion
    
}
