/*
 * Drives a girl's dream panel: InitDreamInfo stores the girl's WarShipID in MCurrentGirlWarshipId,
 * fills portrait, name, intimacy toggles and attributes, rebuilds the dream list and opens the
 * gift bag. The bag is built in layers: DisplayChestMenu groups inventory slots into the shared
 * dic by tab key, LoadItem or LoadBagItem creates one tab per key, and ShowGoods fills the item
 * grid for the selected tab, with ShowItemInfo recording the picked cell in MCurrentItem. Gifts go
 * to NetSender through a confirm dialog, either from the selected grid cell or, via GiveItemId,
 * from a dream item's detail block. RefreshGoods then shrinks or removes the given item in dic and
 * the grid and refreshes tab counts, attributes and the matching dream cell. The public Updata and
 * Load methods ignore any girl other than the current one, so InitDreamInfo must run first.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class GirlDream : MonoBehaviour
{
	public UI_Girl MUIGirl;

	public Button Upgrade;

	public Image Icon;
	public SpriteDatabase IconData;
	public SpriteDatabase ItemIconData;
	public UIText NameText;
	public UIText IntinateNum;
	public UIText FavorText;
	public UIText CharmNum;
	public UIText KnowageNum;

	public GameObject DreamScroll;
	public GameObject NoDreamTips;
	public ToggleGroup DreamGrid;
	public DreamItem MDreamItem;

	public ToggleGroup BagTypeGroup;
	public BagTypeItem ClothsTypeItem;
	public ToggleGroup BagGroup;
	public BagItemPrefab MBagItemPrefab;
	
	public GameObject CurrentitemInfo;
	public Image CurrentItemIcon;
	public UIText CurrentItemName;
	public UIText CurrentItemIntimacyNum;
	public UIText CurrentItemCharmName;
	public UIText CurrentItemCharmNum;
	public Image CurrentLoveIcon;

	public Button GiveBtn;

	public Toggle[] IntimacyToggle = new Toggle[7];

	/// <summary>
	/// Gift tabs: column 0 is parsed as a decimal item type and becomes the tab's dic key, and
	/// column 1 is the tab image name.
	/// </summary>
	private string[][] BagTypeName = { //背包分页
		new string[]{"13", "Buttonliwu"}, //礼物
	};

	/// <summary>
	/// Cloth tabs: row index i is the dic key and lines up with row i of
	/// GameEnumManager.ClothTypeNum in DisplayChestMenu; column 0 is the tab image name.
	/// </summary>
	private string[][] ClothsTypeName = //服装分页
	{
		new string[]{"ButtonCapDown", "12053"}, //帽子
		new string[]{"ButtonClothesDown", "12054"}, //上衣
		new string[]{"ButtonSuitDown", "12061"}, //套装
		new string[]{"ButtonTrousersDown", "12060"}, //外搭裤
		new string[]{"ButtonSkirtDown", "12062"}, //外搭裙
		new string[]{"ButtonSocksDown", "12058"}, //袜子
		new string[]{"ButtonShoesDown", "12056"}, //鞋
		new string[]{"ButtonnderwearDown", "12057"}, //内衣
		new string[]{"ButtonGloveDown", "12055"}, //手套
		new string[]{"ButtonSwimsuitDown", "4041"}, //泳装
		new string[]{"Buttonnyanjing", "12112"}, //眼镜
	};

	/// <summary>
	/// Tabs built by the last DisplayChestMenu call, kept so UpdateBagTypeNum can rewrite their
	/// counts.
	/// </summary>
	private List<BagTypeItem> MBagTypeItemList = new List<BagTypeItem>();
	/// <summary>
	/// Dream cells keyed by dream item id, so RefreshGoods can reset the cell for a given item.
	/// </summary>
	private Dictionary<int,DreamItem> dreamItemDic = new Dictionary<int, DreamItem>();
	/// <summary>
	/// Slots of the bag now shown, grouped by tab key; cleared and refilled by each
	/// DisplayChestMenu and edited in place by RefreshGoods.
	/// </summary>
	private Dictionary<int,List<ItemSlotData>> dic = new Dictionary<int, List<ItemSlotData>>();
	/// <summary>
	/// Grid cell last passed to ShowItemInfo; GiveBtn gives one of its slot.
	/// </summary>
	private BagItemPrefab MCurrentItem;

	public GameObject DetailBlock;
	public UIText DetailName;
	public UIText DetailIntimacy;
	public UIText DetailCharm;
	public UIText DetailKnowledge;
	public GameObject PropObj;
	public Button GiveDreamBtn;
	private int GiveItemId; //赠送的礼物Id
	public Button BackBtn;
	public Button LockersBtn;
	public Button WardrobeBtn;
	public UIText NoTypeItemTips;

	/// <summary>
	/// Zero until InitDreamInfo finds a girl; both give confirmations send nothing while it is not
	/// positive.
	/// </summary>
	private long MCurrentGirlWarshipId = 0;


	void Awake()
	{
		// Without a selected cell holding data an error tip is shown instead of the dialog.
		GiveBtn.onClick.AddListener (() => {
			if (MCurrentItem == null || MCurrentItem.Data == null)
			{
				UIWindowMgr.showErrorTips("55001");
				return;
			}
			UIWindowMgr.showMessageBoxYN(new Action<bool>(obj =>
			                                              {
				// The id is read when the dialog answers, so the request goes to whichever girl is
				// current at that moment.
				if (obj && MCurrentGirlWarshipId>0) 
				{
					UIWindowMgr.showWaiting();
					NetSender.Instance.C2GSRequestGiveItem(MCurrentGirlWarshipId, MCurrentItem.Data, 1);  
				}
			}), Localization.findLocText("1069"),
			                                             string.Empty,
			                                             string.Empty);
		});
		
		
		// Gives the dream item last opened by OnClickDreamItemBtn.
		GiveDreamBtn.onClick.AddListener (() => {
			DetailBlock.SetActive(false);
			GiveGift(GiveItemId); //赠送礼物  
		});

		LockersBtn.onClick.AddListener (() => {
			OnClickBagBtn();});

		WardrobeBtn.onClick.AddListener (() => {
			OnClickClothBtn();});

		// The server refresh is requested only while MaxRank is below the value in
		// g_system_property_k[28] and every dream cell is checked; otherwise a tip explains which
		// check failed.
		Upgrade.onClick.AddListener (() => {
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId).BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value) 
			{
				Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12012);
				return;
			}
			if(!IsCheckSatisfyDream())
			{
				Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90012);
				return;
			}

			NetSender.Instance.RefreshGirlDreamReq(MCurrentGirlWarshipId);
		});



	}

	//关闭详情
	public void OnClickCloseDetail()
	{
		DetailBlock.SetActive(false);
	}

	//设置界面(梦想部分)
	public void InitDreamInfo(long girlId)
	{
		var girlData=Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(girlId);
		// An unknown id leaves the panel as it was.
		if(girlData==null){return;}
		// Stored before the update calls below, because each of them returns early unless the ids
		// match.
		MCurrentGirlWarshipId = girlData.WarShipID;
		Icon.sprite = IconData.find (girlData.BasicData.Icon);
		NameText.text = girlData.BasicData.Name;
		UpdataGirlIntimateLevel (girlData);
		UpdataGirlAttribute (girlData);
		LoadDreamList (girlData);

		// Opens on the gift bag, which also sets FavorText.
		OnClickBagBtn ();
	}

	public void UpdataGirlIntimateLevel(GirlData girlData)
	{
		if(MCurrentGirlWarshipId != girlData.WarShipID){return;}
		int nIntimacyLevel = girlData.BasicData.IntimateLevel;
		// One toggle per level. With MaxRank 4, IntimateLevel 2 and seven toggles: 0 and 1 are on,
		// 2 and 3 are off but drawn, and 4 to 6 have their Image disabled and child 1 shown.
		for (int i = 0; i < IntimacyToggle.Length; i++) 
		{
			IntimacyToggle[i].transform.GetChild(1).gameObject.SetActive(i >= girlData.BasicData.MaxRank);
			IntimacyToggle[i].GetComponent<Image>().enabled = i < girlData.BasicData.MaxRank;
			IntimacyToggle[i].isOn = i < nIntimacyLevel && i < girlData.BasicData.MaxRank;
		}
	}
	
	public void UpdataGirlAttribute(GirlData girlData)
	{
		if(MCurrentGirlWarshipId != girlData.WarShipID){return;}
		IntinateNum.text = girlData.BasicData.Intimacy.ToString (); 
		CharmNum.text = girlData.PropertyData.Charm.ToString ();
		KnowageNum.text = girlData.PropertyData.Knowledge.ToString ();
	}

	private bool IsCheckSatisfyDream()
	{
		// Reads the cells now under DreamGrid, so it reflects the last LoadDreamList; with no
		// cells it returns true.
		var itemList = DreamGrid.transform.GetComponentsInChildren<DreamItem>();
		for(int idx=0;idx<itemList.Length;++idx)
		{
			if(!itemList[idx].isChecked)
			{
				return false;
			}
		}
		return true;
	}


	//加载梦想列表   重置全部item  如果没满 显示列表 否则显示文字
	public void LoadDreamList(GirlData girlData)
	{

		if(MCurrentGirlWarshipId != girlData.WarShipID){return;}

		// At or above the value in entry 28 the list is hidden and NoDreamTips shown.
		if(girlData.BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
		{
			DreamScroll.SetActive(false);
			NoDreamTips.SetActive(true);
			return;
		}
		DreamScroll.SetActive(true);
		NoDreamTips.SetActive(false);
		// No dream id or no list leaves an empty grid.
		if(girlData.DreamData == null || girlData.DreamData.DreamID<=0 || girlData.DreamData.DreamList==null) 
		{ 
			dreamItemDic.Clear();
			HelpUtil.DelListInfo(DreamGrid.transform);
			return;
		}
		// Each dream entry's ItemId is used as a key into this for the cell's maximum count.
		var itemCountDic = Singleton<Globals>.Instance.mSpecialConfigManager.getGrilDreamDic(girlData.DreamData.DreamID);
		dreamItemDic.Clear();
		HelpUtil.DelListInfo(DreamGrid.transform);
		foreach (var item in girlData.DreamData.DreamList) 
		{
			var mDreamItem = LoadDreamItem(item, itemCountDic[item.ItemId]);
			// Dictionary.Add throws if the same ItemId appears twice in DreamList.
			dreamItemDic.Add(item.ItemId, mDreamItem);
		}
	}
	
	private DreamItem LoadDreamItem(rennotia.Dream_Info info, int maxNum)
	{
		var dreamItem = (DreamItem)Instantiate(MDreamItem);
		dreamItem.transform.SetParent(DreamGrid.transform, false);
		dreamItem.ResetItem (info, maxNum);
		dreamItem.toggle.group = DreamGrid;
		// Only a toggle turning on opens the detail; info is captured per cell, so each cell
		// reports its own ItemId.
		dreamItem.toggle.onValueChanged.AddListener(delegate(Boolean arg0) {
			if (arg0) 
			{
				OnClickDreamItemBtn(info.ItemId);
				
			}
		});
		return dreamItem;
	}

	private void OnClickDreamItemBtn(int itemId)
	{
		// GiveItemId and the block are set before the config check, so an unknown id still opens
		// the block without rewriting its texts.
		GiveItemId = itemId;
		DetailBlock.gameObject.SetActive(true);
		int id = itemId;
		if (!GameMgr.inst.g_item_k.ContainsKey (id)) 
		{
			return;
		}
		g_item g_item = GameMgr.inst.g_item_k [id];
		DetailName.text = g_item.Item_Name.ToString ();
		// Optional rows start hidden and are turned on only for positive values.
		DetailIntimacy.gameObject.SetActive (false);
		DetailCharm.gameObject.SetActive (false);
		DetailKnowledge.gameObject.SetActive (false);
		PropObj.SetActive (false);
		GiveDreamBtn.gameObject.SetActive(true);
		// Items of type 15 show PropObj and hide the give button.
		if (g_item.Item_Type == 15) {
			PropObj.SetActive (true);
			GiveDreamBtn.gameObject.SetActive(false);
			return;
		}
		if (g_item.Girl_Intimacy > 0) {
			DetailIntimacy.gameObject.SetActive (true);
			GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
			if(girlData == null) {return;}
			// Nature weight for this girl and the item's nature, 1 if either key is missing; e.g.
			// Girl_Intimacy 50 with weight 1.2 shows "60".
			float love = 1.0f;
			if(GameMgr.inst.g_character_nature_k.ContainsKey(girlData.BasicData.LogicID) && GameMgr.inst.g_character_nature_k[girlData.BasicData.LogicID].ContainsKey(g_item.Item_Nature))
			{
				love = GameMgr.inst.g_character_nature_k[girlData.BasicData.LogicID][g_item.Item_Nature].Nature_Weight;
			}
			DetailIntimacy.transform.GetChild (0).GetComponent<UIText> ().text = (g_item.Girl_Intimacy * love).ToString("N0");
		}
		if (g_item.Girl_Charm > 0) {
			DetailCharm.gameObject.SetActive (true);
			DetailCharm.transform.GetChild (0).GetComponent<UIText> ().text = g_item.Girl_Charm.ToString ();
		}
		if (g_item.Girl_Knowledge > 0) {
			DetailKnowledge.gameObject.SetActive (true);
			DetailKnowledge.transform.GetChild(0).GetComponent<UIText> ().text = g_item.Girl_Knowledge.ToString ();
		}
	}
	//打开衣柜
	public void OnClickClothBtn ()
	{
		DisplayChestMenu (1);
		// The tabs are rebuilt even when no girl is found; only FavorText needs the girl.
		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
		if(girlData == null)
		{return;}
		FavorText.text = GameMgr.inst.g_war_ship_k [girlData.BasicData.LogicID].Girl_Cloths_Love;
	}

	//打开礼物袋
	public void OnClickBagBtn ()
	{
		DisplayChestMenu (2);
		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
		if(girlData == null)
		{return;}
		FavorText.text = GameMgr.inst.g_war_ship_k [girlData.BasicData.LogicID].Girl_Love;
	}


	/// <summary>
	/// Displays the chest menu.
	/// </summary>
	/// <param name="type">Type. type == 1 服装部位分页 type == 2 礼物部位分页</param>
	private void DisplayChestMenu ( int type)
	{
		// Tab list, tab objects and dic are reset first, so a type other than 1 or 2 leaves an
		// empty tab bar.
		MBagTypeItemList.Clear();
		HelpUtil.DelListInfo(BagTypeGroup.transform);
		BagTypeGroup.transform.localPosition = Vector3.zero;
		dic.Clear ();
		
		if (type == 1) {   //装备背包数据
			bool isTopOne = true;
			List<ItemSlotData> itemlst = ItemDataManager.Instance.GetItemDataList (ItemSlotType.CLOTH_BAG);
			foreach (var item in itemlst) { //遍历背包内所有装备
				int id = item.MItemData.BasicData.LogicID;
				if (!GameMgr.inst.g_item_k.ContainsKey(id))
				{
					continue;
				}
				g_item g_item = GameMgr.inst.g_item_k[id];
				
				// An item is added to dic[j] once for each entry in row j equal to its
				// Item_Type_Small, so it can fall into several tabs.
				for (int j = 0; j < GameEnumManager.ClothTypeNum.Length; j++) { //遍历分页配置
					for (int k = 0; k < GameEnumManager.ClothTypeNum[j].Length; k++) {
						if (GameEnumManager.ClothTypeNum[j][k] == g_item.Item_Type_Small) {
							if (dic.ContainsKey (j)) {
								dic [j].Add (item);
							} else {
								List<ItemSlotData> itemLst = new List<ItemSlotData> ();
								itemLst.Add (item);
								dic.Add (j, itemLst);
							}
						}
					}
				}
			}//加载各分页条目
			// One tab per ClothsTypeName row; only the first call is marked as first.
			for (int i = 0; i < ClothsTypeName.Length; i++) {
				LoadItem (i, dic, isTopOne, type);
				isTopOne = false;
			}
		}
		else if (type == 2)  //礼物背包数据
		{
			bool isTopOne = true;
			List<ItemSlotData> itemlst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
			foreach (var item in itemlst)
			{
				int id = item.MItemData.BasicData.LogicID;
				if (!GameMgr.inst.g_item_k.ContainsKey(id))
				{
					continue;
				}

                // Slots whose configured Item_Type_Small is 0 are left out of the gift bag.
                if (item.MItemData.BasicData.ItemConfigElement.Item_Type_Small == 0)
                {
                    continue;
                }
				g_item g_item = GameMgr.inst.g_item_k[id];
				
				for (int i = 0; i < BagTypeName.Length; i++)
				{
					// Here the dic key is the parsed item type, not the row index; a row starting
					// "13" collects items with Item_Type 13 under key 13.
					var smallType = StrParser.ParseDecInt(BagTypeName[i][0]);
					if (smallType == g_item.Item_Type)
					{
						if (dic.ContainsKey(smallType))
						{
							dic[smallType].Add(item);
						}
						else
						{
							List<ItemSlotData> itemLst = new List<ItemSlotData>();
							itemLst.Add(item);
							dic.Add(smallType,itemLst);
						}
					}
				}
			}

			for (int i = 0; i < BagTypeName.Length; i++)
			{
				var smallType = StrParser.ParseDecInt(BagTypeName[i][0]);
				// The row index picks the image name, the parsed type is the dic key.
				LoadBagItem(i, smallType, dic,isTopOne);
				
				isTopOne = false;
			}
		}
	}

	//礼物背包条目
	private void LoadBagItem(int index, int i, Dictionary<int,List<ItemSlotData>> dic, bool isTopOne)
	{
		var bagItem = (BagTypeItem)Instantiate(ClothsTypeItem);
		bagItem.gameObject.SetActive(true);
		bagItem.transform.SetParent(BagTypeGroup.transform, false);
		
		// id must equal the dic key, because UpdateBagTypeNum reads dic[id].
		bagItem.id = i;
		bagItem.textName.gameObject.SetActive(false);
		bagItem.imaeName = BagTypeName[index][1];
		bagItem.isLock = false;
		bagItem.NumObj.SetActive (true);
		var count = dic.ContainsKey (i) ? dic [i].Count : 0; 
		bagItem.textCount.text = count.ToString();
		bagItem.toggle.group = BagTypeGroup;
		List<ItemSlotData> goodsLst = dic.ContainsKey(i) ? dic[i] : null;
		// Reads dic again when turned on; an empty or missing list shows NoTypeItemTips set to
		// "7024" and a blank grid.
		bagItem.toggle.onValueChanged.AddListener(delegate(Boolean arg0) {
			if (arg0) {
				if(goodsLst == null || goodsLst.Count<=0) 
				{
					NoTypeItemTips.text = "7024";
					NoTypeItemTips.gameObject.SetActive(true);
				}
				else
				{
					NoTypeItemTips.gameObject.SetActive(false);
				}
				ShowGoods(dic.ContainsKey(i) ? dic[i] : null);
			}
		});
		// A tab with items moves to the front and is selected, filling the grid; an empty tab is
		// selected only when built first. Since the toggles share a group, the last tab turned on
		// stays selected and its goods stay in the grid.
		if (count > 0) {
			bagItem.transform.SetAsFirstSibling();
			ShowGoods(goodsLst);
			bagItem.toggle.isOn = true;
			isTopOne = false;
		}
		else if (isTopOne) {
			ShowGoods(goodsLst);
			bagItem.toggle.isOn = true;
			isTopOne = false;
		}
		MBagTypeItemList.Add (bagItem);
	}

	//衣柜分页条目
	private void LoadItem(int i, Dictionary<int,List<ItemSlotData>> dic, bool isTopOne, int type)
	{
		var bagItem = (BagTypeItem)Instantiate(ClothsTypeItem);
		bagItem.gameObject.SetActive(true);
		bagItem.transform.SetParent(BagTypeGroup.transform, false);
		
		bagItem.id = i;
		bagItem.textName.gameObject.SetActive(false);
		// id is the row index, which is also the dic key for cloth tabs.
		bagItem.imaeName = ClothsTypeName[i][0];
		bagItem.isLock = false;
		bagItem.NumObj.SetActive (true);
		var count = dic.ContainsKey (i) ? dic [i].Count : 0; 
		bagItem.textCount.text = count.ToString();
		bagItem.toggle.group = BagTypeGroup;
		List<ItemSlotData> goodsLst = dic.ContainsKey(i) ? dic[i] : null;
		// Uses the list captured at build time; an empty one shows NoTypeItemTips set to "7001".
		bagItem.toggle.onValueChanged.AddListener(delegate(Boolean arg0) {
			if (arg0) {
				if(goodsLst == null || goodsLst.Count<=0) 
				{
					NoTypeItemTips.text = "7001";
					NoTypeItemTips.gameObject.SetActive(true);
				}
				else
				{
					NoTypeItemTips.gameObject.SetActive(false);
				}
				ShowGoods(goodsLst);
			}});
		if (count > 0) {
			bagItem.transform.SetAsFirstSibling();
			ShowGoods(goodsLst);
			bagItem.toggle.isOn = true;
			isTopOne = false;
		}
		else if (isTopOne) {
			ShowGoods(goodsLst);
			bagItem.toggle.isOn = true;
			isTopOne = false;
		}
		MBagTypeItemList.Add (bagItem);
	}

	//衣柜条目排序
	private int SortByName(ShopInfoLst a, ShopInfoLst b)
	{
		// Compares two-digit strings, so rarities 0 to 99 sort in ascending numeric order, e.g.
		// "03" before "12".
		return String.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
	}
	
	//给衣柜和礼物袋添加列表条目
	private void ShowGoods(System.Collections.Generic.List<ItemSlotData> goodsLst)
	{
		int emptyGrids = 0;
		// A null or empty list clears the grid, hides the current item panel and leaves 20 blank
		// cells.
		if (goodsLst == null || goodsLst.Count <= 0) {//如果为空

			HelpUtil.DelListInfo (BagGroup.transform);
			emptyGrids = 20;

			CurrentitemInfo.SetActive(false);


		}else 
		{
			CurrentitemInfo.SetActive(true);

			List<ShopInfoLst> poplist = new List<ShopInfoLst>();
			foreach (var data in  goodsLst) //遍历当前分页的数据
			{
				// Slots without item data or config are dropped here, so the second loop only sees
				// configured items.
				if (data.MItemData == null)
				{
					continue;
				}
				int id = data.MItemData.BasicData.LogicID;
				if (!GameMgr.inst.g_item_k.ContainsKey(id))
				{
					continue;
				}
				g_item g_item = GameMgr.inst.g_item_k[id];
				ShopInfoLst info = new ShopInfoLst();
				info.RarityLevel = g_item.Rarity_Level;
				info.mShopGoods = data;
				poplist.Add(info);
			}
			// Ascending by Rarity_Level; List.Sort is unstable, so equal rarities may change
			// order.
			poplist.Sort(SortByName);
			bool isTopOne = true;
			HelpUtil.DelListInfo (BagGroup.transform); //清空列表
			foreach (var item in poplist)
			{
				var shopGoods = item.mShopGoods;
				int id = shopGoods.MItemData.BasicData.LogicID;
				if (!GameMgr.inst.g_item_k.ContainsKey(id))
				{
					continue;
				}
				g_item g_item = GameMgr.inst.g_item_k[id];
				var bodyPartObj = Instantiate(this.MBagItemPrefab);
				bodyPartObj.transform.SetParent(BagGroup.transform, false);
				bodyPartObj.InitData(shopGoods);//完成条目设置
				bodyPartObj.Btn.group = BagGroup;
				// Turning a cell on updates the info panel and MCurrentItem; the first sorted cell
				// is shown and selected as the grid is built.
				bodyPartObj.Btn.onValueChanged.AddListener((delegate(Boolean arg0)
                                                             {
					if (arg0)
					{
						ShowItemInfo(bodyPartObj);
						
					}
				}));
				if (isTopOne)
				{
					ShowItemInfo(bodyPartObj);
					bodyPartObj.Btn.isOn = true;
					isTopOne = false;
				}
			}
			// Under 20 items pads to 20, e.g. 7 items get 13 blanks; from 20 up adds Count % 5
			// blanks, e.g. 23 items get 3.
			if (poplist.Count < 20) { //补齐空格子
				emptyGrids = 20 - poplist.Count;
			} else {
				emptyGrids = poplist.Count%5;
			}
		}

		if (emptyGrids > 0) {
			for(int i=0;i<emptyGrids;i++)
			{
				var obj = Instantiate(this.MBagItemPrefab);
				obj.transform.SetParent(BagGroup.transform, false);
				// Blank cells join the toggle group but get no listener.
				obj.InitNoItem ();
				obj.Btn.group = BagGroup;
			}
		}
	}
	
	/// <summary>
	/// Pairs a slot with its rarity so ShowGoods can sort.
	/// </summary>
	public class ShopInfoLst
	{
		public int RarityLevel;
		public ItemSlotData  mShopGoods;
	}

	private void ShowItemInfo(BagItemPrefab v)
	{
		
		// Blank cells from ShowGoods have no listener, so only cells with data reach here.
		int id = v.Data.MItemData.BasicData.LogicID;
		if (!GameMgr.inst.g_item_k.ContainsKey (id)) 
		{
			return;
		}
		g_item g_item = GameMgr.inst.g_item_k [id];
		CurrentItemIcon.sprite = ItemIconData.find (g_item.Icon);
		CurrentItemName.text = g_item.Item_Name;
		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
		if(girlData == null) {return;}
		float love = 1.0f;
		if(GameMgr.inst.g_character_nature_k.ContainsKey(girlData.BasicData.LogicID) && GameMgr.inst.g_character_nature_k[girlData.BasicData.LogicID].ContainsKey(g_item.Item_Nature))
		{
			love = GameMgr.inst.g_character_nature_k[girlData.BasicData.LogicID][g_item.Item_Nature].Nature_Weight;
		}
		// Girl_Intimacy times the nature weight (default 1), rounded by N0.
		CurrentItemIntimacyNum.text = (g_item.Girl_Intimacy * love).ToString("N0");
		// One secondary stat is shown: charm when positive, else knowledge, else the row is
		// hidden.
		if (g_item.Girl_Charm > 0) 
		{
			CurrentItemCharmName.gameObject.SetActive (true);
			CurrentItemCharmName.text = "12014";
			CurrentItemCharmNum.text = g_item.Girl_Charm.ToString ();
		}
		else if (g_item.Girl_Knowledge > 0) 
		{
			CurrentItemCharmName.gameObject.SetActive (true);
			CurrentItemCharmName.text = "12015";
			CurrentItemCharmNum.text = g_item.Girl_Knowledge.ToString ();
		} 
		else {
			CurrentItemCharmName.gameObject.SetActive(false);
		}
		// The weight is compared with 1: above gives LIKE, below HATE, exactly 1 NORMAL.
		if (love > 1) {
			CurrentLoveIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLovelIcon ("LIKE");
		} else if (love < 1) {
			CurrentLoveIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLovelIcon ("HATE");
		} else {
			CurrentLoveIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLovelIcon ("NORMAL");
		}
		// Set last, so an item without config or with no girl found keeps the previous selection
		// for GiveBtn.
		MCurrentItem = v;
	}

	/// <summary>
	/// Refreshs the goods. itemid 为某道具的ID
	/// </summary>
	/// <param name="itemId">Itemid.</param>
	public void RefreshGoods(int itemId)
	{
		// In each tab list, the first slot with this LogicID is handled: at Count 1 or less it is
		// removed and, if the grid shows that item, the grid is rebuilt from the shorter list;
		// otherwise Count drops by one and the matching cell's number is rewritten.
		foreach (var item in dic) 
		{
			foreach (var slotdata in item.Value) 
			{
				if (slotdata != null && slotdata.MItemData != null && slotdata.MItemData.BasicData.LogicID == itemId) 
				{
					if(slotdata.MItemData.BasicData.Count <= 1)
					{
						// The break below ends the inner loop before its enumerator moves on after
						// this Remove.
						item.Value.Remove(slotdata);
						BagItemPrefab[] ChildObjects = BagGroup.transform.GetComponentsInChildren<BagItemPrefab>(); 
						for(int i=0;i<ChildObjects.Length;i++) 
						{
							if(ChildObjects[i].Data != null && ChildObjects[i].Data.MItemData != null && ChildObjects[i].Data.MItemData.BasicData.LogicID == itemId) 
							{
								ShowGoods(item.Value);
								break;
							}
						}
					}
					else
					{
						slotdata.MItemData.BasicData.Count --;
						BagItemPrefab[] ChildObjects2 = BagGroup.transform.GetComponentsInChildren<BagItemPrefab>(); 
						for(int i=0;i<ChildObjects2.Length;i++) 
						{
							if(ChildObjects2[i].Data != null && ChildObjects2[i].Data.MItemData != null && ChildObjects2[i].Data.MItemData.BasicData.LogicID == itemId) 
							{
								ChildObjects2[i].Num.text = ChildObjects2[i].Data.MItemData.BasicData.Count.ToString();
								break;
							}
						}
					}
					break;
				}
			}
		}
		// Tab counts follow list sizes in dic, not item Counts.
		UpdateBagTypeNum ();

		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
		if(girlData == null) {return;}

		UpdataGirlAttribute (girlData);
		// Only a dream cell for this item is reset, from the girl's current DreamList entry.
		if(dreamItemDic.ContainsKey(itemId))
		{
			foreach (var item in girlData.DreamData.DreamList) 
			{
				if(item.ItemId == itemId)
				{dreamItemDic[itemId].ResetItem(item);break;}
			}
		}

	}

	//更新背包内服装数量
	private void UpdateBagTypeNum()
	{

		foreach (var item in MBagTypeItemList) 
		{
			// Tabs without a dic entry show 0.
			var count = dic.ContainsKey (item.id) ? dic [item.id].Count : 0; 
			item.textCount.text = count.ToString();
		}
	}

	//赠送礼物
	private void GiveGift(int itemId)
	{
		// Takes the first slot with Count above 0 and this LogicID, searching the cloth bag before
		// the gift bag.
		ItemSlotData slotdata = null;
		List<ItemSlotData> itemlst = ItemDataManager.Instance.GetItemDataList (ItemSlotType.CLOTH_BAG);
		foreach (var item in itemlst) 
		{
			if(item.MItemData != null && item.MItemData.BasicData.Count > 0 && item.MItemData.BasicData.LogicID == itemId)
			{
				slotdata = item;
				break;
			}
		}
		if (slotdata == null) 
		{
			itemlst = ItemDataManager.Instance.GetItemDataList (ItemSlotType.GIFT_MASS_BAG);
			foreach (var item in itemlst) 
			{
				if(item.MItemData != null && item.MItemData.BasicData.Count > 0 && item.MItemData.BasicData.LogicID == itemId)
				{
					slotdata = item;
					break;
				}
			}
		}
		if (slotdata == null) 
		{
			UIWindowMgr.showErrorTips("55001");
			return;
		}
		// Same confirm-and-send flow as GiveBtn, giving one of the found slot.
		UIWindowMgr.showMessageBoxYN(new Action<bool>(obj =>
		                                              {
			if (obj && MCurrentGirlWarshipId>0) 
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.C2GSRequestGiveItem(MCurrentGirlWarshipId, slotdata, 1);  
			}
		}), Localization.findLocText("1069"),
		                                             string.Empty,
		                                             string.Empty);
	}
}
