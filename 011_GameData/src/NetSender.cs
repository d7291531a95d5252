/*
 * Turns client actions into outgoing protocol messages. Almost every public method builds a fresh
 * rennotia message, copies its arguments into named fields and passes it with an opcode to one of
 * two private helpers, which wrap it in a Packet; RequestModelRoundChallenge instead sends a
 * message the caller has already built. The class holds no state of its own. Values a caller does
 * not pass, such as the game version, SDK platform, device id, current game server id and player
 * id, are read from GameDefines and Globals at the moment of the call, so they must be set by
 * then. No method checks its arguments or waits for a reply.
 */
using rennotia;
using System.Collections.Generic;

/// <summary>
/// The client's requests. Each method fills the request message of its opcode from its arguments
/// and queues it on the login server link (MLSNetManager, the C2LS_* messages) or on the game
/// server link (MGSNetManager); the reply comes back to the NetReceiver handler of that opcode.
/// </summary>
public class NetSender : Singleton<NetSender>
{
    /// <summary>
    /// Wraps the opcode and body in a new Packet and hands it to the login link. Exactly the
    /// methods whose message type is C2LS_* use this helper, so calling Send for one of them would
    /// put it on the game server link instead.
    /// </summary>
    private void SendLogin(PacketOpcode opcode, object body)
    {
        // The manager is looked up through Globals.Instance on every call rather than cached, so a
        // replaced login link is used from the next request on.
        Globals.Instance.MLSNetManager.Send(new Packet(opcode, body));
    }

    /// <summary>
    /// Does the same wrapping as SendLogin but hands the packet to the game server link. Every
    /// non-C2LS request uses it, including role creation and entering the game.
    /// </summary>
    private void Send(PacketOpcode opcode, object body)
    {
        Globals.Instance.MGSNetManager.Send(new Packet(opcode, body));
    }

    /// <summary>
    /// Buys room roomId in apartment apartmentId, paid with costType. The assignments below follow
    /// a different order from the parameters, which is harmless because each value goes to its own
    /// named field.
    /// </summary>
    public void BuyHouseReq(int apartmentId, int roomId, int costType)
    {
        rennotia.C2GS_Room_Buy_Req req = new rennotia.C2GS_Room_Buy_Req();
        req.apartmentId = apartmentId;
        req.costType = costType;
        req.roomId = roomId;
        Send(PacketOpcode.C2GS_ROOM_BUY_REQ, req);
    }

    /// <summary>
    /// Nothing is set on the message, so the opcode ROOM_INTERACTIVE_INFO_REQ alone carries the
    /// request.
    /// </summary>
    public void C2GSApartmentInteractInfoReq()
    {
        rennotia.C2GS_Apartment_Interact_Info_Req req = new rennotia.C2GS_Apartment_Interact_Info_Req();
        Send(PacketOpcode.ROOM_INTERACTIVE_INFO_REQ, req);
    }

    /// <summary>
    /// girlId, placeId and the isExpLock flag are copied unchanged and sent under
    /// C2GS_DAIL_GIRL_REQ.
    /// </summary>
    public void C2GSDailToGirl(int girlId, int placeId, bool isExpLock)
    {
        rennotia.C2GS_Girl_Dating_Dial_Req req = new rennotia.C2GS_Girl_Dating_Dial_Req();
        req.placeId = placeId;
        req.girlId = girlId;
        req.isExpLock = isExpLock;
        Send(PacketOpcode.C2GS_DAIL_GIRL_REQ, req);
    }

    /// <summary>
    /// Only the girl id is sent. Unlike C2GSDailToGirl, no place or lock flag goes with it.
    /// </summary>
    public void C2GSDateingStart(int girlId)
    {
        rennotia.C2GS_Girl_Dating_Start_Req req = new rennotia.C2GS_Girl_Dating_Start_Req();
        req.girlId = girlId;
        Send(PacketOpcode.C2GS_DATE_TO_GIRL_REQ, req);
    }

    /// <summary>
    /// The same email_Id field is used by C2GSReadMail and C2GSGetMailAttatchMent, so one stored
    /// long id serves all three mail requests.
    /// </summary>
    public void C2GSDeleteMail(long email_Id)
    {
        rennotia.C2GS_Delete_Email_Req req = new rennotia.C2GS_Delete_Email_Req();
        req.email_Id = email_Id;
        Send(PacketOpcode.C2GS_DELETE_EMAIL_REQ, req);
    }

    /// <summary>
    /// Nothing here checks whether the mail has an attachment; any id passed in is sent.
    /// </summary>
    public void C2GSGetMailAttatchMent(long email_Id)
    {
        rennotia.C2GS_Get_Email_Attachment_Req req = new rennotia.C2GS_Get_Email_Attachment_Req();
        req.email_Id = email_Id;
        Send(PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, req);
    }

    /// <summary>
    /// The single bool is the whole body. Both true and false go out under MODEL_ISSUSE_REWARD_REQ,
    /// so the flag alone tells the two cases apart.
    /// </summary>
    public void C2GSMagazineIssueRewardReq(bool isReceive)
    {
        rennotia.C2GS_Magazine_Issue_Reward_Req req = new rennotia.C2GS_Magazine_Issue_Reward_Req();
        req.isReceive = isReceive;
        Send(PacketOpcode.MODEL_ISSUSE_REWARD_REQ, req);
    }

    /// <summary>
    /// buyRoleId is a long and is the only field set.
    /// </summary>
    public void C2GSMagazineShopBuyReq(long buyRoleId)
    {
        rennotia.C2GS_Magazine_Shop_Buy_Req req = new rennotia.C2GS_Magazine_Shop_Buy_Req();
        req.buyRoleId = buyRoleId;
        Send(PacketOpcode.MODEL_SHOP_BUY_REQ, req);
    }

    /// <summary>
    /// Both values of isRefresh go out under MAGAZINE_SHOP_REQ, so one method serves both kinds of
    /// shop request and the flag tells them apart.
    /// </summary>
    public void C2GSMagazineShopReq(bool isRefresh)
    {
        rennotia.C2GS_Magazine_Shop_Req req = new rennotia.C2GS_Magazine_Shop_Req();
        req.isRefresh = isRefresh;
        Send(PacketOpcode.MAGAZINE_SHOP_REQ, req);
    }

    /// <summary>
    /// The empty message means the opcode alone asks for the reminder list.
    /// </summary>
    public void C2GSPlayerReminderList()
    {
        rennotia.C2GS_Player_Reminder_List_Req req = new rennotia.C2GS_Player_Reminder_List_Req();
        Send(PacketOpcode.C2GS_PLAYER_REMINDER_LIST_REQ, req);
    }

    /// <summary>
    /// isRead is sent as given, so the same request can set a mail to read or to unread.
    /// </summary>
    public void C2GSReadMail(long email_Id, bool isRead)
    {
        rennotia.C2GS_Read_Email_Req req = new rennotia.C2GS_Read_Email_Req();
        req.email_Id = email_Id;
        req.isRead = isRead;
        Send(PacketOpcode.C2GS_READ_EMAIL_REQ, req);
    }

    /// <summary>
    /// The request carries no girl id; the opcode alone asks for the refresh.
    /// </summary>
    public void C2GSRefreshGirlDateingList()
    {
        rennotia.C2GS_Refresh_Dating_Place_Req req = new rennotia.C2GS_Refresh_Dating_Place_Req();
        Send(PacketOpcode.C2GS_REFRESH_DATING_PLACE_REQ, req);
    }

    /// <summary>
    /// Fills the registration from its arguments, plus the device id taken from
    /// GameDefines.systemUDID rather than from a parameter. channel is written twice, into
    /// cooperateID and into channel, and macAddress goes into the field spelled macadress.
    /// </summary>
    public void C2GSRegisterAccount(string accountName, string password, string mailAddr, string macAddress, string channel, string clientVersion)
    {
        rennotia.C2LS_Account_Register_Req req = new rennotia.C2LS_Account_Register_Req();
        req.accountName = accountName;
        req.password = password;
        req.mailAddr = mailAddr;
        req.deviceUniqueID = GameDefines.systemUDID;
        req.cooperateID = channel;
        req.clientVersion = clientVersion;
        req.channel = channel;
        req.macadress = macAddress;
        SendLogin(PacketOpcode.ACCOUNT_LOGIN_REQ, req);
    }

    /// <summary>
    /// Starts a job with one buddy. Buddy_Id is a long and Buddy_Type an int, and needMoney is sent
    /// as given without any balance check here.
    /// </summary>
    public void C2GSRequestBeginJob(int Job_Id, long Buddy_Id, int Buddy_Type, int needMoney)
    {
        rennotia.C2GS_Job_Req req = new rennotia.C2GS_Job_Req();
        req.Job_Id = Job_Id;
        req.Buddy_Id = Buddy_Id;
        req.Buddy_Type = Buddy_Type;
        req.needMoney = needMoney;
        Send(PacketOpcode.C2GS_JOB_BEGIN_REQ, req);
    }

    /// <summary>
    /// goodsId lands in the field spelled googsId. girlId has no default here, while the shop
    /// listing and refresh requests default it to -1, so a caller must always name the girl when
    /// buying.
    /// </summary>
    public void C2GSRequestBuyShopItems(int shopId, int goodsId, long girlId, int itemNum)
    {
        rennotia.C2GS_Shop_Buy_Req req = new rennotia.C2GS_Shop_Buy_Req();
        req.googsId = goodsId;
        req.girlId = girlId;
        req.shopId = shopId;
        req.itemNum = itemNum;
        Send(PacketOpcode.SHOP_BUY_REQ, req);
    }

    /// <summary>
    /// type is the only field set on the month card request.
    /// </summary>
    public void C2GSRequestCardMonth(int type)
    {
        rennotia.C2GS_Pay_Card_Month_Req req = new rennotia.C2GS_Pay_Card_Month_Req();
        req.type = type;
        Send(PacketOpcode.PAY_CARD_MONTH_REQ, req);
    }

    /// <summary>
    /// subjectId is the only field; it selects whose buddy list comes back.
    /// </summary>
    public void C2GSRequestGetFriendList(int subjectId)
    {
        rennotia.C2GS_Subject_Get_Buddy_Req req = new rennotia.C2GS_Subject_Get_Buddy_Req();
        req.subjectId = subjectId;
        Send(PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ, req);
    }

    /// <summary>
    /// The friend who worked along is not part of the request.
    /// </summary>
    public void C2GSRequestGetJobSalary(int jobId, long friendId)
    {
        rennotia.C2GS_Job_Salary_Req req = new rennotia.C2GS_Job_Salary_Req();
        // jobId goes into the lower-case job_Id field, unlike the Job_Id field of C2GS_Job_Req
        // used to start a job.
        req.job_Id = jobId;
        Send(PacketOpcode.C2GS_JOB_GET_SALARY_REQ, req);
    }

    /// <summary>
    /// girlId is an int here, and isExpLock is the same flag that C2GSDailToGirl sends.
    /// </summary>
    public void C2GSRequestGirlDateingList(int girlId, bool isExpLock)
    {
        rennotia.C2GS_Girl_Dating_List_Req req = new rennotia.C2GS_Girl_Dating_List_Req();
        req.girlId = girlId;
        req.isExpLock = isExpLock;
        Send(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, req);
    }

    /// <summary>
    /// The slot is converted into its server form with InstantiateToServer, and itemNum is sent as
    /// a separate field beside it.
    /// </summary>
    public void C2GSRequestGiveItem(long girlId, ItemSlotData item, int itemNum)
    {
        rennotia.Pack_Give_Item_Req req = new rennotia.Pack_Give_Item_Req();
        req.itemPack = item.InstantiateToServer();
        req.girlId = girlId;
        req.itemNum = itemNum;
        Send(PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, req);
    }

    /// <summary>
    /// job_Id and needMoney are copied unchanged; needMoney is also a field of the job start
    /// request.
    /// </summary>
    public void C2GSRequestJobInviteList(int job_Id, int needMoney)
    {
        rennotia.C2GS_Job_Invite_Req req = new rennotia.C2GS_Job_Invite_Req();
        req.job_Id = job_Id;
        req.needMoney = needMoney;
        Send(PacketOpcode.C2GS_JOB_INVITE_LIST_REQ, req);
    }

    /// <summary>
    /// The industry number picks the job list; it is not range-checked here.
    /// </summary>
    public void C2GSRequestJobList(int industry)
    {
        rennotia.C2GS_Job_Choice_Req req = new rennotia.C2GS_Job_Choice_Req();
        req.industry = industry;
        Send(PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, req);
    }

    /// <summary>
    /// roleId is supplied by the caller here, whereas the heartbeat reads the player id from
    /// MGameDataManager itself.
    /// </summary>
    public void C2GSRequestLoadGameData(long roleId)
    {
        rennotia.Load_Game_Req req = new rennotia.Load_Game_Req();
        req.roleId = roleId;
        Send(PacketOpcode.C2GS_GAME_DATA_REQ, req);
    }

    /// <summary>
    /// pageNum is sent as given, with no lower or upper bound applied.
    /// </summary>
    public void C2GSRequestMailList(int pageNum)
    {
        rennotia.C2GS_Email_Req req = new rennotia.C2GS_Email_Req();
        req.pageNum = pageNum;
        Send(PacketOpcode.C2GS_EMAIL_LIST_REQ, req);
    }

    /// <summary>
    /// Refreshes the job list of one industry, the same key that C2GSRequestJobList uses.
    /// </summary>
    public void C2GSRequestRefreshJob(int industry)
    {
        rennotia.C2GS_Job_Refresh_Req req = new rennotia.C2GS_Job_Refresh_Req();
        req.industry = industry;
        Send(PacketOpcode.C2GS_JOB_REFRESH_REQ, req);
    }

    /// <summary>
    /// girlId defaults to -1 and is written to the message even when omitted. C2GSRequestShopItems
    /// uses the same default, so listing and refreshing one shop send the same pair when no girl is
    /// given.
    /// </summary>
    public void C2GSRequestRefreshShopItems(int shopId, long girlId = -1)
    {
        rennotia.C2GS_Shop_Refresh_Req req = new rennotia.C2GS_Shop_Refresh_Req();
        req.shopId = shopId;
        req.girlId = girlId;
        Send(PacketOpcode.SHOP_REFRESH_REQ, req);
    }

    /// <summary>
    /// Takes the same shopId and girlId pair as the refresh request, with the same default of -1.
    /// </summary>
    public void C2GSRequestShopItems(int shopId, long girlId = -1)
    {
        rennotia.C2GS_Shop_Get_Goods_Req req = new rennotia.C2GS_Shop_Get_Goods_Req();
        req.shopId = shopId;
        req.girlId = girlId;
        Send(PacketOpcode.SHOP_GET_GOODS_REQ, req);
    }

    /// <summary>
    /// speedId goes into speed_Id, jobId into job_Id, and inviteId into invite_Id; inviteId is 0
    /// when the caller leaves it out.
    /// </summary>
    public void C2GSRequestSpeedup(int jobId, int speedId, int inviteId = 0)
    {
        rennotia.C2GS_Job_Speed_Req req = new rennotia.C2GS_Job_Speed_Req();
        req.speed_Id = speedId;
        req.job_Id = jobId;
        req.invite_Id = inviteId;
        Send(PacketOpcode.C2GS_JOB_SPEEDUP_REQ, req);
    }

    /// <summary>
    /// jobId is the only field sent.
    /// </summary>
    public void C2GSRequestStopJob(int jobId)
    {
        rennotia.C2GS_Job_Stop_Req req = new rennotia.C2GS_Job_Stop_Req();
        req.jobId = jobId;
        Send(PacketOpcode.C2GS_JOB_STOP_REQ, req);
    }

    /// <summary>
    /// Subject_Type is copied into the field of the same name and nothing else is set.
    /// </summary>
    public void C2GSRequestStudySubjectList(int Subject_Type)
    {
        rennotia.C2GS_Subject_Get_Req req = new rennotia.C2GS_Subject_Get_Req();
        req.Subject_Type = Subject_Type;
        Send(PacketOpcode.C2GS_SUBJECT_GET_REQ, req);
    }

    /// <summary>
    /// nowProgress and posTiming are copied unchanged. posTiming is a float, so a value such as
    /// 0.75 keeps its fraction rather than being rounded to an int.
    /// </summary>
    public void FaceliftShoot(int nowProgress, float posTiming)
    {
        rennotia.C2GS_Task_Take_Picture_Req req = new rennotia.C2GS_Task_Take_Picture_Req();
        req.nowProgress = nowProgress;
        req.posTiming = posTiming;
        Send(PacketOpcode.MODELROUND_PHOTOGRAPH_REQ, req);
    }

    /// <summary>
    /// Each request in this group (arena list, last week's magazine, theme ranking) sends an empty
    /// message, so its opcode alone selects which ranking comes back.
    /// </summary>
    public void GetArenaList()
    {
        rennotia.C2GS_Arena_Magic_Info_Req req = new rennotia.C2GS_Arena_Magic_Info_Req();
        Send(PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ, req);
    }

    public void LastWeekMagazine()
    {
        rennotia.C2GS_Week_Magazine_Ranking_Req req = new rennotia.C2GS_Week_Magazine_Ranking_Req();
        Send(PacketOpcode.LAST_WEEK_MAGAZINE_REQ, req);
    }

    /// <summary>
    /// time is a long and targetId an int; the pair is all the request carries to name the replay.
    /// </summary>
    public void LookBattleVideo(long time, int targetId)
    {
        rennotia.C2GS_Arena_Battle_Playback_Req req = new rennotia.C2GS_Arena_Battle_Playback_Req();
        req.time = time;
        req.targetId = targetId;
        Send(PacketOpcode.ARENA_BATTLE_PLAYBACK_REQ, req);
    }

    public void ModelThemeRanking()
    {
        rennotia.C2GS_Model_Daily_Ranking_Req req = new rennotia.C2GS_Model_Daily_Ranking_Req();
        Send(PacketOpcode.MODEL_THEME_RANKING_REQ, req);
    }

    /// <summary>
    /// Both targetRank and targetRoleId are sent; neither is checked against the other here.
    /// </summary>
    public void PvpBattle(int targetRank, long targetRoleId)
    {
        rennotia.C2GS_Arena_Magic_Battle_Req req = new rennotia.C2GS_Arena_Magic_Battle_Req();
        req.targetRank = targetRank;
        req.targetRoleId = targetRoleId;
        Send(PacketOpcode.ARENA_MAGIC_BATTLE_REQ, req);
    }

    /// <summary>
    /// roleGirlId is a long and is the only field set.
    /// </summary>
    public void RefreshGirlDreamReq(long roleGirlId)
    {
        rennotia.C2GS_Refresh_Girl_Dream_Req req = new rennotia.C2GS_Refresh_Girl_Dream_Req();
        req.roleGirlId = roleGirlId;
        Send(PacketOpcode.REFRESH_GRIL_DREAM_REQ, req);
    }

    /// <summary>
    /// activityId selects the activity whose info is requested; RequestActivityList below takes no
    /// id.
    /// </summary>
    public void RequestActivityInfo(int activityId)
    {
        rennotia.C2GS_Activity_Info_Req req = new rennotia.C2GS_Activity_Info_Req();
        req.activityId = activityId;
        Send(PacketOpcode.ACTIVICY_INFO_REQ, req);
    }

    public void RequestActivityList()
    {
        rennotia.C2GS_Activity_List_Req req = new rennotia.C2GS_Activity_List_Req();
        Send(PacketOpcode.ACTIVICY_LIST_REQ, req);
    }

    /// <summary>
    /// addIntimacy and addCharm are sent as the caller computed them. They are neither clamped nor
    /// checked, so a negative or very large value reaches the message unchanged.
    /// </summary>
    public void RequestActivitySpa(int activityId, long roleGirlId, int addIntimacy, int addCharm)
    {
        rennotia.C2GS_Activity_SPA_Req req = new rennotia.C2GS_Activity_SPA_Req();
        req.activityId = activityId;
        req.roleGirlId = roleGirlId;
        req.addIntimacy = addIntimacy;
        req.addCharm = addCharm;
        Send(PacketOpcode.ACTIVICY_SPA_REQ, req);
    }

    /// <summary>
    /// buyPoseIndex and buyEnterIngot are copied unchanged beside the activity and girl ids;
    /// nothing here checks the ingot amount.
    /// </summary>
    public void RequestActivityStartSpa(int activityId, long roleGirlId, int buyPoseIndex, int buyEnterIngot)
    {
        rennotia.C2GS_Activity_Start_SPA_Req req = new rennotia.C2GS_Activity_Start_SPA_Req();
        req.activityId = activityId;
        req.roleGirlId = roleGirlId;
        req.buyPoseIndex = buyPoseIndex;
        req.buyEnterIngot = buyEnterIngot;
        Send(PacketOpcode.ACTIVICY_SPA_BUY_REQ, req);
    }

    /// <summary>
    /// message is sent as given, with no trimming or length limit here. flashId and isFirstChat are
    /// copied alongside it.
    /// </summary>
    public void RequestAddChat(long targetId, string message, int flashId, bool isFirstChat)
    {
        rennotia.C2GS_Notify_Add_Req req = new rennotia.C2GS_Notify_Add_Req();
        req.targetId = targetId;
        req.message = message;
        req.flashId = flashId;
        req.isFirstChat = isFirstChat;
        Send(PacketOpcode.C2GS_NOTIFY_ADD_REQ, req);
    }

    /// <summary>
    /// Both the name and the id are filled from the arguments, and nothing here requires either of
    /// them to carry a value.
    /// </summary>
    public void RequestAddFriend(string Admiral_Name, long friendId)
    {
        rennotia.C2GS_Add_Friend_Req req = new rennotia.C2GS_Add_Friend_Req();
        req.Admiral_Name = Admiral_Name;
        req.friendId = friendId;
        Send(PacketOpcode.C2GS_Add_Friend_Req, req);
    }

    /// <summary>
    /// C2GS_Add_Role_Current_Life_Req has no fields, so the argument is not sent.
    /// </summary>
    public void RequestAddShipBlood(int roleWarShipId)
    {
        rennotia.C2GS_Add_Role_Current_Life_Req req = new rennotia.C2GS_Add_Role_Current_Life_Req();
        Send(PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, req);
    }

    /// <summary>
    /// The empty message asks for rest info; the start and stop requests below each name one
    /// apartment.
    /// </summary>
    public void RequestApartmentRestReq()
    {
        rennotia.C2GS_Apartment_Rest_Req req = new rennotia.C2GS_Apartment_Rest_Req();
        Send(PacketOpcode.APARTMENT_REST_REQ, req);
    }

    /// <summary>
    /// apartmentId picks the apartment where resting begins; RequestApartmentRestStopReq uses the
    /// same key to end it.
    /// </summary>
    public void RequestApartmentRestStartReq(int apartmentId)
    {
        rennotia.C2GS_Apartment_Rest_Start_Req req = new rennotia.C2GS_Apartment_Rest_Start_Req();
        req.apartmentId = apartmentId;
        Send(PacketOpcode.APARTMENT_REST_START_REQ, req);
    }

    public void RequestApartmentRestStopReq(int apartmentId)
    {
        rennotia.C2GS_Apartment_Rest_Stop_Req req = new rennotia.C2GS_Apartment_Rest_Stop_Req();
        req.apartmentId = apartmentId;
        Send(PacketOpcode.APARTMENT_REST_STOP_REQ, req);
    }

    /// <summary>
    /// pvpType selects the battle log; RequestRankingReward uses the same key.
    /// </summary>
    public void RequestArenaBattleLog(int pvpType)
    {
        rennotia.C2GS_Arena_Battle_Log_Req req = new rennotia.C2GS_Arena_Battle_Log_Req();
        req.pvpType = pvpType;
        Send(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, req);
    }

    public void RequestArenaTowerBaseInfo()
    {
        rennotia.C2GS_Arena_Tower_BaseInfo_Req req = new rennotia.C2GS_Arena_Tower_BaseInfo_Req();
        Send(PacketOpcode.C2GS_ARENA_TOWER_BASEINFO_RES, req);
    }

    /// <summary>
    /// The empty message leaves the arena tower; the opcode alone carries the request.
    /// </summary>
    public void RequestArenaTowerExit()
    {
        rennotia.C2GS_Arena_Tower_Exit_Req req = new rennotia.C2GS_Arena_Tower_Exit_Req();
        Send(PacketOpcode.C2GS_ARENA_TOWER_EXIT_REQ, req);
    }

    /// <summary>
    /// isAgain defaults to false, so a caller that leaves it out sends a first join for the round.
    /// </summary>
    public void RequestAuditionsJoin(int round, bool isAgain = false)
    {
        rennotia.C2GS_Beauty_Join_First_Req req = new rennotia.C2GS_Beauty_Join_First_Req();
        req.round = round;
        req.isAgain = isAgain;
        Send(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, req);
    }

    /// <summary>
    /// The channel comes from GameDefines.GameSDKPlatform rather than an argument, and the request
    /// goes on the login link.
    /// </summary>
    public void RequestBBSInfo()
    {
        rennotia.C2LS_Login_BBS_Req req = new rennotia.C2LS_Login_BBS_Req();
        req.channelId = GameDefines.GameSDKPlatform;
        SendLogin(PacketOpcode.GET_BBS_REQ, req);
    }

    /// <summary>
    /// The ladder, the only caller without a map type, plays map type 1.
    /// </summary>
    public void RequestBattle(long playerId, int enemyId, int cellId, int battleType, int mapType = 1)
    {
        rennotia.C2GS_BattleNew_Req req = new rennotia.C2GS_BattleNew_Req();
        // enemyID, battleType, cellId and mapType come from the arguments, and no self or enemy
        // base data are filled. RequestNewBattleTEST sends the same message type under the same
        // opcode but fills only the base data.
        req.enemyID = enemyId;
        req.battleType = battleType;
        req.cellId = cellId;
        req.mapType = mapType;
        Send(PacketOpcode.C2GS_BATTLE_REQ, req);
    }

    /// <summary>
    /// isNext defaults to false, so a caller that leaves it out asks for the given building's map
    /// itself.
    /// </summary>
    public void RequestBattleLevelMap(int buildingId, int mapType, bool isNext = false)
    {
        rennotia.C2GS_BattleLevelMap_Req req = new rennotia.C2GS_BattleLevelMap_Req();
        req.buildingId = buildingId;
        req.mapType = mapType;
        req.isNext = isNext;
        Send(PacketOpcode.BATTLE_LEVEL_MAP_REQ, req);
    }

    /// <summary>
    /// buildingId, mapId and mapType together name the cleared level; all three are sent unchanged.
    /// </summary>
    public void RequestBattleLevelSuccess(int buildingId, int mapId, int mapType)
    {
        rennotia.C2GS_Battle_Level_Success_Req req = new rennotia.C2GS_Battle_Level_Success_Req();
        req.buildingId = buildingId;
        req.mapId = mapId;
        req.mapType = mapType;
        Send(PacketOpcode.BATTLE_LEVEL_SUCCESS_REQ, req);
    }

    /// <summary>
    /// Six values are copied unchanged. The two spend flags are independent, so both, one or
    /// neither may be true, and nothing here reconciles them.
    /// </summary>
    public void RequestBattleSweep(int buildingId, int sweepTime, int sweepType, int towerId, bool isSpentMoney, bool isSpentDiamond)
    {
        rennotia.C2GS_Battle_Sweep_Req req = new rennotia.C2GS_Battle_Sweep_Req();
        req.buildingId = buildingId;
        req.sweepTime = sweepTime;
        req.sweepType = sweepType;
        req.towerId = towerId;
        req.isSpentMoney = isSpentMoney;
        req.isSpentDiamond = isSpentDiamond;
        Send(PacketOpcode.BATTLE_SWEEP_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the billboard display.
    /// </summary>
    public void RequestBeautyBillBoardShow()
    {
        rennotia.C2GS_Beauty_BillBoard_Show_Req req = new rennotia.C2GS_Beauty_BillBoard_Show_Req();
        Send(PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ, req);
    }

    /// <summary>
    /// bidMoney is an int sent as given; no balance or minimum bid is checked here.
    /// </summary>
    public void RequestBeautyBuyBillBoardInfo(int billboardId, int bidMoney)
    {
        rennotia.C2GS_Beauty_Buy_BillBoard_Req req = new rennotia.C2GS_Beauty_Buy_BillBoard_Req();
        req.billboardId = billboardId;
        req.bidMoney = bidMoney;
        Send(PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req, req);
    }

    public void RequestBeautyEnterBillBoardInfo()
    {
        rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req req = new rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req();
        Send(PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, req);
    }

    /// <summary>
    /// voteType is derived rather than passed: it is true only when voteRoleId is above zero. For
    /// example, voteRoleId 0 or -1 gives false, while 1001 gives true and is also sent as the voter
    /// id.
    /// </summary>
    public void RequestBeautyFourthReceiveReward(int auditionNum, int contestNum, long voteRoleId, int rewardType)
    {
        rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req req = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
        req.auditionNum = auditionNum;
        req.contestNum = contestNum;
        req.voteRoleId = voteRoleId;
        req.voteType = voteRoleId > 0;
        req.rewardType = rewardType;
        Send(PacketOpcode.C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the history record under C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ.
    /// </summary>
    public void RequestBeautyHistoryRecord()
    {
        rennotia.C2GS_Beauty_History_Record_Req req = new rennotia.C2GS_Beauty_History_Record_Req();
        Send(PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ, req);
    }

    /// <summary>
    /// The four ints go into fields of the same names; the parameter order differs from the
    /// assignment order, and nPage is not bounded here.
    /// </summary>
    public void RequestBeautySecondRank(int nPage, int chartType, int viewType, int dataType)
    {
        rennotia.C2GS_Beauty_Second_Rank_Req req = new rennotia.C2GS_Beauty_Second_Rank_Req();
        req.nPage = nPage;
        req.chartType = chartType;
        req.dataType = dataType;
        req.viewType = viewType;
        Send(PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, req);
    }

    /// <summary>
    /// source and isPay are copied with the target id; whether paying is allowed is not checked
    /// here.
    /// </summary>
    public void RequestBeautySecondVote(long targetRoleId, int source, bool isPay)
    {
        rennotia.C2GS_Beauty_Second_Vote_Req req = new rennotia.C2GS_Beauty_Second_Vote_Req();
        req.targetRoleId = targetRoleId;
        req.source = source;
        req.isPay = isPay;
        Send(PacketOpcode.C2GS_Beauty_Second_Vote_Req, req);
    }

    /// <summary>
    /// The empty message asks to enter judging in the third stage.
    /// </summary>
    public void RequestBeautyThirdEnterJudge()
    {
        rennotia.C2GS_Beauty_Third_Enter_Judge_Req req = new rennotia.C2GS_Beauty_Third_Enter_Judge_Req();
        Send(PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, req);
    }

    /// <summary>
    /// Sends the same target and isPay pair as the second-stage vote, but without a source field.
    /// </summary>
    public void RequestBeautyThirdVote(long targetRoleId, bool isPay)
    {
        rennotia.C2GS_Beauty_Third_Vote_Req req = new rennotia.C2GS_Beauty_Third_Vote_Req();
        req.targetRoleId = targetRoleId;
        req.isPay = isPay;
        Send(PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ, req);
    }

    /// <summary>
    /// The dictionary keys are not sent. Only the values are converted with InstantiateToServer and
    /// appended to itemPackList, in the dictionary's enumeration order, which Dictionary does not
    /// guarantee. An empty dictionary sends an empty list.
    /// </summary>
    public void RequestChangeWarshipEquipment(long roleWarshipId, Dictionary<int, ItemSlotData> clothes)
    {
        rennotia.Pack_Warship_Change_Equipment_Req req = new rennotia.Pack_Warship_Change_Equipment_Req();
        req.roleWarshipId = roleWarshipId;
        foreach (ItemSlotData slot in clothes.Values)
        {
            // Each slot is converted on its own, so the list holds one server item per dictionary
            // entry.
            req.itemPackList.Add(slot.InstantiateToServer());
        }
        Send(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, req);
    }

    /// <summary>
    /// The channel verify methods that follow pass SDK-supplied strings to the login link
    /// unchanged; this one sends umid and token.
    /// </summary>
    public void RequestChannelVerifyDl(string umid, string token)
    {
        rennotia.C2LS_Channel_Verify_DL_Req req = new rennotia.C2LS_Channel_Verify_DL_Req();
        req.umid = umid;
        req.token = token;
        SendLogin(PacketOpcode.CHANNEL_DL_VERIFY_REQ, req);
    }

    /// <summary>
    /// All four strings, including the timestamp and the level, are passed through as text without
    /// parsing.
    /// </summary>
    public void RequestChannelVerifyHuaWei(string huaWeiPlayerId, string huaWeiTs, string huaWeiGameAuthSign, string huaWeiPlayerLevel)
    {
        rennotia.C2LS_Channel_Verify_HuaWei_Req req = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
        req.huaWeiPlayerId = huaWeiPlayerId;
        req.huaWeiTs = huaWeiTs;
        req.huaWeiGameAuthSign = huaWeiGameAuthSign;
        req.huaWeiPlayerLevel = huaWeiPlayerLevel;
        SendLogin(PacketOpcode.CHANNEL_HUAWEI_VERIFY_REQ, req);
    }

    /// <summary>
    /// token and the field spelled ssionId are copied unchanged.
    /// </summary>
    public void RequestChannelVerifyOppo(string token, string ssionId)
    {
        rennotia.C2LS_Channel_Verify_Oppo_Req req = new rennotia.C2LS_Channel_Verify_Oppo_Req();
        req.token = token;
        req.ssionId = ssionId;
        SendLogin(PacketOpcode.CHANNEL_OPPO_VERIFY_REQ, req);
    }

    /// <summary>
    /// accesstoken is the only field set.
    /// </summary>
    public void RequestChannelVerifyQihoo(string accesstoken)
    {
        rennotia.C2LS_Channel_Verify_Qihoo_Req req = new rennotia.C2LS_Channel_Verify_Qihoo_Req();
        req.accesstoken = accesstoken;
        SendLogin(PacketOpcode.CHANNEL_QIHOO_VERIFY_REQ, req);
    }

    /// <summary>
    /// sid is the only field set.
    /// </summary>
    public void RequestChannelVerifyUc(string sid)
    {
        rennotia.C2LS_Channel_Verify_UC_Req req = new rennotia.C2LS_Channel_Verify_UC_Req();
        req.sid = sid;
        SendLogin(PacketOpcode.CHANNEL_UC_VERIFY_REQ, req);
    }

    /// <summary>
    /// uid and session are copied unchanged.
    /// </summary>
    public void RequestChannelVerifyXiaoMi(string uid, string session)
    {
        rennotia.C2LS_Channel_Verify_XiaoMi_Req req = new rennotia.C2LS_Channel_Verify_XiaoMi_Req();
        req.uid = uid;
        req.session = session;
        SendLogin(PacketOpcode.CHANNEL_XIAOMI_VERIFY_REQ, req);
    }

    public void RequestChatType(int index, long targetId)
    {
        rennotia.C2GS_Notify_Get_Cache_Target_Req req = new rennotia.C2GS_Notify_Get_Cache_Target_Req();
        req.targetId = targetId;
        Send(PacketOpcode.C2GS_NOTIFY_GET_CHATS_TARGET_REQ, req);
    }

    /// <summary>
    /// channel is written twice, into channelId and into channel, and version goes into versionNum.
    /// Unlike RequestServerList, the version here comes from the argument rather than from
    /// GameDefines.
    /// </summary>
    public void RequestCheckChannelAndVersion(string channel, string version)
    {
        rennotia.C2LS_Channel_And_Version_Req req = new rennotia.C2LS_Channel_And_Version_Req();
        req.channelId = channel;
        req.versionNum = version;
        req.channel = channel;
        SendLogin(PacketOpcode.CHANNEL_AND_VERSION_REQ, req);
    }

    /// <summary>
    /// companyId is a long here, as in RequestJoinCompany.
    /// </summary>
    public void RequestCheckCompanyInfoReq(long companyId)
    {
        rennotia.C2GS_Check_Company_Info_Req req = new rennotia.C2GS_Check_Company_Info_Req();
        req.companyId = companyId;
        Send(PacketOpcode.CHECK_COMPANY_INFO_REQ, req);
    }

    /// <summary>
    /// Goes on the login link with serverId as its only field.
    /// </summary>
    public void RequestChekCanEnter(int serverId)
    {
        rennotia.C2LS_Check_Server_Can_Enter_Req req = new rennotia.C2LS_Check_Server_Can_Enter_Req();
        req.serverId = serverId;
        SendLogin(PacketOpcode.C2GS_CHECK_SERVER_CAN_ENTER, req);
    }

    /// <summary>
    /// companyId is an int here, while RequestCheckCompanyInfoReq and RequestJoinCompany take a
    /// long.
    /// </summary>
    public void RequestCompanyImportantInfo(int companyId)
    {
        rennotia.C2GS_Company_Notice_Info_Req req = new rennotia.C2GS_Company_Notice_Info_Req();
        req.companyId = companyId;
        Send(PacketOpcode.COMPANY_IMPORT_NOTICE_INFO_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the player's own company info.
    /// </summary>
    public void RequestCompanyInfo()
    {
        rennotia.C2GS_Player_Company_Info_Req req = new rennotia.C2GS_Player_Company_Info_Req();
        Send(PacketOpcode.PLAYER_COMPANY_INFO_REQ, req);
    }

    /// <summary>
    /// type and pageNum select the list and its page; neither is bounded here.
    /// </summary>
    public void RequestCompanyList(int type, int pageNum)
    {
        rennotia.C2GS_Get_Company_List_Req req = new rennotia.C2GS_Get_Company_List_Req();
        req.type = type;
        req.pageNum = pageNum;
        Send(PacketOpcode.GET_COMPANY_LIST_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the company ranking.
    /// </summary>
    public void RequestCompanyRankReq()
    {
        rennotia.C2GS_Company_Rank_Req req = new rennotia.C2GS_Company_Rank_Req();
        Send(PacketOpcode.GET_COMPANY_RANK_INFO_REQ, req);
    }

    /// <summary>
    /// isAllowJoin is sent as given, so the same request can turn joining on or off.
    /// </summary>
    public void RequestCompanySetAllowJoin(bool isAllowJoin)
    {
        rennotia.C2GS_Company_Set_AllowJoin_Req req = new rennotia.C2GS_Company_Set_AllowJoin_Req();
        req.isAllowJoin = isAllowJoin;
        Send(PacketOpcode.SET_COMPANY_ALLOW_JOIN_REQ, req);
    }

    /// <summary>
    /// signType is the only field set on the sign-in request.
    /// </summary>
    public void RequestCompanySign(int signType)
    {
        rennotia.C2GS_Company_Sign_Req req = new rennotia.C2GS_Company_Sign_Req();
        req.signType = signType;
        Send(PacketOpcode.COMPANY_SGIN_REQ, req);
    }

    /// <summary>
    /// restPoint and labelId are copied unchanged; neither is checked here.
    /// </summary>
    public void RequestCompletedRestEventReq(int restPoint, int labelId)
    {
        rennotia.C2GS_Completed_Rest_Event_Req req = new rennotia.C2GS_Completed_Rest_Event_Req();
        req.restPoint = restPoint;
        req.labelId = labelId;
        Send(PacketOpcode.COMPLETED_REST_EVENT_REQ, req);
    }

    /// <summary>
    /// Only seaId is placed in the message, into the field spelled seaID.
    /// </summary>
    public void RequestCopyList(long playerId, int seaId)
    {
        rennotia.C2GS_Copy_List_Req req = new rennotia.C2GS_Copy_List_Req();
        req.seaID = seaId;
        Send(PacketOpcode.C2GS_GET_COPY_LIST_REQ, req);
    }

    /// <summary>
    /// companyName is sent as given, without trimming or a length check here.
    /// </summary>
    public void RequestCreateCompany(string companyName)
    {
        rennotia.C2GS_Create_Company_Req req = new rennotia.C2GS_Create_Company_Req();
        req.companyName = companyName;
        Send(PacketOpcode.CREATE_COMPANY_REQ, req);
    }

    /// <summary>
    /// Fills the new role from the arguments and adds serverId from the login link's current game
    /// server. That server has to be chosen before this call, because the id is read at the moment
    /// the request is built. warshipId goes into the warshipID field.
    /// </summary>
    public void RequestCreatePlayer(string admiralName, int countryId, int generalSex, string admiralAvatar, int warshipId)
    {
        rennotia.Create_Player_Req req = new rennotia.Create_Player_Req();
        req.admiralName = admiralName;
        req.countryId = countryId;
        req.admiralAvatar = admiralAvatar;
        req.generalSex = generalSex;
        req.warshipID = warshipId;
        req.serverId = Globals.Instance.MLSNetManager.CurrGameServer.id;
        Send(PacketOpcode.C2GS_CREATE_ROLE_REQ, req);
    }

    /// <summary>
    /// darkSeedID, itemId and itemNum are copied unchanged; nothing here checks the item count.
    /// </summary>
    public void RequestDarkSeedAddExpReq(int darkSeedID, int itemId, int itemNum)
    {
        rennotia.C2GS_Dark_Seed_AddExp_Req req = new rennotia.C2GS_Dark_Seed_AddExp_Req();
        req.darkSeedID = darkSeedID;
        req.itemId = itemId;
        req.itemNum = itemNum;
        Send(PacketOpcode.DARK_SEED_ADDEXP_REQ, req);
    }

    /// <summary>
    /// The empty message asks for dark seed info.
    /// </summary>
    public void RequestDarkSeedInfoReq()
    {
        rennotia.C2GS_Dark_Seed_Info_Req req = new rennotia.C2GS_Dark_Seed_Info_Req();
        Send(PacketOpcode.DARK_SEED_INFO_REQ, req);
    }

    /// <summary>
    /// darkSeedrare is an int copied with the seed id.
    /// </summary>
    public void RequestDarkSeedRareReq(int darkSeedID, int darkSeedrare)
    {
        rennotia.C2GS_Dark_Seed_Rare_Req req = new rennotia.C2GS_Dark_Seed_Rare_Req();
        req.darkSeedID = darkSeedID;
        req.darkSeedrare = darkSeedrare;
        Send(PacketOpcode.DARK_SEED_RARE_REQ, req);
    }

    /// <summary>
    /// friendId is a long and is the only field set.
    /// </summary>
    public void RequestDeleteFriend(long friendId)
    {
        rennotia.C2GS_Delete_Friend_Req req = new rennotia.C2GS_Delete_Friend_Req();
        req.friendId = friendId;
        Send(PacketOpcode.C2GS_Delete_Friend_Req, req);
    }

    /// <summary>
    /// newGarde, as spelled, carries the target grade for the department.
    /// </summary>
    public void RequestDepartmentUpgrade(int departmentId, int newGarde)
    {
        rennotia.C2GS_Department_UpGrade_Req req = new rennotia.C2GS_Department_UpGrade_Req();
        req.departmentId = departmentId;
        req.newGarde = newGarde;
        Send(PacketOpcode.DEPARTMENT_UPGRADE_REQ, req);
    }

    /// <summary>
    /// code is sent exactly as typed, without trimming or case change here.
    /// </summary>
    public void RequestDuiHuanCode(string code)
    {
        rennotia.Code_Redeem_Req req = new rennotia.Code_Redeem_Req();
        req.code = code;
        Send(PacketOpcode.C2GS_CODE_REDEEM_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the redeem list.
    /// </summary>
    public void RequestDuiHuanCodeList()
    {
        rennotia.C2GS_Get_RedeemLst_Req req = new rennotia.C2GS_Get_RedeemLst_Req();
        Send(PacketOpcode.CODE_REDEEM_LIST_REQ, req);
    }

    /// <summary>
    /// Enter_Game_Req has no field for the session key; the login server has confirmed the account to the game server (CONFORM_SERVER).
    /// </summary>
    public void RequestEnterGameServer(long roleId, string sessionKey)
    {
        rennotia.Enter_Game_Req req = new rennotia.Enter_Game_Req();
        // serverId is read from MLSNetManager.CurrGameServer, the same source RequestCreatePlayer
        // uses, so both requests name the server chosen on the login link.
        req.roleId = roleId;
        req.serverId = Globals.Instance.MLSNetManager.CurrGameServer.id;
        Send(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, req);
    }

    /// <summary>
    /// Only seaId is placed in the message.
    /// </summary>
    public void RequestEnterPort(long playerId, int seaId)
    {
        rennotia.Enter_Port_Req req = new rennotia.Enter_Port_Req();
        req.seaId = seaId;
        Send(PacketOpcode.C2GS_ENTER_PORT_REQ, req);
    }

    /// <summary>
    /// The empty message asks to enter the second stage.
    /// </summary>
    public void RequestEnterSecondStageReq()
    {
        rennotia.C2GS_Enter_Second_Stage_Req req = new rennotia.C2GS_Enter_Second_Stage_Req();
        Send(PacketOpcode.BEAUTY_ENTER_SECOND_STAGE_REQ, req);
    }

    /// <summary>
    /// themeNumber and isAgain are the same pair RequestGoTShow sends.
    /// </summary>
    public void RequestExitTShow(int themeNumber, bool isAgain)
    {
        rennotia.C2GS_Beauty_TShow_Exit_Req req = new rennotia.C2GS_Beauty_TShow_Exit_Req();
        req.themeNumber = themeNumber;
        req.isAgain = isAgain;
        Send(PacketOpcode.C2GS_EXIT_TSHOW_REQ, req);
    }

    /// <summary>
    /// The ids are appended in list order with any duplicates kept; an empty list sends an empty
    /// invitation.
    /// </summary>
    public void RequestFlowerInvitationGirlReq(List<long> invitationGirl)
    {
        rennotia.C2GS_Flower_Invitation_Girl_Req req = new rennotia.C2GS_Flower_Invitation_Girl_Req();
        req.invitationGirl.AddRange(invitationGirl);
        Send(PacketOpcode.FLOWER_SHOP_INVITATION_GIRL_REQ, req);
    }

    /// <summary>
    /// refreshType is the only field set on the order refresh request.
    /// </summary>
    public void RequestFlowerRefreshOrderReq(int refreshType)
    {
        rennotia.C2GS_Flower_Refresh_Order_Req req = new rennotia.C2GS_Flower_Refresh_Order_Req();
        req.refreshType = refreshType;
        Send(PacketOpcode.FLOWER_SHOP_REFRESH_ORDER_REQ, req);
    }

    /// <summary>
    /// typeId and orderId together name the order to complete.
    /// </summary>
    public void RequestFlowerShopCompleteOrder(int typeId, int orderId)
    {
        rennotia.C2GS_Flower_Shop_CompleteOrder_Req req = new rennotia.C2GS_Flower_Shop_CompleteOrder_Req();
        req.typeId = typeId;
        req.orderId = orderId;
        Send(PacketOpcode.FLOWER_SHOP_COMPLETE_ORDER_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the flower shop reward.
    /// </summary>
    public void RequestFlowerShopGetRewardReq()
    {
        rennotia.C2GS_Flower_Shop_GetReward_Req req = new rennotia.C2GS_Flower_Shop_GetReward_Req();
        Send(PacketOpcode.FLOWER_SHOP_GETREWARD_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the flower shop info.
    /// </summary>
    public void RequestFlowerShopInfo()
    {
        rennotia.C2GS_Flower_Shop_Info_Req req = new rennotia.C2GS_Flower_Shop_Info_Req();
        Send(PacketOpcode.FLOWER_SHOP_INFO_REQ, req);
    }

    /// <summary>
    /// The flowerpot requests for clearing, picking, planting and speeding up each name the pot by
    /// the apartmentId it sits in.
    /// </summary>
    public void RequestFlowerpotClear(int apartmentId)
    {
        rennotia.C2GS_Flowerpot_Clear_Req req = new rennotia.C2GS_Flowerpot_Clear_Req();
        req.apartmentId = apartmentId;
        Send(PacketOpcode.FLOWERPOT_CLEAR_REQ, req);
    }

    /// <summary>
    /// The empty message asks for every flowerpot at once, so no apartment id is given.
    /// </summary>
    public void RequestFlowerpotList()
    {
        rennotia.C2GS_Flowerpot_List_Req req = new rennotia.C2GS_Flowerpot_List_Req();
        Send(PacketOpcode.FLOWERPOT_LIST_REQ, req);
    }

    public void RequestFlowerpotPick(int apartmentId)
    {
        rennotia.C2GS_Flowerpot_Pick_Req req = new rennotia.C2GS_Flowerpot_Pick_Req();
        req.apartmentId = apartmentId;
        Send(PacketOpcode.FLOWERPOT_PICK_REQ, req);
    }

    /// <summary>
    /// The seed slot is converted with InstantiateToServer and stored in the field ItemPack,
    /// capitalised as it stands.
    /// </summary>
    public void RequestFlowerpotPlant(int apartmentId, ItemSlotData seed)
    {
        rennotia.C2GS_Flowerpot_Plant_Req req = new rennotia.C2GS_Flowerpot_Plant_Req();
        req.apartmentId = apartmentId;
        req.ItemPack = seed.InstantiateToServer();
        Send(PacketOpcode.FLOWERPOT_PLANT_REQ, req);
    }

    /// <summary>
    /// itemId is a bare item id, unlike RequestFlowerpotPlant, which sends a whole converted item
    /// slot.
    /// </summary>
    public void RequestFlowerpotSpeedUp(int itemId, int apartmentId)
    {
        rennotia.C2GS_Flowerpot_Speed_Up_Req req = new rennotia.C2GS_Flowerpot_Speed_Up_Req();
        req.itemId = itemId;
        req.apartmentId = apartmentId;
        Send(PacketOpcode.FLOWERPOT_SPEEDUP_REQ, req);
    }

    /// <summary>
    /// The empty message asks for pending friend add messages.
    /// </summary>
    public void RequestFriendAddMessageList()
    {
        rennotia.C2GS_Friend_AddMessage_List_Req req = new rennotia.C2GS_Friend_AddMessage_List_Req();
        Send(PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the friend list.
    /// </summary>
    public void RequestFriendList()
    {
        rennotia.C2GS_Friend_List_Req req = new rennotia.C2GS_Friend_List_Req();
        Send(PacketOpcode.C2GS_Friend_List_Req, req);
    }

    /// <summary>
    /// operateType is sent as given for the one targetFriendId; its values are not checked here.
    /// </summary>
    public void RequestFriendMessageOperate(long targetFriendId, int operateType)
    {
        rennotia.C2GS_Friend_Message_Operate_Req req = new rennotia.C2GS_Friend_Message_Operate_Req();
        req.targetFriendId = targetFriendId;
        req.operateType = operateType;
        Send(PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ, req);
    }

    /// <summary>
    /// getChestType is the only field set.
    /// </summary>
    public void RequestGetChestList(int getChestType)
    {
        rennotia.C2GS_Chest_Get_list_Req req = new rennotia.C2GS_Chest_Get_list_Req();
        req.getChestType = getChestType;
        Send(PacketOpcode.CHEST_GET_LIST_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the company's applicants.
    /// </summary>
    public void RequestGetCompanyApplyList()
    {
        rennotia.C2GS_Get_Company_Apply_Req req = new rennotia.C2GS_Get_Company_Apply_Req();
        Send(PacketOpcode.GET_COMPANY_APPLY_REQ, req);
    }

    /// <summary>
    /// pageNum is sent as given, with no bound applied.
    /// </summary>
    public void RequestGetCompanyEmployeeList(int pageNum)
    {
        rennotia.C2GS_Get_Company_Staff_Req req = new rennotia.C2GS_Get_Company_Staff_Req();
        req.pageNum = pageNum;
        Send(PacketOpcode.GET_COMPANY_STAFF_REQ, req);
    }

    /// <summary>
    /// Two similar spend requests exist. This one uses C2GS_Get_GirlDating_Spend_Req under
    /// GET_GIRLDATING_SPEND_REQ, while RequestGirlDatingSpendReq uses C2GS_GirlDating_Spend_Req
    /// under GIRLDATING_SPEND_REQ; both send only a long girlId.
    /// </summary>
    public void RequestGetGirlDatingSpendReq(long girlId)
    {
        rennotia.C2GS_Get_GirlDating_Spend_Req req = new rennotia.C2GS_Get_GirlDating_Spend_Req();
        req.girlId = girlId;
        Send(PacketOpcode.GET_GIRLDATING_SPEND_REQ, req);
    }

    /// <summary>
    /// chatType selects which cached chat is asked for.
    /// </summary>
    public void RequestGetchat(int chatType)
    {
        rennotia.C2GS_Notify_Get_Cache_Req req = new rennotia.C2GS_Notify_Get_Cache_Req();
        req.chatType = chatType;
        Send(PacketOpcode.C2GS_NOTIFY_GET_CHATS_REQ, req);
    }

    /// <summary>
    /// Uses Pack_Warship_Get_Clothes_Req, sent under C2GS_WARSHIP_EQUIPMENTS_REQ, with roleGirlId
    /// as its only field.
    /// </summary>
    public void RequestGirlBagData(long roleGirlId)
    {
        rennotia.Pack_Warship_Get_Clothes_Req req = new rennotia.Pack_Warship_Get_Clothes_Req();
        req.roleGirlId = roleGirlId;
        Send(PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the CG list.
    /// </summary>
    public void RequestGirlCG()
    {
        rennotia.C2GS_Cg_Get_Req req = new rennotia.C2GS_Cg_Get_Req();
        Send(PacketOpcode.SYSTEM_CG_REQ, req);
    }

    public void RequestGirlDatingSpendReq(long girlId)
    {
        rennotia.C2GS_GirlDating_Spend_Req req = new rennotia.C2GS_GirlDating_Spend_Req();
        req.girlId = girlId;
        Send(PacketOpcode.GIRLDATING_SPEND_REQ, req);
    }

    /// <summary>
    /// girlId goes with themeNumber and isAgain. RequestExitTShow sends the same theme and again
    /// pair without a girl.
    /// </summary>
    public void RequestGoTShow(int themeNumber, bool isAgain, long girlId)
    {
        rennotia.C2GS_Beauty_Go_TShow_Req req = new rennotia.C2GS_Beauty_Go_TShow_Req();
        req.themeNumber = themeNumber;
        req.isAgain = isAgain;
        req.girlId = girlId;
        Send(PacketOpcode.C2GS_GOTSHOW_REQ, req);
    }

    /// <summary>
    /// The five values are copied unchanged; extraType and judgerId are not checked here.
    /// </summary>
    public void RequestGoTShowExtra(int contestNumber, int themeNumber, int judgerId, int extraType, bool isAgain)
    {
        rennotia.C2GS_Beauty_TShow_UseExtra_Req req = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
        req.contestNumber = contestNumber;
        req.themeNumber = themeNumber;
        req.judgerId = judgerId;
        req.extraType = extraType;
        req.isAgain = isAgain;
        Send(PacketOpcode.C2GS_GOTHOW_EXTRA_REQ, req);
    }

    /// <summary>
    /// orderId, purchaseData and dataSignature are passed through unchanged, and channelId is read
    /// from GameDefines.OutPutChannelsIdentity.
    /// </summary>
    public void RequestGooglePalyPayTest(string orderId, string purchaseData, string dataSignature)
    {
        rennotia.C2GS_Pay_GooglePlay_Req req = new rennotia.C2GS_Pay_GooglePlay_Req();
        req.orderId = orderId;
        req.channelId = GameDefines.OutPutChannelsIdentity;
        req.purchaseData = purchaseData;
        req.dataSignature = dataSignature;
        Send(PacketOpcode.PAY_GOOGLE_PLAY_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the companies the player has applied to.
    /// </summary>
    public void RequestHasApplyCompanyLst()
    {
        rennotia.C2GS_Get_Apply_Company_List_Req req = new rennotia.C2GS_Get_Apply_Company_List_Req();
        Send(PacketOpcode.GET_APPLY_COMPANY_LIST_REQ, req);
    }

    /// <summary>
    /// The player id is read from MGameDataManager.MPlayerData on every beat, so player data has to
    /// be loaded before the first heartbeat is sent.
    /// </summary>
    public void RequestHeartBeat()
    {
        rennotia.C2GS_Heartbeat_Req req = new rennotia.C2GS_Heartbeat_Req();
        req.roleId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
        Send(PacketOpcode.C2GS_HEARTBEAT_REQ, req);
    }

    /// <summary>
    /// exchangeNumber is the only field set.
    /// </summary>
    public void RequestIngotExchangeGetExchangeInfo(int exchangeNumber)
    {
        rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req req = new rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req();
        req.exchangeNumber = exchangeNumber;
        Send(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, req);
    }

    /// <summary>
    /// The empty message asks whether an exchange applies.
    /// </summary>
    public void RequestIngotExchangeIsExchange()
    {
        rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req req = new rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req();
        Send(PacketOpcode.C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ, req);
    }

    /// <summary>
    /// apartmentId, girlId and keyId are copied unchanged; girlId is a long here.
    /// </summary>
    public void RequestInviteOrChangeGirl(int apartmentId, long girlId, int keyId)
    {
        rennotia.C2GS_Room_InviteOrChangeGirl_Req req = new rennotia.C2GS_Room_InviteOrChangeGirl_Req();
        req.apartmentId = apartmentId;
        req.girlId = girlId;
        req.keyId = keyId;
        Send(PacketOpcode.ROOM_INVITEORCHANGEGIRL_REQ, req);
    }

    /// <summary>
    /// isJoin is sent as given, so one request covers both values of the flag for the company.
    /// </summary>
    public void RequestJoinCompany(bool isJoin, long companyId)
    {
        rennotia.C2GS_Join_Company_Req req = new rennotia.C2GS_Join_Company_Req();
        req.companyId = companyId;
        req.isJoin = isJoin;
        Send(PacketOpcode.JOIN_COMPANY_REQ, req);
    }

    /// <summary>
    /// accountType is 1 when isFacebookLogin is true and 0 otherwise. deviceUniqueId fills both
    /// deviceUniqueID and macadress, while the version and channel are read from GameDefines rather
    /// than passed in. firstLogin is an int sent as given.
    /// </summary>
    public void RequestLoginChallenge(string accountName, string password, string deviceUniqueId, string cooperateId, int firstLogin, bool isFacebookLogin)
    {
        rennotia.C2LS_Login_Challenge_Req req = new rennotia.C2LS_Login_Challenge_Req();
        req.accountName = accountName;
        req.password = password;
        req.accountType = isFacebookLogin ? 1 : 0;
        req.deviceUniqueID = deviceUniqueId;
        req.cooperateID = cooperateId;
        req.firstLogin = firstLogin;
        req.macadress = deviceUniqueId;
        req.versionNum = GameDefines.GameVersion;
        req.channelId = GameDefines.GameSDKPlatform;
        SendLogin(PacketOpcode.LOGIN_CHALLENGE_REQ, req);
    }

    /// <summary>
    /// accountID and serverID are sent on the login link.
    /// </summary>
    public void RequestLoginConfirmGameServer(long accountID, int serverID)
    {
        rennotia.C2LS_Confirm_Server_Req req = new rennotia.C2LS_Confirm_Server_Req();
        req.accountID = accountID;
        req.serverID = serverID;
        SendLogin(PacketOpcode.CONFORM_SERVER_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the login package list.
    /// </summary>
    public void RequestLoginPackageList()
    {
        rennotia.C2GS_Login_Package_List_Req req = new rennotia.C2GS_Login_Package_List_Req();
        Send(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, req);
    }

    /// <summary>
    /// The two byte arrays go into a and m1 as given. accountType follows the same 1 or 0 rule as
    /// RequestLoginChallenge, and the version and channel again come from GameDefines.
    /// </summary>
    public void RequestLoginProofNew(byte[] a, byte[] m1, bool isFacebookLogin)
    {
        rennotia.C2LS_Login_Proof_New_Req req = new rennotia.C2LS_Login_Proof_New_Req();
        req.a = a;
        req.m1 = m1;
        req.clientVersion = GameDefines.GameVersion;
        req.channel = GameDefines.GameSDKPlatform;
        req.accountType = isFacebookLogin ? 1 : 0;
        SendLogin(PacketOpcode.LOGIN_PROOF_NEW_REQ, req);
    }

    /// <summary>
    /// reqType is sent with magicId as given.
    /// </summary>
    public void RequestMergeMagic(int magicId, int reqType)
    {
        rennotia.C2GS_Combines_Magic_Req req = new rennotia.C2GS_Combines_Magic_Req();
        req.magicId = magicId;
        req.reqType = reqType;
        Send(PacketOpcode.COMBINES_MAGIC_REQ, req);
    }

    /// <summary>
    /// The caller builds the whole message; this method only attaches the opcode, so any field the
    /// caller leaves unset goes out unset.
    /// </summary>
    public void RequestModelRoundChallenge(rennotia.C2GS_Model_Round_Challenge_Req req)
    {
        Send(PacketOpcode.MODELROUND_CHALLENGE_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the model round list.
    /// </summary>
    public void RequestModelRoundList()
    {
        rennotia.C2GS_Model_Round_List_Req req = new rennotia.C2GS_Model_Round_List_Req();
        Send(PacketOpcode.MODELROUND_LIST_REQ, req);
    }

    /// <summary>
    /// levelId and themeId are copied unchanged.
    /// </summary>
    public void RequestModelRoundenter(int themeId, int levelId)
    {
        rennotia.C2GS_Model_Round_Enter_Req req = new rennotia.C2GS_Model_Round_Enter_Req();
        req.levelId = levelId;
        req.themeId = themeId;
        Send(PacketOpcode.MODELROUND_ENTER_REQ, req);
    }

    /// <summary>
    /// modifyType tells which company field content replaces; content is sent as given.
    /// </summary>
    public void RequestModifyCompanyInfo(int modifyType, string content)
    {
        rennotia.C2GS_Modify_Company_Info_Req req = new rennotia.C2GS_Modify_Company_Info_Req();
        req.modifyType = modifyType;
        req.content = content;
        Send(PacketOpcode.MODIFY_COMPANY_INFO_REQ, req);
    }

    /// <summary>
    /// identityType is applied to the staff member staffRoleId; neither value is checked here.
    /// </summary>
    public void RequestModifyIdentity(int identityType, long staffRoleId)
    {
        rennotia.C2GS_Modify_Staff_Identity_Req req = new rennotia.C2GS_Modify_Staff_Identity_Req();
        req.identityType = identityType;
        req.staffRoleId = staffRoleId;
        Send(PacketOpcode.MODIFY_STAFF_IDENTITYF_REQ, req);
    }

    /// <summary>
    /// targetName and nearSearch are separate fields and both are always written.
    /// </summary>
    public void RequestNearbyList(string targetName, bool nearSearch)
    {
        rennotia.C2GS_Nearby_Friend_List_Req req = new rennotia.C2GS_Nearby_Friend_List_Req();
        req.nearSearch = nearSearch;
        req.targetName = targetName;
        Send(PacketOpcode.C2GS_Nearby_Friend_List_Req, req);
    }

    /// <summary>
    /// Fills only selfBaseData and enemyBaseData, so enemyID, battleType, cellId and mapType keep
    /// the message's defaults. It shares C2GS_BATTLE_REQ with RequestBattle.
    /// </summary>
    public void RequestNewBattleTEST(rennotia.C2GS_BattleNew_Req.NewBattleBaseData self, rennotia.C2GS_BattleNew_Req.NewBattleBaseData enemy)
    {
        rennotia.C2GS_BattleNew_Req req = new rennotia.C2GS_BattleNew_Req();
        req.selfBaseData = self;
        req.enemyBaseData = enemy;
        Send(PacketOpcode.C2GS_BATTLE_REQ, req);
    }

    /// <summary>
    /// mapType defaults to 0 here, while RequestBattle defaults it to 1, so a caller that omits it
    /// sends a different map type to each request.
    /// </summary>
    public void RequestOpenChest(int chestType, int count, int cellId, int buildingId, int mapType = 0)
    {
        rennotia.C2GS_Chest_Open_Req req = new rennotia.C2GS_Chest_Open_Req();
        req.chestType = chestType;
        req.count = count;
        req.buildingId = buildingId;
        req.cellId = cellId;
        req.mapType = mapType;
        Send(PacketOpcode.CHEST_OPEN_REQ, req);
    }

    /// <summary>
    /// The body is empty; the reply's opcode tells the pageant's stage.
    /// </summary>
    public void RequestPageant()
    {
        rennotia.C2GS_Beauty_View__Req req = new rennotia.C2GS_Beauty_View__Req();
        Send(PacketOpcode.C2GS_PAGEANT_REQ, req);
    }

    public void RequestPayAddOrder(CommodityData commodity, string channel, string publishChannel)
    {
        // The commodity being bought: the order's reply and its delivery read it.
        ShopDataManager.PayCommodityData = commodity;
        // goodId comes from commodity.ItemID, and remark is always the empty string. channel and
        // publishChannel are separate arguments that go into separate fields.
        rennotia.C2GS_Pay_Add_Order_Req req = new rennotia.C2GS_Pay_Add_Order_Req();
        req.goodId = commodity.ItemID;
        req.channel = channel;
        req.remark = string.Empty;
        req.publishChannel = publishChannel;
        Send(PacketOpcode.PAY_ADD_ORDER_REQ, req);
    }

    /// <summary>
    /// beginnerId is a string and beginnerStatus an int, both sent as given.
    /// </summary>
    public void RequestPlayerBeginnerFinish(string beginnerId, int beginnerStatus)
    {
        rennotia.C2GS_Player_Beginner_Finish_Req req = new rennotia.C2GS_Player_Beginner_Finish_Req();
        req.beginnerId = beginnerId;
        req.beginnerStatus = beginnerStatus;
        Send(PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the beginner states.
    /// </summary>
    public void RequestPlayerBeginners()
    {
        rennotia.C2GS_Player_Beginners_Req req = new rennotia.C2GS_Player_Beginners_Req();
        Send(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the potting push.
    /// </summary>
    public void RequestPottingPushReq()
    {
        rennotia.C2GS_Potting_Push_Req req = new rennotia.C2GS_Potting_Push_Req();
        Send(PacketOpcode.POTTING_PUSH_REQ, req);
    }

    /// <summary>
    /// girlId is a long and taskGirlID an int; both are copied unchanged.
    /// </summary>
    public void RequestPowerLoveReceive(long girlId, int taskGirlID)
    {
        rennotia.C2GS_Power_Love_Receive_Req req = new rennotia.C2GS_Power_Love_Receive_Req();
        req.girlId = girlId;
        req.taskGirlID = taskGirlID;
        Send(PacketOpcode.RECEIVE_POWER_LOVE_REQ, req);
    }

    /// <summary>
    /// pvpType selects which ranking reward is claimed.
    /// </summary>
    public void RequestRankingReward(int pvpType)
    {
        rennotia.C2GS_Arena_Ranking_Reward_Req req = new rennotia.C2GS_Arena_Ranking_Reward_Req();
        req.pvpType = pvpType;
        Send(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, req);
    }

    /// <summary>
    /// Reconnects with roleId only; unlike RequestEnterGameServer, it sends no server id.
    /// </summary>
    public void RequestReConnectGameServer(long roleId)
    {
        rennotia.C2GS_Reconnection_Req req = new rennotia.C2GS_Reconnection_Req();
        req.roleId = roleId;
        Send(PacketOpcode.C2GS_RECONNECT_REQ, req);
    }

    /// <summary>
    /// useChangeNameCard is sent as given beside the new name, which is not trimmed here.
    /// </summary>
    public void RequestReNameGirl(long roleGirlId, string roleGirlName, bool useChangeNameCard)
    {
        rennotia.C2GS_Update_Role_Girl_Name_Req req = new rennotia.C2GS_Update_Role_Girl_Name_Req();
        req.roleGirlId = roleGirlId;
        req.roleGirlName = roleGirlName;
        req.useChangeNameCard = useChangeNameCard;
        Send(PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, req);
    }

    /// <summary>
    /// loginDay picks the day's package; it is not range-checked here.
    /// </summary>
    public void RequestReceiveLoginPackage(int loginDay)
    {
        rennotia.C2GS_Receive_Login_Package_Req req = new rennotia.C2GS_Receive_Login_Package_Req();
        req.loginDay = loginDay;
        Send(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, req);
    }

    /// <summary>
    /// livenessNum is the only field set.
    /// </summary>
    public void RequestRecieveLiveness(int livenessNum)
    {
        rennotia.C2GS_Receive_Liveness_Reward_Req req = new rennotia.C2GS_Receive_Liveness_Reward_Req();
        req.livenessNum = livenessNum;
        Send(PacketOpcode.RECEIVE_LIVENESS_REWARD_REQ, req);
    }

    /// <summary>
    /// isAccept is sent as given, so one request covers both outcomes for the applicant roleId.
    /// </summary>
    public void RequestRefuseOrArgeeJoinCompany(bool isAccept, long roleId)
    {
        rennotia.C2GS_Accept_Apply_Req req = new rennotia.C2GS_Accept_Apply_Req();
        req.isAccept = isAccept;
        req.roleId = roleId;
        Send(PacketOpcode.ACCEPT_APPLY_REQ, req);
    }

    /// <summary>
    /// girlId is an int here, while RequestInviteOrChangeGirl takes a long girlId.
    /// </summary>
    public void RequestRoomInteractiveRequest(int girlId, int apartmentId)
    {
        rennotia.C2GS_Room_Interactive_Req req = new rennotia.C2GS_Room_Interactive_Req();
        req.girlId = girlId;
        req.apartmentId = apartmentId;
        Send(PacketOpcode.ROOM_INTERACTIVE_REQ, req);
    }

    /// <summary>
    /// The body is empty.
    /// </summary>
    public void RequestRoundRecord()
    {
        // Shares the message type of RequestPageant; only the opcode C2GS_ROUND_RECORD_REQ
        // differs.
        rennotia.C2GS_Beauty_View__Req req = new rennotia.C2GS_Beauty_View__Req();
        Send(PacketOpcode.C2GS_ROUND_RECORD_REQ, req);
    }

    /// <summary>
    /// roomId is the only field set.
    /// </summary>
    public void RequestSaveRoomID(int roomId)
    {
        rennotia.C2GS_Room_SaveRoomId_Req req = new rennotia.C2GS_Room_SaveRoomId_Req();
        req.roomId = roomId;
        Send(PacketOpcode.ROOM_SAVEROOMID_REQ, req);
    }

    /// <summary>
    /// searchCompanyName is sent as given, without trimming.
    /// </summary>
    public void RequestSearchCompany(string searchCompanyName)
    {
        rennotia.C2GS_Search_Company_Req req = new rennotia.C2GS_Search_Company_Req();
        req.searchCompanyName = searchCompanyName;
        Send(PacketOpcode.GET_SERACH_COMPANY_REQ, req);
    }

    public void RequestSendChat(long targetId, string content)
    {
        rennotia.C2GS_Friend_Chat_Req req = new rennotia.C2GS_Friend_Chat_Req();
        // The target goes into the Admiral_Name field as the decimal text of its id, so targetId
        // 1024 becomes "1024". content goes into Chat_Content unchanged.
        req.Admiral_Name = targetId.ToString();
        req.Chat_Content = content;
        Send(PacketOpcode.C2GS_Friend_Chat_Req, req);
    }

    public void RequestServerList()
    {
        rennotia.C2LS_Login_Get_Server_Req req = new rennotia.C2LS_Login_Get_Server_Req();
        // The version and channel come from GameDefines, not from arguments.
        req.clientVersion = GameDefines.GameVersion;
        req.channel = GameDefines.GameSDKPlatform;
        SendLogin(PacketOpcode.GET_SERVERLIST_REQ, req);
    }

    /// <summary>
    /// roleCloths is a single string sent as given.
    /// </summary>
    public void RequestSetCloth(long roleGirlId, string roleCloths)
    {
        rennotia.C2GS_Beauty_Finals_Ready_Req req = new rennotia.C2GS_Beauty_Finals_Ready_Req();
        req.roleGirlId = roleGirlId;
        req.roleCloths = roleCloths;
        Send(PacketOpcode.BEAUTY_FINALS_READY_REQ, req);
    }

    /// <summary>
    /// newRank is the only field set.
    /// </summary>
    public void RequestStaffUpgrade(int newRank)
    {
        rennotia.C2GS_Rank_Promotion_Req req = new rennotia.C2GS_Rank_Promotion_Req();
        req.newRank = newRank;
        Send(PacketOpcode.RANK_PROTOMOTION_REQ, req);
    }

    /// <summary>
    /// The defaults are girlId -1, isBranch false, cellId 0 and mapType 0. Every value, defaulted
    /// or not, is written to the message, so an omitted girl arrives as -1.
    /// </summary>
    public void RequestTaskAccept(int taskId, int girlId = -1, bool isBranch = false, int cellId = 0, int mapType = 0)
    {
        rennotia.C2GS_Task_Accept_Req req = new rennotia.C2GS_Task_Accept_Req();
        req.taskId = taskId;
        req.girlId = girlId;
        req.isBranch = isBranch;
        req.cellId = cellId;
        req.mapType = mapType;
        Send(PacketOpcode.C2GS_TASK_ACCEPT_REQ, req);
    }

    /// <summary>
    /// Sends C2GS_Task_Delete_Req under TASK_DELETE_REQ with taskId as its only field.
    /// </summary>
    public void RequestTaskBattleFail(int taskId)
    {
        rennotia.C2GS_Task_Delete_Req req = new rennotia.C2GS_Task_Delete_Req();
        req.taskId = taskId;
        Send(PacketOpcode.TASK_DELETE_REQ, req);
    }

    /// <summary>
    /// girlId defaults to -1, the same default RequestTaskAccept uses.
    /// </summary>
    public void RequestTaskComplete(int taskId, int girlId = -1)
    {
        rennotia.C2GS_Task_Complete_Req req = new rennotia.C2GS_Task_Complete_Req();
        req.taskId = taskId;
        req.girlId = girlId;
        Send(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, req);
    }

    /// <summary>
    /// The empty message asks for the daily task info.
    /// </summary>
    public void RequestTaskDailyInfo()
    {
        rennotia.C2GS_Player_Daily_Info_Req req = new rennotia.C2GS_Player_Daily_Info_Req();
        Send(PacketOpcode.TASKDAILY_INFO_REQ, req);
    }

    /// <summary>
    /// rewardId is the only field set.
    /// </summary>
    public void RequestTaskDailyReward(int rewardId)
    {
        rennotia.C2GS_Receive_Daily_Reward_Req req = new rennotia.C2GS_Receive_Daily_Reward_Req();
        req.rewardId = rewardId;
        Send(PacketOpcode.TASKDAILY_RECEIVE_REQ, req);
    }

    /// <summary>
    /// The tower base info, buff and exit requests each send an empty message, so the opcode alone
    /// carries the request.
    /// </summary>
    public void RequestTowerBaseInfo()
    {
        rennotia.C2GS_Tower_BaseInfo_Req req = new rennotia.C2GS_Tower_BaseInfo_Req();
        Send(PacketOpcode.C2GS_Tower_BaseInfo_Req, req);
    }

    public void RequestTowerBuff()
    {
        rennotia.C2GS_Tower_Buff_Req req = new rennotia.C2GS_Tower_Buff_Req();
        Send(PacketOpcode.C2GS_Tower_Buff_Req, req);
    }

    public void RequestTowerExit()
    {
        rennotia.C2GS_Tower_Exit_Req req = new rennotia.C2GS_Tower_Exit_Req();
        Send(PacketOpcode.C2GS_Tower_Exit_Req, req);
    }

    /// <summary>
    /// roleFleetName is sent as given.
    /// </summary>
    public void RequestUpdateFleetName(string roleFleetName)
    {
        rennotia.C2GS_Update_Role_Fleet_Name_Req req = new rennotia.C2GS_Update_Role_Fleet_Name_Req();
        req.roleFleetName = roleFleetName;
        Send(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, req);
    }

    /// <summary>
    /// useType goes into the field spelled yaobaoUseType. generalId is an int here, and the slot is
    /// converted with InstantiateToServer.
    /// </summary>
    public void RequestUseItem(ItemSlotData item, int generalId, int useType)
    {
        rennotia.Pack_Use_Item_Req req = new rennotia.Pack_Use_Item_Req();
        req.itemPack = item.InstantiateToServer();
        req.generalId = generalId;
        req.yaobaoUseType = useType;
        Send(PacketOpcode.C2GS_USE_ITEM, req);
    }

    /// <summary>
    /// cellId, enemyId and mapType are the same trio RequestBattle sends, apart from battleType; no
    /// other field is set.
    /// </summary>
    public void SendeBattleResult(int cellId, int enemyId, int mapType)
    {
        rennotia.C2GS_Battle_Result_Req req = new rennotia.C2GS_Battle_Result_Req();
        req.enemyID = enemyId;
        req.cellId = cellId;
        req.mapType = mapType;
        Send(PacketOpcode.BATTLE_RESULT_REQ, req);
    }

    /// <summary>
    /// itemNum is sent as a separate field beside the converted slot, as in C2GSRequestGiveItem.
    /// </summary>
    public void RequestSellItem(ItemSlotData item, int itemNum)
    {
        rennotia.Pack_Sell_Item_Req req = new rennotia.Pack_Sell_Item_Req();
        req.itemPack = item.InstantiateToServer();
        req.itemNum = itemNum;
        Send(PacketOpcode.C2GS_SELL_ITEM, req);
    }

    /// <summary>
    /// The converted slot is the whole request.
    /// </summary>
    public void RequestOpenItemPackage(ItemSlotData item)
    {
        rennotia.Open_ItemPackage_Req req = new rennotia.Open_ItemPackage_Req();
        req.itemPack = item.InstantiateToServer();
        Send(PacketOpcode.OPEN_ITEMPACKAGE_REQ, req);
    }

    /// <summary>
    /// The formula slot is converted with InstantiateToServer and is the only field set.
    /// </summary>
    public void RequestMergeItem(ItemSlotData formula)
    {
        rennotia.C2GS_Combines_Item_Req req = new rennotia.C2GS_Combines_Item_Req();
        req.itemPack = formula.InstantiateToServer();
        Send(PacketOpcode.COMBINES_ITEM_REQ, req);
    }

    /// <summary>
    /// magicId is the only field set.
    /// </summary>
    public void RequestDecomposeMagic(int magicId)
    {
        rennotia.C2GS_Decompose_Magic_Req req = new rennotia.C2GS_Decompose_Magic_Req();
        req.magicId = magicId;
        Send(PacketOpcode.DECOMPOSE_MAGIC_REQ, req);
    }

    /// <summary>
    /// The slots are appended in list order with any duplicates kept, and mapType is sent with
    /// them.
    /// </summary>
    public void RequestSaveMagic(List<rennotia.Magic_Slot> slots, int mapType)
    {
        rennotia.C2GS_Save_Magic_Slot_Req req = new rennotia.C2GS_Save_Magic_Slot_Req();
        req.magicSlot.AddRange(slots);
        req.mapType = mapType;
        Send(PacketOpcode.SAVE_MAGIC_SLOT_REQ, req);
    }

    /// <summary>
    /// buddyId and buddyType go into inviteBuddyId and inviteBuddyType, and buddyReward and
    /// rewardType are sent as given.
    /// </summary>
    public void C2GSRequestStudy(int subjectId, long buddyId, int buddyType, int buddyReward, int rewardType)
    {
        rennotia.C2GS_Subject_Study_Req req = new rennotia.C2GS_Subject_Study_Req();
        req.subjectId = subjectId;
        req.inviteBuddyId = buddyId;
        req.inviteBuddyType = buddyType;
        req.buddyReward = buddyReward;
        req.rewardType = rewardType;
        Send(PacketOpcode.C2GS_SUBJECT_STUDY_REQ, req);
    }
}
