/*
 * Holds a character's client-side state. GirlData combines GirlBasicData, which is filled from
 * config tables, with GirlPropertyData and the dating, flower and dream records, all set from
 * server messages, plus equipment slots, outfit slots and suit records. A GirlData is built either
 * empty or from a logic ID, and the logic ID triggers a config lookup. UpdateFromServerData then
 * overwrites it from a Role_Girl message in a set order: it takes the ID and type first, then
 * fills from the config table, then lets server values override the config name. Equipment slots
 * are keyed by LocationID, and the outfit map is rebuilt from them whenever the server sends a
 * non-empty equipment list.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 玩家舰娘逻辑数据和服务器数据
/// </summary>
public class GirlBasicData
{
	//舰娘唯一表ID
	public int LogicID;

	//舰娘名称
	public string Name;

	//是否是NPC
	public bool IsNpc;
	/// <summary>
	/// Config row for this character from g_war_ship_k. Only FillDataFromConfig sets it, and only
	/// for non-NPC characters, so it stays null for NPCs.
	/// </summary>
	public g_war_ship shipElement;
	//舰娘类型ID
	public EWarshipTypeID TypeID;

	//舰娘类型
	public EWarshipType Type;

	//舰种名称
	public string TypeName;
	/// <summary>
	/// Indexed by rarity minus one, so rarity 1 maps to White and rarity 6 to PureRed. Rarity
	/// values below 1 clamp to the first entry.
	/// </summary>
	private static readonly string[] RarityColor = new string[] {
		GUIFontColor.White,
		GUIFontColor.PureGreen,
		GUIFontColor.LightBlueSky000216255,
		GUIFontColor.Purple,
		GUIFontColor.Orange,
		GUIFontColor.PureRed
	};

	//根据稀有度类型 显示对应文本及颜色
	private static string[] RarityQualityName = new string[] {
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty
	};

	//模型名
	public string ModelName;

	//图标路径
	public string Icon;

	//售价
	public int SellPrice;

	//亲密度
	public int Intimacy;

	/// <summary>
	/// Set by UpdateFromServerData to GirlRank, or to GirlRank minus one while the experience lock
	/// is on.
	/// </summary>
	public int IntimateLevel;

	//是否锁定
	public bool IntimacyLock;

	// 喜欢（true）不喜欢（false）
	public bool GirlStatus;

	//等级
	public int Level = 1;

	//下次升级的亲密度
	public int NextLevelExp = 1000;

	//解锁心级
	public int MaxRank = 1;

	//上阵技能
	public int NpcSkillID = -1;
	//所需特性ID
	public int TraitID = -1;

	//罗马数字的母舰等级， 使用官方数字
	public string WarshipLevelRomeChar;
	//数字
	public int WarshipLevel;

	public int Tonnage;

	//稀有度
	public int RarityLevel = 1;

	/// <summary>
	/// Defaults to the shared GirlData constant, which starts at 10000.
	/// </summary>
	public int TonnageUpperLimit = GirlData.TONNAGE_UPPER_LIMIT;
	public string[] signature = new string[3];
	public string[] signatureDescript = new string[3];


	/// <summary>
	/// LogicID must be set before calling, because it is the lookup key into g_war_ship_k. TypeID
	/// must be set too, because the type name is looked up by its numeric value. NPCs take no
	/// config data here.
	/// </summary>
	public void FillDataFromConfig ()
	{
		if (!IsNpc) {
			//普通舰娘
			g_war_ship _element = GameMgr.inst.g_war_ship_k [LogicID];
			shipElement = _element;
			Name = _element.WarShip_Name;
			// The type name comes from the word-text table keyed by the numeric TypeID, not from
			// the ship row.
			TypeName = Singleton<Globals>.Instance.MDataTableManager.GetWordText ((int)TypeID);
			Icon = _element.WarShip_Icon;
		} else {
			//NPC数据
		}
	}

	//获取名称及显示颜色
	public string GetDisplayName ()
	{
		string _result = string.Empty;
		return _result;
	}

	//根据稀有度类型 显示对应文本及颜色
	public string GetDisplayQualityName ()
	{
		// Example: RarityLevel 3 gives index 2, which returns LightBlueSky000216255 followed by
		// the third quality name. A rarity of 0 or less clamps to index 0.
		int _level = RarityLevel - 1;
		if (_level < 0) {
			return RarityColor [0] + RarityQualityName [0];
		} else if (_level >= RarityColor.Length) {
			return RarityColor [RarityColor.Length - 1] + RarityQualityName [RarityQualityName.Length - 1];
		} else {
			return RarityColor [_level] + RarityQualityName [System.Math.Min (_level, RarityQualityName.Length - 1)];
		}
	}

	//获取显示颜色
	public string GetDisplayColor ()
	{
		string _result = string.Empty;
		return _result;
	}

	/// <summary>
	/// Static form for callers that only hold a rarity number, with the same clamping as the
	/// instance method. Rarity 9 returns PureRed and rarity 0 returns White.
	/// </summary>
	public static string GetDisplayColor (int rarity)
	{
		int _level = rarity - 1;
		if (_level < 0) {
			return RarityColor [0];
		} else if (_level >= RarityColor.Length) {
			return RarityColor [RarityColor.Length - 1];
		} else {
			return RarityColor [_level];
		}
	}

	/// <summary>
	/// Static quality-name lookup by rarity; values below 1 clamp to the first entry.
	/// </summary>
	public static string GetDisplayQualityName (int rarity)
	{
		int _level = rarity - 1;
		if (_level < 0) {
			return RarityQualityName [0];
		} else if (_level >= RarityQualityName.Length) {
			return RarityQualityName [RarityQualityName.Length - 1];
		} else {
			return RarityQualityName [_level];
		}
	}
}

/// <summary>
/// 玩家舰娘的动态属性数据
/// </summary>
public class GirlPropertyData
{
	//知识
	public int Knowledge;
	//情谊值
	public int Contact = -1;
	/// <summary>
	/// Contact as it was before the latest server update.
	/// </summary>
	public int PreContact = -1;

	//羁绊值
	public int Fate = -1;
	public int PreFate = -1;

	public int AddFate;
	public int AddContact;
	//魅力
	public int Charm;
	//需求度
	public int Need;



	//梦境
	public int DreamId;

	//当前EXP
	public int CurrExp = 1;

	//积分值
	public int Score = 1;

	//生命值
	public int Life;
	public int LifeOriginal;

	//最大生命值
	public int MaxLife;

	//防御力
	public int Defense;
	public int DefenseOriginal;


	//掉血值
	public int Power;

	//海面打击
	public int SeaAttack;
	public int SeaAttackOriginal;

	//海面攻击_最小值
	public int MinSeaAttack;

	//海面攻击_最大值
	public int MaxSeaAttack;

	//潜水打击
	public int SubmarineAttack;
	public int SubmarineAttackOriginal;

	//潜水攻击_最小值
	public int MinSubmarineAttack;

	//潜水攻击_最大值
	public int MaxSubmarineAttack;

	//技能攻击力
	public int SkillAttack;
	public int SkillAttackOriginal;

	//满载时间 
	public int FillSpeed;

	//出手距离
	public int Range;
	public int RangeOriginal;

	//命中率
	public int HitRate;
	public float RealHitRate;

	//暴击率
	public int CritRate;
	public float RealCritRate;

	//闪避率
	public int DodgeRate;
	public float RealDodgeRate;

	//满载时间加成
	public short PowerTimeUp;

	//伤害加成
	public short PowerAttackUp;

	//被攻击的伤害加成
	public short PowerAttackedUp;

	//体力（旗舰战后剩余）
	public int MaxPower = GirlData.MAX_POWSER;
}

/// <summary>
/// Dating status and time copied from the server's dating record.
/// </summary>
public class GirlDatingData
{
	public int DatingStatus;
	public int DatingTime;
}

/// <summary>
/// Flower ID and count copied from the server's flower record.
/// </summary>
public class GirlFlowerData
{
	public int FlowerID;
	public int FlowerNum;
}

/// <summary>
/// DreamList holds the server message's own list object, not a copy, since assigning a List copies
/// only the reference.
/// </summary>
public class GirlDreamData
{
	public int DreamID;
	public List<Dream_Info> DreamList;
}

/// <summary>
/// 玩家某个舰娘数据
/// 逻辑数据与服务器数据
/// </summary>
public class GirlData
{
	/// <summary>
	/// Shared constants. TONNAGE_UPPER_LIMIT and MAX_POWSER seed defaults in GirlBasicData and
	/// GirlPropertyData. These fields are static and not readonly, so an assignment affects every
	/// instance created afterwards.
	/// </summary>
	public static int INVALID_ID = -1;
	public static float RATE_SCALE_UNIT = 0.0001f;
	public static int MAX_POWSER = 100;

	public static int TONNAGE_UPPER_LIMIT = 10000;




	//是否拥有上阵许愿精灵
	public bool HasGeneral;
	//舰娘唯一表LogicID+ Evo等级信息  用于绑定资源等操作
	public int WarshipGeneralLogicID;

	/// <summary>
	/// 用户拥有的战舰ID
	/// 初始化时为INVALID_ID 代表无效
	/// </summary>
	public long WarShipID = -1;

	//许愿精灵用的ID
	public long WarshipGeneralID = -1;

	//逻辑数据对象
	public GirlBasicData BasicData = new GirlBasicData();

	//动态数据-舰娘/旗舰
	public GirlPropertyData PropertyData = new GirlPropertyData();

	//约会数据
	public GirlDatingData DatingData = new GirlDatingData();

	//献花数据
	public GirlFlowerData FlowerData = new GirlFlowerData();

	//梦境数据
	public GirlDreamData DreamData = new GirlDreamData();

	/// <summary>
	/// Maps each power-love Type to its Num. It is rebuilt whole from the server only when the
	/// message has entries, and Dictionary.Add throws if one message repeats a Type.
	/// </summary>
	public Dictionary<int, int> powerLoveData = new Dictionary<int, int>();

	//装备数据
	//<key , value> 舰娘装备按部位键值存储:  key=(舰艇类型1位 + 装备编号1位 + 装备位置1位) 例: 类型1 位置1 就是 11 类型2 位置3 就是 23
	public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData> ();

	//服饰数据
	//key: GL_Item_Small_Type  服饰细分类型
	//value: ItemSlotData 装备数据
	public Dictionary<int, ItemSlotData> ClothDatas = new Dictionary<int, ItemSlotData> ();

	//舰娘的服饰信息
	public Dictionary<int, rennotia.Role_Girl.Role_Girl_Suit> GirlSuitDatas = new Dictionary<int, Role_Girl.Role_Girl_Suit> ();

	//舰娘式神的进化等级
	//2016/12/29 日发现BUG， Evolve_Level是舰娘等级，界面显示的进化等级来自WarshipGeneralLogicID， 现加上次字段来区分
	public int XiakeEvolutionLevel = 1;

	//游侠的头像，一个
	public string WarshipGeneralAvatar = string.Empty;

	/// <summary>
	/// Pre-creates the six equipment slots so that lookups by location work before any server data
	/// arrives.
	/// </summary>
	public GirlData ()
	{
		InitData ();
	}

	/// <summary>
	/// Builds a character from a logic ID and fills its basic data from config. The int warship ID
	/// widens to the long WarShipID.
	/// </summary>
	public GirlData (int _warshipId, int _warshipLogicShipID, bool _isNPC)
	{
		InitData ();
		WarShipID = _warshipId;
		BasicData.LogicID = _warshipLogicShipID;
		BasicData.IsNpc = _isNPC;
		BasicData.FillDataFromConfig ();
	}


	public string GetDisplayName ()
	{
		return BasicData.GetDisplayName ();
	}

	public string GetDisplayColor ()
	{
		return BasicData.GetDisplayColor ();
	}

	/// <summary>
	/// Creates six empty ship-equipment slots at locations 11, 21, 31, 41, 42 and 51. Each one
	/// starts in ItemSlotData's default locked state. Following the two-digit key example above, 41
	/// and 42 share a first digit and differ in the second.
	/// </summary>
	private void InitData ()
	{
		//舰娘装备部位1
		ItemSlotData _equipment = new ItemSlotData ();
		_equipment.LocationID = 11;
		_equipment.SlotType = ItemSlotType.SHIP_EQUIPMENT;
		EquipmentDatas [_equipment.LocationID] = _equipment;

		//舰娘装备部位2
		_equipment = new ItemSlotData ();
		_equipment.LocationID = 21;
		_equipment.SlotType = ItemSlotType.SHIP_EQUIPMENT;
		EquipmentDatas [_equipment.LocationID] = _equipment;

		//舰娘装备部位3
		_equipment = new ItemSlotData ();
		_equipment.LocationID = 31;
		_equipment.SlotType = ItemSlotType.SHIP_EQUIPMENT;
		EquipmentDatas [_equipment.LocationID] = _equipment;

		//舰娘装备部位4
		_equipment = new ItemSlotData ();
		_equipment.LocationID = 41;
		_equipment.SlotType = ItemSlotType.SHIP_EQUIPMENT;
		EquipmentDatas [_equipment.LocationID] = _equipment;

		//舰娘装备部位5
		_equipment = new ItemSlotData ();
		_equipment.LocationID = 42;
		_equipment.SlotType = ItemSlotType.SHIP_EQUIPMENT;
		EquipmentDatas [_equipment.LocationID] = _equipment;

		//舰娘装备部位6
		_equipment = new ItemSlotData ();
		_equipment.LocationID = 51;
		_equipment.SlotType = ItemSlotType.SHIP_EQUIPMENT;
		EquipmentDatas [_equipment.LocationID] = _equipment;
	}

	/// <summary>
	/// Stores the slot under its LocationID, replacing any slot already there. ClothDatas is not
	/// rebuilt here, so call parserServerClothDataAndAccess afterwards if outfits changed.
	/// </summary>
	public void UpdateWarshipEquipList (ItemSlotData slotData)
	{
		if (EquipmentDatas.ContainsKey (slotData.LocationID)) {
			EquipmentDatas [slotData.LocationID] = slotData;
		} else {
			EquipmentDatas.Add (slotData.LocationID, slotData);
		}
	}

	//-------------------------------------------------Server Data----------------------------------

	public void UpdateFromServerData (rennotia.Role_Girl source)
	{

		// The top-level IDs are always copied. Each nested block below runs only when its
		// sub-message is present, so missing parts keep their previous values.
		WarShipID = source.roleGirlId;
		XiakeEvolutionLevel = source.evolutionLevel;
		if (source.roleGirlBase != null) {

			//--------------------------------------舰娘/旗舰逻辑数据---------------------------------

			//舰娘唯一表ID
			BasicData.LogicID = source.roleGirlBase.GirlId;

			//逻辑类型
			BasicData.TypeID = (EWarshipTypeID)source.roleGirlBase.GirlTypeId;
			//吨位
			BasicData.Tonnage = source.roleGirlBase.GirlTon;
			//类型
			switch (BasicData.TypeID) {
			// Only the carrier and submarine type IDs get their own category; every other type ID
			// counts as a surface ship.
			case EWarshipTypeID.AIRCRAFT_CARRIER: //"航空母舰";
				BasicData.Type = EWarshipType.CARRIER;
				break;
			case EWarshipTypeID.UNDER_WATER_CRAFT:
				BasicData.Type = EWarshipType.SUBMARINE;
				break;
			default:
				BasicData.Type = EWarshipType.SURFACE_SHIP;
				break;
			}
			//所需特性
			BasicData.TraitID = GetTraitIDByType ((int)BasicData.TypeID);

			//从配置表中获取数据
			BasicData.FillDataFromConfig ();
			//对服务器数据重新赋值
			//名称
			BasicData.Name = source.roleGirlBase.GirlName;
			//等级
			BasicData.Level = source.roleGirlBase.GirlRank;
			//下次升级的亲密度
			BasicData.NextLevelExp = source.roleGirlBase.GirlNextExp;
			//解锁等级
			BasicData.MaxRank = source.roleGirlBase.GirlMaxRank;
			//情意值
			BasicData.Intimacy = source.roleGirlBase.GirlExp;
			//喜欢（true）不喜欢（false）
			BasicData.GirlStatus = source.roleGirlBase.girlStatus;
			//锁定
			BasicData.IntimacyLock = source.roleGirlBase.ExpLock;
			// The experience lock lowers IntimateLevel by one. For example, GirlRank 5 with the
			// lock on gives 4, and with the lock off gives 5.
			if (!source.roleGirlBase.ExpLock) {
				BasicData.IntimateLevel = source.roleGirlBase.GirlRank;
			} else {
				BasicData.IntimateLevel = source.roleGirlBase.GirlRank - 1;
			}
		}

		//动态属性
		if (source.roleGirlProperty != null) {
			// Recreated only if something has set it to null, since the field initializer normally
			// supplies it.
			if (PropertyData == null) {
				PropertyData = new GirlPropertyData ();
			}

			//当前生命值
			PropertyData.Life = source.roleCurrentLife;
			//知识
			PropertyData.Knowledge = source.roleGirlProperty.knowledge;

			//魅力
			PropertyData.Charm = source.roleGirlProperty.charm;
			//情谊值
			if (PropertyData.Contact == -1) {
				// On the first update Contact is still -1, so PreContact takes the incoming value
				// and the change starts at zero. Later updates keep the old value: an old 40 and a
				// new 55 give PreContact 40 and Contact 55.
				PropertyData.PreContact = source.roleGirlProperty.contact;
			} else {
				PropertyData.PreContact = PropertyData.Contact;
			}
			PropertyData.Contact = source.roleGirlProperty.contact;
		}

		//献花属性
		if (source.roleGirlFlower != null) {
			if (FlowerData == null) {
				FlowerData = new GirlFlowerData ();
			}
			FlowerData.FlowerID = source.roleGirlFlower.flowerID;
			FlowerData.FlowerNum = source.roleGirlFlower.flowerNum;
		}

		//约会属性
		if (source.roleGirlDating != null) {
			if (DatingData == null) {
				DatingData = new GirlDatingData ();
			}
			DatingData.DatingStatus = source.roleGirlDating.datingStatus;
			DatingData.DatingTime = source.roleGirlDating.datingTime;

			// Pushes the new dating time to the dormitory UI immediately, so that UI must be
			// reachable through Globals whenever a dating record arrives.
			Singleton<Globals>.Instance.UISTown.MUIDormitory.UpdateDateTime (this);
		}

		//梦境属性
		if (source.dreamInfo != null) {
			if (DreamData == null) {
				DreamData = new GirlDreamData ();
			}
			//梦境ID
			DreamData.DreamID = source.dreamInfo.dreamId;
			//解锁的物品列表
			DreamData.DreamList = source.dreamInfo.dreamItemLst;
		}



		//装备更新
		if (source.roleGirlEquipmentList.Count > 0) {
			// A non-empty list replaces every slot, including the six defaults from InitData. An
			// empty list leaves the existing slots untouched.
			EquipmentDatas.Clear ();

			foreach (Item_Pack equipItem in source.roleGirlEquipmentList) {
				// Each item builds a fresh slot. If two items share a serial number, the later one
				// overwrites the earlier.
				ItemSlotData newSlotData = new ItemSlotData ();
				//检查数据 未定义数据顺序 需要判断各种装备类型的格子

				//更新其中一个槽位数据
				newSlotData.UpdateFromServerData (equipItem);

				//增加到列表中
				EquipmentDatas [newSlotData.LocationID] = newSlotData;

			}
			//解析出服饰数据
			parserServerClothDataAndAccess ();
		}

		//爱抚属性
		if (source.powerLoveInfo.Count > 0) {
			powerLoveData.Clear ();
			foreach (Role_Girl.PowerLoveInfo item in source.powerLoveInfo) {
				powerLoveData.Add (item.Type, item.Num);
			}
		}

		//许愿精灵相关属性
		//许愿精灵
		WarshipGeneralID = source.generalListId;
		// A value of -1 from the server means there is no general, which matches the field's
		// initial value.
		HasGeneral = !(-1 == WarshipGeneralID);

		//服饰数据
		foreach (var item in source.suits) {
			// Suits are merged, not replaced. New suit IDs are added as the message objects
			// themselves, known IDs update only their status, and suits absent from the message
			// stay.
			if (!GirlSuitDatas.ContainsKey (item.suitId)) {
				GirlSuitDatas.Add (item.suitId, item);
			} else {
				GirlSuitDatas [item.suitId].status = item.status;
			}
		}
	}

	/// <summary>
	/// 从装备数据中解析出服饰数据并访问  模式：EquipmentDatas成员舰娘实例 逻辑数据并赋值到 CLotheDatas
	/// </summary>
	public void parserServerClothDataAndAccess ()
	{
		//清理服饰数据
		ClothDatas.Clear ();

		//预声明临时服饰配置表数据
		g_item _clothElement = null;

		// Walks every equipment slot and skips empty slots and items with no g_item row. Each
		// remaining slot is keyed by its item's config small type; when two share one, the first
		// enumerated wins.
		foreach (ItemSlotData item in EquipmentDatas.Values) {
			//判断是否有数据
			if (null == item.MItemData) {
				continue;
			}
			//读取服饰配置数据
			bool _ret = GameMgr.inst.g_item_k.ContainsKey (item.MItemData.BasicData.LogicID);
			//判例
			if (false == _ret) {
				continue;
			}
			_clothElement = GameMgr.inst.g_item_k [item.MItemData.BasicData.LogicID];
			//放入容器
			if (!ClothDatas.ContainsKey ((int)_clothElement.Item_Type_Small)) {
				ClothDatas.Add ((int)_clothElement.Item_Type_Small, item);
			}
		}
	}

	/// <summary>
	/// Counts equipped items with the given logic ID; empty slots never match. When a list is
	/// passed, matching slots are appended without clearing it, so its earlier contents stay.
	/// </summary>
	public int GetItemNumByLogicID (int itemLogicID, List<ItemSlotData> _loadList = null)
	{
		int count = 0;
		foreach (ItemSlotData item in EquipmentDatas.Values) {
			if (item.MItemData != null && item.MItemData.BasicData.LogicID == itemLogicID) {
				count++;
				if (_loadList != null) {
					_loadList.Add (item);
				}
			}
		}
		return count;
	}

	/// <summary>
	/// Maps a warship type ID to a fixed trait ID. Unknown types fall back to the same value as
	/// AIRCRAFT_CARRIER.
	/// </summary>
	public static int GetTraitIDByType (int typeID)
	{
		switch ((EWarshipTypeID)typeID) {
		case EWarshipTypeID.AIRCRAFT_CARRIER:
			return 1301901000; //优秀–航空母舰亲密度
		case EWarshipTypeID.SURFACE_CRAFT:
			return 1301902000; //优秀–战列舰亲密度
		case EWarshipTypeID.SURFACE_CRAFT_1:
			return 1301903000; //优秀–巡洋舰亲密度
		case EWarshipTypeID.SURFACE_CRAFT_2:
			return 1301904000; //优秀–逐舰亲密度
		case EWarshipTypeID.UNDER_WATER_CRAFT:
			return 1301905000; //优秀–潜艇亲密度
		case EWarshipTypeID.SURFACE_CRAFT_3:
			return 1301906000; //优秀–防空舰亲密度
		case EWarshipTypeID.SURFACE_CRAFT_4:
			return 1301907000; //优秀–雷击舰亲密度
		case EWarshipTypeID.SURFACE_CRAFT_5:
			return 1301908000; //优秀–驱逐舰亲密度
		case EWarshipTypeID.SURFACE_CRAFT_6:
			return 1301909000; //优秀–巡海舰亲密度
		default:
			return 1301901000; //优秀–航空母舰亲密度
		}
	}

}
