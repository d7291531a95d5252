/*
 * Shows the pageant result and reward panel from a second-reward response and sends the reward
 * claim. ShowBeautySecondReward stores the audition number, contest number and reward type, plus
 * the voted role id for reward type 1. The receive button sends exactly those stored values, so
 * that method must run before the button is used. Reward type 1 shows a voting outcome, and type 2
 * shows a contestant outcome with win or greyed fail styling. The money, diamond and popularity
 * amounts are set for every reward type.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_PageantEnd : MonoBehaviour
{
	public GameObject Effect;
	public Image BgImage;
	public Image TitleImage;
	public GameObject TitleWin;
	public GameObject TitleFail;
	public GameObject FailTipsObj;
	public UIText FailTips;
	public GameObject SecondVoteGirlNameObj;
	public UIText SecondVoteGirlName;
	public UIText VoteText;
	public UIText VoteNumText;
	public UIText RankText;
	public UIText RankNumText;
	public GameObject DecoWords;
	public UIText DecoWordsText;
	public UIText MoneyNum;
	public GameObject DiamondObj;
	public UIText DiamondNum;
	public UIText PopularityNum;
	public GameObject PopularityObj;
	public Button ReceiveBtn;

	private int mAuditionNum;
	private int mContestNumber;
	private int mRewardType;
	/// <summary>
	/// Guards OnOpen so the wealth group is created once, however often the panel opens.
	/// </summary>
	private bool isInstance;

	Dictionary<int,string> mStrRankName = new Dictionary<int, string>();
	/// <summary>
	/// Stays -1 unless a reward type 1 response sets it; type 2 responses keep whatever an earlier
	/// call stored.
	/// </summary>
	private long mVoteRoleId = -1;

	public void OnOpen()
	{
		if(!isInstance)
		{
			isInstance = true;
			Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
		}
	}

	void Awake()
	{
		// Localization keys for ranks 1 to 3; other ranks are formatted with key 16007 instead.
		mStrRankName.Add(1,"19121");
		mStrRankName.Add(2,"19122");
		mStrRankName.Add(3,"19123");
		ReceiveBtn.onClick.AddListener (() => {
			NetSender.Instance.RequestBeautyFourthReceiveReward(mAuditionNum,mContestNumber,mVoteRoleId,mRewardType);
		});
	}

	public void ShowBeautySecondReward(GS2C_Beauty_Second_Reward_Res res)
	{
		mAuditionNum = res.auditionNum;
		mContestNumber = res.contestNumber;
		mRewardType = res.rewardType;
		if (res.rewardType == 1) {
			// Clearing the materials undoes the grey look that an earlier failed type 2 result may
			// have left.
			BgImage.material = null;
			TitleImage.material = null;
			TitleWin.SetActive (true);
			TitleFail.SetActive (false);
			FailTipsObj.SetActive (true);
			SecondVoteGirlNameObj.SetActive (false);
			VoteText.text = "19065";
			VoteNumText.text = res.totalJackpotNum.ToString ();
			RankText.text = "19066";
			RankNumText.text = res.score.ToString ();
			
			DecoWords.SetActive (true);
			DecoWordsText.text = "19063";
			// Ranks 1 to 3 get their rank name and the effect, so rank 2 appends the text for
			// 19122. Rank 5 instead appends 16007 formatted with "5", and the effect is hidden.
			if(res.rank < 4)
			{
				FailTips.text = string.Format (Localization.findLocText("19062"),res.voteRoleName) + Localization.findLocText(mStrRankName[res.rank]);
				Effect.SetActive (true);
			}
			else
			{
				FailTips.text = string.Format (Localization.findLocText("19062"),res.voteRoleName) + string.Format (Localization.findLocText("16007"),res.rank.ToString()); 
				Effect.SetActive (false);
			}
			mVoteRoleId = res.voteRoleId;
		} else if (res.rewardType == 2) {
			FailTipsObj.SetActive (false);
			SecondVoteGirlNameObj.SetActive (true);
			SecondVoteGirlName.text = res.girlName;
			// In the first audition, rank 3 or better is a win. Anything lower greys the
			// background and title with DefaultGrey and shows the fail title.
			if (res.auditionNum == 1) {
                DecoWords.SetActive(true);
				VoteText.text = "19070";
				RankText.text = "19065";
				
				if(res.rank <= 3)
				{
					BgImage.material = null;
					TitleImage.material = null;
					TitleWin.SetActive (true);
					TitleFail.SetActive (false);
					DecoWordsText.text = "19063";
					VoteNumText.text = Localization.findLocText(mStrRankName[res.rank]);
					Effect.SetActive (true);
				}
				else
				{
					BgImage.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
					TitleImage.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
					TitleWin.SetActive (false);
					TitleFail.SetActive (true);
					DecoWordsText.text = "19068";
					VoteNumText.text = string.Format (Localization.findLocText("16007"),res.rank.ToString());
					Effect.SetActive (false);
				}
				RankNumText.text = res.totalJackpotNum.ToString ();
			} else {
				BgImage.material = null;
				TitleImage.material = null;
				TitleWin.SetActive (true);
				TitleFail.SetActive (false);
				Effect.SetActive (true);
				
				DecoWords.SetActive (false);
				VoteText.text = "19058";
				RankText.text = "19059";
				VoteNumText.text = res.score.ToString ();
				RankNumText.text = res.rank.ToString ();
			}
		}
		MoneyNum.text = res.rewardMoney.ToString ();
		
		// The diamond and popularity rows are hidden when their amount is zero or less.
		if (res.rewardIngot > 0) {
			DiamondNum.text = res.rewardIngot.ToString ();
			DiamondObj.SetActive (true);
		} else {
			DiamondObj.SetActive (false);
		}
		
		if (res.popularityNum > 0) {
			PopularityNum.text = res.popularityNum.ToString ();
			PopularityObj.SetActive (true);
		} else {
			PopularityObj.SetActive (false);
		}
		
	}
}
