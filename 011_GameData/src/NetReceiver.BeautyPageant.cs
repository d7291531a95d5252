/*
 * Handles server responses for mail, the beauty pageant screens and warship clothing, each as a
 * method whose PacketHandlerAttribute pairs an opcode with the message type that the method casts
 * pak.m_object to. Nearly every handler acts only when errorCode equals Success, and a few also
 * map specific error codes to a centre tip. The pageant handlers share one pattern: look up the
 * competing pageant windows through UIWindowMgr.GetUIWindow, close any that are open, then open
 * the target window and hand the response to it in the open callback. The audition window is
 * reused for several stages, and each handler picks a different entry method on it. A few handlers
 * only refresh a window that is already open and drop the response otherwise.
 */
using UnityEngine;

public partial class NetReceiver : Singleton<NetReceiver>
{
    //领取邮件
    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, typeof(rennotia.GS2C_Get_Email_Attachment_Res))]
    public void ReceiveGetMailAttachMentResponse(Packet pak)
    {
        // The payload is cast to the type named in the attribute above, so the attribute and this
        // cast must name the same message for the handler to read real data.
        rennotia.GS2C_Get_Email_Attachment_Res res = pak.m_object as rennotia.GS2C_Get_Email_Attachment_Res;
        // Only Success does anything here; any other error code is dropped without a tip.
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // The tip keyed "6009" is shown before EventGetMail runs, so the message appears even
            // if later work in EventGetMail takes time.
            UIWindowMgr.showTips("6009", true);

            EventGetMail();
        }
    }

    //新邮件
    [PacketHandlerAttribute(PacketOpcode.GS2C_SEND_EMAIL_RES, typeof(rennotia.GS2C_Send_Email_Res))]
    public void ReceiveNewMailResponse(Packet pak)
    {
        // No window is updated by this response; its only effect is the sound below.
        rennotia.GS2C_Send_Email_Res res = pak.m_object as rennotia.GS2C_Send_Email_Res;
        // A failed new-mail response is silent.
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            //播放邮件音效
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundMail");
        }
    }
    /// <summary>
    /// 进入选美的返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, typeof(rennotia.GS2C_Beauty_First_Enter_Res))]
    public void ReceivePageantFirstStageResponse(Packet pak)
    {
        // Entry point for the first pageant stage.
        rennotia.GS2C_Beauty_First_Enter_Res res = pak.m_object as rennotia.GS2C_Beauty_First_Enter_Res;
        // On any non-Success code no window is closed or opened.
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // The billboard, end, history and rank-list windows are closed first, so the audition
            // window opened below is the only pageant screen left.
            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();

            UI_PageantEnd UIPageantEnd = UIWindowMgr.GetUIWindow<UI_PageantEnd>();
            // The end window is closed through UIWindowMgr.close, while the others here close
            // themselves through OnClose.
            if (UIPageantEnd != null) UIWindowMgr.close(UIPageantEnd);

            UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
            if (UIPageantHistory != null) UIPageantHistory.OnClose();

            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null) UIPageantRankList.OnClose();

            // The callback receives the opened audition window.
            UIWindowMgr.open<UI_PageantAudition>((obj) =>
            {
                // The waiting indicator is hidden only inside the callback, so it stays on screen
                // until the window exists and can take the response.
                UIWindowMgr.hideWaiting();
                // BeautyFristEnter is one of several entry methods on the same audition window;
                // which one is called decides the stage the window shows.
                obj.BeautyFristEnter(res);
            });
        }
    }
    /// <summary>
    /// 报名参加选美
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, typeof(rennotia.GS2C_Beauty_First_Stage_Res))]
    public void ReceivePageantJoinResponse(Packet pak)
    {
        // Unlike the first-enter handler, this one leaves the rank-list window alone and closes
        // only end, history and show-billboard.
        rennotia.GS2C_Beauty_First_Stage_Res res = pak.m_object as rennotia.GS2C_Beauty_First_Stage_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            UI_PageantEnd UIPageantEnd = UIWindowMgr.GetUIWindow<UI_PageantEnd>();
            if (UIPageantEnd != null) UIWindowMgr.close(UIPageantEnd);

            UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
            if (UIPageantHistory != null) UIPageantHistory.OnClose();

            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();

            // The same audition window is reused and entered through BeautyReadyEnter instead of
            // BeautyFristEnter.
            UIWindowMgr.open<UI_PageantAudition>((obj) =>
            {
                UIWindowMgr.hideWaiting();
                // The true flag is passed straight to BeautyReadyEnter, and how it changes the
                // display is decided by that method.
                obj.BeautyReadyEnter(res, true);
            });
        }
    }




    /// <summary>
    /// 进入总决赛
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.BEAUTY_FINALS_READY_REQ, typeof(rennotia.GS2C_Beauty_Finals_Ready_Res))]
    public void ReceiveBEAUTY_FINALS_READY_RES(Packet pak)
    {
        // The response type is a finals message, but no window is opened here.
        rennotia.GS2C_Beauty_Finals_Ready_Res targetRes = pak.m_object as rennotia.GS2C_Beauty_Finals_Ready_Res;
        if (targetRes.errorCode == (int)rennotia.ErrorCode.Success)//=10000
        {
            // On Success the judge window is refreshed only if it is already open; otherwise the
            // data is dropped.
            UI_PageantJudge judge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
            if (judge != null)
            {
                judge.RefreshJudgeGirlInfo(targetRes);
            }
        }
        else if (targetRes.errorCode == (int)rennotia.ErrorCode.BeautyFinalIng)//=10001
        {
            // BeautyFinalIng is the only error code given a tip (90034); every other failure is
            // silent.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90034);
        }
    }

    /// <summary>
    /// 进入T台
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_GOTSHOW_REQ, typeof(rennotia.GS2C_Beauty_Go_TShow_Res))]
    public void ReceiveTSHOWResponse(Packet pak)
    {
        // T-show entry reuses the audition window, with a flag in the response choosing between
        // two entry methods.
        rennotia.GS2C_Beauty_Go_TShow_Res res = pak.m_object as rennotia.GS2C_Beauty_Go_TShow_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // The audition window is opened whether or not it is already showing; the callback
            // hides the waiting indicator before passing data on.
            UIWindowMgr.open<UI_PageantAudition>((obj) =>
            {
                UIWindowMgr.hideWaiting();
                // When isUseExtra is true the response goes to BeautyUseExtra, otherwise to
                // BeautyTShowEnter; both receive the whole response.
                if (res.isUseExtra)
                {
                    obj.BeautyUseExtra(res);
                }
                else
                {
                    obj.BeautyTShowEnter(res);
                }
            });
            // Here the history and show-billboard windows are closed after the open call is
            // issued, where most other handlers close before opening.
            UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
            if (UIPageantHistory != null) UIPageantHistory.OnClose();

            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();
        }
    }

    /// <summary>
    /// 选美购买家奥运点
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_BUY_TCOUNT_REQ, typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res))]
    public void ReceiveBeautyBuyTcount(Packet pak)
    {
        // A purchase response that updates the remaining free count on the audition window.
        rennotia.GS2C_Beauty_Buy_Tcount_Res res = pak.m_object as rennotia.GS2C_Beauty_Buy_Tcount_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            //关闭报名需要提醒界面
            UI_PageantEnd UIPageantEnd = UIWindowMgr.GetUIWindow<UI_PageantEnd>();
            // This close uses the three-argument form (false, true), unlike the plain close used
            // in the join and first-enter handlers.
            if (UIPageantEnd != null) UIWindowMgr.close(UIPageantEnd,false,true);


            // The rank-list window is closed as well, so the audition window is left to show the
            // new count.
            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null) UIPageantRankList.OnClose();

            // The free count is pushed only when the audition window is open; if it is closed the
            // new count in the response is not kept anywhere by this handler.
            UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
            if (UIPageantAudition != null)
            {
                // res.freeTCount is passed through unchanged.
                UIPageantAudition.UpdateFreeCount(res.freeTCount);
            }
        }
    }


    /// <summary>
    /// 提交选美照片
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBMITTALS_REQ, typeof(rennotia.GS2C_Beauty_First_Stage_Ready_Res))]
    public void ReceiveSumittalsResponse(Packet pak)
    {
        // A successful photo submission only shows tip 19088; no window is refreshed.
        rennotia.GS2C_Beauty_First_Stage_Ready_Res res = pak.m_object as rennotia.GS2C_Beauty_First_Stage_Ready_Res;
        // Failures are silent.
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19088);
        }
    }
    /// <summary>
    /// 回合制
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ROUND_RECORD_REQ, typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res))]
    public void ReceiveRoundRecordResponse(Packet pak)
    {
        // Round records are shown only on an audition window that is already open.
        rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res res = pak.m_object as rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // If the audition window is closed the record is dropped and nothing is opened to show
            // it.
            UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
            if (UIPageantAudition != null)
            {
                UIPageantAudition.ShowAgainInfo(res);
            }
        }

    }
    /// <summary>
    /// 获取海选信息返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.BEAUTY_FINALS_INFO_RES, typeof(rennotia.GS2C_Beauty_Finals_Info_Res))]
    public void ReceiveBeautyFinalsInfoRes(Packet pak)
    {
        // Finals results are shown in the audition window, after every other pageant window is
        // closed.
        rennotia.GS2C_Beauty_Finals_Info_Res res = pak.m_object as rennotia.GS2C_Beauty_Finals_Info_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // All window work runs inside the showLoading callback, with empty text and false
            // passed as its first two arguments.
            UIWindowMgr.showLoading("", false, () =>
            {
                // Five windows are closed here, including the judge window, which the earlier
                // audition handlers do not touch.
                UI_PageantEnd UIPageantEnd = UIWindowMgr.GetUIWindow<UI_PageantEnd>();
                if (UIPageantEnd != null) UIWindowMgr.close(UIPageantEnd, false, true);

                UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
                if (UIPageantRankList != null) UIPageantRankList.OnClose();

                UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
                if (UIPageantHistory != null) UIPageantHistory.OnClose();

                UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
                if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();

                UI_PageantJudge UIPageantJudge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
                if (UIPageantJudge != null) UIPageantJudge.OnClose();

                // BeautyEndShow is the entry method that puts the audition window into its
                // finals-result state.
                UIWindowMgr.open<UI_PageantAudition>((obj) =>
                {
                    obj.BeautyEndShow(res);
                }); UIWindowMgr.HideLoading();
            });
        }
    }

    /// <summary>
    /// 进入复赛投票界面返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GS2C_PAGEANT_VOTE_RES, typeof(rennotia.GS2C_Beauty_Second_Stage_Res))]
    public void ReceivePageantVoteResponse(Packet pak)
    {
        // Entry into the second (voting) stage, which uses its own window rather than the audition
        // window.
        rennotia.GS2C_Beauty_Second_Stage_Res res = pak.m_object as rennotia.GS2C_Beauty_Second_Stage_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // The audition window is not closed at once; its OnClose runs only when showLoading
            // invokes the callback.
            UI_PageantAudition uiPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
            if (uiPageantAudition != null)
            {
                UIWindowMgr.showLoading("", false,()=>
                {
                    uiPageantAudition.OnClose();
                });
            }
            // The billboard window is closed with (false, true), and the rank-list, show-billboard
            // and history windows close themselves.
            UI_PageantBillboard UIPageantBillboard = UIWindowMgr.GetUIWindow<UI_PageantBillboard>();
            if (UIPageantBillboard != null) UIWindowMgr.close(UIPageantBillboard,false,true);

            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null) UIPageantRankList.OnClose();

            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();

            UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
            if (UIPageantHistory != null) UIPageantHistory.OnClose();

            // The second-stage window receives the response through PageantSecondEnter.
            UIWindowMgr.open<UI_PageantSecondStage>((obj) =>
            {
                obj.PageantSecondEnter(res);
                // HideLoading runs after PageantSecondEnter, so the loading screen started above
                // covers the switch until the new window has its data.
                UIWindowMgr.HideLoading();
            });
        }
    }
    /// <summary>
    /// 选美索求选票
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ASK_TICKETS_REQ, typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res))]
    public void ReceiveAskTicketsResponse(Packet pak)
    {
        // A successful ticket request only shows tip 19087; failures are silent.
        rennotia.GS2C_Beauty_Ask_Tickets_Res res = pak.m_object as rennotia.GS2C_Beauty_Ask_Tickets_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19087);
        }
    }
    /// <summary>
    /// 选美进入广告位的返回信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res))]
    public void ReceiveBeautyEnterBillBoardResponse(Packet pak)
    {
        // Opening the billboard replaces the second-stage window; the two are not left open
        // together by this handler.
        rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res res = pak.m_object as rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            UI_PageantSecondStage uiPageantSecondStage = UIWindowMgr.GetUIWindow<UI_PageantSecondStage>();
            // The second-stage window is closed with (false, true) before the billboard opens.
            if (uiPageantSecondStage != null) UIWindowMgr.close(uiPageantSecondStage,false,true);

            UIWindowMgr.open<UI_PageantBillboard>((obj) =>
            {
                // BillboardEnter receives the whole response.
                obj.BillboardEnter(res);
            });
        }
    }
    /// <summary>
    /// 选美购买广告位
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req, typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res))]
    public void ReceiveBeautyBuyBillBoardsResponse(Packet pak)
    {
        // Purchase results only produce tips; no window data is changed here.
        rennotia.GS2C_Beauty_Buy_BillBoard_Res res = pak.m_object as rennotia.GS2C_Beauty_Buy_BillBoard_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // Success shows tip 19083.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19083);

        }
        else if (res.errorCode == (int)rennotia.ErrorCode.BeautySecondBillboardMoneyNotEnough)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19089);
        }
    }
    /// <summary>
    /// 选美广告位信息有刷新
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GS2C_BEAUTY_SECOND_BILLBOARD_BID_REFRESH_RES, typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res))]
    public void ReceiveBeautyBillBoardBidRefreshResponse(Packet pak)
    {
        // Price changes reach the billboard window through this handler, not through the purchase
        // handler above.
        rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res res = pak.m_object as rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // The update is applied only when the billboard window is open; otherwise it is
            // discarded.
            UI_PageantBillboard uiPageantBillboard = UIWindowMgr.GetUIWindow<UI_PageantBillboard>();
            if (uiPageantBillboard != null)
            {
                uiPageantBillboard.UpdateBillboardPrice(res);
            }
        }
    }
    /// <summary>
    /// 查询选美复赛信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.BEAUTY_SECOND_INFO_RES, typeof(rennotia.GS2C_Beauty_Second_Info_Res))]
    public void ReceiveBeautySecondInfoRes(Packet pak)
    {
        // Second-stage info is shown in the audition window through BeautyAuditionNoStart.
        rennotia.GS2C_Beauty_Second_Info_Res res = pak.m_object as rennotia.GS2C_Beauty_Second_Info_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // End, rank-list, history and show-billboard windows are closed first, the same set as
            // in the join handler plus the rank list.
            UI_PageantEnd UIPageantEnd = UIWindowMgr.GetUIWindow<UI_PageantEnd>();
            if (UIPageantEnd != null) UIWindowMgr.close(UIPageantEnd, false, true);

            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null) UIPageantRankList.OnClose();

            UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
            if (UIPageantHistory != null) UIPageantHistory.OnClose();

            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();

            UIWindowMgr.open<UI_PageantAudition>((obj) =>
            {
                obj.BeautyAuditionNoStart(res);
            });
        }
    }
    /// <summary>
    /// 选美请求海选榜，复赛榜，总决赛榜返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, typeof(rennotia.GS2C_Beauty_Second_Rank_Res))]
    public void ReceiveBeautySecondRankResponse(Packet pak)
    {
        // One response type serves several rankings, and viewType decides which windows are closed
        // before the rank list opens.
        rennotia.GS2C_Beauty_Second_Rank_Res res = pak.m_object as rennotia.GS2C_Beauty_Second_Rank_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // For viewType 1 or 2 both the second-stage and the audition windows are closed.
            if (res.viewType == 1 || res.viewType == 2)
            {
                UI_PageantSecondStage UIPageantSecondStage = UIWindowMgr.GetUIWindow<UI_PageantSecondStage>();
                // The second-stage window uses UIWindowMgr.close while the audition window uses
                // its own OnClose.
                if (UIPageantSecondStage != null) UIWindowMgr.close(UIPageantSecondStage);

                UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
                if (UIPageantAudition != null) UIPageantAudition.OnClose();

                // Each branch opens the rank list and passes the full response to LoadRankingInfo.
                UIWindowMgr.open<UI_PageantRankList>((obj) =>
                {
                    obj.LoadRankingInfo(res);
                });
            }
            else if (res.viewType == 8)
            {
                UI_PageantJudge UIPageantJudge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
                if (UIPageantJudge != null) UIPageantJudge.OnClose();

                UIWindowMgr.open<UI_PageantRankList>((obj) =>
                {
                    obj.LoadRankingInfo(res);
                });
            }
            else if (res.viewType == 0)
            {
                UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
                if (UIPageantAudition != null) UIPageantAudition.OnClose();

                UIWindowMgr.open<UI_PageantRankList>((obj) =>
                {
                    obj.LoadRankingInfo(res);
                });
            }
           
        }
    }
    /// <summary>
    /// 选美复赛投票返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Beauty_Second_Vote_Req, typeof(rennotia.GS2C_Beauty_Second_Vote_Res))]
    public void ReceiveBeautySecondVoteResponse(Packet pak)
    {
        // Vote results are sent to whichever of the rank-list and show-billboard windows are open;
        // either, both or neither may receive them.
        rennotia.GS2C_Beauty_Second_Vote_Res res = pak.m_object as rennotia.GS2C_Beauty_Second_Vote_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // On Success each open window gets UpdateVoteInfo with the same response.
            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null)
            {
                UIPageantRankList.UpdateVoteInfo(res);
            }
            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null)
            {
                UIPageantShowBillboard.UpdateVoteInfo(res);
            }
        }
        else if (res.errorCode == (int)rennotia.ErrorCode.BeautySecondVoteNotEnough)
        {
            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null)
            {
                UIPageantRankList.BeautySecondNoVote(res.payMoney);
            }
            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null)
            {
                UIPageantShowBillboard.BeautySecondNoVote(res.payMoney);
            }
        }
        else
        {
            // Every other error code is shown as a generic error tip built from the code's string
            // form, the only catch-all error branch in this method.
            UIWindowMgr.showErrorTips(res.errorCode.ToString(),true);
        }
    }

    /// <summary>
    /// 进入优化赛界面返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GS2C_PAGEANT_JUDGE_RES, typeof(rennotia.GS2C_Beauty_Third_Stage_Res))]
    public void ReceivePageantJudgeResponse(Packet pak)
    {
        // Entry into the judging stage, which opens the judge window.
        rennotia.GS2C_Beauty_Third_Stage_Res res = pak.m_object as rennotia.GS2C_Beauty_Third_Stage_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // Five windows are closed first, including the audition window, so judging replaces
            // whatever pageant screen was showing.
            UI_PageantShowBillboard UIPageantShowBillboard = UIWindowMgr.GetUIWindow<UI_PageantShowBillboard>();
            if (UIPageantShowBillboard != null) UIPageantShowBillboard.OnClose();

            UI_PageantEnd UIPageantEnd = UIWindowMgr.GetUIWindow<UI_PageantEnd>();
            if (UIPageantEnd != null) UIWindowMgr.close(UIPageantEnd, false, true);

            UI_PageantRankList UIPageantRankList = UIWindowMgr.GetUIWindow<UI_PageantRankList>();
            if (UIPageantRankList != null) UIPageantRankList.OnClose();

            UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
            if (UIPageantAudition != null) UIPageantAudition.OnClose();

            UI_PageantHistory UIPageantHistory = UIWindowMgr.GetUIWindow<UI_PageantHistory>();
            if (UIPageantHistory != null) UIPageantHistory.OnClose();
            UIWindowMgr.open<UI_PageantJudge>((obj) =>
            {
                // BeautyReviewEnter receives the whole response.
                obj.BeautyReviewEnter(res);
            });
        }
    }
    /// <summary>
    /// 选美进入评定返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res))]
    public void ReceiveBeautyThirdEnterJudgeResponse(Packet pak)
    {
        // Starting a review needs the judge window to be open; on Success with it closed, nothing
        // happens.
        rennotia.GS2C_Beauty_Third_Enter_Judge_Res res = pak.m_object as rennotia.GS2C_Beauty_Third_Enter_Judge_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            UI_PageantJudge uiPageantJudge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
            if (uiPageantJudge != null)
            {
                uiPageantJudge.StartToReview(res);
            }
        }
        else if (res.errorCode == (int)rennotia.ErrorCode.BeautyNotOtherThreeVoteFour)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19099);
        }
        else if (res.errorCode == (int)rennotia.ErrorCode.BeautySelfNotInThreeVote)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19098);
        }
    }
    /// <summary>
    /// 玩家投票服务器返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ, typeof(rennotia.GS2C_Beauty_Third_Vote_Res))]
    public void ReceiveBeautyThirdVoteResponse(Packet pak)
    {
        // A successful vote updates the judge window, shows a reward and may log a purchase.
        rennotia.GS2C_Beauty_Third_Vote_Res res = pak.m_object as rennotia.GS2C_Beauty_Third_Vote_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // The vote count from the response goes to UpdateRoleVoteInfo only if the judge window
            // is open.
            UI_PageantJudge uiPageantJudge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
            if (uiPageantJudge != null)
            {
                uiPageantJudge.UpdateRoleVoteInfo(res.voteNum);
            }
            // The reward shown is money with girlID -1, and its amount comes from the
            // BEAUTY_THIRD_SUPPORT_YBAO system property rather than from the response.
            UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
            {
                itemType = (int)GameEnumManager.MAINPACKTYPE.Money,
                girlID = -1,
                itemCount = GameMgr.inst.g_system_property_k[(int)rennotia.System_Res.BEAUTY_THIRD_SUPPORT_YBAO].Conf_Value
            });
            // A purchase is logged only when voteNum is above 3: voteNum 4 logs one purchase
            // valued at the BEAUTY_THIRD_VOTE_YBAO property, while voteNum 3 logs none.
            if (res.voteNum > 3)
            {
                //电子支付统计
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BeautyThirdVote.ToString(), 1,
                                                     GameMgr.inst.g_system_property_k[(int)rennotia.System_Res.BEAUTY_THIRD_VOTE_YBAO].Conf_Value);
            }
        }
        else if (res.errorCode == (int)rennotia.ErrorCode.BeautyThirdSuppectTimesMax)
        {
            UI_PageantJudge uiPageantJudge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
            if (uiPageantJudge != null)
            {
                uiPageantJudge.ReFreshVoteNumWhenFail(res.voteNum);
            }
        }
        else if (res.errorCode == (int)rennotia.ErrorCode.BeautyPayOutPaperFull || res.errorCode == (int)rennotia.ErrorCode.BeautySecondBillboardMoneyNotEnough)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }
    }
    /// <summary>
    /// 选美进入第四轮返回
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GS2C_BEAUTY_FOUTH_STAGE_RES, typeof(rennotia.GS2C_Beauty_Fouth_Stage_Res))]
    public void ReceiveBeautyFouthStage(Packet pak)
    {
        rennotia.GS2C_Beauty_Fouth_Stage_Res res = pak.m_object as rennotia.GS2C_Beauty_Fouth_Stage_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {

        }
    }
    /// <summary>
    /// 选美复赛奖励查询
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.BEAUTY_SECOND_REWARD_RES, typeof(rennotia.GS2C_Beauty_Second_Reward_Res))]
    public void ReceiveBeautySecondRewardRes(Packet pak)
    {
        // The reward result opens the end window without closing other pageant windows first.
        rennotia.GS2C_Beauty_Second_Reward_Res res = pak.m_object as rennotia.GS2C_Beauty_Second_Reward_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            UIWindowMgr.open<UI_PageantEnd>((obj) =>
            {
                // ShowBeautySecondReward receives the whole response.
                obj.ShowBeautySecondReward(res);
            });
        }
    }
    /// <summary>
    /// 选美废片至宝转圈抽奖
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ, typeof(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res))]
    public void ReceiveBeautyFourthReceiveReward(Packet pak)
    {
        // Pageant data is requested again through RequestPageant whatever the result; Success also
        // shows tip 19170 first.
        rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res res = pak.m_object as rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19170);
            NetSender.Instance.RequestPageant();
        }
        else
        {
            NetSender.Instance.RequestPageant();
        }
        // The pageant reward push UI is removed after every response here, including failures.
        Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.BEAUTY_REWARD);
    }
    /// <summary>
    /// 选美第二轮广告位显示请求
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ, typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res))]
    public void ReceiveBeautyBillBoardShow(Packet pak)
    {
        // The second-stage billboard winners are shown in their own window, but only if there is
        // at least one winner.
        rennotia.GS2C_Beauty_BillBoard_Show_Res res = pak.m_object as rennotia.GS2C_Beauty_BillBoard_Show_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // With an empty winners list, tip 24013 is shown and the method returns before any
            // window is closed, so the current screen stays.
            if (res.showInfo.winners.Count < 1)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24013);
                return;
            }
            UI_PageantSecondStage UIPageantSecondStage = UIWindowMgr.GetUIWindow<UI_PageantSecondStage>();
            // Both the second-stage and audition windows are closed with a single true argument
            // before the show-billboard window opens.
            if (UIPageantSecondStage != null) UIWindowMgr.close(UIPageantSecondStage,true);

            UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
            if (UIPageantAudition != null) UIWindowMgr.close(UIPageantAudition,true);

            UIWindowMgr.open<UI_PageantShowBillboard>((obj) =>
            {
                // ShowSecondBillboard receives the whole response, including the winners already
                // checked above.
                obj.ShowSecondBillboard(res);
            });
        }
    }
    /// <summary>
    /// 选美历史记录
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ, typeof(rennotia.GS2C_Beauty_History_Record_Res))]
    public void ReceiveBeautyHistoryRecord(Packet pak)
    {
        // History replaces the audition, second-stage and judge windows.
        rennotia.GS2C_Beauty_History_Record_Res res = pak.m_object as rennotia.GS2C_Beauty_History_Record_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            UI_PageantAudition UIPageantAudition = UIWindowMgr.GetUIWindow<UI_PageantAudition>();
            if (UIPageantAudition != null) UIPageantAudition.OnClose();

            UI_PageantSecondStage UIPageantSecondStage = UIWindowMgr.GetUIWindow<UI_PageantSecondStage>();
            // The second-stage window is closed with (false, true), while the audition and judge
            // windows close through OnClose.
            if (UIPageantSecondStage != null) UIWindowMgr.close(UIPageantSecondStage,false,true);


            UI_PageantJudge UIPageantJudge = UIWindowMgr.GetUIWindow<UI_PageantJudge>();
            if (UIPageantJudge != null) UIPageantJudge.OnClose();

            // BeautyHistoryEnter receives the whole response.
            UIWindowMgr.open<UI_PageantHistory>((obj) =>
            {
                obj.BeautyHistoryEnter(res);
            });
        }
    }

    /// <summary>
    /// 战舰服装穿戴
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ, typeof(rennotia.Pack_Warship_Get_Clothes_Res))]
    public void ReceiveWarShipClothResponse(Packet pak)
    {
        // Item data for the returned clothing is stored before any window is touched, so it is
        // updated even when the change-cloth window is closed.
        rennotia.Pack_Warship_Get_Clothes_Res res = pak.m_object as rennotia.Pack_Warship_Get_Clothes_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
            // Each item pack becomes a new ItemSlotData, filled by UpdateFromServerData and stored
            // under its SlotType. An empty list skips the loop, and the window below is still
            // refreshed.
            foreach(rennotia.Item_Pack pack in res.itemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(pack);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
            }
            // The change-cloth window is updated only if it is open.
            UI_ChangeCloth uiChangeCloth = UIWindowMgr.GetUIWindow<UI_ChangeCloth>();
            if (uiChangeCloth != null)
            {
                // The window gets the girl id and the raw packs first, and updateGUI redraws after
                // that data is in place.
                uiChangeCloth.ReceiveWarShipClothResponse(res.roleGirlId,res.itemPackList);
                uiChangeCloth.updateGUI();
            }
        }
    }

    /// <summary>
    /// 查看选美妹子
    /// </summary>
    /// <param name="pak"></param>
	[PacketHandlerAttribute(PacketOpcode.C2GS_VIEW_PAGEANT_GIRL_REQ, typeof(rennotia.GS2C_Beauty_First_Final_Image_Res))]
    public void ReceiveViewPageantGirlResponse(Packet pak)
    {
        rennotia.GS2C_Beauty_First_Final_Image_Res res = pak.m_object as rennotia.GS2C_Beauty_First_Final_Image_Res;
        if (res.errorCode == (int)rennotia.ErrorCode.Success)
        {
        }
    }
}
