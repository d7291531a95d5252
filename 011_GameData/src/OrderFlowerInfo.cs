/*
 * Fills one flower-shop order card from a Shop_Order_Info and lets the player hand it in. InitInfo
 * branches on orderStatus: 0 and 1 show rarity, rewards and up to two required items, while 2 and
 * 3 hide that panel and show an unlock message. getNeedItem parses the required-item string, and
 * getItemNum counts what the player holds in bag lists that InitData loads on first use. Any
 * shortfall clears IsSatisfy, which OnClickCompleteBtn checks before sending the complete request.
 * InitInfo must therefore run before the button is clicked.
 */
using rennotia;
using UnityEngine;
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class OrderFlowerInfo : MonoBehaviour {
	public Sprite CompanyBgSprite;
	public Image BgImage;
	public GameObject NoComplete;
	public Image RarityLevel;
	
	public GameObject PerRewardObj;
	public Image RewardIcon;
	public UIText RewardNum;
	public UIText ExpNum;

	public GameObject CompanyObj;
	public UIText CompanyNum;
	public GameObject StaffObj;
	public UIText StaffNum;
	public GameObject StaffLivenessObj;
	public UIText StaffLivenessNum;

	public Image ItemOneIcon;
	public UIText ItemOneName;
	public UIText ItemOneNum;
	public GameObject AddIcon;
	public GameObject ItemTwo;
	public Image ItemTwoIcon;
	public UIText ItemTwoName;
	public UIText ItemTwoNum;
	public Button CompleteBtn;
	public GameObject UnLockInfo;
	public UIText UnLockText;

	private int mOrderId;
	public int OrderId {
		get { return mOrderId;}
	}
	private int mOrderStatus;
	private Shop_Order_Info mOrderInfo;
	private GameEnumManager.OrderTypeEnum mType;
	List<ItemSlotData> dataBagList;
	List<ItemSlotData> dataClothList;
	/// <summary>
	/// Starts true and is only ever cleared, by InitInfo when a shown item is short.
	/// </summary>
	bool IsSatisfy = true;

	/// <summary>
	/// Call once per card. The ratios add bonus amounts on top of table values, truncated to int.
	/// </summary>
	public void InitInfo(Shop_Order_Info orderInfo,GameEnumManager.OrderTypeEnum  type,float charmRatio,float popularityRatio)
	{
		this.mOrderInfo = orderInfo;
		this.mType = type;
		this.mOrderId = orderInfo.orderId;
		this.mOrderStatus = orderInfo.orderStatus;

		// Only company orders swap the background. Other types keep the prefab's sprite.
		if (type == GameEnumManager.OrderTypeEnum.CompanyOrder) {
			BgImage.sprite = CompanyBgSprite;
		}

		if(orderInfo.orderStatus == 0 || orderInfo.orderStatus == 1)   //已解锁
		{
			NoComplete.SetActive(true);
			UnLockInfo.SetActive(false);
			g_flower_shop flowerShop = GameMgr.inst.g_flower_shop_k[orderInfo.orderId];
			RarityLevel.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(flowerShop.Rarity_Level.ToString());
			//情缘订单
			if(type == GameEnumManager.OrderTypeEnum.PersonalOrder)
			{
				PerRewardObj.SetActive(true);
				// Element 0 picks the icon (1 or 2) and element 1 is the amount. For example, an
				// amount of 200 with charmRatio 0.25 shows "200 + 50".
				List<int> rewardMoney = StrParser.ParseDecIntList(flowerShop.RewardMoney, 1);
				if (rewardMoney [0] == 1) {
					RewardIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
				} else if(rewardMoney[0] == 2) {
					RewardIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon ("IconDiamondi2");
				}
				RewardNum.text = "<color=#D2B210FF>" + rewardMoney [1].ToString () + "</color> + <color=#01A43BFF>" + ((int)(rewardMoney [1] * charmRatio)).ToString () + "</color>";
				CompanyObj.SetActive(false);
				StaffObj.SetActive(false);
				StaffLivenessObj.SetActive (false);
			}
			//酒会订单
			else if(type == GameEnumManager.OrderTypeEnum.CompanyOrder)
			{
				PerRewardObj.SetActive(false);
				CompanyObj.SetActive(true);
				StaffObj.SetActive(true);
				StaffLivenessObj.SetActive (true);

				CompanyNum.text = "<color=#D2B210FF>" + flowerShop.CompanyMoney.ToString()+"</color> + <color=#01A43BFF>"+((int)(flowerShop.CompanyMoney * charmRatio)).ToString()+"</color>";
				StaffNum.text = "<color=#D2B210FF>" + flowerShop.StaffExp.ToString () + "</color>";
				StaffLivenessNum.text = "<color=#0C87D5FF>" + flowerShop.StaffLiveness.ToString () + "</color>";
			}

			ExpNum.text = "<color=#0C87D5FF>" + flowerShop.RewardExp.ToString()+"</color> + <color=#01A43BFF>"+((int)(flowerShop.RewardExp * popularityRatio)).ToString()+"</color>";
			// Dictionary order decides which entry fills slot one and which fills slot two.
			Dictionary<int, int> needItemList = getNeedItem (flowerShop.NeedItem);
			int idx = 0;
			foreach(var item in needItemList)
			{
				g_item gitem = GameMgr.inst.g_item_k[item.Key];
				int id = gitem.Item_ID;
				// Only the first two entries are drawn and checked. Any further entries neither
				// show nor affect IsSatisfy.
				if (idx == 0) {
					ItemOneIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(gitem.Icon);
					ItemOneName.text = Localization.findLocText(gitem.Item_Name);
					int aciWidgetNum_One = getItemNum (id);
					if (aciWidgetNum_One < item.Value) {
						IsSatisfy = false;
						ItemOneNum.text = "<color=#FF0000>"+aciWidgetNum_One+"</color>/" + item.Value.ToString ();
					} else {
						ItemOneNum.text = "<color=#32CB32FF>"+aciWidgetNum_One+"</color>/" + item.Value.ToString ();
					}
				} else if (idx == 1) {
					ItemTwoIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(gitem.Icon);
					ItemTwoName.text = Localization.findLocText(gitem.Item_Name);
					int aciWidgetNum_Two = getItemNum (id);
					if (aciWidgetNum_Two < item.Value) {
						IsSatisfy = false;
						ItemTwoNum.text = "<color=#FF0000>"+aciWidgetNum_Two+"</color>/" + item.Value.ToString ();
					} else {
						ItemTwoNum.text = "<color=#32CB32FF>"+aciWidgetNum_Two+"</color>/" + item.Value.ToString ();
					}
				}
				idx++;
			}

			// The second slot and the plus sign appear only when two or more valid items were
			// parsed.
			if(needItemList.Count > 1)
			{
				AddIcon.SetActive(true);
				ItemTwo.SetActive(true);
			}
			else
			{
				AddIcon.SetActive(false);
				ItemTwo.SetActive(false);
			}

			// Status 1 hides the button. Status 0 leaves it as the prefab set it.
			if(orderInfo.orderStatus == 1)//已完成
			{
				CompleteBtn.gameObject.SetActive(false);
			}
		}
		else if(orderInfo.orderStatus == 2) //槽位未解锁
		{
			NoComplete.SetActive(false);
			UnLockInfo.SetActive(true);
			UnLockText.text = Localization.findLocText("34020");//槽位未解锁提示
		}
		else if(orderInfo.orderStatus == 3) //订单未解锁
		{
			// The unlock tip is looked up by slot first, then by order type cast to int.
			g_flower_order_open open = GameMgr.inst.g_flower_order_open_k[orderInfo.orderSlot][(int)type];
			NoComplete.SetActive(false);
			UnLockInfo.SetActive(true);
			UnLockText.text = Localization.findLocText (open.openTips);
		}
	}

	/// <summary>
	/// Turns "id,count|id,count" into a map, so "1001,2|1002,3" gives {1001:2, 1002:3}. Each id may
	/// appear once, since Dictionary.Add throws on a repeat.
	/// </summary>
	private Dictionary<int, int> getNeedItem(string str) {
		Dictionary<int, int> dict = new Dictionary<int, int> ();
		string[] needItemStr = str.Split ('|');
		for (int i = 0; i < needItemStr.Length; i++) {
			string[] needItem = needItemStr [i].Split (',');
			int itemId = StrParser.ParseDecInt(needItem[0], -1);
			int num = StrParser.ParseDecInt(needItem[1], -1);
			// Entries whose parsed id or count is not positive (including the -1 fallback) are
			// dropped.
			if (itemId > 0 && num > 0) {
				dict.Add (itemId, num);
			}
		}
		return dict;
	}

	/// <summary>
	/// Searches the gift bag first and stops at the first match. Only if nothing is found there
	/// does it scan the cloth bag, where the last match wins. Returns 0 when the item is in
	/// neither.
	/// </summary>
	private int getItemNum(int itemId)
	{
		InitData ();
		ItemSlotData data = null;
		foreach (ItemSlotData aData in dataBagList) {
			if (aData != null && aData.MItemData != null && itemId == aData.MItemData.BasicData.LogicID) {
				data = aData;
				break;
			}
		}
		if (data == null) {
			foreach (ItemSlotData aData in dataClothList) {
				if (aData != null && aData.MItemData != null && itemId == aData.MItemData.BasicData.LogicID) {
					data = aData;
				}
			}
		}
		if (data != null) {
			return data.MItemData.BasicData.Count;
		}
		return 0;
	}

	/// <summary>
	/// Fetches each list once per component and reuses the cached references on later calls.
	/// </summary>
	private void InitData()
	{
		if (dataBagList == null) {
			dataBagList = ItemDataManager.Instance.GetItemDataList (ItemSlotType.GIFT_MASS_BAG);
		}
		if (dataClothList == null) {
			dataClothList = ItemDataManager.Instance.GetItemDataList (ItemSlotType.CLOTH_BAG);
		}
	}

	public void OnClickCompleteBtn()
	{
		if (!IsSatisfy) {
			UIWindowMgr.showErrorTips ("50018", true);
			return;
		}
		// Sends the order type as int together with the order id.
		NetSender.Instance.RequestFlowerShopCompleteOrder((int)this.mType, OrderId);	
	}
}
