/*
 * Models inventory items. ItemData pairs a server item ID with config-derived ItemBasicData and
 * optional property, card and JunHun parts, and ItemSlotData places one ItemData at a package
 * location. Server data flows from slot to item to basic data. ItemSlotData.UpdateFromServerData
 * sets the package type and serial number, ItemData copies the logic ID, count and strengthen
 * level, and ItemBasicData then fills the rest from the g_item table, including crafting recipes
 * parsed from bracketed text. InstantiateToServer reverses the path but sends only IDs, count and
 * strengthen level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using rennotia;

/// <summary>
/// 玩家道具游戏数据
/// </summary>
public class ItemBasicData
{
	//逻辑ID(策划表)
	public int LogicID;
	//主类型
	public ItemMajorType MajorType;
	//小类型 eItemSelect枚举类型
	public int JuniorType;
	//资源逻辑枚举 GLEquipJuniorType
	public GLEquipJuniorType GLEquipJuniorType;
//如果是装备类型，需要额外设定对应部位和类型
	public ShipEquipJuniorType ShipEquipJuniorType;
	public DoctrineEquipType DoctrineEquipType;
	//名称对应的ID
	public int NameID;
	//名称
	public string Name;

	//消耗物品的类型分类
	public string TypeName;
	//所在位置类别
	public string TypePosName;
	//icon图片资源
	public string Icon;
	//模型名
	public string ModelName;
	//描述
	public int DescriptionID;
	//描述
	public string Description;
	//使用等级限制
	public int UseLevelLimit;
	//强化等级
	public int StrengthenLevel;
	//强化附加文本
	public string StrengthenLevelName;
	//品阶，颜色
	public ItemRarityLevel RarityLevel;
	//数量
	public int Count;
	//最大叠加数量
	public int StackCountLimit;
	//能否卖出,买入与卖出不一样，请注意
	public bool IsPermitSell;
	//能否丢弃
	public bool IsPermitDiscard;
	//买入价格 使用软货币
	public int BuyPrice;
	//卖出价格 使用软货币
	public int SellPrice;
	public string RarityLevelName = "Zhengui";
	/// <summary>
	/// These per-item values are copied directly from the g_item columns of similar names by
	/// FillDataFromConfig.
	/// </summary>
	public int RoleLiterature;
	public int RoleMath;
	public int RoleLanguage;
	public int RoleTechnology;
	public int RoleSports;
	public int RoleArt;
	public int RoleCharm;
	public int RoleMinFortune;
	public int RoleNowFortune;
	public int GirlKnowledge;
	public int GirlContacts;
	public int RoleRelation;
	public int RoleNature;
	public int RoleIntimacyValue;

	//舰娘亲密度
	public int nBeautyScore;

	//区分配件材料品阶
	public int nItemMaterial;
	//配置表原始数据
	public g_item ItemConfigElement;
	//兑换获得资源
	public List<ItemMultData> GiftPackageDatas = new List<ItemMultData> ();

	//合成所需物品
	public List<ItemMultData> FormulaUseItemDatas = new List<ItemMultData> ();
	//合成产出物品
	public List<ItemMultData> FormulaProduceItemDatas = new List<ItemMultData> ();

	//使用道具后获得的Level
	public int TakeBuffID;


	//从配置表中获取数据
	public void FillDataFromConfig ()
	{
		// An ID missing from g_item leaves every field at its previous or default value and skips
		// recipe parsing.
		bool ret = GameMgr.inst.g_item_k.ContainsKey (LogicID);
		//如果是有效装备
		if (!ret) {
			return;
		}

		g_item _element = GameMgr.inst.g_item_k [LogicID];
		ItemConfigElement = _element;

		MajorType = (ItemMajorType)_element.Item_Type;
		// Item_Name and Item_Des are parsed as ints for NameID and DescriptionID and are also
		// passed as-is to the localization lookup. A non-numeric value makes int.Parse throw.
		NameID = int.Parse (_element.Item_Name);
		Name = Localization.findLocText (_element.Item_Name);
		Icon = _element.Icon;
		ModelName = _element.Model;
		DescriptionID = int.Parse (_element.Item_Des);
		Description = Localization.findLocText ("" + _element.Item_Des);
		BuyPrice = _element.Sell_Price;
		SellPrice = _element.Sell_Price;
		UseLevelLimit = _element.Use_Rank;
		RarityLevel = (ItemRarityLevel)_element.Rarity_Level;
		StackCountLimit = _element.Stack_Number;
		IsPermitSell = (_element.Is_Sell == 1);
		IsPermitDiscard = (_element.Is_Discard == 1);

		RoleLiterature = _element.Role_Literature;
		RoleMath = _element.Role_Math;
		RoleLanguage = _element.Role_Language;
		RoleTechnology = _element.Role_Technology;
		RoleSports = _element.Role_Sports;
		RoleArt = _element.Role_Art;
		RoleCharm = _element.Role_Charm;
		RoleMinFortune = _element.Role_Min_Fortune;
		RoleNowFortune = _element.Role_Now_Fortune;
		GirlKnowledge = _element.Girl_Knowledge;
		GirlContacts = _element.Girl_Contacts;
		RoleRelation = _element.Girl_Charm;
		RoleNature = _element.Item_Nature;

		RoleIntimacyValue = _element.Girl_Charm;
		nBeautyScore = _element.Beauty_Score;
		nItemMaterial = _element.Item_Material;
		//根据主类型分门别类
		if (MajorType == ItemMajorType.GENERAL_EQUIP) {
			// The small type is cast to the enum that matches the major type, while JuniorType
			// keeps the raw value for every type.
			GLEquipJuniorType = (GLEquipJuniorType)_element.Item_Type_Small;
		} else if (MajorType == ItemMajorType.SHIP_EQUIP) {
			ShipEquipJuniorType = (ShipEquipJuniorType)_element.Item_Type_Small;
		}
		JuniorType = _element.Item_Type_Small;
		// Each recipe list is rebuilt only when its text column is non-empty; an empty column
		// leaves any earlier contents in place.
		ParseJsonData (_element);
	}

	//解析Json数据
	private void ParseJsonData (g_item _element)
	{
		//合成所需物品 {物品ID (Int), 个数}
		//格式[[1,2],[3,4]]
		//必须注意：假如物品的合成公式为空时请确保物品类型[分栏ID]，否则查表会报异常。
		if (_element.Consume_Info != null && _element.Consume_Info.Length > 0) {
			FormulaUseItemDatas.Clear ();
			try {
				// Example: "[[1,2],[3,4]]" becomes "1,2;3,4" once "]," is turned into ';' and the
				// brackets are dropped. It then splits into the pairs (1,2) and (3,4), read as
				// logic ID and count. A bad entry stops the loop, and pairs added before it stay
				// in the list.
				string[] curReward = _element.Consume_Info.Replace ("],", ";").Replace ("]", "").Replace ("[", "").Split (';');
				foreach (string str1 in curReward) {
					string[] rewardItemInfo = str1.Split (',');
					ItemMultData sdd = new ItemMultData ();
					sdd.LogicID = int.Parse (rewardItemInfo [0]);
					sdd.ItemCount = int.Parse (rewardItemInfo [1]);
					FormulaUseItemDatas.Add (sdd);
				}
			} catch (Exception ex) {
				Debug.LogWarning (LogicID + " " + Name + " Consume_Info parse Error:" + ex.Message);
			}
		}

		//合成产出物品 [物品ID (Int), 个数]
		if (_element.Produce_Info != null && _element.Produce_Info.Length > 0) {
			FormulaProduceItemDatas.Clear ();
			try {
				// Produce_Info holds a single [id,count] pair, so only the first two numbers are
				// read. "[5,2]" yields logic ID 5 and count 2, and any extra numbers are ignored.
				string[] rewardItemInfo = _element.Produce_Info.Replace ("]", "").Replace ("[", "").Split (',');
				ItemMultData sdd = new ItemMultData ();
				sdd.LogicID = int.Parse (rewardItemInfo [0]);
				sdd.ItemCount = int.Parse (rewardItemInfo [1]);
				FormulaProduceItemDatas.Add (sdd);


			} catch (Exception ex) {
				Debug.LogWarning (LogicID + " " + Name + " Produce_Info parse Error:" + ex.Message);
			}
		}
	}
}


/// <summary>
/// 道具集合
/// </summary>
public class ItemMultData
{
	//逻辑ID
	public int LogicID;
	public int ItemCount;
	public int PackType;
}

/// <summary>
/// 玩家道具动态游戏数据
/// </summary>
public class ItemPropertyData
{
	/// <summary>
	/// The stat fields and AdditionExp start at -1, while the three increase fields start at 0.
	/// </summary>
	public int Valiant = -1;        //勇猛
	public int Command = -1;        //统率
	public int Intelligence = -1;    //智慧

	public int ShipSeaAttack = -1;//海面攻击
	public int ShipSeaAttackMin = -1;//海面攻击_最小值
	public int ShipSeaAttackMax = -1;//海面攻击_最大值

	public int ShipSubmarineAttack = -1;//潜水攻击
	public int ShipSubmarineAttackMin = -1;//潜水攻击_最小值
	public int ShipSubmarineAttackMax = -1;//潜水攻击_最大值

	public int ShipSkillAttack = -1;//技能攻击力
	public int ShipLife = -1;//生命值
	public int ShipDefense = -1;//防御力

	public int ShipHitRate = -1;//命中率
	public int ShipCritRate = -1;//暴击率
	public int ShipDodgeRate = -1;//闪避率

	public int ShipFillSpeed = -1;//满载时间
	public int ShipRange = -1;//出手距离

	public int PowerTimeIncrease;           //满载时间加成
	public int PowerAttackIncrease;         //伤害加成
	public int PowerBeAttackedIncrease;     //被攻击时的伤害减成
	public int AdditionExp = -1;		      //强化经验加成

	public List<CardRefreshSlotData> CardRefreshSlotDataList = new List<CardRefreshSlotData> ();//卡片槽数据



}

/// <summary>
/// 玩家道具卡片数据
/// </summary>
public class ItemCardsData
{
	/// <summary>
	/// All three card slots start LOCKED, with type and value both -1.
	/// </summary>
	public int UpgradeItemId = -1;

	public int RefreshDates = -1;//刷新次数

	public enum State
	{
		NORMAL = 0,
		LOCKED,
		LOCK_UP,

	}


	//卡片槽1
	public State Slot1State = State.LOCKED;
	public int Slot1Type = -1;
	public int Slot1Value = -1;

	//卡片槽2
	public State Slot2State = State.LOCKED;
	public int Slot2Type = -1;
	public int Slot2Value = -1;

	//卡片槽3
	public State Slot3State = State.LOCKED;
	public int Slot3Type = -1;
	public int Slot3Value = -1;
}

public class CardRefreshSlotData
{
	public int LocationID;
	public enum State
	{
		NORMAL = 0,
		LOCKED,
		LOCK_UP,
	}


}

/// <summary>
/// 魂与印的经验詾数
/// </summary>
public class ItemJunHunData
{
	//魂与印总的等级
	public int Level;

	//已经加持上的稀有度经验
	public int RarityExp;

	public int CurrentExp;

	public int TotalExp;
	public int NextLevelExp;

	public bool isGrub;
}

/// <summary>
/// 玩家道具对象
/// </summary>
public class ItemData
{
	//道具的唯一ID
	public static long INVALID_ID = -1L;

	/// <summary>
	/// The server-side unique item ID, copied from Player_Item_ID and written back to it.
	/// </summary>
	public long ItemID;
	/// <summary>
	/// Only BasicData is allocated up front; ItemData never creates PropertyData, CardsData or
	/// JunHunData itself.
	/// </summary>
	public ItemPropertyData PropertyData;
	public ItemCardsData CardsData;
	public ItemJunHunData JunHunData;
	public ItemBasicData BasicData = new ItemBasicData ();

	//道例构造函数
	public ItemData ()
	{
	}

	/// <summary>
	/// Prefixes the name with a color tag chosen by rarity. WHITE and unlisted rarities use
	/// White255255255, whereas the quality table below uses White.
	/// </summary>
	public string GetDisplayName ()
	{
		if (BasicData.RarityLevel == ItemRarityLevel.WHITE) {
			return GUIFontColor.White255255255 + BasicData.Name;
		} else if (BasicData.RarityLevel == ItemRarityLevel.GREEN) {
			return GUIFontColor.PureGreen + BasicData.Name;
		} else if (BasicData.RarityLevel == ItemRarityLevel.BLUE) {
			return GUIFontColor.LightBlueSky000216255 + BasicData.Name;
		} else if (BasicData.RarityLevel == ItemRarityLevel.PURPLE) {
			return GUIFontColor.Purple + BasicData.Name;
		} else if (BasicData.RarityLevel == ItemRarityLevel.ORANGE) {
			return GUIFontColor.Orange + BasicData.Name;
		} else if (BasicData.RarityLevel == ItemRarityLevel.RED) {
			return GUIFontColor.PureRed + BasicData.Name;
		} else {
			return GUIFontColor.White255255255 + BasicData.Name;
		}
	}

	//根据稀有度类型 显示对应文本及颜色
	private static readonly string[] RarityColor = new string[] {
		GUIFontColor.White,
		GUIFontColor.PureGreen,
		GUIFontColor.LightBlueSky000216255,
		GUIFontColor.Purple,
		GUIFontColor.Orange,
		GUIFontColor.PureRed
	};
	private static string[] RarityQualityName = new string[] {
		"丁",
		"丙",
		"乙",
		"甲",
		"神"
	};

	//获取名称及显示颜色
	public string GetDisplayQualityName ()
	{
		// The rarity value minus one indexes both tables. A rarity value of 2 gives index 1, which
		// returns PureGreen followed by 丙, and values of 1 or below clamp to index 0.
		int _level = (int)BasicData.RarityLevel - 1;
		if (_level < 0) {
			return RarityColor [0] + RarityQualityName [0];
		} else if (_level >= RarityColor.Length) {
			return RarityColor [RarityColor.Length - 1] + RarityQualityName [RarityQualityName.Length - 1];
		} else {
			return RarityColor [_level] + RarityQualityName [Math.Min (_level, RarityQualityName.Length - 1)];
		}
	}

	//----------------------------Server Data-------------------------------

	public void UpdateFromServerData (Player_Item source)
	{
		// Basic data is refreshed only when the base record is present. FillDataFromConfig runs
		// after LogicID is set because LogicID is its lookup key, and it leaves Count and
		// StrengthenLevel as copied.
		this.ItemID = source.Player_Item_ID;

		if (source.playerItemBase != null) {
			BasicData.LogicID = source.playerItemBase.itemId;
			BasicData.Count = source.playerItemBase.amount;
			BasicData.StrengthenLevel = source.playerItemBase.strengthenLevel;
			BasicData.FillDataFromConfig ();
		}
	}

	/// <summary>
	/// Sends only the item ID, logic ID, count and strengthen level; the other basic fields are not
	/// part of the message.
	/// </summary>
	public Player_Item InstantiateToServer ()
	{
		Player_Item _result = new Player_Item ();

		_result.Player_Item_ID = this.ItemID;

		if (BasicData != null) {
			_result.playerItemBase = new Player_Item.Player_Item_Base ();
			_result.playerItemBase.itemId = BasicData.LogicID;
			_result.playerItemBase.amount = BasicData.Count;
			_result.playerItemBase.strengthenLevel = BasicData.StrengthenLevel;
		}

		return _result;
	}
}



/// <summary>
/// 道具槽位
/// </summary>
public class ItemSlotData
{
	public static readonly int INVALID_ID = -1;
	/// <summary>
	/// New slots start at location -1, locked and in the temp bag, until server data arrives.
	/// </summary>
	public int LocationID = INVALID_ID;
	public ItemSlotState SlotState = ItemSlotState.LOCK;
	public ItemSlotType SlotType = ItemSlotType.TEMP_BAG;

	public ItemData MItemData;


	public ItemSlotData ()
	{
	}

	public bool IsUnLock ()
	{
		return SlotState == ItemSlotState.UNLOCK;
	}

	//-------------------------------------Server Data---------------------------------------
	public void UpdateFromServerData (Item_Pack source)
	{
		//包裹位置
		SlotType = (ItemSlotType)source.packType;
		//包裹的组内序号
		LocationID = source.serialNumber;
		//包裹格子开启状态
		SlotState = ItemSlotState.UNLOCK;

		//如果物品有效
		if (source.playerItem != null) {
			// Any slot received from the server is marked unlocked. An existing ItemData is reused
			// and updated in place, and if the message carries no item, the old item stays in the
			// slot.
			if (MItemData == null) {
				MItemData = new ItemData ();
			}
			//更新格子内的物品
			MItemData.UpdateFromServerData (source.playerItem);
		}
	}

	/// <summary>
	/// SlotState is not sent, and an empty slot produces a message without playerItem.
	/// </summary>
	public Item_Pack InstantiateToServer ()
	{
		Item_Pack _result = new Item_Pack ();

		_result.packType = (int)SlotType;
		_result.serialNumber = LocationID;

		if (MItemData != null) {
			_result.playerItem = MItemData.InstantiateToServer ();
		}

		return _result;
	}
}


public class MapPortData
{
	/// <summary>
	/// Fourteen port entries. Because MapPortInfo is a struct, each entry starts zeroed with null
	/// strings.
	/// </summary>
	public MapPortInfo[] mMapPortInfoList = new MapPortInfo[14];

	public struct MapPortInfo
	{
		public int PortID;
		public int PortCampRequire;
		public int PortCampID;

		public int PortFlourishLevel;
		public int PortLevelRequire;
		public int PortFeatRequire;
		public int PortTaskRequire;
		public long PortFlourishValue;

		public bool IsCanEnter;
		public bool IsCanContest;

		public string MaxFlourishMoneyName;
		public string WinnerPlayerName;
	}
}
