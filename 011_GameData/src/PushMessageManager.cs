/*
 * Tracks which interface elements should show a notification badge and places or removes those
 * badge objects. Server pushes arrive through AddPushMessageInfo, which matches each one to g_push
 * config rows and stores it per Push_Tpye. RefreshPushUI then clones the badge prefab under the UI
 * elements those rows name, and the Remove methods destroy a badge once no stored entry still
 * points at its element. The affection section rebuilds per-girl task lists from config,
 * completion data and girl stats, and adds or removes a LOVE_REWARD push depending on whether any
 * reward is claimable. A one-second repeating timer counts down the flower pot state, which
 * decides whether the pot badge is shown.
 */
using UnityEngine;
using System.Collections.Generic;


public class PushMessageManager : MonoBehaviour {
	/// <summary>
	/// Root transform searched with Find for the UI element a badge attaches to; badge lookups use
	/// the path "element/PushIdentification" under it.
	/// </summary>
	public Transform SceneTransform;
	/// <summary>
	/// Prefab cloned for every badge created here.
	/// </summary>
	public GameObject PushIdentification;
	#region  委托队列与注册委托
	
	/// <summary>
	/// UI列表
	/// </summary>
	private List<string> mTriggerUIList = new List<string>();
	
	/// <summary>
	/// 推送的物品列表数据
	/// </summary>
	private Dictionary<GameEnumManager.Push_Tpye, List<PushStruct>> mItemDataListArray = new Dictionary<GameEnumManager.Push_Tpye, List<PushStruct>>();
	#endregion


	#region 标识
	//标识 名称
	private string PushIdentificationName = "PushIdentification";
	#endregion
	#region 每日任务



	/// <summary>
	/// 女神需求任务数据
	/// </summary>
	public Dictionary<long, List<PowerLoveStruct>> PowerLoveDic = new Dictionary<long, List<PowerLoveStruct>>();
	/// <summary>
	/// Completed task ids per girl, keyed by WarShipID; LoadPowerLove marks these tasks as status
	/// 2.
	/// </summary>
	public Dictionary<long , List<int>> PowerLoveCompleteDic = new Dictionary<long, List<int>>();
	/// <summary>
	/// Reset and recounted on each LoadPowerLove by CheckPowerLoveStatus; a value above zero adds
	/// the LOVE_REWARD push.
	/// </summary>
	private int canReceiveCount_;

	/// <summary>
	/// Task config grouped by girlId; LoadPowerLove looks groups up by the girl's
	/// BasicData.LogicID.
	/// </summary>
	public Dictionary<int, List<g_task_girl>> TaskGirlDic = new Dictionary<int, List<g_task_girl>>();

	/// <summary>
	/// 按女神分组任务配置
	/// </summary>
	public void LoadConfigure()
	{
		// Appends without clearing, so LoadPowerLove only sees task groups after this has filled
		// the map.
		foreach (KeyValuePair<int,g_task_girl> pair in GameMgr.inst.g_task_girl_k)
		{
			if (TaskGirlDic.ContainsKey(pair.Value.girlId))
			{
				TaskGirlDic[pair.Value.girlId].Add(pair.Value);
			}
			else
			{
				List<g_task_girl> taskGirlList = new List<g_task_girl>();
				taskGirlList.Add(pair.Value);
				TaskGirlDic.Add(pair.Value.girlId, taskGirlList);
			}
		}
	}

	public void UpdatePowerLoveCompleteDic(rennotia.AllReceive_Power_Love_Res res)
	{
		// The map is replaced wholesale; if the response lists a girl twice, only her first entry
		// is kept.
		PowerLoveCompleteDic.Clear();
		foreach (rennotia.AllReceive_Power_Love_Res.ReceivePowerLove comp in res.allReceive)
		{
			if (!PowerLoveCompleteDic.ContainsKey(comp.girlId))
			{
				PowerLoveCompleteDic.Add(comp.girlId, comp.taskGirl);
			}
		}
		// Recomputes the lists and the LOVE_REWARD badge from the new completion data.
		LoadPowerLove();
	}

	public void AddPowerLoveCompleteDic(long girlId , int taskGirlId)
	{
		if (PowerLoveCompleteDic.ContainsKey(girlId))
		{
			// Ids are appended without a duplicate check.
			PowerLoveCompleteDic[girlId].Add(taskGirlId);
		}
		else
		{
			List<int> arr = new List<int>();
			arr.Add(taskGirlId);
			PowerLoveCompleteDic.Add(girlId , arr);
		}
		LoadPowerLove();
	}

	public void LoadPowerLove() 
	{
		// Both results are rebuilt from scratch on every call, including each girl-list update
		// event.
		canReceiveCount_ = 0;
		PowerLoveDic.Clear();
		Dictionary<long, GirlData> LocationData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
		foreach (KeyValuePair<long, GirlData> tGirlData in LocationData)
		{
			List<int> completeList = new List<int>();
			if (PowerLoveCompleteDic.ContainsKey(tGirlData.Value.WarShipID))
			{
				completeList = PowerLoveCompleteDic[tGirlData.Value.WarShipID];
			}
			
			List<PowerLoveStruct> tPowerList = new List<PowerLoveStruct>();
			// Girls with no configured tasks get no entry in PowerLoveDic.
			if (!TaskGirlDic.ContainsKey(tGirlData.Value.BasicData.LogicID))
			{
				//没有配置
				continue;
			}

			List<g_task_girl> tTaskList = TaskGirlDic[tGirlData.Value.BasicData.LogicID];
			foreach (var task in tTaskList)
			{
				PowerLoveStruct tPowerStr = new PowerLoveStruct();
				if (completeList.Contains(task.taskGirlId))
				{
					tPowerStr.GTaskGirl = task;
					tPowerStr.Status = 2;
					// Completed tasks report the required value rather than the girl's current
					// stat.
					tPowerStr.GirlAttrNum = task.needValue;
				}
				else
				{
					//检查 每个任务的状态
					CheckPowerLoveStatus(tGirlData.Value , task , out tPowerStr);
				}
				tPowerList.Add(tPowerStr);
			}

			//显示表 能领取任务的排在前面 如果没有的话就显示最前面的 同属性按亲密值 技艺值 人气值 魅力值 徽章排序 
			Dictionary<int, List<PowerLoveStruct>> tPowerListFx = new Dictionary<int, List<PowerLoveStruct>>();
			foreach (PowerLoveStruct comp in tPowerList)
			{
				if (tPowerListFx.ContainsKey(comp.GTaskGirl.needType))
				{
					tPowerListFx[comp.GTaskGirl.needType].Add(comp);
				}
				else
				{
					List<PowerLoveStruct> arr = new List<PowerLoveStruct>();
					arr.Add(comp);
					tPowerListFx.Add(comp.GTaskGirl.needType, arr);
				}
			}

			List<PowerLoveStruct> tLoveList = new List<PowerLoveStruct>();

			foreach (KeyValuePair<int, List<PowerLoveStruct>> pair in tPowerListFx)
			{
				// Sorts the group by needValue ascending and shows the lowest task not yet
				// completed; if all are done, the highest one. Example: needValue 100 (done), 200
				// (status 3), 300 gives 200; with all three done it gives 300.
				pair.Value.Sort(SortByNeedType);
				bool isAvailable = false;
				foreach (PowerLoveStruct comp in pair.Value)
				{
					if (comp.Status != 2)
					{
						tLoveList.Add(comp);
						isAvailable = true;
						break;
					}
				}
				if (!isAvailable)
				{
					tLoveList.Add(pair.Value[pair.Value.Count-1]);
				}
			}


			// Orders the chosen tasks claimable first, then completed, then not yet claimable,
			// ties broken by taskGirlId compared as text.
			tLoveList.Sort(SortByName);
			PowerLoveDic.Add(tGirlData.Key, tLoveList);
		}

		if (canReceiveCount_>0)
		{
			// Builds a local push with -1 fields so the reward badge goes through the same config
			// matching as server pushes; the per-config duplicate check stops repeated calls from
			// stacking entries.
			List<rennotia.GS2C_Get_Push_Res.Push> data = new List<rennotia.GS2C_Get_Push_Res.Push>();
			rennotia.GS2C_Get_Push_Res.Push push = new rennotia.GS2C_Get_Push_Res.Push();
			push.pushType = (int)GameEnumManager.Push_Tpye.LOVE_REWARD;
			push.itemKey = -1;
			push.itemParam = -1;
			push.limitTime = -1;

			data.Add(push);

			Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(data);
		}
		else
		{
			// With nothing claimable, the stored LOVE_REWARD entries and their badges are removed.
			Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.LOVE_REWARD);
		}
	}

	private void CheckPowerLoveStatus(GirlData data , g_task_girl task , out PowerLoveStruct powerStr)
	{
		// Starts as status 3 (not claimable); status 1 is set only when the girl's stat reaches
		// needValue.
		powerStr = new PowerLoveStruct();
		powerStr.GTaskGirl = task;
		powerStr.Status = 3;

		switch (task.needType)
		{
			case 1:   //1.亲密度
				if (data.BasicData.Intimacy >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = data.BasicData.Intimacy;
				break;
			case 2:   //2.技艺值
				if (data.PropertyData.Knowledge >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = data.PropertyData.Knowledge;
				break;
			case 3: //3.人气值
				if (data.PropertyData.Contact >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = data.PropertyData.Contact;
				break;
			case 4://4.魅力值
				if (data.PropertyData.Charm >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = data.PropertyData.Charm;
				break;
			default://5.徽章
				// Any other needType reads powerLoveData by that key; a missing key leaves status
				// 3 and GirlAttrNum at its default.
				if (data.powerLoveData.ContainsKey(task.needType))
				{
					if (data.powerLoveData[task.needType] >= task.needValue)
					{
						powerStr.Status = 1;
					}
					powerStr.GirlAttrNum = data.powerLoveData[task.needType];
				}
				break;
		}

		// A claimable task counts toward the badge only when the girl's GirlStatus is true; its
		// status stays 1 either way.
		if (powerStr.Status == 1 && data.BasicData.GirlStatus)
		{
			canReceiveCount_++;
		}
	}


	//2:已完成 1:可领取 3:不可领取
	private int SortByName(PowerLoveStruct a , PowerLoveStruct b)
	{
		// Statuses are single digits, so comparing their text orders them numerically.
		int result =  string.Compare(a.Status.ToString() , b.Status.ToString());
		if (result == 0)
		{
			result = string.Compare(a.GTaskGirl.taskGirlId.ToString() , b.GTaskGirl.taskGirlId.ToString());
		}
		return result;
	}
	
	//同属性排列
	private int SortByNeedType(PowerLoveStruct a, PowerLoveStruct b)
	{
		int result = a.GTaskGirl.needValue.CompareTo(b.GTaskGirl.needValue);
		return result;
	}
	#endregion

	#region 添加推送消息

	/// <summary>
	/// 解析推送消息数据
	/// </summary>
	public void AddPushMessageInfo(List<rennotia.GS2C_Get_Push_Res.Push> lst)
	{
		foreach (rennotia.GS2C_Get_Push_Res.Push a in lst)
		{					
			PushStruct pushDataInfo = new PushStruct ();
			// The server's int is cast straight to Push_Tpye.
			pushDataInfo.pushType = (GameEnumManager.Push_Tpye)a.pushType;
			pushDataInfo.pushItemID = a.itemKey;
			pushDataInfo.pushParam = a.itemParam;
			if(a.limitTime>0)
			pushDataInfo.pushTime = a.limitTime / 1000L + Mathf.CeilToInt (Time.time);
			pushDataInfo.pushConfigID = -1;
			// Stays -1 unless one of the two pack cases below finds the item, so configs whose
			// Param2 needs an item type only match those pushes.
			int itemType = -1;
			if (pushDataInfo.pushType == GameEnumManager.Push_Tpye.ROLE_OtherPack)
			{
				if (pushDataInfo.pushParam == 34)
				{
					ItemSlotData slotdata = ItemDataManager.Instance.GetItemDataByGUID(ItemSlotType.GIFT_MASS_BAG, pushDataInfo.pushItemID);
					if (slotdata != null)
					itemType = slotdata.MItemData.BasicData.ItemConfigElement.Item_Type;
				}
			}

			if (pushDataInfo.pushType == GameEnumManager.Push_Tpye.ROLE_ColthPack)
			{
				if(pushDataInfo.pushParam == 13)
				{
					ItemSlotData slotdata = ItemDataManager.Instance.GetItemDataByGUID(ItemSlotType.CLOTH_BAG, pushDataInfo.pushItemID);
					if (slotdata != null)
					itemType = slotdata.MItemData.BasicData.ItemConfigElement.Item_Type_Small;
				}
			}



			// A push may match several config rows and is stored once per match; a push matching
			// none is not stored and never shows a badge.
			foreach (KeyValuePair<int, g_push> pair in GameMgr.inst.g_push_k)
			{
				if (pair.Value.PushType == (int)pushDataInfo.pushType)
				{
					// Matches either on both param and item type, or on the item id equalling
					// Param1.
					if ((pushDataInfo.pushParam == pair.Value.Param1 && itemType == pair.Value.Param2) || pushDataInfo.pushItemID == pair.Value.Param1)
					{
						if (pushDataInfo.pushConfigID != -1)
						{
							PushStruct nextInfo = new PushStruct ();
							nextInfo.pushType = pushDataInfo.pushType;
							nextInfo.pushItemID = pushDataInfo.pushItemID;
							nextInfo.pushParam = pushDataInfo.pushParam;
							nextInfo.pushTime = pushDataInfo.pushTime;
							pushDataInfo = nextInfo;
						}
						pushDataInfo.pushConfigID = pair.Value.ID;	
						
						if (!mItemDataListArray.ContainsKey (pushDataInfo.pushType)) {
							List<PushStruct> liststr = new List<PushStruct> ();
							liststr.Add (pushDataInfo);				
							mItemDataListArray.Add (pushDataInfo.pushType, liststr);
						} else {
							bool isAdd = false;
							// Skips a config id already stored for this item and type, so repeated pushes
							// don't add duplicate entries.
							foreach(PushStruct str in mItemDataListArray[pushDataInfo.pushType])
							{
								if(str.pushConfigID == pushDataInfo.pushConfigID && str.pushItemID == pushDataInfo.pushItemID)
								{
									isAdd = true;
									break;
								}
							}
							if(!isAdd)
								mItemDataListArray[pushDataInfo.pushType].Add (pushDataInfo);				
						}
					}
				}
			}
		}
	}

	#endregion

	#region 加载标识

	/// <summary>
	/// Places badges for every stored push whose config lists uiName in any of its three path
	/// slots; the default empty string matches slots left empty. The pot badge is refreshed on
	/// every call.
	/// </summary>
	public void RefreshPushUI(string uiName = "")
	{
		
		foreach(List<PushStruct> pformList in mItemDataListArray.Values)
		{
			foreach(PushStruct sStr in pformList)
			{
				// Indexes the config table directly, so every stored entry must hold a matched
				// pushConfigID.
				g_push gStr = GameMgr.inst.g_push_k[sStr.pushConfigID];

				if(gStr.UI_Path1 == uiName)
				{
					LoadPushIdentification(gStr.UIName1 , gStr.Postion1);
				}
				
				if(gStr.UI_Path2 == uiName)
				{
					LoadPushIdentification(gStr.UIName2 , gStr.Postion2);
				}
				
				if(gStr.UI_Path3 == uiName)
				{
					LoadPushIdentification(gStr.UIName3 , gStr.Postion3);
				}
			}	
		}

		RefreshPotPush();
	}

	private GameObject LoadPushIdentification(string uiName , string position)
	{
		//判断该UI是否已加载
		Transform uiFormTra = SceneTransform.Find (uiName);
		// Only adds a badge when the UI element is present and has none yet, so repeated refreshes
		// never stack badges; otherwise returns null.
		if(uiFormTra!=null && uiFormTra.Find(PushIdentificationName)==null)
		{
			Vector3 position2 = StrParser.ParseVec3(position);
			
			
			//不存在就加标识
			GameObject gb = Instantiate(PushIdentification) as GameObject;
			gb.transform.SetParent(uiFormTra,false);
			gb.transform.localPosition = position2;
			gb.name = PushIdentificationName;
			return gb;
		}
		return null;
	}


	/// <summary>
	/// Returns a new badge under the caller's transform, owned by the caller, when a matching push
	/// is stored, otherwise null. The three reward types match on type alone; other types match
	/// locationID against pushItemID.
	/// </summary>
	public GameObject CheckPushIdentification(GameEnumManager.Push_Tpye type , long locationID , Transform trans,Vector3 v)
	{
		PushStruct data = new PushStruct();
		if(type == GameEnumManager.Push_Tpye.FLOWER_SHOP_REWARD || type == GameEnumManager.Push_Tpye.ARENA_REWARD
		   || type == GameEnumManager.Push_Tpye.BEAUTY_REWARD)
		{
			data = GetRewardData(type);
		}
		else
		{
			data = GetItemData(type , locationID);		
		}
		
		if(data!=null)
		{
			//存在就创建标识
			GameObject gb = Instantiate(PushIdentification) as GameObject;
			gb.transform.SetParent(trans,false);
			gb.transform.localPosition = v;
			return gb;
		}
		return null;
	}


	/// <summary>
	/// Returns the first stored entry of the type, or null when the list is empty.
	/// </summary>
	public PushStruct GetRewardData(GameEnumManager.Push_Tpye type)
	{
		List<PushStruct> tList = GetItemDataList(type);
		foreach(PushStruct data in tList)
		{
			if(data.pushType == type)
			{
				return data;
			}
		}
		return null;
	}

	public PushStruct GetItemData(GameEnumManager.Push_Tpye type , long locationID)
	{
		List<PushStruct> tList = GetItemDataList(type);
		foreach(PushStruct data in tList)
		{
			if(data.pushItemID == locationID)
			{
				return data;
			}
		}
		return null;
	}
	/// <summary>
	/// 根据tyoe获取物品列表
	/// </summary>
	/// <returns>The item data list.</returns>
	/// <param name="iType">I type.</param>
	public List<PushStruct> GetItemDataList(GameEnumManager.Push_Tpye iType)
	{
		List<PushStruct> list;
		if(!mItemDataListArray.ContainsKey ((GameEnumManager.Push_Tpye)iType)){
			list = new List<PushStruct> ();
			mItemDataListArray.Add (iType, list);			
		}else{
			list = mItemDataListArray[iType];
		}
		return list;
	}
	

	/// <summary>
	/// Drops every stored entry of the type and destroys the badge on config row 19's first UI
	/// element only.
	/// </summary>
	public void RemoveMail(GameEnumManager.Push_Tpye type)
	{
		List<PushStruct> tList = GetItemDataList(type);
		tList.Clear();

		g_push staticData = GameMgr.inst.g_push_k[19];
		Transform trans = SceneTransform.Find (staticData.UIName1 + "/" + PushIdentificationName);
		if(trans != null)
		{
			DestroyObject(trans.gameObject);
		}

	}

	public void RemoveItemData(GameEnumManager.Push_Tpye type , long itemGUID)
	{
		List<PushStruct> tList = GetItemDataList(type);
		List<PushStruct> removeList = new List<PushStruct>();
		// Matches are collected first, because removing from the list while enumerating it would
		// throw.
		foreach(PushStruct data in tList)
		{
			if(data.pushItemID == itemGUID)
			{
				removeList.Add(data);
			}
		}

		foreach(PushStruct removeData in removeList)
		{
			// The entry is removed before RemovePushUI runs, so it does not count as still using
			// its own badge.
			tList.Remove(removeData);
			RemovePushUI(removeData , tList);
		}
	}

	public void RemoveRewardPushUI(GameEnumManager.Push_Tpye type)
	{
		List<PushStruct> tList = GetItemDataList(type);
		List<PushStruct> removeList = new List<PushStruct>();
		foreach(PushStruct data in tList)
		{
			if(data.pushType == type)
			{
				removeList.Add(data);
			}
		}
		foreach(PushStruct removeData in removeList)
		{
			tList.Remove(removeData);
			RemovePushUI(removeData , tList);
		}
	}

	/// <summary>
	/// For each of the config's three UI elements, destroys that element's badge only when no
	/// remaining entry in the same type's list still names the element.
	/// </summary>
	private void RemovePushUI(PushStruct pushData , List<PushStruct> tList)
	{

		g_push staticData = GameMgr.inst.g_push_k[pushData.pushConfigID];
		if(!CheckIsRemove(tList,staticData.UIName1))
		{
			Transform trans = SceneTransform.Find (staticData.UIName1 + "/" + PushIdentificationName);

			if(trans != null)
			{	
				DestroyObject(trans.gameObject);
			}
		}

		if(!CheckIsRemove(tList,staticData.UIName2))
		{
			Transform trans = SceneTransform.Find (staticData.UIName2 + "/" + PushIdentificationName);
			if(trans != null)
			{
				DestroyObject(trans.gameObject);
			}
		}
		
		if(!CheckIsRemove(tList,staticData.UIName3))
		{
			Transform trans = SceneTransform.Find (staticData.UIName3 + "/" + PushIdentificationName);
			if(trans != null)
			{
				DestroyObject(trans.gameObject);
			}
		}
	
	}

	/// <summary>
	/// Returns true when any remaining entry names reData in any of its three UI slots, meaning the
	/// badge must stay.
	/// </summary>
	private bool CheckIsRemove(List<PushStruct> tList, string reData)
	{
		bool isRemove = false;
		foreach(PushStruct data in tList)
		{
			g_push staticData = GameMgr.inst.g_push_k[data.pushConfigID];

			if(staticData.UIName1 == reData)
			{
				isRemove = true;
				break;
			}
			if(staticData.UIName2 == reData)
			{
				isRemove = true;
				break;
			}
			if(staticData.UIName3 == reData)
			{
				isRemove = true;
				break;
			}
		}

		return isRemove;
	}
	#endregion

	#region 如花浇水系统

	private PotPushInfo mPotPushInfo;

	public void UpdatePotPushInfo(rennotia.GS2C_Potting_Push_Res res)
	{
		// The server status is cast straight to PotPushEnum; any value other than 0 or 1 is
		// treated as needing attention.
		mPotPushInfo.potEnum = (PotPushEnum)res.flowerStatus;
		if (res.remainingTime > 0)
		{
			// Negative remaining time is clamped to zero; the badge itself changes only on the
			// next RefreshPushUI or timer expiry.
			mPotPushInfo.remainingTime = (int)res.remainingTime;
		}
		else
		{
			mPotPushInfo.remainingTime = 0;
		}
	}

	private int RefreshInterval = 1;

	private GameObject PotPushGameObject;

	private void RefreshPotPush()
	{
		// A growing pot or no pot shows no badge; any other state shows one, created from config
		// row 18.
		if (PotPushEnum.GROW == mPotPushInfo.potEnum || PotPushEnum.NOPOT == mPotPushInfo.potEnum)
		{
			if (PotPushGameObject != null)
			{
				DestroyObject(PotPushGameObject);
				PotPushGameObject = null;
			}
		}
		else if (PotPushGameObject == null)
		{
			g_push potPushData = GameMgr.inst.g_push_k[18];
			// May return null when the UI element isn't present or already has a badge; the field
			// then stays null and the next refresh tries again.
			PotPushGameObject = LoadPushIdentification(potPushData.UIName1 , potPushData.Postion1);
		}
	}

	private enum PotPushEnum
	{
		NOPOT = 0,
		GROW = 1 ,
		OTHER = 2,
	}

	private struct PotPushInfo
	{
		public PotPushEnum potEnum;
		public int remainingTime;
	}

	/// <summary>
	/// Runs every RefreshInterval seconds while the pot is growing. Example: remainingTime 3 falls
	/// to 2, 1, 0 over three ticks, and the fourth tick switches to OTHER and shows the badge.
	/// </summary>
	private void TimerTickNotify()
	{
		if (PotPushEnum.GROW == mPotPushInfo.potEnum)
		{
			if (mPotPushInfo.remainingTime > 0)
			{
				mPotPushInfo.remainingTime -= RefreshInterval;
			}
			else
			{
				mPotPushInfo.potEnum = PotPushEnum.OTHER;
				RefreshPotPush();
			}
		}
	}

	private void Awake()
	{
		// Starts the countdown timer with no initial delay, at the same one-second step it
		// subtracts.
		InvokeRepeating("TimerTickNotify", 0 , RefreshInterval);
	}

	private ISubscriber actorGirlListUpdate;

	private void Start()
	{
		// Rebuilds the affection task lists and badge whenever the player's girl list changes.
		actorGirlListUpdate = EventManager.Subscribe(
			PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLLIST_UPDATE);
		actorGirlListUpdate.Handler = (args) => {
			LoadPowerLove();
		};
	}

	private void OnDestroy()
	{
		// Stops the timer and drops the subscription so neither calls back into a destroyed
		// object.
		CancelInvoke();
		if (actorGirlListUpdate != null) actorGirlListUpdate.Unsubscribe();
		actorGirlListUpdate = null;
	}
	#endregion
}
