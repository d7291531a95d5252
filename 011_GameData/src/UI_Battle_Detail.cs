/*
 * Replays a battle the server has already worked out step by step, driving two
 * UI_Battle_PlayerInfoNew panels, two action gauges and particle effects from a
 * GS2C_BattleNew_Res. Each Init method stores the response, wires each side's attack events to the
 * other side, keys the steps by step number and calls BattleStart. Each step then runs as a chain
 * of callbacks. Passive buffs are shown, the gauges tween, and the attack animation or magic
 * effect chain plays. Then active buffs and damage are shown, HP and MP are set to the step's
 * values, and BattleStart fetches the next step. When the step counter passes the last step,
 * BattleOver sends or shows the result; skip and revive reset the counter and the flags that most
 * stages check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using GameData.BattleGameData;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the playback state that the callback chain reads between frames: the current step, the
/// step counter, the speed and the skip and revive flags. After the first step, the chain moves on
/// only when a tween, an effect, the buffer display or an attack-over event calls back.
/// </summary>
public class UI_Battle_Detail : MonoBehaviour
{
	public void OpenFightDetail()
	{
		this.FightDetail.gameObject.SetActive(true);
	}

	public void CloseFightDetail()
	{
		this.FightDetail.gameObject.SetActive(false);
	}

	/// <summary>
	/// Sets up a fight that can be revived. On top of the shared setup, it records res.enemyInfo.Id
	/// as the enemy id that a revive request later sends, and it shows the revive cost.
	/// </summary>
	public void Init(GS2C_BattleNew_Res res, int pveEnemyId, UI_BattleNew root)
	{
		// The skip button is greyed below player level 5; OnSkipBtnClick repeats the same level
		// check.
		UITools.SetImageGreyYN(this.Skip, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level < 5);
		this.isSkip = false;
		this.Root_ = root;
		base.gameObject.SetActive(true);
		this.Res = res;
		this.InitEvent();
		this.InitSpeed();
		this.PveEnemyId = res.enemyInfo.Id;
		this.Mine.InitNew(res.selfInfo, true, res);
		this.Enemy.InitNew(res.enemyInfo, false, res);
		// BattleStart has to come after InitStepDic because it reads stepInfoDic at once and
		// starts the first step right away.
		this.InitStepDic();
		this.SetRebornSpent();
		this.BattleStart();
	}

	private void SetRebornSpent()
	{
		this.rebornSpent.text = this.GetSpent().ToString();
	}

	/// <summary>
	/// Diamond cost of the next revive: 20 plus the revive count times a config value chosen by
	/// mapType, capped at 100. With rebornTimes 3 and a config value of 10 this gives 50;
	/// rebornTimes 10 would give 120, which is cut to 100. A mapType other than 0 or 1 costs 0.
	/// </summary>
	private int GetSpent()
	{
		int num = 0;
		if (this.Res.mapType == 0)
		{
			num = 20 + this.Res.rebornTimes * GameMgr.inst.g_system_property_k[84].Conf_Value;
		}
		else if (this.Res.mapType == 1)
		{
			num = 20 + this.Res.rebornTimes * GameMgr.inst.g_system_property_k[83].Conf_Value;
		}
		if (num > 100)
		{
			num = 100;
		}
		return num;
	}

	/// <summary>
	/// Same setup as Init for an arena fight, but it sets ispvp so that BattleOver fills the rank
	/// panels from the arena's DekaronPanel. It shows no revive cost and leaves PveEnemyId unset.
	/// </summary>
	public void Initpvp(GS2C_BattleNew_Res res, UI_Arena arena, UI_BattleNew root)
	{
		this.ispvp = true;
		this.arena_ = arena;
		UITools.SetImageGreyYN(this.Skip, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level < 5);
		this.isSkip = false;
		this.Root_ = root;
		base.gameObject.SetActive(true);
		this.Res = res;
		this.InitEvent();
		this.InitSpeed();
		this.Mine.InitNew(res.selfInfo, true, res);
		this.Enemy.InitNew(res.enemyInfo, false, res);
		this.InitStepDic();
		this.BattleStart();
	}

	/// <summary>
	/// Sets up a replay and fills the result panels at once from the given ranks. Both branches
	/// build the panels the same way; they differ only in how result is read. When isMineAtt is
	/// true a result of 0 is a win, and when it is false any nonzero result is a win.
	/// </summary>
	public void InitVideo(GS2C_BattleNew_Res res, int currentRank, int changeRank, bool isMineAtt, UI_BattleNew root)
	{
		UITools.SetImageGreyYN(this.Skip, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level < 5);
		this.isSkip = false;
		this.Root_ = root;
		base.gameObject.SetActive(true);
		this.Res = res;
		this.InitEvent();
		this.InitSpeed();
		if (isMineAtt)
		{
			this.Mine.InitNew(res.selfInfo, true, res);
			this.Enemy.InitNew(res.enemyInfo, false, res);
			this.SetResultShow(currentRank, changeRank, res.result == 0);
		}
		else
		{
			this.Mine.InitNew(res.selfInfo, true, res);
			this.Enemy.InitNew(res.enemyInfo, false, res);
			this.SetResultShow(currentRank, changeRank, res.result != 0);
		}
		this.InitStepDic();
		this.BattleStart();
	}

	/// <summary>
	/// Records isWin_ for WaitShowResultPvp and fills either the win panel or the fail panel. Ranks
	/// are compared as position numbers: a win that moves from rank 50 to 30 (50 &gt; 30) shows the
	/// from/to detail, while a win that leaves the rank at 30 shows the no-change panel.
	/// </summary>
	private void SetResultShow(int currentRank, int changeRank, bool isWin)
	{
		this.isWin_ = isWin;
		if (isWin)
		{
			// The reward row is visible only when config entry 72 is above zero, but its text is
			// set either way.
			this.winRewardCount.transform.parent.gameObject.SetActive(GameMgr.inst.g_system_property_k[72].Conf_Value > 0);
			this.winRewardCount.text = "+" + GameMgr.inst.g_system_property_k[72].Conf_Value.ToString();
			if (currentRank > changeRank)
			{
				this.winDetail.SetActive(true);
				this.winnochange.SetActive(false);
				this.winFrom.text = string.Format(Localization.findLocText("16007"), currentRank.ToString());
				this.winTo.text = string.Format(Localization.findLocText("16007"), changeRank.ToString());
				return;
			}
			// A negative currentRank is lower than any non-negative changeRank, so it fails the
			// test above and lands here, where a fixed text replaces the old rank.
			if (currentRank < 0)
			{
				this.winDetail.SetActive(true);
				this.winnochange.SetActive(false);
				this.winFrom.text = "无排名";
				this.winTo.text = string.Format(Localization.findLocText("16007"), changeRank.ToString());
				return;
			}
			this.winDetail.SetActive(false);
			this.winnochange.SetActive(true);
			return;
		}
		else
		{
			// The fail side mirrors the win side using config entry 73. A change is shown only
			// when the new rank number is larger, and a negative currentRank gets no special case
			// here.
			this.failRewardCount.transform.parent.gameObject.SetActive(GameMgr.inst.g_system_property_k[73].Conf_Value > 0);
			this.failRewardCount.text = "+" + GameMgr.inst.g_system_property_k[73].Conf_Value.ToString();
			if (currentRank < changeRank)
			{
				this.failDetail.SetActive(true);
				this.failnochange.SetActive(false);
				this.failFrom.text = string.Format(Localization.findLocText("16007"), currentRank.ToString());
				this.failTo.text = string.Format(Localization.findLocText("16007"), changeRank.ToString());
				return;
			}
			this.failDetail.SetActive(false);
			this.failnochange.SetActive(true);
			return;
		}
	}

	/// <summary>
	/// Rebuilds the step table, keyed by each step's own step number. BattleStart looks steps up
	/// with a counter running from 1 to Count, so the keys must be exactly 1 to N; Dictionary.Add
	/// throws on a repeated step number.
	/// </summary>
	private void InitStepDic()
	{
		if (this.stepInfoDic.Count > 0)
		{
			this.stepInfoDic.Clear();
		}
		foreach (BattleStepInfo battleStepInfo in this.Res.battleInfo)
		{
			this.stepInfoDic.Add(battleStepInfo.step, battleStepInfo);
		}
	}

	/// <summary>
	/// Cross-wires the two panels: a hit or miss raised by one side plays the injured or dodge
	/// animation on the other side, and the end of either side's attack advances to the next step.
	/// </summary>
	private void InitEvent()
	{
		this.Mine.EventAttackHit += new Action<int, bool, int>(this.Enemy.InjuredAnimation);
		this.Mine.EventAttackHitNo += new Action(this.Enemy.DodgeAnimation);
		this.Mine.EventAttackOver += new Action(this.StepOverBuff);
		this.Enemy.EventAttackHit += new Action<int, bool, int>(this.Mine.InjuredAnimation);
		this.Enemy.EventAttackHitNo += new Action(this.Mine.DodgeAnimation);
		this.Enemy.EventAttackOver += new Action(this.StepOverBuff);
	}

	/// <summary>
	/// Takes the step at the 1-based counter, keeps it in thisStep for all later stages, and moves
	/// the counter on before the step plays. With 5 steps the counter runs from 1 to 5, and the
	/// sixth call, at index 6, goes to BattleOver. A response with no steps goes straight to
	/// BattleOver.
	/// </summary>
	private void BattleStart()
	{
		if (this.index <= this.stepInfoDic.Count)
		{
			this.currentIndex_ = this.index;
			this.thisStep = this.stepInfoDic[this.index];
			this.DoBuffersBeforeBattle();
			this.index++;
			return;
		}
		this.BattleOver();
	}

	/// <summary>
	/// Tweens both action gauges to each side's speed for this step, on a 0 to 1 scale where speed
	/// 100 is full. When the acting side's gauge arrives, BattleStep is called.
	/// </summary>
	private void SliderHeadMove(BattleStepInfo step)
	{
		// If a gauge already sits at its target, only a side whose target is 100 restarts from
		// empty. Otherwise, a gauge that is past its target is reset to 0 so it fills up again
		// instead of running backwards.
		if (this.EnemyAction.value == step.otherSpeed / 100f || this.MineAction.value == step.selfSpeed / 100f)
		{
			if (step.otherSpeed == 100)
			{
				this.EnemyAction.value = 0f;
			}
			if (step.selfSpeed == 100)
			{
				this.MineAction.value = 0f;
			}
		}
		else
		{
			if (this.EnemyAction.value > step.otherSpeed / 100f)
			{
				this.EnemyAction.value = 0f;
			}
			if (this.MineAction.value > step.selfSpeed / 100f)
			{
				this.MineAction.value = 0f;
			}
		}
		// Kills running tweens on both gauges without completing them, so an earlier OnComplete
		// cannot call BattleStep again.
		this.EnemyAction.DOKill(false);
		this.MineAction.DOKill(false);
		// num divides the tween time based on the previous step's speeds: 75 to 90 on either side
		// halves it, and above 90 but below 100 cuts it to a third, with the second test
		// overriding the first. With sliderTime 1.5 and GameSpeed 1, a previous speed of 95 gives
		// 1.5 / 3 = 0.5 seconds. Step 1 always uses num 1.
		int num = 1;
		if (step.step > 1)
		{
			BattleStepInfo battleStepInfo = this.stepInfoDic[step.step - 1];
			if ((battleStepInfo.otherSpeed >= 75 && battleStepInfo.otherSpeed <= 90) || (battleStepInfo.selfSpeed >= 75 && battleStepInfo.selfSpeed <= 90))
			{
				num = 2;
			}
			if ((battleStepInfo.otherSpeed > 90 && battleStepInfo.otherSpeed < 100) || (battleStepInfo.selfSpeed > 90 && battleStepInfo.selfSpeed < 100))
			{
				num = 3;
			}
		}
		Tweener tweener;
		// Only the acting side's tween carries the completion callback, so the step continues once
		// the attacker's gauge arrives.
		if (step.isMyDamage)
		{
			this.EnemyAction.DOValue(step.otherSpeed / 100f, this.sliderTime * this.GameSpeed / num, false).SetEase(Ease.Linear);
			tweener = this.MineAction.DOValue(step.selfSpeed / 100f, this.sliderTime * this.GameSpeed / num, false).SetEase(Ease.Linear);
		}
		else
		{
			tweener = this.EnemyAction.DOValue(step.otherSpeed / 100f, this.sliderTime * this.GameSpeed / num, false).SetEase(Ease.Linear);
			this.MineAction.DOValue(step.selfSpeed / 100f, this.sliderTime * this.GameSpeed / num, false).SetEase(Ease.Linear);
		}
		tweener.OnComplete(new TweenCallback(this.BattleStep));
	}

	/// <summary>
	/// Plays the attack for thisStep. DamageType 0 calls AttackAnimation(1). DamageType 1 with a
	/// positive magicId is a skill: ids 1039, 1005, 20051 and 20391 go through AttackAnimation with
	/// a value from get1039_1005Times for that id and level, and any other skill goes through
	/// ReleaseMagic. This method does not advance the step for the AttackAnimation cases; besides
	/// laterDo and skip, the only route to StepOverBuff is the EventAttackOver handler wired in
	/// InitEvent.
	/// </summary>
	private void BattleStep()
	{
		// After a skip, the pending gauge callback must not start an attack in a battle that is
		// already finished.
		if (this.isSkip)
		{
			return;
		}
		if (this.thisStep.isMyDamage)
		{
			if (this.thisStep.DamageType == 0)
			{
				this.Mine.AttackAnimation(1);
			}
			else if (this.thisStep.DamageType == 1 && this.thisStep.magicId > 0)
			{
				if (this.thisStep.magicId == 1039 || this.thisStep.magicId == 1005 || this.thisStep.magicId == 20051 || this.thisStep.magicId == 20391)
				{
					this.Mine.AttackAnimation(Singleton<Globals>.Instance.mPlayerMagicManager.get1039_1005Times(GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(this.thisStep.magicId, this.thisStep.magicLv)]));
				}
				else
				{
					if (!GameMgr.inst.g_magic_effect_k.ContainsKey(this.thisStep.magicId))
					{
						Debug.LogError("技能特效不存在.查看表是否配置正确");
					}
					// isTarget 0 means the effect lands on the caster, so ifForSelf is true; the
					// second argument says whether the enemy cast it.
					if (GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].isTarget == 0)
					{
						this.ReleaseMagic(true, false);
					}
					else
					{
						this.ReleaseMagic(false, false);
					}
				}
			}
		}
		else if (this.thisStep.DamageType == 0)
		{
			this.Enemy.AttackAnimation(1);
		}
		else if (this.thisStep.DamageType == 1 && this.thisStep.magicId > 0)
		{
			if (this.thisStep.magicId == 1039 || this.thisStep.magicId == 1005 || this.thisStep.magicId == 20051 || this.thisStep.magicId == 20391)
			{
				this.Enemy.AttackAnimation(Singleton<Globals>.Instance.mPlayerMagicManager.get1039_1005Times(GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(this.thisStep.magicId, this.thisStep.magicLv)]));
			}
			else
			{
				if (!GameMgr.inst.g_magic_effect_k.ContainsKey(this.thisStep.magicId))
				{
					Debug.LogError("技能特效不存在.查看表是否配置正确");
				}
				if (GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].isTarget == 0)
				{
					this.ReleaseMagic(true, true);
				}
				else
				{
					this.ReleaseMagic(false, true);
				}
			}
		}
		// Every skill step, including the four AttackAnimation ids, shows a cast tip with the
		// skill level and rank filled into the localized castText, flagged with !isMyDamage.
		if (this.thisStep.DamageType == 1)
		{
			g_magic_effect g_magic_effect = GameMgr.inst.g_magic_effect_k[this.thisStep.magicId];
			if (g_magic_effect != null)
			{
				string tips = string.Format(Localization.findLocText(g_magic_effect.castText), this.thisStep.magicLv.ToString(), this.thisStep.magicRank.ToString());
				this.MagicTips.Init(tips, !this.thisStep.isMyDamage, 1);
			}
		}
	}

	/// <summary>
	/// Plays a skill as up to three particle stages loaded from Resources under
	/// NewParEffect/NewParPrefab. The cast stage sits on the caster's icon, an optional fly stage
	/// is tweened toward the target, and a hit stage sits on the target's icon. The hit stage
	/// schedules BuffDamage after the hit prefab's designWaitTimeSelf times GameSpeed. A skill with
	/// no cast effect, or no hit effect, calls BuffDamage directly instead. The target is the
	/// caster when ifForSelf is true and the other side otherwise.
	/// </summary>
	private void ReleaseMagic(bool ifForSelf, bool isEnemyRelease)
	{
		if (this.isSkip)
		{
			return;
		}
		if (string.IsNullOrEmpty(GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].castEffect))
		{
			this.BuffDamage();
			return;
		}
		// Prefabs are loaded by name on every cast; a name with no matching prefab ends the method
		// here.
		GameObject castPrefab = Resources.Load("NewParEffect/NewParPrefab/" + GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].castEffect) as GameObject;
		if (!castPrefab)
		{
			return;
		}
		GameObject castObject = UnityEngine.Object.Instantiate<GameObject>(castPrefab);
		ParEffectDestroy defBeam = castObject.GetComponent<ParEffectDestroy>();
		defBeam.setSpeed(this.GameSpeed, this);
		if (isEnemyRelease)
		{
			castObject.transform.SetParent(this.Enemy.Icon.gameObject.transform, false);
		}
		else
		{
			castObject.transform.SetParent(this.Mine.Icon.gameObject.transform, false);
		}
		defBeam.transform.localPosition = Vector3.zero;
		// Effects cast by the enemy get a fixed rotation unless the table's castOverturn is
		// nonzero; the fly and hit stages use flyOverturn and hitOverturn the same way.
		if (isEnemyRelease && GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].castOverturn == 0)
		{
			defBeam.transform.rotation = new Quaternion(0f, 0f, 180f, 0f);
		}
		// The rest of the chain runs inside the cast effect's OnStart callback. It therefore reads
		// thisStep and the effect table when that callback runs, not when ReleaseMagic was called.
		defBeam.OnStart(delegate
		{
			if (!string.IsNullOrEmpty(GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].flyEffect))
			{
				GameObject flyPrefab = Resources.Load("NewParEffect/NewParPrefab/" + GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].flyEffect) as GameObject;
				if (!flyPrefab)
				{
					return;
				}
				GameObject flyObject = UnityEngine.Object.Instantiate<GameObject>(flyPrefab);
				flyObject.GetComponent<ParEffectDestroy>().setSpeed(this.GameSpeed, this);
				flyObject.GetComponent<ParEffectDestroy>().OnStart(delegate
				{
				});
				if (isEnemyRelease)
				{
					flyObject.transform.SetParent(this.Enemy.Icon.transform, false);
				}
				else
				{
					flyObject.transform.SetParent(this.Mine.Icon.transform, false);
				}
				flyObject.transform.localPosition = Vector3.zero;
				if (isEnemyRelease && GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].flyOverturn == 0)
				{
					flyObject.transform.rotation = new Quaternion(0f, 0f, 180f, 0f);
				}
				Tweener t;
				// The fly stage moves only along Y, from the caster's icon toward the target
				// icon's height, over the fly prefab's own time value.
				if (isEnemyRelease)
				{
					if (ifForSelf)
					{
						t = flyObject.transform.DOMoveY(this.Enemy.Icon.transform.position.y, flyObject.GetComponent<ParEffectDestroy>().time, false);
					}
					else
					{
						t = flyObject.transform.DOMoveY(this.Mine.Icon.transform.position.y, flyObject.GetComponent<ParEffectDestroy>().time, false);
					}
				}
				else if (ifForSelf)
				{
					t = flyObject.transform.DOMoveY(this.Mine.Icon.transform.position.y, flyObject.GetComponent<ParEffectDestroy>().time, false);
				}
				else
				{
					t = flyObject.transform.DOMoveY(this.Enemy.Icon.transform.position.y, flyObject.GetComponent<ParEffectDestroy>().time, false);
				}
				// The hit stage is registered as the fly effect's OnStart callback, so it starts
				// from that effect rather than from the Y tween.
				flyObject.GetComponent<ParEffectDestroy>().OnStart(delegate
				{
					if (string.IsNullOrEmpty(GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].hitEffect))
					{
						this.BuffDamage();
						return;
					}
					GameObject hitPrefab = Resources.Load("NewParEffect/NewParPrefab/" + GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].hitEffect) as GameObject;
					if (!hitPrefab)
					{
						return;
					}
					GameObject hitObject = UnityEngine.Object.Instantiate<GameObject>(hitPrefab);
					ParEffectDestroy hitBeam = hitObject.GetComponent<ParEffectDestroy>();
					hitBeam.setSpeed(this.GameSpeed, this);
					if (isEnemyRelease)
					{
						if (ifForSelf)
						{
							hitObject.transform.SetParent(this.Enemy.Icon.transform, false);
						}
						else
						{
							hitObject.transform.SetParent(this.Mine.Icon.transform, false);
						}
					}
					else if (ifForSelf)
					{
						hitObject.transform.SetParent(this.Mine.Icon.transform, false);
					}
					else
					{
						hitObject.transform.SetParent(this.Enemy.Icon.transform, false);
					}
					hitObject.transform.localPosition = Vector3.zero;
					if (isEnemyRelease && GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].hitOverturn == 0)
					{
						hitObject.transform.rotation = new Quaternion(0f, 0f, 180f, 0f);
					}
					// A missed skill plays the dodge animation on the side that did not cast it,
					// whatever ifForSelf says.
					if (isEnemyRelease)
					{
						if (this.thisStep.isMiss)
						{
							this.Mine.DodgeAnimation();
						}
					}
					else if (this.thisStep.isMiss)
					{
						this.Enemy.DodgeAnimation();
					}
					// Invoke looks the method up by its name string, so renaming BuffDamage breaks
					// this call and the one below without a compile error.
					base.Invoke("BuffDamage", hitBeam.designWaitTimeSelf * this.GameSpeed);
					hitBeam.OnStart(delegate
					{
					});
				});
				return;
			}
			// Without a fly effect, the hit stage is placed at once, using the same target,
			// rotation and delay rules.
			if (string.IsNullOrEmpty(GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].hitEffect))
			{
				this.BuffDamage();
				return;
			}
			GameObject directHitPrefab = Resources.Load("NewParEffect/NewParPrefab/" + GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].hitEffect) as GameObject;
			if (!directHitPrefab)
			{
				return;
			}
			GameObject directHitObject = UnityEngine.Object.Instantiate<GameObject>(directHitPrefab);
			ParEffectDestroy hitBeam2 = directHitObject.GetComponent<ParEffectDestroy>();
			hitBeam2.setSpeed(this.GameSpeed, this);
			if (isEnemyRelease)
			{
				if (ifForSelf)
				{
					directHitObject.transform.SetParent(this.Enemy.Icon.transform, false);
				}
				else
				{
					directHitObject.transform.SetParent(this.Mine.Icon.transform, false);
				}
			}
			else if (ifForSelf)
			{
				directHitObject.transform.SetParent(this.Mine.Icon.transform, false);
			}
			else
			{
				directHitObject.transform.SetParent(this.Enemy.Icon.transform, false);
			}
			directHitObject.transform.localPosition = Vector3.zero;
			if (isEnemyRelease && GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].hitOverturn == 0)
			{
				directHitObject.transform.rotation = new Quaternion(0f, 0f, 180f, 0f);
			}
			base.Invoke("BuffDamage", hitBeam2.designWaitTimeSelf * this.GameSpeed);
			hitBeam2.OnStart(delegate
			{
			});
		});
	}

	/// <summary>
	/// Single way back into BattleStart, used by the attack-over events, laterDo and skip.
	/// </summary>
	private void StepOverBuff()
	{
		this.BattleStart();
	}

	/// <summary>
	/// Second half of a step: shows any lasting skill effect, applies the step's active skills, and
	/// shows the damage number and effect tip. It then hands both buffer lists to buffersmgr, and
	/// when that display reports true, laterDo sets the final HP and MP and moves on. It is called
	/// directly, by name through Invoke, and is public.
	/// </summary>
	public void BuffDamage()
	{
		if (this.isSkip)
		{
			return;
		}
		// A lasting effect goes on the caster's opponent when isTarget is 1 and on the caster
		// otherwise. Each side keeps at most one such object per magicId, so a repeat cast
		// destroys the old object before the new one is added.
		if (this.thisStep.DamageType == 1 && !string.IsNullOrEmpty(GameMgr.inst.g_magic_effect_k[this.thisStep.magicId].continuedEffect))
		{
			g_magic_effect g_magic_effect = GameMgr.inst.g_magic_effect_k[this.thisStep.magicId];
			GameObject effectPrefab = Resources.Load("NewParEffect/NewParPrefab/" + g_magic_effect.continuedEffect) as GameObject;
			if (effectPrefab != null)
			{
				GameObject effectObject = UnityEngine.Object.Instantiate<GameObject>(effectPrefab);
				ParEffectDestroy component = effectObject.GetComponent<ParEffectDestroy>();
				component.setSpeed(this.GameSpeed, this);
				component.DestroyTime = -1f;
				if ((this.thisStep.isMyDamage && g_magic_effect.isTarget == 1) || (!this.thisStep.isMyDamage && g_magic_effect.isTarget != 1))
				{
					effectObject.transform.SetParent(this.Enemy.Icon.gameObject.transform, false);
					if (this.Enemy.MagicBufferDic.ContainsKey(this.thisStep.magicId))
					{
						UnityEngine.Object.Destroy(this.Enemy.MagicBufferDic[this.thisStep.magicId]);
						this.Enemy.MagicBufferDic.Remove(this.thisStep.magicId);
					}
					this.Enemy.MagicBufferDic.Add(this.thisStep.magicId, effectObject);
				}
				else if ((!this.thisStep.isMyDamage && g_magic_effect.isTarget == 1) || (this.thisStep.isMyDamage && g_magic_effect.isTarget != 1))
				{
					effectObject.transform.SetParent(this.Mine.Icon.gameObject.transform, false);
					if (this.Mine.MagicBufferDic.ContainsKey(this.thisStep.magicId))
					{
						UnityEngine.Object.Destroy(this.Mine.MagicBufferDic[this.thisStep.magicId]);
						this.Mine.MagicBufferDic.Remove(this.thisStep.magicId);
					}
					this.Mine.MagicBufferDic.Add(this.thisStep.magicId, effectObject);
				}
				effectObject.transform.localPosition = Vector3.zero;
			}
			else
			{
				Debug.LogError("特效未找到!!!~");
			}
		}
		// Attack-side active skills belong to the attacker and defence-side ones to the defender.
		// Each is applied to that panel and filed into MyBuffers or OtBuffers by side, not by the
		// list it came from.
		List<PassiveSkillInfo> MyBuffers = new List<PassiveSkillInfo>();
		List<PassiveSkillInfo> OtBuffers = new List<PassiveSkillInfo>();
		foreach (PassiveSkillInfo passiveSkillInfo in this.thisStep.AttackActiveSkillInfo)
		{
			if (this.thisStep.isMyDamage)
			{
				this.Mine.DoAttribute(passiveSkillInfo);
				this.Mine.UpdateBuff(passiveSkillInfo, true);
				MyBuffers.Add(passiveSkillInfo);
			}
			else
			{
				this.Enemy.DoAttribute(passiveSkillInfo);
				this.Enemy.UpdateBuff(passiveSkillInfo, false);
				OtBuffers.Add(passiveSkillInfo);
			}
		}
		foreach (PassiveSkillInfo passiveSkillInfo2 in this.thisStep.DefenceActiveSkillInfo)
		{
			if (this.thisStep.isMyDamage)
			{
				this.Enemy.DoAttribute(passiveSkillInfo2);
				this.Enemy.UpdateBuff(passiveSkillInfo2, false);
				OtBuffers.Add(passiveSkillInfo2);
			}
			else
			{
				this.Mine.DoAttribute(passiveSkillInfo2);
				this.Mine.UpdateBuff(passiveSkillInfo2, true);
				MyBuffers.Add(passiveSkillInfo2);
			}
		}
		// The four ids played through AttackAnimation in BattleStep are left out here. For any
		// other skill with positive damage, the number is shown on the side that was hit.
		if (this.thisStep.isMyDamage && this.thisStep.DamageType == 1 && this.thisStep.damage > 0 && this.thisStep.magicId != 1039 && this.thisStep.magicId != 1005 && this.thisStep.magicId != 20051 && this.thisStep.magicId != 20391)
		{
			this.Enemy.InjuredAnimation(this.thisStep.damage, false, 3);
		}
		if (!this.thisStep.isMyDamage && this.thisStep.DamageType == 1 && this.thisStep.damage > 0 && this.thisStep.magicId != 1039 && this.thisStep.magicId != 1005 && this.thisStep.magicId != 20051 && this.thisStep.magicId != 20391)
		{
			this.Mine.InjuredAnimation(this.thisStep.damage, true, 3);
		}
		if (GameMgr.inst.g_magic_effect_k.ContainsKey(this.thisStep.magicId))
		{
			g_magic_effect g_magic_effect2 = GameMgr.inst.g_magic_effect_k[this.thisStep.magicId];
			if (!string.IsNullOrEmpty(g_magic_effect2.EffectText1))
			{
				string tips = Localization.findLocText(g_magic_effect2.EffectText1);
				// int.Parse throws if EffectText1Pos does not hold an integer.
				this.MagicTips.Init(tips, !this.thisStep.isMyDamage, int.Parse(g_magic_effect2.EffectText1Pos));
			}
		}
		// Buffers and magic icons are cleared, and laterDo runs, only when the display reports
		// true; a false report does not advance the step from here.
		this.buffersmgr.BuffersDetailShow(delegate(bool callback)
		{
			if (callback)
			{
				this.laterDo();
				this.Mine.ClearBuffer();
				this.Enemy.ClearBuffer();
				this.Mine.ClearMagic();
				this.Enemy.ClearMagic();
			}
		}, MyBuffers, OtBuffers, this, false);
	}

	/// <summary>
	/// Sets both panels to the HP and MP recorded for the end of this step, so those values are
	/// what the panels carry into the next step.
	/// </summary>
	private void laterDo()
	{
		if (this.isSkip)
		{
			return;
		}
		this.Enemy.ChangeCHp(this.thisStep.otherhp);
		this.Mine.ChangeCHp(this.thisStep.selfhp);
		this.Mine.ChangeCMp(this.thisStep.selfmp);
		this.Enemy.ChangeCMp(this.thisStep.othermp);
		this.StepOverBuff();
	}

	/// <summary>
	/// A result of 0 counts as the player's win. A test PVE fight just quits. A won PVE fight
	/// reports to the server and waits for EventBattleRelult before showing rewards, and a lost PVE
	/// fight opens the revive panel. PvP and Look fights show the win or loss view chosen by
	/// isWin_.
	/// </summary>
	public void BattleOver()
	{
		// For arena fights, the rank panels are filled only now, from the arena's current and
		// changed ranks.
		if (this.ispvp)
		{
			this.SetResultShow(this.arena_.DekaronPanel.currentMineRank, this.arena_.DekaronPanel.changeRank, this.Res.result == 0);
		}
		if (this.Root_.PveData != null && this.Root_.PveData.isTest)
		{
			this.Root_.OnQuit();
			return;
		}
		if (this.Res.result == 0)
		{
			if (this.Root_.battleType == BattleType.Pve)
			{
				NetSender.Instance.SendeBattleResult(this.Root_.PveData.cellNum, this.Root_.PveData.monsterID, this.Root_.PveData.mapType);
				// The handler removes itself on the first reply and then shows the reward panel
				// with that reply.
				Singleton<NetReceiver>.Instance.EventBattleRelult += new Action<GS2C_Battle_Result_Res>(this.EventBattleRelult);
				UIWindowMgr.showWaiting();
				return;
			}
			if (this.Root_.battleType == BattleType.PvP)
			{
				base.StartCoroutine(this.WaitShowResultPvp());
				return;
			}
			if (this.Root_.battleType == BattleType.Look)
			{
				base.StartCoroutine(this.WaitShowResultPvp());
				return;
			}
		}
		else
		{
			if (this.Root_.battleType == BattleType.Pve)
			{
				base.StartCoroutine(this.WaitShowResult(null, false));
				return;
			}
			if (this.Root_.battleType == BattleType.PvP)
			{
				base.StartCoroutine(this.WaitShowResultPvp());
				return;
			}
			if (this.Root_.battleType == BattleType.Look)
			{
				base.StartCoroutine(this.WaitShowResultPvp());
			}
		}
	}

	private void EventBattleRelult(GS2C_Battle_Result_Res res)
	{
		Singleton<NetReceiver>.Instance.EventBattleRelult -= new Action<GS2C_Battle_Result_Res>(this.EventBattleRelult);
		UIWindowMgr.hideWaiting();
		base.StartCoroutine(this.WaitShowResult(res, true));
	}

	/// <summary>
	/// Waits one second times GameSpeed (0.33 s at the default X3 value) before playing the sound
	/// and opening the reward panel or, on failure, the revive panel.
	/// </summary>
	private IEnumerator WaitShowResult(GS2C_Battle_Result_Res res, bool success = true)
	{
		yield return new WaitForSeconds(1f * this.GameSpeed);
		if (success)
		{
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
			this.RelultPanel.Init(res);
		}
		else
		{
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");
			this.ResurrectionPanel.SetActive(true);
		}
		yield break;
	}

	/// <summary>
	/// Uses the same delay. A loss reuses the revive panel but hides its revive details and shows
	/// the PvP loss view instead.
	/// </summary>
	private IEnumerator WaitShowResultPvp()
	{
		yield return new WaitForSeconds(1f * this.GameSpeed);
		if (this.isWin_)
		{
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
			this.RelultPanel.gameObject.SetActive(true);
			this.PvpWinShow.SetActive(true);
		}
		else
		{
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");
			this.ResurrectionPanel.SetActive(true);
			this.ResurrectionDetail.SetActive(false);
			this.PvpFailShow.SetActive(true);
		}
		yield break;
	}

	/// <summary>
	/// Cycles X1 → X2 → X3 → X1. GameSpeed multiplies tween lengths, waits and effect delays, so a
	/// smaller value is faster: 0.33 is labelled 3. The choice is stored in GameDefines.BattleSpeed
	/// for later battles and pushed to EventChangeSpeed listeners; tweens already running keep the
	/// length they started with. If GameSpeed matches none of the three values, it is stored and
	/// sent unchanged.
	/// </summary>
	public void OnAccelerateBtnClick()
	{
		if (this.GameSpeed == this.X1Speed)
		{
			this.GameSpeed = this.X2Speed;
			this.AccelerateBtnText.text = "2";
		}
		else if (this.GameSpeed == this.X2Speed)
		{
			this.GameSpeed = this.X3Speed;
			this.AccelerateBtnText.text = "3";
		}
		else if (this.GameSpeed == this.X3Speed)
		{
			this.GameSpeed = this.X1Speed;
			this.AccelerateBtnText.text = "1";
		}
		GameDefines.BattleSpeed = this.GameSpeed;
		this.EventChangeSpeed(this.GameSpeed);
	}

	/// <summary>
	/// Restores the shared speed setting and sets the button label to match, falling back to X1
	/// when the setting equals none of the three values.
	/// </summary>
	public void InitSpeed()
	{
		this.GameSpeed = GameDefines.BattleSpeed;
		if (this.GameSpeed == this.X1Speed)
		{
			this.AccelerateBtnText.text = "1";
			return;
		}
		if (this.GameSpeed == this.X2Speed)
		{
			this.AccelerateBtnText.text = "2";
			return;
		}
		if (this.GameSpeed == this.X3Speed)
		{
			this.AccelerateBtnText.text = "3";
			return;
		}
		this.GameSpeed = this.X1Speed;
		this.AccelerateBtnText.text = "1";
	}

	/// <summary>
	/// Jumps to the end. The counter is set to Count + 1 (13 for 12 steps), both panels take the
	/// last step's HP and MP, and StepOverBuff then reaches BattleOver through BattleStart. isSkip
	/// makes the pending tween, effect and buffer callbacks return early, so the interrupted step
	/// does not move the counter again.
	/// </summary>
	public void OnSkipBtnClick()
	{
		if (this.isGameOver)
		{
			return;
		}
		this.isGameOver = true;
		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level < 5)
		{
			UIWindowMgr.showTips("14035", true);
			return;
		}
		this.isSkip = true;
		BattleStepInfo battleStepInfo = this.stepInfoDic[this.stepInfoDic.Count];
		this.index = this.stepInfoDic.Count;
		this.index++;
		this.Enemy.ChangeCHp(battleStepInfo.otherhp);
		this.Mine.ChangeCHp(battleStepInfo.selfhp);
		this.Mine.ChangeCMp(battleStepInfo.selfmp);
		this.Enemy.ChangeCMp(battleStepInfo.othermp);
		this.Mine.ResetPosition();
		this.Enemy.ResetPosition();
		this.StepOverBuff();
	}

	public void Resurrection()
	{
		// canResurrect blocks repeat requests while one is pending, and EventResurrection
		// sets it back. If the player lacks diamonds it is set back at once, so revive can be
		// tried again on this screen.
		if (!this.canResurrect)
		{
			return;
		}
		this.canResurrect = false;
		// The cost comes from GetSpent again, so it matches the number SetRebornSpent showed for
		// the current Res.
		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < this.GetSpent())
		{
			this.canResurrect = true;
			UIWindowMgr.showErrorTips("50004", true);
			return;
		}
		UIWindowMgr.showWaiting();
		// The request depends on Root_.PveData and PveEnemyId, both set up by Init. The reply
		// arrives through EventResurrectionNew, and the purchase is logged with the same cost.
		NetSender.Instance.RequestBattle(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, this.PveEnemyId, this.Root_.PveData.cellNum, 1, this.Root_.PveData.mapType);
		Singleton<NetReceiver>.Instance.EventResurrectionNew += new Action<GS2C_BattleNew_Res>(this.EventResurrection);
		Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BattleResurrection.ToString(), 1, this.GetSpent());
	}

	/// <summary>
	/// Restarts the fight from the server's new response. Flags are cleared so skip and revive work
	/// again, the handler removes itself, the player's stored HP and MP are set to the new
	/// maximums, and playback begins again at step 1. SetRebornSpent runs after Res is replaced, so
	/// the shown cost uses the new rebornTimes.
	/// </summary>
	public void EventResurrection(GS2C_BattleNew_Res res)
	{
		this.isSkip = false;
		this.isGameOver = false;
		this.ResurrectionPanel.SetActive(false);
		this.canResurrect = true;
		UIWindowMgr.hideWaiting();
		Singleton<NetReceiver>.Instance.EventResurrectionNew -= new Action<GS2C_BattleNew_Res>(this.EventResurrection);
		this.Res = res;
		this.SetRebornSpent();
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP = res.selfInfo.hpMax;
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP = res.selfInfo.mpMax;
		this.Mine.ChangeCHp(res.selfInfo.hpMax);
		this.Mine.ChangeCMp(res.selfInfo.mpMax);
		this.InitStepDic();
		this.index = 1;
		this.BattleStart();
	}

	/// <summary>
	/// First stage of a step: initAttributeValue runs on both panels, then each side's passive
	/// skills for this step are applied and listed. The buffer display is called with true as its
	/// last argument, where BuffDamage passes false. When it calls back, the buffer and magic icons
	/// are cleared either way, but the gauges move only on true.
	/// </summary>
	private void DoBuffersBeforeBattle()
	{
		this.Mine.initAttributeValue();
		this.Enemy.initAttributeValue();
		List<PassiveSkillInfo> MyBuffers = new List<PassiveSkillInfo>();
		List<PassiveSkillInfo> OtBuffers = new List<PassiveSkillInfo>();
		foreach (PassiveSkillInfo passiveSkillInfo in this.thisStep.MyPassiveSkillInfo)
		{
			this.Mine.DoAttribute(passiveSkillInfo);
			this.Mine.UpdateBuff(passiveSkillInfo, true);
			MyBuffers.Add(passiveSkillInfo);
		}
		foreach (PassiveSkillInfo passiveSkillInfo2 in this.thisStep.OtherPassiveSkillInfo)
		{
			this.Enemy.DoAttribute(passiveSkillInfo2);
			this.Enemy.UpdateBuff(passiveSkillInfo2, false);
			OtBuffers.Add(passiveSkillInfo2);
		}
		this.buffersmgr.BuffersDetailShow(delegate(bool callback)
		{
			this.Mine.ClearBuffer();
			this.Enemy.ClearBuffer();
			this.Mine.ClearMagic();
			this.Enemy.ClearMagic();
			if (callback)
			{
				this.SliderHeadMove(this.thisStep);
			}
		}, MyBuffers, OtBuffers, this, true);
	}

	public GameObject FightDetail;

	public GameObject ResurrectionPanel;

	/// <summary>
	/// Owning battle screen; BattleOver and Resurrection read battleType and PveData from it.
	/// </summary>
	private UI_BattleNew Root_;

	public UI_Battle_BattleRelult RelultPanel;

	/// <summary>
	/// Base gauge tween time in seconds, before GameSpeed and the previous-step divider are
	/// applied.
	/// </summary>
	public float sliderTime = 1.5f;

	public UI_Battle_SkillTips MagicTips;

	public UI_Battle_PlayerInfoNew Mine;

	public UI_Battle_PlayerInfoNew Enemy;

	public Slider MineAction;

	public Slider EnemyAction;

	/// <summary>
	/// Time scale multiplied into tween lengths, waits and effect delays; InitSpeed replaces this
	/// initial value.
	/// </summary>
	[HideInInspector]
	public float GameSpeed = 0.57f;

	/// <summary>
	/// The three selectable time scales. GameSpeed is compared to them by exact equality, so a
	/// stored setting must equal one of them to keep its label.
	/// </summary>
	public float X1Speed = 1f;

	public float X2Speed = 0.57f;

	public float X3Speed = 0.33f;

	public UIText AccelerateBtnText;

	/// <summary>
	/// 1-based number of the next step to play; Count + 1 means the battle is over. Apart from the
	/// increment in BattleStart, only the initializer, skip and EventResurrection set it.
	/// </summary>
	private int index = 1;

	/// <summary>
	/// Steps of the current Res keyed by step number; InitStepDic rebuilds it, and BattleStart,
	/// SliderHeadMove and skip read it.
	/// </summary>
	private Dictionary<int, BattleStepInfo> stepInfoDic = new Dictionary<int, BattleStepInfo>();

	/// <summary>
	/// Starts as an empty delegate so OnAccelerateBtnClick can invoke it when nothing has
	/// subscribed.
	/// </summary>
	public Action<float> EventChangeSpeed = delegate(float a)
	{
	};

	public UI_Battle_bufferNewTips BufferTips;

	/// <summary>
	/// Step currently playing; every stage after BattleStart reads it, including effect callbacks
	/// that run later.
	/// </summary>
	public BattleStepInfo thisStep;

	public GS2C_BattleNew_Res Res;

	public BufferDescManager DescManager;

	public GameObject ResurrectionDetail;

	public GameObject PvpFailShow;

	public GameObject PvpWinShow;

	public GameObject failnochange;

	public GameObject winnochange;

	public GameObject failDetail;

	public UIText failRewardCount;

	public GameObject winDetail;

	public UIText failFrom;

	public UIText failTo;

	public UIText winFrom;

	public UIText winTo;

	public UIText winRewardCount;

	public Image Skip;

	public UIText rebornSpent;

	/// <summary>
	/// Enemy id sent with a revive request; only Init sets it.
	/// </summary>
	private int PveEnemyId;

	private int currentIndex_;

	private UI_Arena arena_;

	private bool ispvp;

	/// <summary>
	/// Set by SetResultShow; decides which view WaitShowResultPvp opens.
	/// </summary>
	private bool isWin_;

	/// <summary>
	/// Set by skip. While it is true, BattleStep, ReleaseMagic, BuffDamage and laterDo return at
	/// once; each Init method and EventResurrection clear it.
	/// </summary>
	private bool isSkip;

	/// <summary>
	/// Blocks a second skip click; only EventResurrection clears it.
	/// </summary>
	private bool isGameOver;

	/// <summary>
	/// Shows the buffer lists for each stage; the step chain waits for its callback before going
	/// on.
	/// </summary>
	public BuffersManager buffersmgr;

	/// <summary>
	/// False while a revive request is pending; see Resurrection.
	/// </summary>
	private bool canResurrect = true;
}
