/// <summary>
/// Gives each network message a fixed integer code, usually with a request and its reply sharing
/// one number, so a _REQ (or C2GS_) member and its _RES (or GS2C_) member are the same enum value
/// and compare equal. Direction is only in the name, so code must take it from context. Some
/// numbers have one name only, for one-way messages. Every member has an explicit value, partly in
/// decimal and partly in hex, so declaration order never changes a value. A new member must use a
/// number no other feature holds, checked in both spellings.
/// </summary>
public enum PacketOpcode
{
    /// <summary>
    /// The values run from 1 to 0x4911 (18705), so default(PacketOpcode), which is 0, matches no
    /// member. Casting an unknown int to this enum does not throw, and Enum.IsDefined is the way to
    /// test whether a received number is known.
    /// </summary>
    LOGIN_CHALLENGE_REQ = 1,
    /// <summary>
    /// Because 1 is shared, LOGIN_CHALLENGE_REQ == LOGIN_CHALLENGE_RES is true. Enum.ToString and
    /// Enum.GetName on such a value return one of the names that share it, with no rule for which,
    /// so a log line for a response may print the _REQ name.
    /// </summary>
    LOGIN_CHALLENGE_RES = 1,
    LOGIN_PROOF_REQ = 2,
    LOGIN_PROOF_RES = 2,
    CONFORM_SERVER_REQ = 3,
    CONFORM_SERVER_RES = 3,
    USER_BINDING_REQ = 4,
    USER_BINDING_RES = 4,
    USER_UNBINDING_REQ = 5,
    USER_UNBINDING_RES = 5,
    CHANNEL_AND_VERSION_REQ = 6,
    CHANNEL_AND_VERSION_RES = 6,
    GET_BBS_REQ = 7,
    GET_BBS_RES = 7,
    /// <summary>
    /// 6409 is 0x1909, so although it is declared among the small login numbers, it sits
    /// numerically just after ELITE_COPY_REFRESH (0x1908). No other member uses 6409.
    /// </summary>
    PLAYER_TIPS_CG_RES = 6409,
    /// <summary>
    /// The small login range skips from 7 to 16, and no member uses 8 through 15.
    /// </summary>
    LOGIN_PROOF_NEW_REQ = 16,
    LGGIN_PROOF_NEW_RES = 16,
    ACCOUNT_LOGIN_REQ = 17,
    ACCOUNT_LOGIN_RES = 17,
    ACCOUNT_CODE_REQ = 18,
    ACCOUNT_CODE_RES = 18,
    GET_SERVERLIST_REQ = 19,
    GET_SERVERLIST_RES = 19,
    /// <summary>
    /// 21 to 25 are consecutive, then the series goes to 33 and 35. The gap at 20 is filled by
    /// CHANNEL_91_VERIFY_REQ far below, and 32 by the token check.
    /// </summary>
    CHANNEL_OPPO_VERIFY_REQ = 21,
    CHANNEL_OPPO_VERIFY_RES = 21,
    CHANNEL_HUAWEI_VERIFY_REQ = 22,
    CHANNEL_HUAWEI_VERIFY_RES = 22,
    CHANNEL_VIVO_VERIFY_REQ = 23,
    CHANNEL_VIVO_VERIFY_RES = 23,
    CHANNEL_QIHOO_VERIFY_REQ = 24,
    CHANNEL_QIHOO_VERIFY_RES = 24,
    CHANNEL_XIAOMI_VERIFY_REQ = 25,
    CHANNEL_XIAOMI_VERIFY_RES = 25,
    CHANNEL_UC_VERIFY_REQ = 33,
    CHANNEL_UC_VERIFY_RES = 33,
    CHANNEL_DL_VERIFY_REQ = 35,
    CHANNEL_DL_VERIFY_RES = 35,
    /// <summary>
    /// 4118 is 0x1016, inside the 0x10xx band where the decimal login-to-game members and several
    /// hex members share space. UPDATE_ROLE_AVATAR_REQ at 0x1015 (4117) is its numeric neighbour.
    /// </summary>
    FACEBOOK_ACCOUNT_BIND_REQ = 4118,
    FACEBOOK_ACCOUNT_BIND_RES = 4118,
    /// <summary>
    /// The client and server names differ in both prefix and suffix here, yet both are 32. As
    /// values they cannot be told apart.
    /// </summary>
    CLIENT_CHECK_TOKEN_REQ = 32,
    SERVER_CHECK_TOKEN_RES = 32,
    //查询玩家名
    Check_Player_Name_Res = 4104,
    Check_Player_Name_Req = 4104,
    //计费查询玩家名
    Check_Player_Name_Cost_Req = 4105,
    Check_Player_Name_Cost_Res = 4105,
    //绑定账号请求
    ACCOUNT_REGISTER_BIND = 4106,
    ACCOUNT_REGISTER_BIND_Res = 4106,
    //创建角色请求(最简)
    C2GS_CREATE_ROLE_REQ = 4097,
    //创建角色响应
    GS2C_CREATE_ROLE_RES = 4097,
    //请求登录游戏服务器
    C2GS_LOGIN_GAME_SERVER_REQ = 4098,
    //响应登录游戏服务器
    GS2C_LOGIN_GAME_SERVER_RES = 4098,
    //重复登录
    GS2C_MULTIPLE_LOGIN = 4099,
    //管理员踢人
    GS2C_MANAGER_KICK_OUT = 4100,
    //断线重连
    C2GS_RECONNECT_REQ = 4102,
    GS2C_RECONNECT_RES = 4102,
    //客户端心跳
    C2GS_HEARTBEAT_REQ = 4103,
    GS2C_HEARTBEAT_RES = 4103,
    //国家属性
    SUBJECT_PROPERTIES_REQ = 4109,
    SUBJECT_PROPERTIES_RES = 4109,
    C2GS_GAME_DATA_REQ = 4116,
    GS2C_GAME_DATA_RES = 4116,
    //激活兑换码
    C2GS_CODE_ACTIVE_REQ = 4128,
    GS2C_CODE_ACTIVE_RES = 4128,
    //兑换玩家码
    C2GS_CODE_REDEEM_REQ = 4129,
    GS2C_CODE_REDEEM_RES = 4129,
    //兑换码列表
    CODE_REDEEM_LIST_REQ = 4131,
    CODE_REDEEM_LIST_RES = 4131,
    //测试角色请求
    GS2C_TEST_PALYER_INFO = 0x0101,
    //--------------
    //角色详细信息
    C2GS_GENERAL_INFO_REQ = 0x1101,
    GS2C_GENERAL_INFO_RES = 0x1101,
    //爵位榜请求
    C2GS_RANK_INFO_REQ = 0x1102,
    GS2C_RANK_INFO_RES = 0x1102,
    //主角福船技能请求
    C2GS_SKILL_CHANGE_INFO_REQ = 0x1103,
    GS2C_SKILL_CHANGE_INFO_RES = 0x1103,
    //主角装备请求
    C2GS_CHANGE_GENERAL_EQUIP_REQ = 0x1104,
    GS2C_CHANGE_GENERAL_EQUIP_RES = 0x1104,
    //更新主角信息
    GS2C_PLAYER_INFO_CHANGE_RES = 0x1105,
    //开启背包
    GENERAL_OPEN_EQUIPMENT_PACK_REQ = 0x1106,
    GENERAL_OPEN_EQUIPMENT_PACK_RES = 0x1106,
    //---------------
    //美人信息请求
    C2GS_GIRL_INFO_REQ = 0x1201,
    GS2C_GRIL_INFO_RES = 0x1201,
    //战船详细信息请求
    C2GS_WARSHIP_EQUIPMENTS_REQ = 0x1202,
    GS2C_WARSHIP_EQUIPMENTS_RES = 0x1202,
    //战船换装请求
    C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ = 0x1203,
    GS2C_WARSHIP_CHANGE_EQUIPMENT_RES = 0x1203,                     
    //战船换主角请求
    C2GS_WARSHIP_CHANGE_GENERAL_REQ = 0x1204,
    GS2C_WARSHIP_CHANGE_GENERAL_RES = 0x1204,
    //修改美人昵称
    C2GS_UPDATE_ROLE_GIRL_NAME_REQ = 0x1206, //C-->A
    GS2C_UPDATE_ROLE_GIRL_NAME_RES = 0x1206, //A-->C
    GS2C_UPDATE_ROLE_GIRL_DATING_RES = 0x1207, //A-->C
    //修改玩家昵称
    C2GS_UPDATE_FLEET_NAME_REQ = 0x1005, //C-->A
    GS2C_UPDATE_FLEET_NAME_RES = 0x1005, //A-->C
    //更新玩家生日
    C2GS_UPDATE_ROLE_BIRTHDAY_REQ = 0x100B, //C-->A
    GS2C_UPDATE_ROLE_BIRTHDAY_RES = 0x100B, //A-->C
    //更新玩家家族
    C2GS_UPDATE_ROLE_FAMILY_REQ = 0x100C, //C-->A
    GS2C_UPDATE_ROLE_FAMILY_RES = 0x100C, //A-->C
    //更新玩家学校
    C2GS_UPDATE_SCHOOL_NAME_REQ = 0x100E, //C-->A
    GS2C_UPDATE_SCHOOL_NAME_RES = 0x100E, //A-->C
    //-----------------
    //商城信息请求
    C2GS_GET_SHOP_INFO = 0x1301,
    GS2C_GET_SHOP_INFO = 0x1301,
    //物品购买请求
    C2GS_BUY_ITEM = 0x1302,
    GS2C_BUY_ITEM = 0x1302,
    //背包信息请求
    C2GS_GET_BAG_INFO = 0x1303,
    GS2C_GET_BAG_INFO = 0x1303,
    //物品出售请求
    C2GS_SELL_ITEM = 0x1304,
    GS2C_SELL_ITEM = 0x1304,
    //扩容背包请求
    C2GS_EXTEND_BAG_GRID = 0x1305,
    GS2C_EXTEND_BAG_GRID = 0x1305,
    //物品使用请求
    C2GS_USE_ITEM = 0x1306,
    GS2C_USE_ITEM = 0x1306,                           //实际无功能
    //拾取物品请求
    C2GS_PICK_ITEM_TEMP_BAG = 0x1307,
    GS2C_PICK_ITEM_TEMP_BAG = 0x1307,
    //从临时背包里转入到背包  //添加包裹道具停止拾取
    OPEN_ITEMPACKAGE_REQ = 0x1308,
    OPEN_ITEMPACKAGE_RES = 0x1308,
    //临时背包清理请求 （匹配玩家往临时背包拾取掉落物品的时机）
    C2GS_CLEAN_UP_BAG_REQ = 0x130B,
    GS2C_CLEAN_UP_BAG_RES = 0x130B,
    /// <summary>
    /// This pair has a single name per direction and no comment. It takes 0x130C, between the
    /// clean-up pair and the purchase pair.
    /// </summary>
    C2GS_BUY_OIL_INGOT = 0x130C,
    GS2C_BUY_OIL_INGOT = 0x130C,
    //金币购买行动力
    C2GS_BUY_XINGDONG_PRICE = 0x130D,
    /// <summary>
    /// This uses the prefix G2CS_ rather than GS2C_. Its value equals C2GS_BUY_XINGDONG_PRICE all
    /// the same.
    /// </summary>
    G2CS_BUY_XINGDONG_PRICE = 0x130D,
    //---------------
    //主角学识批量刷新请求
    C2GS_DOCTRINE_BATCH_REFRESH_REQ = 0x1403,
    GS2C_DOCTRINE_BATCH_REFRESH_RES = 0x1403,
    //主角学识刷新请求
    C2GS_DOCTRINE_REFRESH_REQ = 0x1404,
    GS2C_DOCTRINE_REFRESH_RES = 0x1404,
    //主角学识激活请求
    C2GS_DOCTRINE_REINFORCE_REQ = 0x1405,
    GS2C_DOCTRINE_REINFORCE_RES = 0x1405,
    //战船学识装备请求
    C2GS_WARSHIP_DOCTRINE_CHANGE_REQ = 0x1406,
    GS2C_WARSHIP_DOCTRINE_CHANGE_RES = 0x1406,
    //---------------------
    //战船装备atk强化请求
    C2GS_EQUIPMENT_REINFORCE_REQ = 0x1502,
    GS2C_EQUIPMENT_REINFORCE_RES = 0x1502,
    //战船装备强化cd时间
    EQUIPMENT_REINFORCE_CD_TIME = 0x1501,
    //清除强化cd
    EQUIPMENT_CLEAR_COOLING_REQ = 0x1503,
    EQUIPMENT_CLEAR_COOLING_RES = 0x1503,
    //强化培养计算请求
    EQUIPMENT_REINFORCE_CACULATE_REQ = 0x1504,
    EQUIPMENT_REINFORCE_CACULATE_RES = 0x1504,
    //---------------------
    //礼包标记
    //礼包登陆成功消息 / 礼包点击请求
    C2GS_PACKAGE_LOGIN_CHECK_REQ = 0x1601,
    GS2C_PACKAGE_LOGIN_CHECK_RES = 0x1601,
    //领取绑定元宝礼包请求 / 领取绑定元宝礼包结果
    C2GS_RECEIVE_INGOT_PACKAGE_REQ = 0x1602,
    GS2C_RECEIVE_INGOT_PACKAGE_RES = 0x1602,
    //请求礼包标记列表请求 / 请求礼包标记列表响应
    C2GS_LOGIN_PACKAGE_LIST_REQ = 0x1603,
    GS2C_LOGIN_PACKAGE_LIST_RES = 0x1603,
    //领取登陆礼包请求 / 领取登陆礼包结果
    C2GS_RECEIVE_LOGIN_PACKAGE_REQ = 0x1604,
    GS2C_RECEIVE_LOGIN_PACKAGE_RES = 0x1604,
    //领取排行奖励
    C2GS_RECEIVE_RANK_PACKAGE_REQ = 0x1605,
    GS2C_RECEIVE_RANK_PACKAGE_RES = 0x1605,
    //每日奖励发送响应
    GS2C_RANK_PACKAGE_SEND_RES = 0x1606,
	//查询是否存在礼包请求
	GIFT_IS_HAS_REQ =  0x1607,
	GIFT_IS_HAS_RES =  0x1607,
	//领取登陆送财宝
	GIFT_RECEIVE_REQ =  0x1608,
	GIFT_RECEIVE_RES =  0x1608,
	//更新礼包
	GIFT_HAVE_NEW_RES =  0x1609,
    //首冲
	GIFT_FIRST_PAY_RES = 0x160A,
    //----------------------------
    //日常领取财宝请求
    C2GS_GRANT_GET_MONEY_REQ = 0x1701,
    GS2C_GRANT_GET_MONEY_RES = 0x1701,
    //日常领取行动力请求
    C2GS_GRANT_GET_OIL_REQ = 0x1702,
    GS2C_GRANT_GET_OIL_RES = 0x1702,
    //日常领取财宝确认请求
    C2GS_GRANT_RECEIVE_MONEY_REQ = 0x1703,
    GS2C_GRANT_RECEIVE_MONEY_RES = 0x1703,
    //日常领取行动力确认请求
    C2GS_GRANT_RECEIVE_OIL_REQ = 0x1704,
    GS2C_GRANT_RECEIVE_OIL_RES = 0x1704,
    //日常信息响应
    GS2C_GRANT_SEND_RES = 0x1705,
    //定时增加行动力
    GS2C_OFTEN_ADD_OIL_RES = 0x1706,
    //定时增加精力
    GS2C_ADD_ROLE_STRENGTH_RES = 0x1707,
    //-------------------
    //进港请求
    C2GS_ENTER_PORT_REQ = 0x1805,
    GS2C_ENTER_PORT_RES = 0x1805,
    //----------------------------------
    //副本列表请求
    C2GS_GET_COPY_LIST_REQ = 0x1901,
    GS2C_GET_COPY_LIST_RES = 0x1901,
	//精英副本刷新列表
	ELITE_COPY_REFRESH =0x1908,
    //进出副本请求
    C2GS_ENTER_COPY_REQ = 0x1902,
    GS2C_ENTER_COPY_RES = 0x1902,
    //强制退出副本请求
    C2GS_FORCE_QUIT_COPY_REQ = 0x1903,
    /// <summary>
    /// Three names share 0x1903. A C# switch over PacketOpcode may list only one of them as a case
    /// label, since case labels with equal constant values do not compile.
    /// </summary>
    C2GS_QUIT_COPY_RES = 0x1903,
    GS2C_QUIT_COPY_RES = 0x1903,
    //宝箱请求
    C2GS_RANDOM_COPY_CHEST_RES = 0x1904,
    GS2C_RANDOM_COPY_CHEST_RES = 0x1904,
    //获取战船血量请求
    C2GS_GET_SHIP_BLOOD_REQ = 0x1905,
    GS2C_GET_SHIP_BLOOD_RES = 0x1905,
    //增加战船血量请求
    C2GS_ADD_SHIP_BLOOD_REQ = 0x1906,
    GS2C_ADD_SHIP_BLOOD_RES = 0x1906,
    //获取临时掉落
    GS2C_COPY_DROP_RES = 0x1907,
    //---------------------
    //立即撤退请求
    C2GS_RAID_ACCELERATE_REQ = 0x1B01,
    GS2C_RAID_ACCELERATE_RES = 0x1B01,
    //查看收集信息请求
    C2GS_RAID_GETRAID_REQ = 0x1B02,
    GS2C_RAID_GETRAID_RES = 0x1B02,
    //是否正在收集技术槽
    C2GS_RAID_ISSHOW_REQ = 0x1B03,
    GS2C_RAID_ISSHOW_RES = 0x1B03,
    //开始收集技术
    C2GS_RAID_START_REQ = 0x1B04,
    GS2C_RAID_START_RES = 0x1B04,
    //停止收集技术
    C2GS_RAID_STOP_REQ = 0x1B05,
    GS2C_RAID_STOP_RES = 0x1B05,
    //--------------------
    //进入战斗
    C2GS_ENTER_BATTLE_REQ = 0x1A01,
    GS2C_ENTER_BATTLE_RES = 0x1A01,
    //战斗
    C2GS_BATTLE_REQ = 0x1A11,
    GS2C_BATTLE_RES = 0x1A11,
    //副本地图
    BATTLE_LEVEL_MAP_REQ = 0x1A02,
    BATTLE_LEVEL_MAP_RES = 0x1A02,
    //关卡通过
    BATTLE_LEVEL_SUCCESS_REQ = 0x1A03,
    BATTLE_LEVEL_SUCCESS_RES = 0x1A03,
    //结果确认
    BATTLE_RESULT_REQ = 0x1A04,
    BATTLE_RESULT_RES = 0x1A04,
    //副本扫荡
    BATTLE_SWEEP_REQ = 0x1A05,
    BATTLE_SWEEP_RES = 0x1A05,
    //------------
    //美人任务点击请求
    C2GS_GIRL_TASK_REQ = 0x1C10,
    GS2C_GIRL_TASK_RES = 0x1C10,
    //美人任务有变化的响应
    GS2C_ALL_GIRL_TASK_RES = 0x1C12,
    //删除单个任务请求
    TASK_DELETE_REQ = 0x1C11,
    TASK_DELETE_RES = 0x1C11,
    //测试接口----------
    //接任务
    C2GS_TASK_ACCEPT_REQ = 0x1C01,
    GS2C_TASK_ACCEPT_RES = 0x1C01,
    //完成获取完成的列表
    C2GS_TASK_GETCOMPLETE_REQ = 0x1C02,
    GS2C_TASK_GETCOMPLETE_RES = 0x1C02,
    //提交
    C2GS_TASK_GETCOMPLETED_REQ = 0x1C03,
    GS2C_TASK_GETCOMPLETED_RES = 0x1C03,
    //获取内容任务列表
    C2GS_TASK_GETRUNNING_REQ = 0x1C04,
    GS2C_TASK_GETRUNNING_RES = 0x1C04,
    //获取接取的任务列表
    C2GS_TASK_GETACCEPT_REQ = 0x1C05,
    GS2C_TASK_GETACCEPT_RES = 0x1C05,
    //击杀NPC的响应
    GS2C_TASK_KILL_NPC_NUMBER_RES = 0x1C06,
    //切换副本响应
    GS2C_Task_PASS_COPY_RES = 0x1C07,
    //面板请求请求
    GS2C_TASK_GET_LABEL_RES = 0x1C08,
    //随机添加任务响应
    GS2C_TASK_PORT_RANDOM_RES = 0x1C09,
    //-------------------
    //请求每日任务数据
    TASKDAILY_INFO_REQ = 0x1D11,
    TASKDAILY_INFO_RES = 0x1D11,
    //请求每日任务领取
    TASKDAILY_RECEIVE_REQ = 0x1D12,
    TASKDAILY_RECEIVE_RES = 0x1D12,
    //即时撤退请求
    C2GS_TASKDAILY_ACCELERATE_REQ = 0x1D01,
    GS2C_TASKDAILY_ACCELERATE_RES = 0x1D01,
    //完成每日任务响应
    GS2C_TASKDAILY_COMPLETE_RES = 0x1D02,
    C2GS_TASKDAILY_COMPLETE_REQ = 0x1D02,
    //请求每日任务列表
    C2GS_TASKDAILY_GETLIST_REQ = 0x1D03,
    GS2C_TASKDAILY_GETLIST_RES = 0x1D03,
    //每日任务刷新请求
    C2GS_TASKDAILY_GETRANDOM_REQ = 0x1D04,
    GS2C_TASKDAILY_GETRANDOM_RES = 0x1D04,
    //每日任务进行中
    C2GS_TASKDAILY_GETRUNNING_REQ = 0x1D05,
    GS2C_TASKDAILY_GETRUNNING_RES = 0x1D05,
    //每日任务放弃任务
    C2GS_TASKDAILY_QUIT_REQ = 0x1D06,
    GS2C_TASKDAILY_QUIT_RES = 0x1D06,
    //每日任务可完成响应
    GS2C_TASKDAILY_CANCOMPLETE_RES = 0x1D07,
    //刷新每日任务是否可以完成
    C2GS_TaskDaily_Flush_CanComplete_Req = 0x1D08,
    GS2C_TaskDaily_Flush_CanComplete_Res = 0x1D08,
    //----
    //战船编队开始使用
    C2GS_FORMATION_START_USING_REQ = 0x1F02,
    GS2C_FORMATION_START_USING_RES = 0x1F02,
    //改变战船某个位置的战船或武将
    C2GS_FORMATION_CHANGE_WARSHIP_REQ = 0x1F03,
    GS2C_FORMATION_CHANGE_WARSHIP_RES = 0x1F03,
    //推送战船编队信号
    GS2C_FORMATION_UPDATE_RES = 0x1F04,
    //-----------------------
    //军港武将请求
    GENERAL_GET_HARBOR_GENERAL_REQ = 0x2001,
    GENERAL_GET_HARBOR_GENERAL_RES = 0x2001,
    //已雇佣武将请求
    GENERAL_GET_RECUITED_REQ = 0x2002,
    GENERAL_GET_RECUITED_RES = 0x2002,
    //雇佣武将请求
    GENERAL_RECRUIT_REQ = 0x2003,
    GENERAL_RECRUIT_RES = 0x2003,
    //召回武将请求
    GENERAL_RECALL_REQ = 0x2004,
    GENERAL_RECALL_RES = 0x2004,
    //解雇武将请求
    GENERAL_LEAVE_REQ = 0x2005,
    GENERAL_LEAVE_RES = 0x2005,
    //-------------------
    //演武台信息请求
    C2GS_ARENA_INFO_REQ = 0x2201,
    GS2C_ARENA_INFO_RES = 0x2201,
    //演武加加战斗次数请求
    C2GS_ARENA_ADD_BATTLE_NUM_REQ = 0x2202,
    GS2C_ARENA_ADD_BATTLE_NUM_RES = 0x2202,
    //演武台排行前三
    C2GS_ARENA_RANKING_TOP_REQ = 0x2203,
    GS2C_ARENA_RANKING_TOP_RES = 0x2203,
    //演武台战报请求
    C2GS_ARENA_BATTLE_LOG_REQ = 0x2204,
    GS2C_ARENA_BATTLE_LOG_RES = 0x2204,
    //减 CD时间
    C2GS_ARENA_REDUCE_CD_REQ = 0x2205,
    GS2C_ARENA_REDUCE_CD_RES = 0x2205,
    //领奖
    C2GS_ARENA_RANKING_REWARD_REQ = 0x2206,
    GS2C_ARENA_RANKING_REWARD_RES = 0x2206,
    //检测是否有奖励领取
    C2GS_ARENA_REWARD_RECEIVE_CHECK_REQ = 0x2207,
    GS2C_ARENA_REWARD_RECEIVE_CHECK_RES = 0x2207,
    //受到攻击战报请求
    C2GS_Arena_Attacked_Log_Req = 0x2208,
    GS2C_Arena_Attacked_Log_Res = 0x2208,
    //战报查看
    ARENA_BATTLE_LOG_VIEW_REQ = 0x2209,
    ARENA_BATTLE_LOG_VIEW_RES = 0x2209,
    //战报回放
    C2GS_Battle_Log_PlayBack_Req = 0x220A,
    GS2C_Battle_Log_PlayBack_Res = 0x220A,
    //演武台战斗次数购买
    ARENA_BUY_BATTLE_NUM_REQ = 0x220B,
    ARENA_BUY_BATTLE_NUM_RES = 0x220B,
    //演武台对战信息
    ARENA_BATTLE_REQ = 0x220C,
    ARENA_BATTLE_RES = 0x220C,
    //美人演武排行榜
    ARENA_MAGIC_RANKING_INFO_REQ = 0x220D,
    ARENA_MAGIC_RANKING_INFO_RES = 0x220D,
    //美人演武对战
    ARENA_MAGIC_BATTLE_REQ = 0x220E,
    ARENA_MAGIC_BATTLE_RES = 0x220E,
    //演武战报回放
    ARENA_BATTLE_PLAYBACK_REQ = 0x2211,
    ARENA_BATTLE_PLAYBACK_RES = 0x2211,
    //-------------------
    //新手引导信息请求
    C2GS_PLAYER_BEGINNERS_REQ = 0x2301,
    GS2C_PLAYER_BEGINNERS_RES = 0x2301,
    //完成新手引导信息请求
    C2GS_PLAYER_BEGINNER_FINISH_REQ = 0x2302,
    GS2C_PLAYER_BEGINNER_FINISH_RES = 0x2302,
    //查看全服排名请求
    C2GS_Battle_Log_View_All_Req = 0x2304,
    GS2C_Battle_Log_View_All_Res = 0x2304,
    //--不知道用途------
    GS2C_REQUEST_REPEATE_RES = 0x2401,
    //------------------
    //充值请求
    C2GS_RECHARGE_ADD_REQ = 0x2501,
    GS2C_RECHARGE_ADD_RES = 0x2501,
    //查询订单状态
    C2GS_RECHARGE_UPDATE_STATE_REQ = 0x2502,
    GS2C_RECHARGE_UPDATE_STATE_RES = 0x2502,
    //--------------------
    //客户端统计请求
    C2GS_STATISTICS_CLIENT_REQ = 0x2601,
    GS2C_STATISTICS_CLIENT_RES = 0x2601,
    //玩家反馈请求
    C2GS_PLAYER_FEED_BACK_REQ = 0x2602,
    GS2C_PLAYER_FEED_BACK_RES = 0x2602,
    //-------------------
    //私聊
    //发送私聊请求
    C2GS_NOTIFY_ADD_REQ = 0x2701,
    GS2C_NOTIFY_ADD_RES = 0x2701,
    /// <summary>
    /// 0x2702 has only a GS2C_ name, next to the request/response pair at 0x2701.
    /// </summary>
    GS2C_NOTIFY_SEND_RES = 0x2702,
    //私聊记录
    C2GS_NOTIFY_GET_CHATS_REQ = 0x2704,
    GS2C_NOTIFY_GET_CHATS_RES = 0x2704,
    //同个对象的私聊记录
    C2GS_NOTIFY_GET_CHATS_TARGET_REQ = 0x2705,
    GS2C_NOTIFY_GET_CHATS_TARGET_RES = 0x2705,
    //系统消息---------------
    //读取系统消息
    C2GS_NOTIFY_READ_RWQ = 0x2706,
    GS2C_NOTIFY_READ_RES = 0x2706,
    //删除自己的系统消息
    C2GS_NOTIFY_DEL_REQ = 0x2707,
    GS2C_NOTIFY_DEL_RES = 0x2707,
    //请求删除（清除）的操作  和上面的一样 都是请求清除
    C2GS_NOTIFY_DEL_ROLE_REQ = 0x2708,
    GS2C_NOTIFY_DEL_ROLE_RES = 0x2708,
    //系统消息的 响应
    //system mess send
    GS2C_Notify_System_Send_Res = 0X2703,  //这个是封好的系统消息发送，...
    /// <summary>
    /// 0x2709 is the last number in the 0x27xx block and has no request member.
    /// </summary>
    GS2C_Notify_System_Message = 0x2709,
    //---------------------
    //VIP请求vip信息
    VIP_GET_INFO_REQ = 0x2E01,
    VIP_GET_INFO_RES = 0x2E01,
    //取玩家vip信息
    VIP_GET_PLAYER_INFO_REQ = 0x2E02,
    VIP_GET_PLAYER_INFO_RES = 0x2E02,
    //VIP大表
    VIP_GET_INFO_LIST_REQ = 0x2E03,
    VIP_GET_INFO_LIST_RES = 0x2E03,
    //---------------------------
    //充值添加定单
    PAY_ADD_ORDER_REQ = 0x3001,
    PAY_ADD_ORDER_RES = 0x3001,
    //充值确认请求
    PAY_CONFIRM_NOTIFY_REQ = 0x3002,
    PAY_CONFIRM_NOTIFY_RES = 0x3002,
    //取充值表
    PAY_GET_GOODS_REQ = 0x3003,
    PAY_GET_GOODS_RES = 0x3003,
    //取玩家的订单
    PAY_GET_ORDER_REQ = 0x3004,
    PAY_GET_ORDER_RES = 0x3004,
    //判断玩家是否有过充值记录
    PAY_GET_STATUS_REQ = 0x3005,
    PAY_GET_STATUS_RES = 0x3005,
    //取GF充值表
    PAY_GET_DORDANO_STATUS_REQ = 0x3006,
    PAY_GET_DORDANO_STATUS_RES = 0x3006,
    //发送奇迹豆收据
    PAY_ND_SEND_STATUS_RES = 0x3007,
    //appstore收据请求
    PAY_GET_APPSTORE_RECEIPT_STATUS_REQ = 0x3008,
    PAY_GET_APPSTORE_RECEIPT_STATUS_RES = 0x3008,
    //月卡
    PAY_CARD_MONTH_REQ = 0x3009,
    PAY_CARD_MONTH_RES = 0x3009,
    //充值时间日召
    PAY_ORDER_LOG_REQ = 0x300A,
    PAY_ORDER_LOG_RES = 0x300A,
    //验证唯一标识
    PAY_IDENTY_LIST_REQ = 0x300B,
    PAY_IDENTY_LIST_RES = 0x300B,
    //google play验证
    PAY_GOOGLE_PLAY_REQ = 0x300C,
    PAY_GOOGLE_PLAY_RES = 0x300C,
    //---------------
    //道具列表请求
    ITEMMALL_GET_GOODS_REQ = 0x3101,
    ITEMMALL_GET_GOODS_RES = 0x3101,
    //道具购买
    ITEMMALL_BUY_REQ = 0x3102,
    ITEMMALL_BUY_RES = 0x3102,
    //优惠
    PREFERENTIAL_PACKAGE_REQ = 0x161A,
    PREFERENTIAL_PACKAGE_RES = 0x161A,
    //---------------------
    //商店信息请求
    SHOP_GET_GOODS_REQ = 0x3111,
    SHOP_GET_GOODS_RES = 0x3111,
    //商店购买请求
    SHOP_BUY_REQ = 0x3112,
    SHOP_BUY_RES = 0x3112,
    //商店刷新货物
    SHOP_REFRESH_REQ = 0x3113,
    SHOP_REFRESH_RES = 0x3113,
    //植物园
    //赠送礼物请求
    PACKET_ITEM_GIVE_GIRL_REQ = 0x1310,
    PACKET_ITEM_GIVE_GIRL_RES = 0x1310,
    //------------------
    //探险开始请求
    Explore_Start_Req = 0x3401,
    //手动探险请求
    Explore_Manual_Req = 0x3402,
    //自动探险请求
    Explore_Auto_Req = 0x3403,
    //探险技能释放请求
    Explore_Skip_Req = 0x3404,
    //探险技能释放耗费
    Explore_Skip_Cost_Req = 0x3406,
    //探险刷新请求
    Explore_Refresh_Req = 0x3405,
    //购买指令
    Explore_BuyCommand_Req = 0x3407,
    Explore_BuyCommand_Res = 0x3407,
    //购买灵气
    Explore_BuyInspire_Req = 0x3408,
    Explore_BuyInspire_Res = 0x3408,
    //探险刷新耗费
    Explore_Refresh_Cost_Req = 0x3409,
    Explore_Refresh_Cost_Res = 0x3409,
    //---------------
    //GM请求通知
    GS2C_GM_GENERAL_MODIFY_VALUE = 0x4101,
    GS2C_GM_PLAYER_MODIFY_VALUE = 0x4102,
    GS2C_GM_ITEM_ADD = 0x4103,
    GS2C_GM_ITEM_DELETE = 0x4104,
    GS2C_GM_TASK_COMPLETE = 0x4105,
    GS2C_GM_TECHNOLOGY_COMPLETE = 0x4106,
    //---------------------
    //玩家好友
    //玩家请求好友请求
    C2GS_Add_Friend_Req = 0x2A01,
    GS2C_Add_Friend_Res = 0x2A01,
    //好友列表请求
    C2GS_Friend_List_Req = 0x2A02,
    GS2C_Friend_List_Res = 0x2A02,
    //删除好友
    C2GS_Delete_Friend_Req = 0x2A03,
    GS2C_Delete_Friend_Res = 0x2A03,
    //请求与好友聊天
    C2GS_Friend_Chat_Req = 0x2A04,
    GS2C_Friend_Chat_Res = 0x2A04,
    //请求对话周围的玩家
    C2GS_Nearby_Friend_List_Req = 0x2A05,
    GS2C_Nearby_Friend_List_Res = 0x2A05,
    //接受好友对话
    GS2C_Friend_Chat_Notify_Res = 0x2A06,
    // ------------ 元宝兑换
    //元宝兑换信息请求
    C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ = 0x2B01,
    /// <summary>
    /// The suffixes _Res here and _RRS on the next pair stand as written. Each pair is matched only
    /// by its shared 0x2B0x value.
    /// </summary>
    GS2C_INGOT_EXCHANGE_IS_EXCHANGE_Res = 0x2B01,
    //元宝兑换信息请求
    C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ = 0x2B02,
    GS2C_INGOT_EXCHANGE_GET_EXCHANGE_INFO_RRS = 0x2B02,
    //兑换请求
    C2GS_INGOT_EXCHANGE_EXCHANGE_REQ = 0x2B03,
    GS2C_INGOT_EXCHANGE_EXCHANGE_RES = 0x2B03,
    //------------------------------
    //建筑功能列表请求
    SYSTEM_BUILDING_FUNCTION_REQ = 0x3503,
    SYSTEM_BUILDING_FUNCTION_RES = 0x3503,
    //cg请求
    SYSTEM_CG_REQ = 0x3504,
    SYSTEM_CG_RES = 0x3504,
    //系统公告拉取请求
    C2GS_SYSTEM_NOTICE_REQ = 0x3501,
    /// <summary>
    /// Both names end in _REQ, including the GS2C_ one. They are a single value, 0x3501.
    /// </summary>
    GS2C_SYSTEM_NOTICE_REQ = 0x3501,
    //----------------
    //排行榜排名请求
    C2GS_Rank_List_Req = 0x2F01,
    GS2C_Rank_List_Res = 0x2F01,
    //对手详细请求
    C2GS_Information_Req = 0x2F02,
    GS2C_Information_Res = 0x2F02,
    //膜拜先锋评论请求
    C2GS_RANK_WORSHIP_REQ = 0x2F03,
    GS2C_RANK_WORSHIP_RES = 0x2F03,
    //领取膜拜奖励请求
    C2GS_RANK_WORSHIP_REWARD_REQ = 0x2F04,
    GS2C_RANK_WORSHIP_REWARD_RES = 0x2F04,
    //先锋评论请求
    C2GS_RANK_GIRL_CLOTHS_REQ = 0x2F05,
    GS2C_RANK_GIRL_CLOTHS_RES = 0x2F05,
    //------------
    //宝箱请求
    CHEST_GET_LIST_REQ = 0x1401,
    CHEST_GET_LIST_RES = 0x1401,
    CHEST_OPEN_REQ = 0x1402,
    CHEST_OPEN_RES = 0x1402,
    //------------------
    //定时推送信息请求
    PLAYER_PUSH_INFO_REQ = 0x2D09,
    PLAYER_PUSH_INFO_RES = 0x2D09,
    /// <summary>
    /// 0x4201 to 0x4205 use the G2CS_ prefix with no request. The 0x42xx series continues at
    /// 0x4206, 0x4207 and SEND_GIRL_INTIMACY_ADD_RES at 0x4208.
    /// </summary>
    G2CS_SEND_ITEM_PACK = 0x4201,
    G2CS_SEND_PLAYER_ROLE = 0x4202,
    G2CS_SEND_ROLE_GENERAL = 0x4203,
    G2CS_SEND_ROLE_GIRL = 0x4204,
    G2CS_SEND_ROLE_FORMATION = 0x4205,
    //等级升级推送 
    G2CS_SEND_ROLE_LEVEL_UP_RES = 0x4206,
    //亲密升级推送 
    GS2C_SEND_GIRL_INTIMACY_LEVEL_UP_RES = 0x4207,
    //短信息请求
    Player_Short_Info_Res = 0x2D08,
    //---------------------------------
    //选择科目
    C2GS_SUBJECT_GET_REQ = 0x3601,
    GS2C_SUBJECT_GET_RES = 0x3601,
    //转变科目
    C2GS_SUBJECT_GET_BUDDY_REQ = 0x3602,
    GS2C_SUBJECT_GET_BUDDY_RES = 0x3602,
    //学习科目
    C2GS_SUBJECT_STUDY_REQ = 0x3603,
    GS2C_SUBJECT_STUDY_RES = 0x3603,
    //读取额外奖励
    C2GS_SUBJECT_REWARDEXTRE_REQ = 0x3604,
    GS2C_SUBJECT_REWARDEXTRE_RES = 0x3604,
    //学期结束
    GS2C_SUBJECT_TERM_FINISH_RES = 0x3605,
    //选择志愿
    C2GS_SUBJECT_TERM_CHOOSE_FACULTY_REQ = 0x3606,
    GS2C_SUBJECT_TERM_CHOOSE_FACULTY_RES = 0x3606,
    //请求毕业列表
    C2GS_SUBJECT_TERM_FINISH_LIST_REQ = 0x3607,
    GS2C_SUBJECT_TERM_FINISH_LIST_RES = 0x3607,
    //---------------------------------
    //玩家职业列表请求
    C2GS_PLAYER_JOB_LIST_REQ = 0x3701,
    GS2C_PLAYER_JOB_LIST_RES = 0x3701,
    //请求玩家开始职业
    C2GS_JOB_BEGIN_REQ = 0x3702,
    GS2C_JOB_BEGIN_RES = 0x3702,
    //职业加速
    C2GS_JOB_SPEEDUP_REQ = 0x3704,
    GS2C_JOB_SPEEDUP_RES = 0x3704,
    //领取工资
    C2GS_JOB_GET_SALARY_REQ = 0x3705,
    GS2C_JOB_GET_SALARY_RES = 0x3705,
    //查看建造队伍
    C2GS_GET_BUILD_JOB_LIST_REQ = 0x3706,
    GS2C_GET_BUILD_JOB_LIST_RES = 0x3706,
    //请求雇佣邀请列表
    C2GS_JOB_INVITE_LIST_REQ = 0x3707,
    GS2C_JOB_INVITE_LIST_RES = 0x3707,
    //查看职业数据
    C2GS_PLAYER_JOB_DATA_REQ = 0x3708,
    GS2C_PLAYER_JOB_DATA_RES = 0x3708,
    //駐?列表
    C2GS_GET_BUILD_INDUSTRY_LIST_REQ = 0x3709,
    GS2C_GET_BUILD_INDUSTRY_LIST_RES = 0x3709,
    //請求刷新? 美人
    C2GS_JOB_REFRESH_REQ = 0x370A,
    GS2C_JOB_REFRESH_RES = 0x370A,
    //请求停止职业
    C2GS_JOB_STOP_REQ = 0x370B,
    GS2C_JOB_STOP_RES = 0x370B,
    //请求刷新约会地点
    C2GS_REFRESH_DATING_PLACE_REQ = 0x1209,
    //-------------------------------------------
    //女孩的约会列表请求
    C2GS_GIRL_DATING_LIST_REQ = 0x3801,
    GS2C_GIRL_DATING_LIST_RES = 0x3801,
    // 玩家邀请列表请求请求
    C2GS_PLAYER_REMINDER_LIST_REQ = 0x4001,
    GS2C_PLAYER_REMINDER_LIST_RES = 0x4001,
    //邀请通知响应
    GS2C_DATINT_G_INVITE_SUCCESS_RES = 0x3804,
    //回复邀请请求
    C2GS_REMINDER_TO_DATING_REQ = 0x3805,
    //美人约会应答模式
    //女孩请求约会
    C2GS_DAIL_GIRL_REQ = 0x3802,
    GS2C_DAIL_GIRL_RES = 0x3802,
    //女孩请求约会
    C2GS_DATE_TO_GIRL_REQ = 0x3803,
    GS2C_DATE_TO_GRIL_RES = 0x3803,
    //-------------------------------------------
    //探险是否完成
    C2GS_EXPLORE_IS_FINISH_REQ = 0x3505,
    GS2C_EXPLORE_IS_FINISH_RES = 0x3505,
    //探险获取完成的列表
    C2GS_EXPLORE_GET_TASK_REQ = 0x3506,
    GS2C_EXPLORE_GET_TASK_RES = 0x3506,
    //查询是否可以获取回国
    C2GS_Can_Move_Req = 0x3507,
    GS2C_Can_Move_Res = 0x3507,
    //推送
    //推送获取
    C2GS_PUSH_GET_REQ = 0x3510,
    GS2C_PUSH_GET_RES = 0x3510,
    //推送已读
    C2GS_PUSH_READ_REQ = 0x3511,
    GS2C_PUSH_READ_RES = 0x3511,
    //--武将技能-------------
    //武将技能信息请求
    SKILL_MES_REQ = 0x4301,
    SKILL_MES_RES = 0x4301,
    //领取武将技能请求
    GET_SKILL_REQ = 0x4302,
    GET_SKILL_RES = 0x4302,
    //-----------
    //邮件列表
    C2GS_EMAIL_LIST_REQ = 0x4401,
    GS2C_EMAIL_LIST_RES = 0x4401,
    //领取邮件附件
    C2GS_GET_EMAIL_ATTACHMENT_REQ = 0x4402,
    GS2C_GET_EMAIL_ATTACHMENT_RES = 0x4402,
    //删除邮件
    C2GS_DELETE_EMAIL_REQ = 0x4403,
    GS2C_DELETE_EMAIL_RES = 0x4403,
    //查看邮件
    C2GS_READ_EMAIL_REQ = 0x4404,
    GS2C_READ_EMAIL_RES = 0x4404,
    //写邮件
    C2GS_WRITE_EMAIL_REQ = 0x4405,
    GS2C_WRITE_EMAIL_RES = 0x4405,
    //推激新邮件
    GS2C_SEND_EMAIL_RES = 0x4406,
    //--美人
    //请求参加选美请求
    C2GS_PAGEANT_REQ = 0x4501,
    //开始海选
    GS2C_BEAUTY_FIRST_ENTER_RES = 0x450A,
    //支持
    GS2C_PAGEANT_VOTE_RES = 0x4507,
    //评审跑分
    GS2C_PAGEANT_JUDGE_RES = 0x4514,
    //选美第四阶段开始
    GS2C_BEAUTY_FOUTH_STAGE_RES = 0x4520,
    //参加海选请求
    C2GS_AUDITIONS_JOIN_REQ = 0x4503,
    //退出评审
    C2GS_EXIT_TSHOW_REQ = 0x4505,
    GS2C_PAGEANT_JOIN_RES = 0x4503,
    //参加评审
    C2GS_GOTSHOW_REQ = 0x4502,
    //维护评审
    C2GS_GOTHOW_EXTRA_REQ = 0x4504,
    GS2C_GOTSHOW_RES = 0x4502,
    //评审人员进入环节大赛报名请求
    C2GS_SUBMITTALS_REQ = 0x4512,
    GS2C_SUBMITTALS_RES = 0x4512,
    //评审详细记录
    C2GS_ROUND_RECORD_REQ = 0x4506,
    GS2C_ROUND_RECORD_RES = 0x4506,
    //查看美人属性
    C2GS_VIEW_PAGEANT_GIRL_REQ = 0x4513,
    GS2C_VIEW_PAGEANT_GIRL_RES = 0x4513,
    //购买次数
    C2GS_BEAUTY_BUY_TCOUNT_REQ = 0x4523,
    GS2C_BEAUTY_BUY_TCOUNT_RES = 0x4523,
    //邀请报名请求
    C2GS_ASK_TICKETS_REQ = 0x4508,
    GS2C_ASK_TICKETS_RES = 0x4508,

    //美人选拔大赛第二轮公告榜
    C2GS_Beauty_Enter_BillBoard_Info_Req = 0x4510,
    GS2C_Beauty_Enter_BillBoard_Info_Res = 0x4510,
    //购买美人榜
    C2GS_Beauty_Buy_BillBoard_Req = 0x4511,
    GS2C_Beauty_Buy_BillBoard_Res = 0x4511,
    //准备美人榜 投票 
    GS2C_BEAUTY_SECOND_BILLBOARD_BID_REFRESH_RES = 0x4522, //GS：准备第二轮结束，准备最终排名美人

    //第二轮战报
    C2GS_BEAUTY_SECOND_SEE_RANK_REQ = 0x4517, //战报梁帜
    GS2C_BEAUTY_SECOND_SEE_RANK_RES = 0x4517,
    //第二轮投票请求
    C2GS_Beauty_Second_Vote_Req = 0x4509,
    GS2C_Beauty_Second_Vote_Res = 0x4509,
    //第三轮进入评审
    C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ = 0x4515,
    GS2C_BEAUTY_THIRD_ENTER_JUDGE_RES = 0x4515,
    //第三轮投票请求
    C2GS_BEAUTY_THIRD_VOTE_REQ = 0x4516,
    GS2C_BEAUTY_THIRD_VOTE_RES = 0x4516,
    //领取献宝
    C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ = 0x4518,
    GS2C_BEAUTY_FOURTH_RECEIVE_REWARD_RES = 0x4518,
    //假如你没有报名
    BEAUTY_SECOND_REWARD_RES = 0x4524,
    //决赛准备请求
    BEAUTY_FINALS_READY_REQ = 0x4525,
    //决赛准备响应
    BEAUTY_FINALS_READY_RES = 0x4525,

    //打开公告榜
    C2GS_BEAUTY_BILLBOARD_SHOW_REQ = 0x4519,
    GS2C_BEAUTY_BILLBOARD_SHOW_RES = 0x4519,

    //查看海选历史
    C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ = 0x4521,
    GS2C_BEAUTY_FIRST_HISTOTY_RECORD_REQ = 0x4521,
    /// <summary>
    /// 0x4530 to 0x4532 each have one name. No member uses 0x4526 to 0x452F.
    /// </summary>
    BEAUTY_ENTER_SECOND_STAGE_REQ	=0x4530,	//自然进入创业阶段
    BEAUTY_SECOND_INFO_RES=0x4531,	//美人选拔大赛第二轮信息
    BEAUTY_FINALS_INFO_RES=0x4532,//	决赛信息
    //花盆房间
    //房间资料信息
    ROOM_INFO_REQ = 0x3901,
    ROOM_INFO_RES = 0x3901,
    //添加或更换女孩
    ROOM_INVITEORCHANGEGIRL_REQ = 0x3909,
    ROOM_INVITEORCHANGEGIRL_RES = 0x3909,
    //保存布置的房间
    ROOM_SAVEROOMID_REQ = 0x3910,
    ROOM_SAVEROOMID_RES = 0x3910,
    //花盆相关
    //花盆列表数据请求
    FLOWERPOT_LIST_REQ = 0x4601,
    FLOWERPOT_LIST_RES = 0x4601,
    //清除种子请求
    FLOWERPOT_CLEAR_REQ = 0x4602,
    FLOWERPOT_CLEAR_RES = 0x4602,
    //加速成长
    FLOWERPOT_SPEEDUP_REQ = 0x4603,
    FLOWERPOT_SPEEDUP_RES = 0x4603,
    //果实采摘
    FLOWERPOT_PICK_REQ = 0x4604,
    FLOWERPOT_PICK_RES = 0x4604,
    //种植
    FLOWERPOT_PLANT_REQ = 0x4605,
    FLOWERPOT_PLANT_RES = 0x4605,
    //房间种子界面数据请求
    ROOM_SEED_GET_REQ = 0x3907,
    ROOM_SEED_GET_RES = 0x3907,
    //盆栽培育
    POTTING_PUSH_REQ = 0x3908,
    POTTING_PUSH_RES = 0x3908,
    //升级房间
    ROOM_LEVELUP_REQ = 0x3905,
    ROOM_LEVELUP_RES = 0x3905,
    //购买房间
    C2GS_ROOM_BUY_REQ = 0x3906,
    GS2C_ROOM_BUY_RES = 0x3906,
    //花园与同哄聊天请求
    ROOM_INTERACTIVE_REQ = 0x3904,
    ROOM_INTERACTIVE_RES = 0x3904,
    //精力自动恢复
    ROOM_REENERGY_REQ = 0x3902,
    ROOM_REENERGY_RES = 0x3902,
    //好感度减少
    ROOM_RELOVEPOINT_REQ = 0x3903,
    ROOM_RELOVEPOINT_RES = 0x3903,
    //获取花园与同哄聊天
    ROOM_INTERACTIVE_INFO_REQ = 0x3911,
    ROOM_INTERACTIVE_INFO_RES = 0x3911,
    //---------------------
    //领取奖励请求
    FLOWER_SHOP_GETREWARD_REQ = 0x3200,
    FLOWER_SHOP_GETREWARD_RES = 0x3200,
    //花店相关请求
    FLOWER_SHOP_INFO_REQ = 0x3201,
    FLOWER_SHOP_INFO_RES = 0x3201,
    //完成订单请求
    FLOWER_SHOP_COMPLETE_ORDER_REQ = 0x3202,
    FLOWER_SHOP_COMPLETE_ORDER_RES = 0x3202,
    //刷新订单请求
    FLOWER_SHOP_REFRESH_ORDER_REQ = 0x3203,
    FLOWER_SHOP_REFRESH_ORDER_RES = 0x3203,
    //请求女孩
    FLOWER_SHOP_INVITATION_GIRL_REQ = 0x3204,
    FLOWER_SHOP_INVITATION_GIRL_RES = 0x3204,
    //-------------------------------------------
    //玩家好友申请
    //玩家好友申请列表请求
    FRIEND_ADDMESSAGE_LIST_REQ = 0x2A09,
    FRIEND_ADDMESSAGE_LIST_RES = 0x2A09,
    //玩家好友申请操作请求
    FRIEND_MESSAGE_OPERATE_REQ = 0x2A0A,
    FRIEND_MESSAGE_OPERATE_RES = 0x2A0A,
    //给好友赠送灵气
    FRIEND_GIVE_ENERGY_REQ = 0x2A07,
    FRIEND_GIVE_ENERGY_RES = 0x2A07,
    //------------------元宝
    //查询购买亲密度价格请求
    BUY_LOVEPOINT_PRICE_REQ = 0x130F,
    BUY_LOVEPOINT_PRICE_RES = 0x130F,
    //购买亲密度请求
    BUY_LOVEPOINT_REQ = 0x130E,
    BUY_LOVEPOINT_RES = 0x130E,
    //亲密度推送的相应
    SEND_GIRL_INTIMACY_ADD_RES = 0x4208,
    //-==-------拉去光检测--
    //活动列表请求
    ACTIVICY_LIST_REQ = 0X3A01,
    ACTIVICY_LIST_RES = 0X3A01,

    //活动信息请求
    ACTIVICY_INFO_REQ = 0X3A02,
    ACTIVICY_INFO_RES = 0X3A02,
    //推送商店的物品
    SHOP_PUSH_GOODS_REQ = 0x3114,
    SHOP_PUSH_GOODS_RES = 0x3114,
    //mod精油Spa请求
    ACTIVICY_SPA_REQ = 0X3A03,
    ACTIVICY_SPA_RES = 0X3A03,
    //时装拍摄列表请求
    MODELROUND_LIST_REQ = 0X3A04,
    MODELROUND_LIST_RES = 0X3A04,
    //时装拍摄进入
    MODELROUND_ENTER_REQ = 0X3A05,
    MODELROUND_ENTER_RES = 0X3A05,
    //时装拍摄挑战
    MODELROUND_CHALLENGE_REQ = 0X3A06,
    MODELROUND_CHALLENGE_RES = 0X3A06,
    //Spa购买次数
    ACTIVICY_SPA_BUY_REQ = 0X3A09,
    ACTIVICY_SPA_BUY_RES = 0X3A09,
    //跳过剧情序列
    Subject_Skip_Flash_Req = 0x3608,
    Subject_Skip_Flash_Res = 0x3608,
    //------------
    CHANNEL_91_VERIFY_REQ = 20,
    CHANNEL_91_VERIFY_RES = 20,
    //---ios版本控制
    C2GS_CHECK_SERVER_CAN_ENTER = 0x31,
    GS2C_CHECK_SERVER_CAN_ENTER = 0x31,
    //时装分享邀请列表请求
    MODELROUND_INVITE_LIST_REQ = 0x3A07,
    MODELROUND_INVITE_LIST_RES = 0x3A07,
    //时装拍摄分享送钱
    MODELROUND_SHARE_REQ = 0x3A08,
    MODELROUND_SHARE_RES = 0x3A08,
    //-----------------心情，梦想操作-----------
    //请求获取美人梦想
    GIRL_GET_DREAM_REQ = 0x1211,
    //刷新改变美人梦想的心情
    REFRESH_GRIL_DREAM_REQ = 0x1208,
    REFRESH_GRIL_DREAM_RES = 0x1208,
    //-------------------------

    //修改头像
    UPDATE_ROLE_AVATAR_REQ = 0x1015,
    UPDATE_ROLE_AVATAR_RES = 0x1015,
    //分享加钱
    DAILY_FIRST_SHARE_ADDMONEY_REQ = 0x4610,
    DAILY_FIRST_SHARE_ADDMONEY_RES = 0x4610,

    //--------------拿取建筑，物品栏位置-------------
    //请求建筑，物品栏位置
    BUILDING_POSITION_REQ = 0x4701,
    BUILDING_POSITION_RES = 0x4701,

    //--------------合成-------------------------
    //请求合成物品
    COMBINES_ITEM_REQ = 0x4801,
    COMBINES_ITEM_RES = 0x4801,
    //请求合成魔法
    COMBINES_MAGIC_REQ = 0x4802,
    COMBINES_MAGIC_RES = 0x4802,
    //----------------基因-------------------
    //请求魔法信息
    MAGIC_INFO_REQ = 0x4901,
    MAGIC_INFO_RES = 0x4901,
    //保存魔法槽位置
    SAVE_MAGIC_SLOT_REQ = 0x4903,
    SAVE_MAGIC_SLOT_RES = 0x4903,
    //分解魔法
    DECOMPOSE_MAGIC_REQ = 0x4902,
    DECOMPOSE_MAGIC_RES = 0x4902,
    //魔法消耗信息
    MAGIC_ATTRIBUTE_RES = 0x4910,
    //暗器消耗信息
    DARKSEED_ATTRIBUTE_RES = 0x4911,

    //-------------美人演武排行------------------
    //排行信息
    C2GS_ARENA_TOWER_BASEINFO_RES = 0x2213,
    //非确认排行
    GS2C_ARENA_TOWER_BASEINFO_REQ = 0x2213,
    //确认排行信息
    C2GS_Tower_BaseInfo_Req = 0x2221,
    GS2C_Tower_BaseInfo_Res = 0x2221,
    //退出请求
    C2GS_Tower_Exit_Req = 0x2222,
    GS2C_Tower_Exit_Res = 0x2222,
    //增益
    C2GS_Tower_Buff_Req = 0x2223,
    GS2C_Tower_Buff_Res = 0x2223,
    //排行榜
    C2GS_ARENA_TOWER_RANKINGLIST_REQ = 0x2212,
    GS2C_ARENA_TOWER_RANKINGLIST_RES = 0x2212,
    //抹墓请求
    C2GS_ARENA_TOWER_EXIT_REQ = 0x2214,
    GS2C_ARENA_TOWER_EXIT_RES = 0x2214,

    //---------------代言合约------------------
    //代言物品请求
    MODELROUND_PHOTOGRAPH_REQ = 0x3A10,
    MODELROUND_PHOTOGRAPH_RES = 0x3A10,
    //上期杂志封面请求
    LAST_WEEK_MAGAZINE_REQ = 0x3A11,
    LAST_WEEK_MAGAZINE_RES = 0x3A11,
    //4主题排行榜请求
    MODEL_THEME_RANKING_REQ = 0x3A12,
    MODEL_THEME_RANKING_RES = 0x3A12,
    //杂志商店
    MAGAZINE_SHOP_REQ = 0x3A13,
    MAGAZINE_SHOP_RES = 0x3A13,
    //购买界面
    MODEL_SHOP_BUY_REQ = 0x3A14,
    MODEL_SHOP_BUY_RES = 0x3A14,
    //本期有奖检测
    MODEL_ISSUSE_REWARD_REQ = 0x3A15,
    MODEL_ISSUSE_REWARD_RES = 0x3A15,

    //--------------亲密或者心情的随机事件------------------
    //获取随机事件
    GET_GIRLDATING_SPEND_REQ = 0x3806,
    GET_GIRLDATING_SPEND_RES = 0x3806,
    //处理随机事件
    GIRLDATING_SPEND_REQ = 0x3807,
    GIRLDATING_SPEND_RES = 0x3807,

    //---------------中心花园活动
    //领取爱心
    RECEIVE_POWER_LOVE_REQ = 0x1111,
    RECEIVE_POWER_LOVE_RES = 0x1111,
    SEND_ALLRECEIVE_POWER_LOVE = 0x1110,
    //------------公司功能----------------
    //自己的公司信息
    PLAYER_COMPANY_INFO_REQ = 0x2801,
    PLAYER_COMPANY_INFO_RES = 0x2801,
    //创建公司
    CREATE_COMPANY_REQ = 0x2802,
    CREATE_COMPANY_RES = 0x2802,
    //公司签到
    COMPANY_SGIN_REQ = 0x2803,
    COMPANY_SGIN_RES = 0x2803,
    //晋升职位
    RANK_PROTOMOTION_REQ = 0x2804,
    RANK_PROTOMOTION_RES = 0x2804,
    //公司列表
    GET_COMPANY_LIST_REQ = 0x2805,
    GET_COMPANY_LIST_RES = 0x2805,
    //申请加入
    JOIN_COMPANY_REQ = 0x2806,
    JOIN_COMPANY_RES = 0x2806,
    //申请列表
    GET_COMPANY_APPLY_REQ = 0x2807,
    GET_COMPANY_APPLY_RES = 0x2807,
    //批准加入
    ACCEPT_APPLY_REQ = 0x2808,
    ACCEPT_APPLY_RES = 0x2808,
    //部门管理列表
    GET_COMPANY_STAFF_REQ = 0x2809,
    GET_COMPANY_STAFF_RES = 0x2809,
    //管理成员
    MODIFY_STAFF_IDENTITYF_REQ = 0x2810,
    MODIFY_STAFF_IDENTITYF_RES = 0x2810,
    //修改公司信息
    MODIFY_COMPANY_INFO_REQ = 0x2811,
    MODIFY_COMPANY_INFO_RES = 0x2811,
    //公司公告信息
    COMPANY_NOTICE_INFO_RES = 0x2812,
    //提升部门等级
    DEPARTMENT_UPGRADE_REQ = 0x2813,
    DEPARTMENT_UPGRADE_RES = 0x2813,
    //领取活跃度奖励
    RECEIVE_LIVENESS_REWARD_REQ = 0x2814,
    RECEIVE_LIVENESS_REWARD_RES = 0x2814,
    //公司信息留言板
    COMPANY_IMPORT_NOTICE_INFO_REQ = 0x2815,
    COMPANY_IMPORT_NOTICE_INFO_RES = 0x2815,
    //申请公司列表
    GET_APPLY_COMPANY_LIST_REQ = 0x2816,
    GET_APPLY_COMPANY_LIST_RES = 0x2816,
    //查找公司
    GET_SERACH_COMPANY_REQ = 0x2817,
    GET_SERACH_COMPANY_RES = 0x2817,
    //公司排行榜
    GET_COMPANY_RANK_INFO_REQ = 0x2818,
    GET_COMPANY_RANK_INFO_RES = 0x2818,
    //查看公司信息
    CHECK_COMPANY_INFO_REQ = 0x2819,
    CHECK_COMPANY_INFO_RES = 0x2819,
    //设置公司开放
    SET_COMPANY_ALLOW_JOIN_REQ = 0x2820,
    SET_COMPANY_ALLOW_JOIN_RES = 0x2820,

    //-------------------Apartment-----------------------
    //月休息
    APARTMENT_REST_REQ = 0x3912,
    APARTMENT_REST_RES = 0x3912,
    //结束远足
    APARTMENT_REST_STOP_REQ = 0x3913,
    APARTMENT_REST_STOP_RES = 0x3913,
    //远足
    APARTMENT_REST_START_REQ = 0x3914,
    APARTMENT_REST_START_RES = 0x3914,

    //休息室的
    COMPLETED_REST_EVENT_REQ = 0x3915,
    COMPLETED_REST_EVENT_RES = 0x3915,
    //----------种子---------------------
    //请求暗器信息
    DARK_SEED_INFO_REQ = 0x3920,
    DARK_SEED_INFO_RES = 0x3920,
    //暗器信息增加经验值
    DARK_SEED_ADDEXP_REQ = 0x3921,
    DARK_SEED_ADDEXP_RES = 0x3921,
    //暗器进阶
    DARK_SEED_RARE_REQ = 0x3922,
    DARK_SEED_RARE_RES = 0x3922,
}
