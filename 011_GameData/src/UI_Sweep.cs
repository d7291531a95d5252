/*
 * Plays back a sweep result one line at a time. OnOpen shuffles the server's sweep entries into a
 * keyed sequence, and a repeating InstancePrefab adds one description line per tick. A new line is
 * added only after UI_SweepDescPrefab finishes typing the previous one and sets isContinue, or
 * when skipping. When the end line is reached, the chest request is sent once, ExploreLastChestRes
 * shows any chest, and EndShow opens the result box, whose callback closes this window.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class UI_Sweep : MonoBehaviour
{
	private GS2C_Battle_Sweep_Res sweepRes_;

	public UIText title;

	public VerticalLayoutGroup gridDesc;

	public GridLayoutGroup gridItem;

	public ScrollRect sweepScollRect;

	public ScrollRect itemScollRect;

	public UI_SweepDescPrefab descPrefab;

	public ItemCommon itemPrefab;

	private bool hasShowEnd;

	public Button SkipBtn;

	public ExploreResultChest chest;

	private bool isSkip_;

	/// <summary>
	/// Entries in playback order, with null entries marking the start of a new sweep round.
	/// </summary>
	private List<SweepInfo> sweepInfoLst = new List<SweepInfo>();

	private int SweepCount = 1;

	/// <summary>
	/// Position in the playback: 0 is the start line, 1 to N are the keys in sweepInfoDic_, and N+1
	/// is the end line.
	/// </summary>
	private int count;

	public bool isContinue;

	private UI_SweepDescPrefab currentDesc;

	private bool isEndDesc;

	private Dictionary<int, SweepInfo> sweepInfoDic_ = new Dictionary<int, SweepInfo>();

	/// <summary>
	/// Round number shown by the next null marker.
	/// </summary>
	private int index = 1;

	private bool hasSentChest;

	public void OnOpen(GS2C_Battle_Sweep_Res res)
	{
		this.sweepRes_ = res;
		this.SweepCount = res.sweepInfoLst.Count;
		this.Init();
		// The reward record is cleared first, so it holds only this sweep's rewards.
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.SweepReward(res);
		Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(base.transform);
		base.Invoke("ShowSkipBtn", 1f);
	}

	public void ShowSkipBtn()
	{
		this.SkipBtn.gameObject.SetActive(true);
	}

	public void OnClickSkip()
	{
		if (this.isSkip_ || this.isEndDesc)
		{
			return;
		}
		// Skipping restarts the loop at 0.01 s instead of 0.5 s. isSkip_ lets each tick pass the
		// isContinue gate.
		base.CancelInvoke("InstancePrefab");
		this.isSkip_ = true;
		base.InvokeRepeating("InstancePrefab", 0.1f, 0.01f);
		this.SendResultChest();
	}

	public void ExploreEnd()
	{
		base.Invoke("EndShow", 0.2f);
	}

	/// <summary>
	/// Guards against opening the result box twice.
	/// </summary>
	private void EndShow()
	{
		if (this.hasShowEnd)
		{
			return;
		}
		this.hasShowEnd = true;
		UIWindowMgr.ShowResultBox(new ResultBoxParam
		{
			type = BoxType.EXPLOREWIN,
			callback = new Action(this.CallBack)
		});
	}

	public void CallBack()
	{
		UIWindowMgr.SetActive<UI_Building>(true, null);
		UIWindowMgr.close(this, false, true);
	}

	private void Init()
	{
		this.title.text = Localization.findLocText(GameMgr.inst.g_building_k[this.sweepRes_.buildingId].name.ToString());
		this.sweepInfoLst.Clear();
		this.sweepInfoDic_.Clear();
		this.count = 0;
		this.index = 1;
		System.Random random = new System.Random();
		foreach (SweepInfoLst current in this.sweepRes_.sweepInfoLst)
		{
			List<SweepInfo> list = new List<SweepInfo>();
			foreach (SweepInfo current2 in current.sweepInfo)
			{
				// Inserting each entry at a random position from 0 to Count shuffles the round's
				// entries.
				list.Insert(random.Next(list.Count + 1), current2);
			}
			// Round markers appear only for multi-round sweeps. Two rounds of 2 and 3 entries give
			// null,a,b,null,c,d,e, with keys 1 to 7 and the end line at count 8.
			if (this.sweepRes_.sweepInfoLst.Count > 1)
			{
				this.sweepInfoLst.Add(null);
			}
			this.sweepInfoLst.AddRange(list);
		}
		for (int i = 0; i < this.sweepInfoLst.Count; i++)
		{
			this.sweepInfoDic_.Add(i + 1, this.sweepInfoLst[i]);
		}
		this.isContinue = true;
		base.InvokeRepeating("InstancePrefab", 0.1f, 0.5f);
	}

	public void InstancePrefab()
	{
		this.sweepScollRect.verticalNormalizedPosition = 0f;
		// Waits until the previous line has finished typing, unless skipping.
		if (!this.isContinue && !this.isSkip_)
		{
			return;
		}
		this.isContinue = false;
		UI_SweepDescPrefab uI_SweepDescPrefab = UnityEngine.Object.Instantiate<UI_SweepDescPrefab>(this.descPrefab);
		uI_SweepDescPrefab.transform.SetParent(this.gridDesc.transform, false);
		if (this.count == 0)
		{
			uI_SweepDescPrefab.DescStart(this.sweepRes_.buildingId, this, null);
		}
		else if (this.count == this.sweepInfoDic_.Count + 1)
		{
			this.isEndDesc = true;
			// Skipping has already sent the chest request, so the end line sends it only on a
			// normal finish.
			uI_SweepDescPrefab.DescEnd(this, delegate(bool isover)
			{
				if (isover && !this.isSkip_)
				{
					this.SendResultChest();
				}
			});
			base.CancelInvoke("InstancePrefab");
		}
		else if (this.sweepInfoDic_[this.count] == null)
		{
			// The early return avoids the shared increment at the end, so count still moves
			// forward only once.
			uI_SweepDescPrefab.DescNull(this.index, this, null);
			this.index++;
			this.count++;
			return;
		}
		else
		{
			if (this.count > this.sweepInfoDic_.Count + 1)
			{
				base.CancelInvoke("InstancePrefab");
				return;
			}
			uI_SweepDescPrefab.Init(this.sweepInfoDic_[this.count], this, null);
			if (this.isSkip_)
			{
				// While skipping, each entry's text is completed at once instead of typed.
				uI_SweepDescPrefab.Onclick();
			}
			foreach (SweepRewards current in this.sweepInfoDic_[this.count].sweepReward)
			{
				// Reward types 51 and 52 add no grid icon. Type 901 is shown as an item by ID, and
				// every other type as a resource.
				if (current.rewardType != 51 && current.rewardType != 52)
				{
					ItemCommon itemCommon = UnityEngine.Object.Instantiate<ItemCommon>(this.itemPrefab);
					itemCommon.transform.SetParent(this.gridItem.transform, false);
					if (current.rewardType == 901)
					{
						itemCommon.Init(current.rewardItem, current.rewardCount);
					}
					else
					{
						itemCommon.InitResouce(current.rewardType, current.rewardCount);
					}
				}
			}
		}
		this.count++;
	}

	public void OnClose()
	{
		UIWindowMgr.close(this, false, true);
	}

	public void SetCurrentDescPrefabShow(UI_SweepDescPrefab desc)
	{
		this.currentDesc = desc;
	}

	/// <summary>
	/// A tap completes the current line. Because Kill(false) does not run OnComplete, isContinue is
	/// set here, and at the end line the chest request is sent here too.
	/// </summary>
	public void Onclick()
	{
		this.sweepScollRect.verticalNormalizedPosition = 0f;
		this.currentDesc.descText.text = this.currentDesc.lastDesc;
		if (this.currentDesc.tr != null)
		{
			this.currentDesc.tr.Kill(false);
		}
		this.isContinue = true;
		if (this.isEndDesc)
		{
			this.SendResultChest();
		}
	}

	public void SendResultChest()
	{
		// The skip, end-line and tap paths can all reach this, but only the first one sends the
		// request.
		if (this.hasSentChest)
		{
			return;
		}
		this.hasSentChest = true;
		NetSender.Instance.RequestOpenChest(5, this.SweepCount, 0, this.sweepRes_.buildingId, 0);
	}

	public void ExploreLastChestRes(GS2C_Chest_Open_Res res)
	{
		// With no chest rewards, the chest display is skipped and the result box opens directly.
		if (res.chestReward.Count <= 0)
		{
			this.ExploreEnd();
			return;
		}
		this.chest.Init(res, new Action(this.ExploreEnd));
	}
}
