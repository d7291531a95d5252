/*
 * Gathers the numeric codes shared with the server and with UI code under one outer class, as
 * nested enums plus a few static tables. Nothing here runs logic. Callers cast between these enums
 * and the integers carried in messages or tables, so a member's value, not its name or position,
 * is what must stay fixed. The static arrays tie body-slot codes and element ids to display groups
 * and icon names.
 */
using UnityEngine;

/// <summary>
/// 枚举集合，方便枚举使用和查找
/// </summary>
public partial class GameEnumManager
{
    #region 待定枚举

    public enum ItemType
    {
        /// <summary>
        /// The only negative code, used as a request for every item rather than as a real category.
        /// Values jump from 18 to 20 and from 22 to 24, so the codes are not contiguous and cannot
        /// index an array directly.
        /// </summary>
        ALLType = -1,//获取所有物品
        CLOTHS = 12,//衣服
        GIFT = 13,//礼物
        COLLECTION = 14,//衣柜
        PROP = 15,//道具
        BOOKS = 16,//图书
        FLOWER = 17,//小红花
        RECOMMEND = 18,//推荐信
        DRAWING = 20,//image图纸
        MATERIAL = 21,//image合成材料
        GEMSTONE = 22,  //魔晶石碎片道具
        ITEMPACKAGE = 24    //道具礼包
    }
    #endregion

    #region 宝箱类型枚举
    /// <summary>
    /// 宝箱类型分为试炼和现金
    /// </summary>
	public enum ChestType
	{
        /// <summary>
        /// Listed out of numeric order. BATTLEBOX is 0, so a default-initialised ChestType field
        /// reads as BATTLEBOX, and UnknownType at 9999 sits far outside the real codes as a
        /// catch-all.
        /// </summary>
        INGOT = 2,       //现金宝箱
        COLLECTION = 3,   //藏品宝箱
        BATTLEBOX = 0,
        EXPLOREBOX = 5,
        UnknownType = 9999
	}
    #endregion

	#region 装备角色部位ID
	/**
	 * 装备部位,必须跟服务器对应
	 */
	public enum BodyPartItems {
		HAT = 1, /* 帽子*/
		CLOTHES = 2,/* 上衣*/
		SKIRT = 3,/* 裙子类*/
		GLOVES = 4,/* 手套*/
		SHOES = 5,/* 鞋子*/
		DERWEAR = 6,/* 内衣*/
		BRIEF = 7,/* 内裤*/
		SOCKS = 8,/* 袜子*/
		ACCESSOR = 9,/* 配饰*/
		TROUSERS = 10, /* 裤子*/
        SUITTROUSERS = 11, /*套装裤子*/
        SUIT = 12,/*套装*/
        SHORTCLOTHES = 13,/*半截袖*/
        SWIMWEAR=14 ,/*泳衣 -- 夏装*/
		/// <summary>
		/// One past the last real slot, so a loop from HAT that runs while the value is below
		/// PART_END visits codes 1 to 14.
		/// </summary>
		PART_END = 15
	}
	#endregion

	/**
	 * 物理攻击属性
	 */
	public enum BattleAttribute
	{
		// 五行属性抵抗	
		LightR = 1, // 光属性抵抗
		/// <summary>
		/// Codes are grouped by tens: 1 to 6 resistances, 11 to 18 base stats, 21 to 26 weapon
		/// attributes, then 27 to 29 and 31 to 33; no member has 7 to 10, 19, 20 or 30. Water is 4
		/// and fire 5 here.
		/// </summary>
		DarkR = 2,
		WindR = 3,
		WaterR = 4,
		FireR = 5,
		LandR = 6,
		
		
		// 角色基本属性
		Attack = 11,
		Defense = 12,
		MaxHp = 13,
		MaxMp = 14,
		Speed = 15,
		Dodge = 16,
		Crit = 17,
		CritNumber = 18,
		
		// 武器抵抗属性
		LightA = 21,
		DarkA = 22,
		WindA = 23,
		WaterA = 24,
		FireA = 25,
		LandA = 26,

        RealDamage = 27,
		
		//攻击次数		
		Combos = 28,
		
		// 伤害减免
		DamageReduction = 29,
		
		CurHP = 31, /* 玩家当前的血*/
		CurMP = 32, /* 玩家当前的蓝*/
        SuckBlood = 33, /* 玩家吸血效果 */
		
	}
	
	
	
	
	public enum MagicAttributeEnum
	{
		//法术作用于自身伤害属性
		LIGHT_R = 20201,
		/// <summary>
		/// The first three digits group effects: 202xx act on the caster's resistances, 203xx on
		/// its own stats and 204xx on the same stats for another target, so ATTACK 20301 pairs with
		/// ATTACKFOROTHER 20401 by adding 100. Fire is 4 and water 5 in these codes, the reverse of
		/// BattleAttribute.
		/// </summary>
		DARK_R = 20202,
		WIND_R = 20203,
		FIRE_R = 20204,
		WATER_R = 20205,
		LAND_R = 20206,
		ATTACK = 20301,
		DEFENCE = 20302,
		HPMAX = 20303,
		MPMAX = 20304,
		SPEED = 20305,
		DODGE = 20306,
		CRIT_P = 20307,
		CRIT = 20308,
		ATTACKFOROTHER = 20401,
		DEFENCEFOROTHER = 20402,
		HPMAXFOROTHER = 20403,
		MPMAXFOROTHER = 20404,
		SPEEDFOROTHER = 20405,
		DODGEFOROTHER = 20406,
		CRIT_PFOROTHER = 20407,
		CRITFOROTHER = 20408,

		LIGHT_DAMAGE = 10101,//光针
		DARK_DAMAGE = 10102,
		WIND_DAMAGE = 10103,
		FIRE_DAMAGE = 10104,
		WATER_DAMAGE = 10105,
		LAND_DAMAGE = 10106,
		TRUE_DAMAGE = 10107,//真实伤害

		REPEATE_ATTACK = 10401,//阳炎乍现

		SHIELD_LIGHT = 10501,//神圣防护(2) 光防护
		SHIELD_DARK = 10601,//暗影防护(1) 黑暗防护
		HP_ADD = 10301,//恢复

		HP_RECOVERY_EFFECT = 40101,	//克虏帝的防治
		HP_RECOVERY = 40201,	//恢复生命，上回合存在的状态可以faci50%
		MP_RECOVERY = 40202,	//恢复法力，上回合存在的状态可以facil50%

		MP_ADD = 10302,//qimenchoufeng
		SUCK_BLOOD = 10701,//博纳留斯之墓（玄黄之法）
		ARMOUR_LAND = 11106,
		MAGICATTACK_ADD = 10602,

		HP_REDUCE = 11801,
		MP_REDUCE = 11901,
		ZUOSHAO_DARK = 11302,
		ZUOSHAO_FIRE = 10804,

		CLEAN_DEBUFFER = 11001,
		CANYINGBAOZHA = 11102,
		/// <summary>
		/// Shares 10601 with SHIELD_DARK, so both names compare equal and a switch can hold only
		/// one of them as a case label; converting 10601 back to a name may give either.
		/// </summary>
		YUANNIAN = 10601,//原念之爆，魔仆的自爆
		FROZEN = 11505, 
		ARMOUR_FIRE = 11104,

		SILENT = 10901,
		CLEAN_BUFFER = 11601,
		SUCK_MP = 11701,//庞雷
		JIANMIAN = 10502,

		POISONED_WIND = 11403,
		ATTACKADD_DARK = 10202,

		ATTACKADD = 30101,
		MAGICATTACK_BEIDONGADD = 20601,	//被动加成法系魔攻
		HP_WATER_ADD = 11201,		//自动回血法术

		DEFENCE_ARMOUR_FIRE = 30201,//火焰护甲
		DEFENCE_PLAY_FIRE = 30202,//放火防御
		DEFENCE_CLEAR = 30203,//卸甲

		SPEED_NIGHT = 30501,//夜鹰之势
		SPEED_ZHAOZE = 30502,//兆泽之势

		DODGE_ACTIVE = 30601,
		CRITP_ACTIVE = 30701,
		CRIT_ACTIVE  = 30801,

		POISON_SKIN_WATER_RETURN = 11105,

		POISON_WATER = 11405,//浊流
		POISON_DARK = 11402,

		GUANGBAODAN_ZUOSHAO_FIRE = 11304,	//光爆弹的灼烧

		MAGIC_ATTACK_ADDITION = 10603,			//魔攻加成(增加技能本身的伤害)

		BUFF_ATTACK_ADDITION = 10604	//增加法术BUFF的输出伤害
	}

    #region 装备栏枚举

	/// 装备栏
	public enum MagicSlotType
	{
		/// <summary>
		/// Zero is the PVE bar, so an unset MagicSlotType value selects it.
		/// </summary>
		Magic = 0,/* PVE装备栏*/
		
		Pvp = 1/*PVP装备栏*/
	}
    #endregion

    #region 场景枚举
    /// <summary>
    /// 场景枚举
    /// </summary>

    public enum MAP_TYPE
    {
        NORMAL_MAP = 0, //副本场景
        TOWER_MAP = 1,  //爬塔场景
    }
    #endregion

    #region 角色属性类型枚举 ---Part Over

    /// <summary>
    /// Grouped by range: 1 to 17 player currencies and stats, 31 to 47 girl stats and elements, 50
    /// to 60 battle state and other currencies, 101 to 106 element power caps, 201 to 216 carried
    /// bonuses, and 901 upward item flags. Gaps such as 12, 18 to 30, 48 and 210 have no member.
    /// </summary>
    public enum PlayerAtrtrEnum : int
    {
        //玩家属性
        Money = 1,              //初夏记忆
        Diamond = 2,            //晨曦结晶
        Energy = 3,             //当前体力
        Most_Energy = 4,        //体力上限
        LovePoint = 5,          //当前爱心值
        Player_Skill = 6,       //当前魔法值
        JingJiBi = 7,           //竞技币
        Coupon = 8,             //当前代币
        BoutiqueCoupon=9,       //精品代币
        RoleLevel = 10,          //当前等级
        Medal = 11,             //勋章
        Charm = 13,              //魅力
        Connection = 14,        //人脉
        Consequence = 15,       //业绩
        Min_Fortune = 16,       //初始财富
        Now_Fortune = 17,       //当前财富      
        //女孩
        GirlIntimateLevel = 31, //爱情信物
        GirlIntimacy = 32,      //亲密度
        GirlNature = 33,        //性格
        GirlDreamId = 34,       //梦境ID
        GirlFate = 35,          //缘分
        GirlNeed = 36,          //女生需求
        GirlAddFate = 37,       //增加缘分
        GirlKnowledge = 38,     //知识
        GirlContacts = 39,      //人脉
        GirlCharm = 40,         //魔力
        //女孩属性
        Faculty = 41,           //女生的素质
        /// <summary>
        /// The element order light, dark, wind, fire, water, land matches the MagicAttrType ids 1
        /// to 6 offset by 41: Fire 45 minus 41 gives 4, the IconFire row.
        /// </summary>
        Light = 42,             //光属性
        Dark = 43,              //暗属性
        Wind = 44,              //风属性
        Fire = 45,              //火属性
        Water = 46,             //水属性
        Land = 47,              //地属性
        //角色状态  发生变化 通知背包和魔法栏的状态改变
        //角色状态  metarial_type = 6010
        Exp = 50,
        HP = 51,
        MP = 52,
        Sp = 53,
        PvPScore = 54,         //pvp Score

        Essence = 55,           //精华
        Apartment  = 56,        //公寓币
        PeachHerat = 57,        //桃心

        CompanyContriBution = 60,   //公司贡献度

        //角色功能     防止激发背包修改对应的显示
        AddAttack = 201,        //角色携带攻击
        AddDefense = 202,       //角色携带防御
        AddSpeed = 203,         //角色携带速度
        AddDodge = 204,         //角色携带闪避
        AddCritP = 205,         //角色携带暴击
        AddCritNumber = 206,    //角色携带暴击伤害倍数
        AddMaxHp = 207,         //角色携带血量(上限)
        AddMaxMp = 208,         //角色携带魔法值(上限)
        AddMagicAtt = 209,      //角色携带魔法攻

        AddLightR = 211,        //角色携带光抗性
        AddDarkR = 212,         //角色携带黑暗抗性
        AddWindR = 213,         //角色携带暴风抗性
        AddWaterR = 214,        //角色携带水流抗性
        AddFireR = 215,         //角色携带火焰抗性
        AddLandR = 216,         //角色携带大地抗性
        Item = 901,
        AutoFlower = 902,   //自动送花

        /// <summary>
        /// Declared after the 900 codes but numbered 101 to 106; the last digit follows the same
        /// light-to-land order as Light to Land above.
        /// </summary>
        LightPowerLimitAdd = 101,        //光属性力量上限增加
        DarkPowerLimitAdd = 102,         //暗属性力量上限增加
        WindPowerLimitAdd = 103,         //风属性力量上限增加
        FirePowerLimitAdd = 104,         //火属性力量上限增加
        WaterPowerLimitAdd = 105,         //水属性力量上限增加
        LandPowerLimitAdd = 106,         //地属性力量上限增加
    }
    #endregion

    #region 月卡状态
    /// <summary>
    /// 月卡状态
    /// </summary>
	public enum MonthVipStatus
	{
        /// <summary>
        /// Values rise with the card's state, so zero is also what an unset field reads.
        /// </summary>
        NoVip = 0,          //没有购买过-----不需要显示
        BeOverdue = 1,      //已过期  - ---不需要显示
        InVip = 2           //有效期内
	}
    #endregion

    #region 角色心爱能力类型枚举 ---Part Two
    /// <summary>
    /// 角色心爱能力类型
    /// </summary>
	public enum PowerLoveNeedTypeEnum
	{
		/// <summary>
		/// Codes 1 to 4 reuse the girl stat names of PlayerAtrtrEnum but not its values
		/// (GirlIntimacy is 32 there), so a cast between the two enums turns GirlIntimacy 1 into
		/// Money, not GirlIntimacy.
		/// </summary>
		GirlIntimacy = 1,
		GirlKnowledge = 2,
		GirlContacts = 3,
		GirlCharm = 4,
		HaveLoveCloths = 5,

		GetLoveGiftS = 6, //好感度对应的礼物是否已经拥有
        GetLoveGiftA = 7,
        GetLoveGiftB = 8,
        GetLoveGiftC = 9

	}

	/// <summary>
	/// 领取状态
	/// </summary>
	public enum PowerLoveStatus
	{
		/// <summary>
		/// Numbering starts at 1, so zero is not a valid status.
		/// </summary>
		CanReceive = 1, //增满足领取条件
		AlreadyReceive = 2, //已经领取
		NoReceive = 3, //未满足领取条件,当服装不满足时需处理
	}

    #endregion 

    #region 服装位置对应类型  --Part Over
    /// <summary>
    /// Each row lists the BodyPartItems codes grouped under one clothing tab: row 2 joins
    /// SUITTROUSERS 11 and SUIT 12, and row 3 joins TROUSERS 10 and SHORTCLOTHES 13. Across the
    /// eleven rows every slot from 1 to 14 appears once, except BRIEF 7.
    /// </summary>
    public static int[][] ClothTypeNum = new int[][]{
       new int[1]{1},
       new int[1]{2},
       new int[2]{11,12},
       new int[2]{10,13},
       new int[1]{3},
       new int[1]{8},
       new int[1]{5},
       new int[1]{6},
       new int[1]{4},
       new int[1]{14},
       new int[1]{9}
    };
    #endregion

    #region 魔法属性类型

    /// <summary>
    /// Each pair holds an element id as a string and an icon name. Ids 1 to 6 follow the light,
    /// dark, wind, fire, water, land order, so the row index plus one equals the id.
    /// </summary>
    public static string[][] MagicAttrType = new string[][]
    {   //字段string中的Light需要拼出相应的文件路径
       new string[]{"1","IconLight"},
       new string[]{"2","IconDark"},
       new string[]{"3","IconWind"},
       new string[]{"4","IconFire"},
       new string[]{"5","IconWater"},
       new string[]{"6","IconLand"}
    };
    #endregion

    /// <summary>
    /// Static and not readonly, so any code can reassign it and every reader sees the new limit.
    /// </summary>
    public static int BagMaxNum = 400;  //背包最大数量

    #region 按钮音效类型
    public enum ButtonSoundType
    {
        SoundButton = 1,//普通按钮音效
        SoundPagingSign = 2, //翻页按钮音效
        SoundSwitchInterface = 3,//切换界面按钮音效
        SoundFunctionSwitch = 4,//功能切换按钮音效
    }
    #endregion
    #region 声音类型
    public enum SoundType
    {
        AllSound = 1,   // 全部声音
        BGMusic = 2,    // 背景音乐
        EffectMusic = 3,// 音效
        /// <summary>
        /// Not a sound category; its 99 lies outside the real types 1 to 3.
        /// </summary>
        End = 99,       // 结束
    }
    #endregion
    #region 随机对话管理
    public enum RandomDialogType
    {
        LOGIN = 1,      // 登陆场景部分界面
		DORMISTROY = 2, // 宿舍场景部分界面
        End = 99,		// 接受服务器的敏感词类型
    }
    #endregion
    #region 架设服务器登录用的IP
    public enum LOGIN_SERVER_IP
    {
        /// <summary>
        /// No explicit values, so these run 0 to 4 in declaration order; reordering or inserting
        /// members changes the codes.
        /// </summary>
        WaiWang,    //外网
        NeiWang,    //内网
        AllaVo,    //测试服
        BeltaZo,   //测试服
        SERVER189,  //测试服务器
        AWSServer,
        ZhouRen,
        KangShan
    }
    #endregion

    #region 推送相关 --Part pass 方便服务器修改存储
    public enum Push_Tpye
    {
        GIRLDATING = 2,
        /// <summary>
        /// Declared after 2 but coded 1; the values run 1 to 23 with no member at 12.
        /// </summary>
        ROLE_ColthPack = 1,//时装角色会发生变化 需要通知场景 修改要与Server GameEnum.java 相同
        GIRLREMAINDER = 3,
        EMAIL = 4,
        FRIEND = 5,
        SHOP = 6,
        JOB = 7,
        SUBJECT = 8,
        TASKDAILY = 9,
        ROOM = 10,
        ROLE_OtherPack = 11,//装备栏 消息
        ROLE_MagicPack = 13,//PVP装备栏 消息
        FLOWER_SHOP_REWARD = 14,//每日免费领小红花
		BEAUTY_REWARD = 15,     //小美奖励推送
        ARENA_REWARD = 16,      //红心决战奖励推送
        LOVE_REWARD = 17,       //小美最终奖推送
		DAILY_TASK_REWARD = 18, //日常任务奖励
		DAILY_LOGIN_REWARD = 19, //每日登陆送钻
		COMPANY_APPLY = 20,		// 公司申请需要注意推送
		PRIVATE_CHAT = 21,		// 私聊推送开启首次推送
		COMPANY_CHAT = 22,		// 公司聊天推送开启首次推送
		CHEST_FREE = 23,			// 宝箱免费推送
    }
    #endregion
    #region 商城的ID枚举
    public enum ShopIDEnum
    {
        /// <summary>
        /// Shop ids are four digits grouped by hundreds: 51xx holds the ordinary item shops, and
        /// each later hundred from 5201 to 5901 is a single shop.
        /// </summary>
        CLOTHSHOP = 5101,       //时装商城ID
        GIFTSHOP = 5102,        //礼品商城
        GROCERIES = 5103,       //食材商城
        FLOWERSHOP = 5104,      //小红花商城
        BOOKSHOP = 5105,        //图书商城
        COMPANYSHOP = 5108,     //公司商城
        RECOMMENDSHOP = 5201,   //推荐信商城ID
        DIAMONDSHOP = 5401,     //钻石商城
        MEDALSHOP = 5501,       //勋章商城
        COUPONSHOP = 5601,      //代币商城
        ARENASHOP = 5701,       //竞技场商城 待定
        DIAMONDTOMONEY = 5801,  //钻石换钱 待定
        DIAMONDTOENERGY = 5901  //钻石换体力
    }
    #endregion
    #region 勋章领取
    public enum RewardSourceType
    {
		Common = 0, //通用模块
        /// <summary>
        /// Common is set to 0 and the rest count on implicitly, so Task is 1 and IsFristGive is 5;
        /// inserting a member shifts every later code.
        /// </summary>
        Task,       //任务模块
        Give,		//赠送礼物
        GetNewGirl,	//获取新女生
        UpdateGirlStatus,//女生更新状态
        IsFristGive,  // 是否是第一次送礼
    }
    #endregion
	
		#region apartment
	public enum HouseLevelEnum
	{
		School = 1,       //上沐学园
		Single = 2,        //苏万中心
		Senior = 3,      //花守天华
		Seaside = 4,    //海阳市
	}
	#endregion
    #region 成就系统/ 黑暗种子数值ID
    public enum DarkSeedEnum
    {
        IntimacyNum = 36001,        //女孩亲密度获得数
        ContactsNum = 36002,        //女孩知识获得数
        StudyTotalAttr = 36003,     //女孩素质获得数
        DarkSeedLevel = 36004,      //玩家黑暗种子等级
    }
    #endregion

    #region // !!---ALL PART OVER 服务器通讯相关

    #region ---  AllType
    //公司的信息类型
    public enum CompanyInfoType
    {
        /// <summary>
        /// Codes 1 to 12 are consecutive, each naming one company event a message can report.
        /// </summary>
        BE_APPOINT_DIRECTOR = 1, //正在担任公司董事
        BE_RECALL_DIRECTOR = 2, //公司董事被卸
        BE_SEVERANCE_STAFF = 3, //正在被部门开除
        BE_COMPANY_TRANSFER = 4,    //正在被公司调动
        SEVERANCE_COMPANY = 5,  //被公司辞退
        STAFF_LEAVE_COMPANY = 6,    //自己离开了公司
        DEPARTMENT_UPGRADE = 7, //部门升级
        COMPANY_UPDATE_NAME = 8,//公司名字已经被修改
        COMPANY_UPDATE_NOTICE = 9,//公司的公告已经被修改
        CREATE_COMPANY = 10,//创立新公司
        GIRL_BEAUTY_FINAL_REWARD = 11,  //女神大赛获得年终奖
        BE_COMPANY_AUTOMATIC_TRANSFER = 12 // 自动调动分配
    }
    #endregion

    #region ---  Order.java
    // 工作类型
    public enum OrderTypeEnum                   // 工作任务类型
    {
        /// <summary>
        /// Numbering starts at 1, so zero is no order type.
        /// </summary>
        PersonalOrder = 1,                      // 个人外出工作任务
        CompanyOrder = 2,                       // 公司外出工作任务
        Apointment = 3,                         // 约会
        NormalWork = 4,                         // 女孩站前台工作，用户扫地
        CompanyWork = 5                         // 公司站前台工作，管家扫地
    }
    #endregion

    #region ---  dailyTaskEnum.java
    public enum DailyType
    {
        Appointments_Num = 1,//约会
        Work_Num = 2,//站前台
        Shop_Buy_Num = 3,//商店购物
        Plant_Get = 4,//植物收获
        Study_Num = 5,//等级（体力）
        Rest_Time = 6,//休息时间（时间轴）
        XieZhen_Num = 7,//心蓁宫突破
        Arena_Num = 8,//竞技场挑战
        Arena_Num_More = 9,//竞技场多倍挑战
        Beauty_Ticket=10,//小美
        FlowerOrder_Num=11//巴黎恋爱花店
    }
    #endregion

    #endregion // !!---ALL PART OVER

    #region TalkingData通用枚举类型
    public enum TDGAFailType
    {
        /// <summary>
        /// The analytics enums below start at 0 and count up by one, so a default value reads as
        /// the first member, here GiveUp.
        /// </summary>
        GiveUp = 0,
        Death = 1,
    }

    /// <summary>
    /// 通用自定义事件类型
    /// </summary>
    public enum TDGACustomEventType
    {
        BuyGoods = 0, //购买物品
    }
    /// <summary>
    /// 购买类型
    /// </summary>
    public enum TDGAPurchaseType
    {
        /// <summary>
        /// Codes run 0 to 16 with no gaps and are listed in numeric order.
        /// </summary>
        BattleResurrection = 0, // 战斗复活
        RefreshDatingPlace = 1, // 刷新约会地点
        ClearDatingTime = 2, // 清除约会时间
        RefreshWork = 3, // 任务重刷
        StartJob = 4, // 探索开始
        JobSpeedIngot = 5, // 探索加速
        BeautyThirdVote = 6, // 小美第三轮投票
        DecomposeMagic = 7, // 魔法分解
        ChestOneOpen = 8, // 宝箱单抽
        ChestTenOpen = 9, // 宝箱十连抽
        BuyHouse = 10, // 购买公寓
        CompanySign = 11,   // 公司签约
        BeautySecondVote = 12,  // 小美第二轮投票
        TaskSpend = 13, // 任务花费
        CreateCompany = 14, // 创建公司
        UpdateCompanyName = 15, // 更改公司名称
        BuyTCount = 16, // 购买试炼次数
    }
	
	public enum TDGARewardType
	{
		/// <summary>
		/// MonthVip is 0, so an unset reward type reads as the monthly card.
		/// </summary>
		MonthVip = 0, // 月卡
		TaskReward = 1, // 任务系统奖励
		ArenaReward = 2, // 红心决战奖励
		BattleReward = 3, // 试练战斗奖励
		SweepReward = 4, // 扫荡奖励
		DailyReward = 5, // 每日登录奖励
	}
    #endregion
    #region 背包新格式标签页枚举

    public enum WayType
    {
        /// <summary>
        /// Codes start at 1, so 0 matches no way type.
        /// </summary>
        BUILDING_MAP = 1,
        SHOP = 2,
        CHEST = 3,
    }
    #endregion
}
