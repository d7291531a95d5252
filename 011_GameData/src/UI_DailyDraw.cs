/*
 * Drives the daily login draw. UI_Welfare passes the package list to InitDailyReward, which fills
 * the reward slots and counters, and the start button asks the server for a draw. The draw reply
 * goes to ShowResultInfo, which spins the arrow to the slot holding the won reward. Once the spin
 * ends, it stores the new counts, re-enables the button and shows the reward popup. canClickStart
 * links the two halves: a click clears it, and only the end of the spin sets it again.
 */
using System;
using DG.Tweening;
using rennotia;
using UnityEngine;
using UnityEngine.UI;


public class UI_DailyDraw : MonoBehaviour
{
	public UIText HasUseText;

	public DailyItemInfo[] DailyItemDic;

	public Button StartBtn;

	public UIText RemainingText;

	public GameObject RewardInfo;

	public Button RewardBackBtn;

	public Image RewardIcon;

	public UIText RewardNum;

	public SpriteDatabase RewardIconData;

	public SpriteDatabase RewardItemData;

	public GameObject JianTou;

	public UIText Desc;

	/// <summary>
	/// Day value taken from the server and sent back unchanged with each draw request.
	/// </summary>
	private int loginPackageReceiveDay = 0;

	private int todayCanReceiveCount = 0;

	/// <summary>
	/// Number of full turns the arrow makes before stopping; duration is the spin length in
	/// seconds.
	/// </summary>
	private int circle = 10;

	private float duration = 6.0f;
	
	private int mEndIndex = 3;

    private bool canClickStart = true;// 防止重复发送领取奖励协议

	private void Start()
	{
		StartBtn.onClick.AddListener(delegate
		{
            if (!canClickStart) return;

			// A click with no draws left shows a tip and leaves canClickStart true.
			if (todayCanReceiveCount <= 0)
			{
				UIWindowMgr.showTips("22119", true);
				return;
			}
            // Cleared before sending, so further clicks are ignored until the spin in
            // ShowResultInfo finishes.
            canClickStart = false;
            UIWindowMgr.showWaiting();
				NetSender.Instance.RequestReceiveLoginPackage(loginPackageReceiveDay);
		});
	}
	
	public void InitDailyReward(GS2C_Login_Package_List_Res res)
	{
		loginPackageReceiveDay = res.loginPackageReceiveDay;
		todayCanReceiveCount = res.todayCanReceiveCount;
		if (res.loginPackageReceiveDay >= 3)
		{
			Desc.text = Localization.findLocText("22115");
		}
		else
		{
			Desc.text = string.Format(Localization.findLocText("22128"), res.loginPackageReceiveDay, res.loginPackageReceiveDay);
		}
		
		// This only ever hides HasUseText; nothing in this class shows it again.
		if (res.todayCanReceiveCount >= res.loginPackageReceiveDay)
		{
			HasUseText.gameObject.SetActive(false);
		}
		
		RemainingText.text = Localization.findLocText("19014") + res.todayCanReceiveCount.ToString();
		
		int count = 0;
		// The i-th package item fills slot i, so res.packageItems must not outnumber DailyItemDic;
		// slots beyond the item count keep their old data.
		foreach(Package_Items item in res.packageItems)
		{
			DailyItemDic[count].InitInfo(item.rewardId, item.rewardInfo);
			count++;
		}
	}
	
	public void ShowResultInfo(GS2C_Receive_Login_Package_Res res)
	{
		mEndIndex = getEndIndex(res.rewardId);
		
		// The counter text updates at once, while the stored counts wait for the spin to end.
		RemainingText.text = Localization.findLocText("19014") + res.todayCanReceiveCount.ToString();
		
		if (res.todayCanReceiveCount <= 0)
		{
			Globals.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.DAILY_LOGIN_REWARD);
		}
		
		// Ten turns plus 45 degrees per slot, negated: for slot 3 that is -(3600 + 135) = -3735.
		// FastBeyond360 keeps the full turns instead of taking the shortest path.
		float endRotate = -(360 * circle + 45 * mEndIndex);
		// Reset so every spin starts from zero and always stops at the same angle for the same
		// slot.
		JianTou.transform.localEulerAngles = Vector3.zero;
		
		JianTou.transform.DORotate(new Vector3(0f, 0f, endRotate), duration, RotateMode.FastBeyond360).SetEase(Ease.OutQuad).OnComplete(delegate ()
        {
            loginPackageReceiveDay = res.loginPackageReceiveDay;
            todayCanReceiveCount = res.todayCanReceiveCount;

            if (res.todayCanReceiveCount >= res.loginPackageReceiveDay)
            {
                HasUseText.gameObject.SetActive(false);
            }
            canClickStart = true;

            RewardInfo.SetActive(true);
            // rewardInfo holds "type,id,count": field 0 picks the case, field 2 is the amount, and
            // field 1 is the item id for type 901.
            string[] armData = res.rewardInfo.Split(',');
            switch (StrParser.ParseDecInt(armData[0]))
            {
                case 2://钻石
                    RewardIcon.sprite = RewardIconData.find("IconDiamondi2");
                    int count = StrParser.ParseDecInt(armData[2]);
                    RewardNum.text = "x " + count;
                    if (count > 0)
                        Globals.Instance.MGameDataManager.TDGAOnReward(count, GameEnumManager.TDGARewardType.DailyReward.ToString());
                    break;
                case 1://金币
                    RewardIcon.sprite = RewardIconData.find("IconMoney2");
                    RewardNum.text = "x " + StrParser.ParseDecInt(armData[2]);
                    break;
                case 50://经验
                    RewardIcon.sprite = RewardIconData.find("IconExp2");
                    RewardNum.text = "x " + StrParser.ParseDecInt(armData[2]);
                    break;
                case 901://道具
                    int itemId = StrParser.ParseDecInt(armData[1]);
                    g_item rItemEntity = GameMgr.inst.g_item_k[itemId];
                    RewardIcon.sprite = RewardItemData.find(rItemEntity.Icon);
                    RewardNum.text = "x " + StrParser.ParseDecInt(armData[2]);
                    break;
                case 3://耐力
                    RewardIcon.sprite = RewardIconData.find("IconEnergy2");
                    RewardNum.text = "x " + StrParser.ParseDecInt(armData[2]);
                    break;
                case 55://岁月沉淀
                    RewardIcon.sprite = RewardIconData.find("IconEssence");
                    RewardNum.text = "x " + StrParser.ParseDecInt(armData[2]);
                    break;
                // An unknown type leaves the icon and amount from the previous reward in the
                // popup.
                default:
                    break;
            }
        });
   }

	/// <summary>
	/// Returns the first slot whose RewardId matches, or 0 when none does, so an unmatched reward
	/// stops the arrow on the first slot.
	/// </summary>
	private int getEndIndex(int rewardId)
	{
		int tempIndex = 0;

		for (int i = 0; i < DailyItemDic.Length; i++)
		{
			if(rewardId == DailyItemDic[i].RewardId)
			{
				tempIndex = i;
				break;
			}
		}
		return tempIndex;
	}
	
	/// <summary>
	/// Closes the reward popup that the end of the spin opened.
	/// </summary>
	public void OnClickIKonw()
	{
		RewardInfo.SetActive(false);
	}
}
