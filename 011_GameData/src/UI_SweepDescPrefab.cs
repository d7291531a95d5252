/*
 * Types one sweep description line into a text field. Init, DescNull, DescStart and DescEnd each
 * build a final string into lastDesc, then setText types it out with a DOTween text tween. setText
 * also registers this line as the UI_Sweep's current line, so a tap can complete it. When typing
 * finishes, or when Onclick completes it early, UI_Sweep.isContinue is set so the next line can be
 * added.
 */
using DG.Tweening;
using rennotia;
using System;
using UnityEngine;
using UnityEngine.UI;

public class UI_SweepDescPrefab : MonoBehaviour
{
	/// <summary>
	/// Full target text. Onclick and UI_Sweep.Onclick use it to show the whole line at once.
	/// </summary>
	public string lastDesc = string.Empty;

	public UIText descText;

	private UI_Sweep ui_;

	public Tweener tr;

	private float speed_ = 1.5f;

	public void Init(SweepInfo info, UI_Sweep ui, Action<bool> isOver = null)
	{
		this.ui_ = ui;
		string str = string.Empty;
		string text = string.Empty;
		// Each reward appends a label and its count, followed by spaces, to one reward string.
		// Some types add a percent suffix, and type 901 is named by looking up its item.
		foreach (SweepRewards sweepRewards in info.sweepReward)
		{
			if (sweepRewards.rewardType == 201)
			{
				text = text + "攻击+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 202)
			{
				text = text + "防御+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 203)
			{
				text = text + "速度+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 204)
			{
				text = text + "闪避率+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 205)
			{
				text = text + "暴击率+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 206)
			{
				text = text + "暴击伤害+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 209)
			{
				text = text + "魔法攻击加成+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 1)
			{
				text = text + Localization.findLocText("1051") + "*" + sweepRewards.rewardCount + "   ";
			}
			if (sweepRewards.rewardType == 2)
			{
				text = text + Localization.findLocText("1008") + "*" + sweepRewards.rewardCount + "   ";
			}
			if (sweepRewards.rewardType == 50)
			{
				text = text + Localization.findLocText("1052") + "*" + sweepRewards.rewardCount + "   ";
			}
			if (sweepRewards.rewardType == 51)
			{
				text = text + "HP+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 52)
			{
				text = text + "MP+" + sweepRewards.rewardCount + "%   ";
			}
			if (sweepRewards.rewardType == 55)
			{
				text = text + Localization.findLocText("14034") + "*" + sweepRewards.rewardCount;
			}
			if (sweepRewards.rewardType == 7)
			{
				text = text + "勋章*" + sweepRewards.rewardCount + "   ";
			}
			if (sweepRewards.rewardType == 901)
			{
				text = text + Localization.findLocText(GameMgr.inst.g_item_k[sweepRewards.rewardItem].Item_Name) + "*" + sweepRewards.rewardCount + "   ";
			}
		}
		// Rewards go on their own coloured line after a localized heading. With no rewards,
		// nothing is added.
		if (text != string.Empty)
		{
			text = "\n<color=#f97fbb>" + Localization.findLocText("8008") + ":  " + text + "</color>";
		}
		// The entry type picks the main sentence. Types 2 and 4 put the NPC's name into a
		// localized template.
		if (info.type == 2)
		{
			str = string.Format(Localization.findLocText("14019"), Localization.findLocText(GameMgr.inst.g_battle_npc_k[info.id].name)) + text;
		}
		if (info.type == 3)
		{
			str = Localization.findLocText("14020") + text;
		}
		if (info.type == 4)
		{
			str = string.Format(Localization.findLocText("14018"), Localization.findLocText(GameMgr.inst.g_battle_npc_k[info.id].name)) + text;
		}
		// Dialog comes from entry 1 of the task's dialog list. The branch title is keyed by
		// combining the task ID with the branch ID. Type 5 also adds the branch dialog, and type 8
		// adds only the title.
		if (info.type == 5)
		{
			if (GameMgr.inst.g_task_dialog_k.ContainsKey(info.id))
			{
				str = GameMgr.inst.g_task_dialog_k[info.id][1].Dialog;
			}
			if (info.haveBranchTask && info.branchTaskId != 0)
			{
				long key = GameMgr.combineIndex(info.id, info.branchTaskId);
				string text2 = GameMgr.inst.g_task_label_k[key].Title;
				str = str + "\n<color=#f99f29>" + text2 + "</color>\n<color=#45bfc3>" + GameMgr.inst.g_task_dialog_k[info.branchTaskId][1].Dialog + "</color>";
			}
			else if (info.id == -1)
			{
				Debug.Log("任务桥段不存在，查看数据库是否配置正确");
			}
			str += text;
		}
		if (info.type == 8)
		{
			if (GameMgr.inst.g_task_dialog_k.ContainsKey(info.id))
			{
				str = GameMgr.inst.g_task_dialog_k[info.id][1].Dialog;
			}
			if (info.haveBranchTask && info.branchTaskId != 0)
			{
				long key2 = GameMgr.combineIndex(info.id, info.branchTaskId);
				string text3 = GameMgr.inst.g_task_label_k[key2].Title;
				str = str + "\n<color=#f99f29>" + text3 + "</color>";
			}
			else if (info.id == -1)
			{
				Debug.Log("任务桥段不存在，查看数据库是否配置正确");
			}
			str += text;
		}
		// For any type not handled above, str stays empty, so the reward text is dropped as well.
		this.lastDesc = str;
		this.setText(isOver);
	}

	public void DescNull(int index, UI_Sweep ui, Action<bool> isOver = null)
	{
		this.ui_ = ui;
		string text = $"<size=30>第{index}次</size>";
		this.lastDesc = text;
		this.setText(isOver);
	}

	public void DescStart(int buildingId, UI_Sweep ui, Action<bool> isOver = null)
	{
		this.ui_ = ui;
		string text = string.Format(Localization.findLocText("14017"), Localization.findLocText(GameMgr.inst.g_building_k[buildingId].name.ToString()));
		this.lastDesc = text;
		this.setText(isOver);
	}

	public void DescEnd(UI_Sweep ui, Action<bool> isOver = null)
	{
		this.ui_ = ui;
		string text = Localization.findLocText("14021");
		this.lastDesc = text;
		this.setText(isOver);
	}

	private void setText(Action<bool> isOver)
	{
		// Registered before typing starts, so a tap in UI_Sweep acts on the newest line.
		this.ui_.SetCurrentDescPrefabShow(this);
		if (this.descText != null)
		{
			this.descText.text = string.Empty;
			// The duration is the length divided by 15 characters per second, so a 30-character
			// line takes 2 s after the 0.1 s delay. Rich text is on, so colour and size tags are
			// not typed out letter by letter.
			this.tr = ShortcutExtensions46.DOText(this.descText.textComp, this.lastDesc, (float)this.lastDesc.Length / (10f * this.speed_), true, ScrambleMode.None, null).OnStart(delegate
			{
				// Scrolls the description list to the bottom and the item row to its right end as
				// each line starts.
				this.ui_.sweepScollRect.verticalNormalizedPosition = 0f;
				this.ui_.itemScollRect.horizontalNormalizedPosition = 1f;
			}).SetDelay(0.1f).SetEase(Ease.Linear).OnComplete(delegate
			{
				this.tr = null;
				this.ui_.sweepScollRect.verticalNormalizedPosition = 0f;
				this.ui_.isContinue = true;
				if (isOver != null)
				{
					isOver(true);
				}
			});
		}
	}

	/// <summary>
	/// Shows the full text and stops the tween without completing it, so OnComplete and isOver
	/// never run. isContinue is set here instead.
	/// </summary>
	public void Onclick()
	{
		this.descText.text = this.lastDesc;
		this.tr.Kill(false);
		this.ui_.isContinue = true;
	}
}
