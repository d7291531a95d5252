/*
 * Drives the dark seed screen, which lists every seed from the g_dark_seed_open table as an item
 * and shows details for the selected one. Details cover the level and exp bar, the rare-upgrade
 * conditions parsed from config strings and checked against player attributes and bag items, and a
 * reward list with a popup of computed bonuses. ShowDarkSeedInfo builds the list from a server
 * response, and selecting an item calls ShowDarkSeedItemInfo. The two Update*Res handlers patch
 * both the cached seed list and the selected seed, then redraw. Upgrade and add-exp requests start
 * from button handlers; the shop's close callback refreshes the upgrade markers.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

using rennotia;

public class UI_DarkSeed : MonoBehaviour {

	public Transform WealthTransfrom;
	
	public ToggleGroup DarkSeedUIGrid; 
	public DarkSeedItem MDarkSeedItem;
	
	public GameObject AddExpBtn;
	public GameObject UpgradeRareBtn;

	public UIText CurrentLevel;
	public Slider ExpSlider;
	public UIText ExpSliderText;
	public UIText NextLevelReward;
	public Transform DarkSeedConditionUIGrid;
	public UIText DarkSeedConditionItem;
	public UIText DarkSeedConditionReward;

	public Transform DarkSeedRewardUIGrid;
	public DarkSeedReward MDarkSeedReward;
	public GameObject SeeAdditonObj;
	public UIText SeeAdditonName;
	public UIText AdditonText;
	public Transform AdditonUIGrid;
	public UIText DarkSeedAddition;

	public DarkSeedAddExp MDarkSeedAddExp;


	/// <summary>
	/// The seed whose details are on screen. It is set only by ShowDarkSeedItemInfo, and the
	/// server-response handlers use it to decide whether to redraw the detail panel.
	/// </summary>
	private  GS2C_Dark_Seed_Info_Res.DarkSeedInfo MCurrentDarkSeedInfo;
	/// <summary>
	/// A cache of the server's seed entries, patched in place by the rare and exp responses so the
	/// list items stay current.
	/// </summary>
	private List<GS2C_Dark_Seed_Info_Res.DarkSeedInfo> MDarkSeedInfoList = new List<GS2C_Dark_Seed_Info_Res.DarkSeedInfo>();


	private int StudyTotalAttr = 36003;
	private int DarkSeedLevel = 36004;

	/// <summary>
	/// Builds the currency display under WealthTransfrom once, when the component wakes.
	/// </summary>
	void Awake () {

		Globals.Instance.MGameDataManager.CreateWealthGroup(WealthTransfrom);

	}

	
	/// <summary>
	/// Clears the item grid, then adds one item per row of g_dark_seed_open_k in that dictionary's
	/// enumeration order. Seeds present in the response get full items; the rest are initialised as
	/// locked.
	/// </summary>
	public void ShowDarkSeedInfo(GS2C_Dark_Seed_Info_Res res){

		HelpUtil.DelListInfo(DarkSeedUIGrid.transform);

		// Indexes the response by darkSeedID for lookup during the table walk; Dictionary.Add
		// throws if the response repeats an ID.
		Dictionary<int, GS2C_Dark_Seed_Info_Res.DarkSeedInfo> dic = new Dictionary<int, GS2C_Dark_Seed_Info_Res.DarkSeedInfo>();

		foreach (GS2C_Dark_Seed_Info_Res.DarkSeedInfo info in res.darkInfo){
			dic.Add(info.darkSeedID, info);
			MDarkSeedInfoList.Add(info);
		}

		// Turning on the first owned seed's toggle fires the listener attached in
		// LoadDarkSeedItem, so that seed's details are shown at once.
		bool first = true;
		foreach (KeyValuePair<int,g_dark_seed_open> kv in GameMgr.inst.g_dark_seed_open_k){

			if (dic.ContainsKey(kv.Key)){

				DarkSeedItem info = LoadDarkSeedItem(dic[kv.Key],kv.Value);

				if (first){
					first = false;
					info.Btn.isOn = true;
				}
				
			}else{

				LoadDarkSeedItem(null,kv.Value);
			}

		}
	}

	/// <summary>
	/// Creates one list item under the grid. With server data v it fully initialises the item and
	/// sets its Upgrade marker from checkUpgradeRareAttribute; with null it uses InitUnlock. Either
	/// way it joins the toggle group and gets a selection listener, and it is returned so the
	/// caller can select it.
	/// </summary>
	DarkSeedItem LoadDarkSeedItem(GS2C_Dark_Seed_Info_Res.DarkSeedInfo v, g_dark_seed_open info){
		
		DarkSeedItem item = Instantiate(MDarkSeedItem) as DarkSeedItem;
		item.transform.SetParent(DarkSeedUIGrid.transform, false);
		
		if (v != null){
			
			item.Init(v , info);
			
			if (checkUpgradeRareAttribute(v)){
				item.Upgrade.SetActive(true);
			}else{
				item.Upgrade.SetActive(false);
			}
			
		}else{
			item.InitUnlock(info);
		}
		
		item.Btn.group = DarkSeedUIGrid;			
		// Only the switch-on edge redraws details. Locked items pass their DarkSeedInfo, which
		// ShowDarkSeedItemInfo returns early on when it is null.
		item.Btn.onValueChanged.AddListener(delegate(bool obj) {
			
			if (obj){
				ShowDarkSeedItemInfo(item.DarkSeedInfo);
			}
			
		} );
		
		return item;
	}
	
	/// <summary>
	/// Looks up the open, level and rare config rows by seed ID, level and rare. It then fills the
	/// level text, the exp bar, the next-level reward, the condition lines, the reward list and the
	/// upgrade button.
	/// </summary>
	void ShowDarkSeedItemInfo(GS2C_Dark_Seed_Info_Res.DarkSeedInfo v){
		
		if (v == null) return;
		
		MCurrentDarkSeedInfo = v;
		
		g_dark_seed_open open = GameMgr.inst.g_dark_seed_open_k[v.darkSeedID];
		g_dark_seed_level level = GameMgr.inst.g_dark_seed_level_k[v.darkSeedID][v.level];
		g_dark_seed_rare rare = GameMgr.inst.g_dark_seed_rare_k[v.darkSeedID][v.rare];
		
		CurrentLevel.text = string.Format(Localization.findLocText("36029"), v.level,rare.Max_Level);
		
		// At or above the rare's Max_Level the bar is pinned full, and the text uses Upgrade_Exp
		// instead of Next_Upgrade_Exp.
		if (v.level >= rare.Max_Level){
			
			ExpSlider.value = 1f;
			ExpSliderText.text = v.exp.ToString() + "/" + level.Upgrade_Exp.ToString();
			
		}else{
			
			// Float division gives the fraction; for example, exp 30 with Next_Upgrade_Exp 120
			// sets the slider to 0.25.
			ExpSlider.value = v.exp * 1.0f / level.Next_Upgrade_Exp;
			ExpSliderText.text = v.exp.ToString() + "/" + level.Next_Upgrade_Exp.ToString();
			
		}
		
		NextLevelReward.text = Localization.findLocText("36032") + Localization.findLocText(level.Next_Desc);
		
		HelpUtil.DelListInfo(DarkSeedConditionUIGrid);
		
		string Condition = rare.Rare_Condition;
		
		// Rare_Condition is a '|'-separated list of "key,value,condition" triples. Entries without
		// exactly three fields are skipped, and so are triples that getRareCondition turns into an
		// empty string.
		string[] llCondition = Condition.Split('|');
		
		// A single segment is not parsed as a triple; it is shown as localized text, or as a fixed
		// localized message when it is empty.
		if (llCondition.Length > 1){
			
			for (int i = 0;i < llCondition.Length; i++){
				
				string[] lCondition = llCondition[i].Split(',');
				
				if (lCondition.Length == 3){
					
					string mm = getRareCondition(lCondition, v.level);
					if (!string.IsNullOrEmpty(mm)){
						UIText uiConditionItem = Instantiate(DarkSeedConditionItem) as UIText;
						uiConditionItem.transform.SetParent(DarkSeedConditionUIGrid, false);
						uiConditionItem.text = mm;
					}
					
				}
				
			}
			
			
		}else{
			UIText uiConditionItem = Instantiate(DarkSeedConditionItem) as UIText;
			uiConditionItem.transform.SetParent(DarkSeedConditionUIGrid, false);
			
			string ss = string.Empty;
			if (!string.IsNullOrEmpty(llCondition[0])){
			 ss =	Localization.findLocText(llCondition[0]);
			}else{
				ss= Localization.findLocText("种子已达最高阶，无须再进化");
			}
			
			uiConditionItem.text = ss;
		}
		
		DarkSeedConditionReward.text = rare.Next_Rare_Desc;
		
		LoadDarkSeedRewardInfo(v.darkSeedID , v.rare);
		
		// The evolve button is hidden once checkRareMax finds no higher rare for this seed.
		if (checkRareMax(MCurrentDarkSeedInfo)){
			UpgradeRareBtn.SetActive(false);
		}else{
			UpgradeRareBtn.SetActive(true);
		}
	}
	
	
	
	/// <summary>
	/// Copies this seed's rare rows, sorts them with sortRare and adds a reward entry for each row
	/// whose Reward_Info is non-empty. The current rare is passed on to each entry's Init.
	/// </summary>
	void LoadDarkSeedRewardInfo(int id, int rare){
		HelpUtil.DelListInfo(DarkSeedRewardUIGrid);
		
		List<g_dark_seed_rare> rares = new List<g_dark_seed_rare>();
		foreach (g_dark_seed_rare r in GameMgr.inst.g_dark_seed_rare_k[id].Values){
			rares.Add(r);
		}
		
		rares.Sort(sortRare);
		
		foreach (g_dark_seed_rare r2 in rares){
			
			if (string.IsNullOrEmpty(r2.Reward_Info)){
				continue;
			}
			LoadDarkSeedRewardItem(r2, rare);
		}
		
	}
	
	void LoadDarkSeedRewardItem(g_dark_seed_rare v, int rare){
		DarkSeedReward item = Instantiate(MDarkSeedReward) as DarkSeedReward;
		item.transform.SetParent(DarkSeedRewardUIGrid, false);
		
		item.Init(v, rare);
		
		// Each entry's button opens the bonus popup for its own rare row, captured in the
		// delegate.
		item.SeeBtn.onClick.AddListener(delegate() {
			
			ShowDarkSeedRewardInfo(v);
			
		});
	}
	
	/// <summary>
	/// Parses Reward_Info as '|'-separated records of six comma fields: key, addId, modul, percen,
	/// addValue and topLimit. It adds one text line per record and sums the bonuses into value. The
	/// title and its format come from key and percen of the last valid record, because key and
	/// subKey are overwritten on each loop.
	/// </summary>
	void ShowDarkSeedRewardInfo(g_dark_seed_rare v){
		HelpUtil.DelListInfo(AdditonUIGrid);
		
		
		string ss = v.Reward_Info;
		
		int key = 0 ;
		int subKey = 0 ;
		int value = 0;
		
		string[] llList = ss.Split('|');
		
		for (int i = 0; i < llList.Length; ++i)
		{
			string[] lList = llList[i].Split(',');
			
			// Records without exactly six fields add no line and leave key, subKey and value
			// unchanged.
			if (lList.Length == 6)
			{
				key = StrParser.ParseDecInt (lList[0], 0);
				int addId = StrParser.ParseDecInt (lList[1], 0);
				int modul = StrParser.ParseDecInt (lList[2], 0);
				int percen = StrParser.ParseDecInt (lList[3], 0);
				int addValue = StrParser.ParseDecInt (lList[4], 0);
				int topLimit = StrParser.ParseDecInt (lList[5], 0);
				
				subKey = percen;
				
				string desc = string.Empty;
				if (addId > 0){
					
					int attId = 0;
					string attName = string.Empty;
					string reoName = string.Empty;
					
					// addId 101 to 106 selects one of the six SubjectData attributes, together
					// with its two format strings. Any other positive addId leaves attId at 0 and
					// both format strings empty.
					if (addId == 101){ // 对手光

						attName = Localization.findLocText("36048");
						reoName = Localization.findLocText("36055");
						attId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light / modul;
					}
					else if (addId == 102){ //  对暗
						
						attName = Localization.findLocText("36049");
						reoName = Localization.findLocText("36056");
						attId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark / modul;
						
					}
					else if (addId == 103){
						
						attName = Localization.findLocText("36050");
						reoName = Localization.findLocText("36057");
						attId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind / modul;
						
					}
					else if (addId == 105){
						attName = Localization.findLocText("36052");
						reoName = Localization.findLocText("36059");
						attId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water / modul;
					}
					else if (addId == 104){
						attName = Localization.findLocText("36051");
						reoName = Localization.findLocText("36058");
						attId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire / modul;
					}
					else if (addId == 106){
						attName = Localization.findLocText("36053");
						reoName = Localization.findLocText("36060");
						attId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land / modul;
					}
					
					// Integer division, then scaling and a cap; for example, Light 250, modul 100,
					// addValue 3 and topLimit 5 give 250/100 = 2, then 2*3 = 6, capped to 5.
					int att = attId * addValue;
					
					if (att > topLimit){
						att = topLimit;
					}
					
					// percen 0 selects the reoName format, except for the MOUNT, WARM and SYMBOLD
					// keys, which use the same attName format as a non-zero percen.
					if (percen == 0){
						desc += string.Format(reoName,att, modul, addValue, topLimit);
						if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MOUNT ||
						    key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_WARM ||
						    key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_SYMBOLD){
							desc = string.Format(attName,att, modul, addValue, topLimit);
						}
						
					}else{
						desc = string.Format(attName,att, modul, addValue, topLimit);
					}
					
					// Each record's capped bonus adds to the running total shown in the popup
					// title.
					value += att;
					
					
				}else{
					
					if (percen == 0){
						desc = string.Format(Localization.findLocText("36054"),addValue);
						if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MOUNT ||
						    key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_WARM ||
						    key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_SYMBOLD){
							desc = string.Format(Localization.findLocText("36047"),addValue);
						}
						
					}else{
						
						desc = string.Format(Localization.findLocText("36047"), addValue);
					}
					
					value += addValue;
					
				}
				
				UIText uiAddition = Instantiate(DarkSeedAddition) as UIText;
				uiAddition.transform.SetParent(AdditonUIGrid, false);
				
				uiAddition.text = desc;
	
			}
		}
		
		
		SeeAdditonName.text = v.Reward_Name;
		
		string Title = string.Empty;
		
		// The title format is chosen by the last record's key; a key outside this chain leaves
		// Title empty, so the title text is empty too.
		if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_COUNTRYOWNER){ // 国土效果
			Title = Localization.findLocText("36068");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_PAY){ // 个人效果
			Title = Localization.findLocText("36071");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_AWARDS){ // 奖励加成：物品
			Title = Localization.findLocText("36061");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MATERIAL){ // 工作加成
			Title = Localization.findLocText("36064");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_AVD){ // 出发力
			Title = Localization.findLocText("36072");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MOUNT){
			Title = Localization.findLocText("36073");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_SYMBOLD){
			Title = Localization.findLocText("36070");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_WARM){
			Title = Localization.findLocText("36069");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_CASH){
			Title = Localization.findLocText("36062");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_PRESTIGE){
			Title = Localization.findLocText("36063");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_WORKOUTEXPERIENCE){
			Title = Localization.findLocText("36065");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_COLOURBULB){
			Title = Localization.findLocText("36066");
		}
		else if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_RARETREASURE){
			Title = Localization.findLocText("36067");
		}
		
		
		// A zero subKey shows the plain total, except for MOUNT, WARM and SYMBOLD; those, like any
		// non-zero subKey, show the total with "%" appended (for example, "12%").
		if (subKey == 0){
			AdditonText.text = string.Format(Title, value);
			if (key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MOUNT ||
			    key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_WARM ||
			    key == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_SYMBOLD){
				AdditonText.text = string.Format(Title, value + "%");
			}
			
			
		}else{
			AdditonText.text = string.Format(Title, value + "%");
		}
		
		SeeAdditonObj.SetActive(true);
	}
	
	
	/// <summary>
	/// Sorts ascending by comparing DarkSeed_Rare values written as four zero-padded digits; for
	/// example, 2 becomes "0002" and 10 becomes "0010", so for values from 0 to 9999 the string
	/// order matches numeric order.
	/// </summary>
	int sortRare(g_dark_seed_rare r1, g_dark_seed_rare r2){
		
		return string.Compare(
			r1.DarkSeed_Rare.ToString("0000"), r2.DarkSeed_Rare.ToString("0000"));
		
	}
	
	/// <summary>
	/// Turns one condition triple into a display line. Key 36003 compares the sum of the six
	/// SubjectData attributes with condition, key 36004 compares the seed level, and key 901
	/// compares the bag count of item value. Any other key returns an empty string, which the
	/// caller skips.
	/// </summary>
	string getRareCondition(string[] lst, int level){
		
		int key = StrParser.ParseDecInt(lst[0],0);
		int value = StrParser.ParseDecInt(lst[1],0);
		int condition = StrParser.ParseDecInt(lst[2],0);
		
		string leftStr = string.Empty;
		
		if (key == 36003){  // 六大属性总和
			
			int total = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light + 
				Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark +
					Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind +
					Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire +
					Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water +
					Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land;
			
			if (total >= condition){
				// The current amount is wrapped in a green colour tag when the condition is met
				// and a red one when it is not; the rest of the format arguments are the same.
				leftStr = string.Format(Localization.findLocText("36014"), condition, "<color=#4D7E00>" + total + "</color>",condition);
			}else{
				leftStr = string.Format(Localization.findLocText("36014"), condition, "<color=#FF0000>" + total + "</color>",condition);
				
			}
			
		}else if (key == 36004){ // 知识等级达到
			
			if (level >= condition){
				leftStr = string.Format(Localization.findLocText("36015"), condition, "<color=#4D7E00>" + level + "</color>",condition);
			}else{
				leftStr = string.Format(Localization.findLocText("36015"), condition, "<color=#FF0000>" + level + "</color>",condition);
				
			}
			
		}else if (key == 901){ // 道具
			
			
			int count = 0;
			// Adds up the stack counts of every slot in GIFT_MASS_BAG whose LogicID equals value,
			// so split stacks are counted together.
			List<ItemSlotData> datas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
			
			foreach (ItemSlotData v in datas)
			{
				if (v != null && v.MItemData != null && v.MItemData.BasicData.LogicID > 0)
				{
					if (v.MItemData.BasicData.LogicID == value){
						
						count += v.MItemData.BasicData.Count;
					}
				}
			}
			
			g_item item = GameMgr.inst.g_item_k[value];
			
			if (count >= condition){
				leftStr = string.Format(Localization.findLocText("36016"), Localization.findLocText(item.Item_Name), condition, "<color=#4D7E00>" + count + "</color>", condition);
			}else{
				leftStr = string.Format(Localization.findLocText("36016"), Localization.findLocText(item.Item_Name), condition, "<color=#FF0000>" + count + "</color>", condition);
			}
			
		}
		
		return leftStr;
	}
	
	
	//*********************************  服务器返回消息  ********************************
	public void UpdateDarkSeedRareRes(GS2C_Dark_Seed_Rare_Res res){ // 进化的返回消息
		
		// Writes the new rare into the cached list, then redraws the detail panel if the evolved
		// seed is the one shown.
		foreach (GS2C_Dark_Seed_Info_Res.DarkSeedInfo info in MDarkSeedInfoList){
			if (info.darkSeedID == res.darkSeedID){
				info.rare = res.rare;
			}
		}
		
		if (MCurrentDarkSeedInfo != null && MCurrentDarkSeedInfo.darkSeedID == res.darkSeedID){
			
			MCurrentDarkSeedInfo.rare = res.rare;
			
			ShowDarkSeedItemInfo(MCurrentDarkSeedInfo);
			
		}
		
		DarkSeedItem[] items = DarkSeedUIGrid.transform.GetComponentsInChildren<DarkSeedItem>();
		
		for (int i = 0;i < items.Length; i++){
			
			if (items[i].DarkSeedInfo != null && items[i].DarkSeedInfo.darkSeedID == res.darkSeedID){
				if (checkUpgradeRareAttribute(items[i].DarkSeedInfo)){
					items[i].Upgrade.SetActive(true);
				}else{
					items[i].Upgrade.SetActive(false);
				}
				
				// The level icon key counts down from 6; for example, rare 2 loads icon "4".
				items[i].Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(
					(6 - res.rare).ToString());
				
			}
		}
		
		g_dark_seed_open info2 = GameMgr.inst.g_dark_seed_open_k[res.darkSeedID];
		
		Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(
			string.Format(Localization.findLocText("36010"),Localization.findLocText(info2.DarkSeedName)));
		
	}
	
	
	
	
	/// <summary>
	/// Stores the new exp, and the new level only when isUpgrade is set, in the cache and in the
	/// selected seed. It redraws that seed and reopens the add-exp panel, then refreshes the
	/// Upgrade markers, because conditions that depend on level may now be met.
	/// </summary>
	public void UpdateDarkSeedAddExpRes(GS2C_Dark_Seed_AddExp_Res res){ // 添加经验的返回消息
		
		
		foreach (GS2C_Dark_Seed_Info_Res.DarkSeedInfo info in MDarkSeedInfoList){
			if (info.darkSeedID == res.darkSeedId){
				info.exp = res.newExp;
				if (res.isUpgrade){
					info.level = res.newLevel;
				}
				
			}
		}
		
		g_dark_seed_open info2 = GameMgr.inst.g_dark_seed_open_k[res.darkSeedId];
		
		if (MCurrentDarkSeedInfo != null && MCurrentDarkSeedInfo.darkSeedID == res.darkSeedId){
			
			if (res.isUpgrade){
				MCurrentDarkSeedInfo.level = res.newLevel;
				
				// Declared outside the loop, so a reward whose addType matches none of the
				// branches reuses the label from the previous reward, or an empty label for the
				// first one. One centre tip is shown per reward entry.
				string sddd = string.Empty;
				
				foreach (GS2C_Dark_Seed_AddExp_Res.RewardInfo info3 in res.rewardInfo){
					int type = info3.addType;
					
					if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_COUNTRYOWNER){ // 国土效果
						sddd = Localization.findLocText("10011");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_PAY){ // 个人效果
						sddd = Localization.findLocText("10012");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_AWARDS){ // 奖励加成：物品
						sddd = Localization.findLocText("10009");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MATERIAL){ // 工作加成
						sddd = Localization.findLocText("10010");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_AVD){ // 出发力
						sddd = Localization.findLocText("10013");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_MOUNT){
						sddd = Localization.findLocText("10014");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_SYMBOLD){
						sddd = Localization.findLocText("10015");
							
					}else if (type == (int)MYNET_APP_TYPE.MYNET_APP_TYPE_RULE_WARM){
						sddd = Localization.findLocText("10016");
					}
					
					Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(
						string.Format(Localization.findLocText("36009"), 
						              Localization.findLocText(info2.DarkSeedName),
						              res.newLevel , sddd, info3.addNum));
					
				}
			}
			
			MCurrentDarkSeedInfo.exp = res.newExp;
			
			ShowDarkSeedItemInfo(MCurrentDarkSeedInfo);
			
			ShowDarkSeedAddExp();
		}
		
		DarkSeedItem[] items = DarkSeedUIGrid.transform.GetComponentsInChildren<DarkSeedItem>();
		
		for (int i = 0;i < items.Length; i++){
			
			if (items[i].DarkSeedInfo != null && items[i].DarkSeedInfo.darkSeedID == res.darkSeedId){
				if (checkUpgradeRareAttribute(items[i].DarkSeedInfo)){
					items[i].Upgrade.SetActive(true);
				}else{
					items[i].Upgrade.SetActive(false);
				}

			}
		}
		
		
	}
	
	
	public void OnClickAdditionClostBtn(){
		SeeAdditonObj.SetActive(false);
		
	}
	/// <summary>
	/// Shows a tip and stops when the bag holds no exp item; otherwise it initialises the add-exp
	/// panel for the selected seed, if one is selected.
	/// </summary>
	public void ShowDarkSeedAddExp(){ // 显示加经验的界面
		
		if (!checkAddExpItem()){
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(36013);
			return;
		}
		
		
		if (MCurrentDarkSeedInfo != null){ // 各类道具
			MDarkSeedAddExp.Init(MCurrentDarkSeedInfo);
		}
		
	}
	
	/// <summary>
	/// Returns true as soon as a GIFT_MASS_BAG slot holds an item whose table row has ITEM_TYPE_USE
	/// and small type 42.
	/// </summary>
	bool checkAddExpItem(){
		bool exist = false;
		
		List<ItemSlotData> datas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
		
		foreach (ItemSlotData v in datas)
		{
			if (v != null && v.MItemData != null && v.MItemData.BasicData.LogicID > 0)
			{
				g_item item = GameMgr.inst.g_item_k[v.MItemData.BasicData.LogicID];
				if (item.Item_Type == (int)TableData_Item.ItemType.ITEM_TYPE_USE &&
				    item.Item_Type_Small == 42){
					
					exist = true;
					break;
					
				}
			}
		}
		
		return exist;
	}
	
	/// <summary>
	/// Checks the current rare's conditions first and shows an error tip if they fail. It then
	/// quietly stops at max rare, and otherwise asks the server for the next rare.
	/// </summary>
	public void OnClickUpgradeBtn(){ // 点击进化按钮
		
		if (!checkUpgradeRareAttribute(MCurrentDarkSeedInfo)){
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(72107);
			return ;
		}; 
		
		if (checkRareMax(MCurrentDarkSeedInfo)) return;
		
	
		
		// The requested rare is the current rare + 1; the displayed value changes only when
		// UpdateDarkSeedRareRes arrives.
		NetSender.Instance.RequestDarkSeedRareReq(MCurrentDarkSeedInfo.darkSeedID, MCurrentDarkSeedInfo.rare + 1);
		
		
	}
	
	/// <summary>
	/// Returns false as soon as any rare row for this seed is above the seed's rare; an empty row
	/// set returns true.
	/// </summary>
	bool checkRareMax(GS2C_Dark_Seed_Info_Res.DarkSeedInfo MInfo){
		
		bool max = true;
		
		foreach (g_dark_seed_rare r in GameMgr.inst.g_dark_seed_rare_k[MInfo.darkSeedID].Values){
			if (r.DarkSeed_Rare > MInfo.rare){
				max = false;
				break;
			}
		}
		return max;
	}
	
	/// <summary>
	/// Returns true only if every three-field triple in Rare_Condition is met, using the same
	/// checks as getRareCondition. Triples with unknown keys pass. A condition string without '|'
	/// always returns false.
	/// </summary>
	bool checkUpgradeRareAttribute(GS2C_Dark_Seed_Info_Res.DarkSeedInfo MInfo){ // 检测进化属性
		
		bool right = true;
		
		g_dark_seed_rare r = GameMgr.inst.g_dark_seed_rare_k[MInfo.darkSeedID][MInfo.rare];
		
		string Condition = r.Rare_Condition;
		
		string[] llCondition = Condition.Split('|');
		
		if (llCondition.Length > 1){
			
			for (int i = 0;i < llCondition.Length; i++){
				
				string[] lCondition = llCondition[i].Split(',');
				
				if (lCondition.Length == 3){
					
					int key = StrParser.ParseDecInt(lCondition[0],0);
					int value = StrParser.ParseDecInt(lCondition[1],0);
					int condition = StrParser.ParseDecInt(lCondition[2],0);

					if (key == 36003){  // 属性不足
						
						
						int total = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light + 
							Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark +
								Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind +
								Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire +
								Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water +
								Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land;
						
						
						if (total < condition){
							right = false;
						}
						
						
					}else if (key == 36004){ // 等级不足
						
						if (MInfo.level < condition){
							right = false;
						}
						
						
					}else if (key == 901){ // 道具
						
						
						int count = 0;
						List<ItemSlotData> datas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
						
						foreach (ItemSlotData v in datas)
						{
							if (v != null && v.MItemData != null && v.MItemData.BasicData.LogicID > 0)
							{
								if (v.MItemData.BasicData.LogicID == value){
									
									count += v.MItemData.BasicData.Count;
								}
							}
						}
						
						if (count < condition){
							right = false;
						}
						
					}
				}
				
			}
			
		}else{
			right = false;
		}
		
		return right;
	}
	
	
	//点击商店按钮
	public void OnClickShopBtn() {
		// Opens the shop window, requests the spar shop's items, and shows only the back button
		// among the configured ones.
		UIWindowMgr.showWaiting();
		UIWindowMgr.open<UI_Shop>(uiShop => {
			UIWindowMgr.showWaiting();
			NetSender.Instance.C2GSRequestShopItems((int)MAIN_SHOP_TYPE.MAIN_SHOP_TYPE_SPAR);
			uiShop.BackBtn.SetActive(true);
			uiShop.HomeBtn.SetActive(false);
			uiShop.FunctionBtn2.SetActive(false);
			
			// Buying can change bag counts used by item conditions, so closing the shop rechecks
			// every owned item's Upgrade marker and redraws the selected seed, which returns early
			// if none is selected.
			uiShop.CloseAction = ()=>{
				// refresh
				DarkSeedItem[] items = DarkSeedUIGrid.transform.GetComponentsInChildren<DarkSeedItem>();
				
				for (int i = 0;i < items.Length; i++){
					
					if (items[i].DarkSeedInfo != null){
						if (checkUpgradeRareAttribute(items[i].DarkSeedInfo)){
							items[i].Upgrade.SetActive(true);
						}else{
							items[i].Upgrade.SetActive(false);
						}
						
					}
				}
				
				ShowDarkSeedItemInfo(MCurrentDarkSeedInfo);
				
			};
		});
	}
	
	//返回主界面
	public void OnClickGoHomeBtn() {
		UIWindowMgr.close(this,false, true);
	}
	
}
