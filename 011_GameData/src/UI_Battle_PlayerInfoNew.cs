/*
 * Drives one combatant's panel on the battle screen. It shows the portrait, HP and MP bars and
 * texts, magic slot entries, buff icons and stat readouts with passive-skill adjustments, and it
 * plays tweened attack, dodge and hurt motions. InitNew must run first: it stores the battle data,
 * sets the maxima that the bar ratios divide by, and creates the two particle effect copies that
 * every later effect call reuses. AttackAnimation chains tweens on the portrait's grandparent
 * transform and raises EventAttackHit or EventAttackHitNo at hit moments, reading the current step
 * from Root. Buff icons rely on a call order: initAttributeValue resets the seen-type list,
 * UpdateBuff records and shows buffs, then ClearBuffer and ClearMagic prune whatever was not seen.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using System;
using rennotia;



public class UI_Battle_PlayerInfoNew : MonoBehaviour 
{
	public enum PlayerType
	{
		Enemy,
		Mine
	}
	/// <summary>
	/// Picks the side. Mine rests at local (5,-247) and lunges upward, while Enemy rests at (5,236)
	/// and lunges downward with mirrored angles and offsets.
	/// </summary>
	public PlayerType playerType;
	public UI_Battle_Detail Root;
	public UI_Battle_Hurt Hurt;

	public SpriteDatabase IconData;
	public SpriteDatabase IconNPCData;	


	public UnityEngine.UI.Image Icon;
	public UnityEngine.UI.Image SliderIcon;

	public UnityEngine.UI.Slider Hp;
	public UnityEngine.UI.Slider Mp;

	public Transform MagicGroup;
	public Transform BuffGroup;

	public UI_Battle_MagicNewPerfab magicPerfab;
	public UI_Battle_BuffNewPerfab buffPerfab;

	public UIText Name;
	public UIText Level; 
	public UIText MaxHp;
	public UIText CHp;
	public UIText MaxMp;
	public UIText CMp;

	public UIText NameInDetail; 
	public UIText Attack; 
	public UIText Defense; 
	public UIText Speed; 
	public UIText Dodge; 
	public UIText Crit; 
	public UIText CritPro; 
	public UIText AddAttack; 
	public UIText AddDefense; 
	public UIText AddSpeed; 
	public UIText AddDodge; 
	public UIText AddCrit; 
	public UIText AddCritPro; 

	/// <summary>
	/// Durations in seconds. Every use multiplies them by Root.GameSpeed, so a GameSpeed of 0.5
	/// halves each one.
	/// </summary>
	public float roadTime = 0.4f;
	public float rotateTime = 0.1f;
	public float rotateTime2 = 0.1f;
	public float attTime = 0.1f;
	public float attStopTime = 0.2f;
	public float attOverBackTime = 0.2f;
	public float rotateOverBackTime = 0.2f;
	public float attOverWaitTime = 0.4f;

	public float dodgeTime = 0.2f;
	public float dodgeBackTime = 0.2f;
	public float dodgeOverWaitTime = 0.2f;

	public float shakeTime = 0.3f;
	/// <summary>
	/// Kept as floats so the bar ratio in ChangeCHp and ChangeCMp is float division; for example,
	/// 50 over 200 gives 0.25 rather than integer 0.
	/// </summary>
	public float MaxHpNumber;
	public float MaxMpNumber;
	public float CHpNumber;
	public float CMpNumber;

	public UIText Cirt; 
	public UIText Miss;
	public GameObject par;
	public GameObject par2;
	/// <summary>
	/// Instances built in InitNew and parented under the portrait. AttEffect and AttEffectNew
	/// restart them by toggling them inactive and then active, instead of instantiating new copies.
	/// </summary>
	private GameObject par_;
	private GameObject par2_;

	/// <summary>
	/// Magic id to level and rank, filled from the magic slots. When two slots share an id, the
	/// first slot's values are kept.
	/// </summary>
	private Dictionary<int, LvAndRank> dicMagic = new Dictionary<int, LvAndRank> ();
	private BattleBaseInfo data_;
	/// <summary>
	/// Burst counter for the AttEffect coroutine chain. It persists across calls and is set back to
	/// 0 when a chain ends.
	/// </summary>
	private int t = 0;
	/// <summary>
	/// Running sums of passive-skill adjustments per stat, added to the base values from data_ by
	/// DoAttribute and zeroed by initAttributeValue.
	/// </summary>
	public int valueAttack;
	public int valueDefense;
	public int valueSpeed;
	public int valueDodge;
	public int valueCrit;
	public int valueCritPro;


	/// <summary>
	/// Returns null for any magic id that was not in the slots passed to InitNew.
	/// </summary>
	public LvAndRank getMagicLv(int magicId)
	{
		if (dicMagic.ContainsKey (magicId)) 
		{
			return dicMagic [magicId];
		}
		return null;
	}

	/// <summary>
	/// Stores data, clears the magic lookup, builds the effect copies, picks the portrait, fills
	/// bars, names and maxima, and adds one magic entry per slot.
	/// </summary>
	public void InitNew(BattleBaseInfo data,bool isSelf,GS2C_BattleNew_Res res)
	{
		data_ = data;
		dicMagic.Clear ();
		// This local shadows the field of the same name and is copied into it a few lines below.
		GameObject par_ = Instantiate(par);
		par_.GetComponent<ParEffectDestroy>().setSpeed(Root.GameSpeed,Root);
		par_.GetComponent<ParEffectDestroy>().DestroyTime = -1;
		par_.SetActive (false);
		par_.transform.SetParent(Icon.gameObject.transform,false);

		this.par_ = par_;

		GameObject par2_ = Instantiate(par2);
		par2_.transform.SetParent(Icon.gameObject.transform, false);
		par2_.GetComponent<ParEffectDestroy>().setSpeed(Root.GameSpeed,Root);
		par2_.GetComponent<ParEffectDestroy>().DestroyTime = -1;
		par2_.SetActive (false);
		par2_.transform.SetParent(Icon.gameObject.transform,false);

		this.par2_ = par2_;

		// The NPC sprite set is checked first, then the regular one. If neither has the icon, both
		// images keep their current sprite.
		if (IconNPCData.find(data.icon)==null)
		{
			if (IconData.find(data.icon)!=null)
			{
				Icon.sprite = IconData.find(data.icon);
				SliderIcon.sprite = Icon.sprite;
			}
		}
		else
		{
			Icon.sprite = IconNPCData.find(data.icon);
			SliderIcon.sprite = Icon.sprite;
		}


		CHpNumber = data.hp;
		CMpNumber = data.mp;
		MaxHpNumber = data.hpMax;
		MaxMpNumber = data.mpMax;

		// Runs only after the maxima are set, since ChangeCHp and ChangeCMp divide by them to get
		// the bar fill.
		ChangeCHp ((int)CHpNumber);
		ChangeCMp ((int)CMpNumber);

		if (data.isNpc)
		{
			// NPC names go through localization as keys, while player names are shown as given.
			// Both get " Lv." and the level appended on the top label.
			Name.text = Localization.findLocText(data.name)+ " Lv." + data.level.ToString();
			NameInDetail.text = Localization.findLocText(data.name);
		}
		else
		{
			Name.text = data.name + " Lv." + data.level.ToString();
			NameInDetail.text = data.name;
		}
		Level.text = data.level.ToString();
		MaxHp.text = data.hpMax.ToString();
		MaxMp.text = data.mpMax.ToString();
		for(int i = 0;i < data.magicSlot.Count;i++)
		{
			// Every slot gets its own entry, so duplicate ids still produce duplicate entries.
			UI_Battle_MagicNewPerfab mp = Instantiate (magicPerfab) as UI_Battle_MagicNewPerfab;
			mp.Init(data.magicSlot[i],isSelf,res);
			mp.transform.SetParent(MagicGroup,false);
			if (!dicMagic.ContainsKey (data.magicSlot [i].magicId)) 
			{
				LvAndRank la = new LvAndRank (data.magicSlot [i].magicLv, data.magicSlot [i].magicRank);
				dicMagic.Add (data.magicSlot [i].magicId, la);
			}
			//大术魔力爆炸
			if (data.magicSlot[i].magicId==1051)
			{
				// The two bonuses come from the magic row for this id and level, combined with its
				// rank row and the unit level. They are added to current HP and MP, then clamped
				// to the maxima; for example, HP 800, bonus 300 and max 1000 gives 1000. Because
				// ChangeCHp updates CHpNumber, a second slot with this id adds again on top.
				g_magic_new curMagic = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(data.magicSlot[i].magicId,data.magicSlot[i].magicLv)];
				int tempChp = 0;
				int tempCmp = 0;
				g_magic_rank curRank = GameMgr.inst.g_magic_rank_k[data.magicSlot[i].magicId][data.magicSlot[i].magicRank];
				tempChp = Singleton<Globals>.Instance.mPlayerMagicManager.GetBuffeDamageValue(curMagic.buffeDamage1,curRank,data.level)+(int)CHpNumber;
				tempCmp = Singleton<Globals>.Instance.mPlayerMagicManager.GetBuffeDamageValue(curMagic.buffeDamage2,curRank,data.level)+(int)CMpNumber;
				if (tempChp>data.hpMax)
				{
					tempChp = data.hpMax;
				}
				if (tempCmp>data.mpMax)
				{
					tempCmp = data.mpMax;
				}
				ChangeCHp((int)tempChp);
				ChangeCMp((int)tempCmp);
			}
		}
	}

	/// <summary>
	/// Floors negative values at 0 but applies no upper bound. It sets the number and text at once,
	/// then tweens the slider to CHpNumber / MaxHpNumber over 0.3 × GameSpeed seconds; for example,
	/// -20 becomes "0" and an empty bar.
	/// </summary>
	public void ChangeCHp(int chp)
	{
		if (chp <= 0)
		{
			chp = 0;
		}
		CHpNumber = chp;
		CHp.text = chp.ToString();
		float value = CHpNumber / MaxHpNumber;
		Hp.DOValue (value, 0.3f*this.Root.GameSpeed);
	}
	public void ChangeCMp(int cmp)
	{
		if (cmp <= 0)
		{
			cmp = 0;
		}
		CMpNumber = cmp;
		CMp.text = cmp.ToString();
		float value = CMpNumber / MaxMpNumber;
		Mp.DOValue (value, 0.3f*this.Root.GameSpeed);
	}
	/// <summary>
	/// Sends the portrait back to the side's rest position and upright rotation after
	/// attOverWaitTime. These are the same targets AttackAnimation returns to at its end.
	/// </summary>
	public void ResetPosition()
	{
		if (playerType == PlayerType.Mine)
		{
			Icon.transform.parent.parent.DOLocalMove (new Vector3 (5, -247), attOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
			Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, 0), rotateOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
		}
		else if (playerType == PlayerType.Enemy)
		{
			Icon.transform.parent.parent.DOLocalMove (new Vector3 (5, 236), attOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
			Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, 0), rotateOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
		}
	}
	/// <summary>
	/// step is the number of hits. The portrait follows a curved path, fires the first hit, lunges
	/// forward, then repeats a strike move step times before returning and calling Root.BuffDamage.
	/// A critValue above 100 sends hit type 2, otherwise type 1. The bool passed to EventAttackHit
	/// is false here and true for the Enemy side.
	/// </summary>
	public void AttackAnimation(int step = 1)
	{
		if (playerType == PlayerType.Mine)
		{
			Vector3[] pos2 = new Vector3[]{
				new Vector3(.88f,-1.4f,10),
				new Vector3(1.25f,-0.8f,10),
				new Vector3(1.4f,-0.2f,10),
				new Vector3(1.25f,+0.3f,10)
			};
			// DOPath moves in world coordinates, so these waypoints are world positions, while the
			// following moves are local. CatmullRom smooths the curve through the four points.
			var path2 = Icon.transform.parent.parent.DOPath(pos2,roadTime*this.Root.GameSpeed,PathType.CatmullRom,PathMode.Full3D,10);
			path2.OnComplete(()=>{
				if (Root.thisStep.isMiss)
				{
					EventAttackHitNo();
				}
				else
				{
					if (Root.thisStep.critValue>100)
					{
						// Each hit carries damage/step in integer division, and this first hit
						// also carries the remainder. For example, damage 100 over step 3 sends
						// 34, then 33 twice.
						EventAttackHit(Root.thisStep.damage/step+Root.thisStep.damage%step,false,2);
					}
					else
					{
						EventAttackHit(Root.thisStep.damage/step+Root.thisStep.damage%step,false,1);
					}
				}
				// Counts hits sent from loop completions. OnStepComplete fires once per loop,
				// including the last, so the guard lets only step - 1 through. With step 3, one
				// hit fires at the path end and two come from loops, for three in total.
				int loopIndex = 0;

				var a = Icon.transform.parent.parent.DOLocalMove (new Vector3 (-6, 65), attTime*this.Root.GameSpeed).SetEase (Ease.InSine).SetAutoKill (true);
				Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, 20), rotateTime*this.Root.GameSpeed);
				a.OnComplete (()=>
					{
						Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, -3), rotateTime2*this.Root.GameSpeed);
						// Each loop lasts attStopTime × GameSpeed × step, so the whole strike
						// takes that times step. With step 2, attStopTime 0.2 and speed 1, that is
						// 0.4 s per loop and 0.8 s in all. Each loop restarts from the lunge
						// point.
						var b = Icon.transform.parent.parent.DOLocalMove (new Vector3 (67,38), attStopTime*this.Root.GameSpeed*step).SetEase (Ease.InSine).SetLoops(step).SetAutoKill (true);
						b.OnStepComplete(()=>
							{
								if (loopIndex<step-1)
								{
									loopIndex++;

									if (Root.thisStep.critValue>100)
									{
										EventAttackHit(Root.thisStep.damage/step,false,2);
									}
									else
									{
										EventAttackHit(Root.thisStep.damage/step,false,1);
									}
								}
							});

						b.OnStart(()=>
							{
								// The effect interval equals one loop's duration, so the coroutine
								// fires one burst per strike loop.
								StartCoroutine(AttEffect(step,attStopTime*this.Root.GameSpeed*step));
							});
						b.OnComplete(()=>
							{
								// BuffDamage on Root is called only once the return move has
								// finished, which is after the wait delay plus the travel time.
								var d = Icon.transform.parent.parent.DOLocalMove (new Vector3 (5, -247), attOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
								d.OnComplete(()=>
									{
										Root.BuffDamage();
									});
								Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, 0), rotateOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
							});
					});
			});
		}
		else if (playerType == PlayerType.Enemy)
		{
			// Mirror of the Mine branch: the waypoints are negated, the lunge goes down, and the
			// rotations flip sign.
			Vector3[] pos = new Vector3[]{
				new Vector3(-.88f,1.4f,10),
				new Vector3(-1.25f,0.8f,10),
				new Vector3(-1.4f,0.2f,10),
				new Vector3(-1.25f,-0.3f,10)
			};
			var path =Icon.transform.parent.parent.DOPath (pos, roadTime*this.Root.GameSpeed,PathType.CatmullRom,PathMode.Full3D,10);
			path.OnComplete (()=>
				{
					if (Root.thisStep.isMiss)
					{
						EventAttackHitNo();
					}
					else
					{
						if (Root.thisStep.critValue>100)
						{
							EventAttackHit(Root.thisStep.damage/step+Root.thisStep.damage%step,true,2);
						}
						else
						{
							EventAttackHit(Root.thisStep.damage/step+Root.thisStep.damage%step,true,1);
						}
					}

					int loopIndex = 0;

					var a = Icon.transform.parent.parent.DOLocalMove (new Vector3 (6, -65), attTime*this.Root.GameSpeed).SetEase (Ease.InSine).SetAutoKill (true);
					Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, -20), rotateTime*this.Root.GameSpeed);
					a.OnComplete (()=>
						{
							Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, 3), rotateTime2*this.Root.GameSpeed);
							var b = Icon.transform.parent.parent.DOLocalMove (new Vector3 (-67,-38), attStopTime*this.Root.GameSpeed*step).SetEase (Ease.InSine).SetLoops(step).SetAutoKill (true);
							b.OnStepComplete(()=>
								{
									if (loopIndex<step-1)
									{
										loopIndex++;
										if (Root.thisStep.critValue>100)
										{
											EventAttackHit(Root.thisStep.damage/step,true,2);
										}
										else
										{
											EventAttackHit(Root.thisStep.damage/step,true,1);
										}
									}
								});

							b.OnStart(()=>
								{
									StartCoroutine(AttEffect(step,attStopTime*this.Root.GameSpeed*step,true));
								});

							b.OnComplete(()=>
								{
									var d = Icon.transform.parent.parent.DOLocalMove (new Vector3 (5, 236), attOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
									d.OnComplete(()=>
										{
											Root.BuffDamage();
										});
									Icon.transform.parent.parent.DORotate (new Vector3 (0, 0, 0), rotateOverBackTime*this.Root.GameSpeed).SetDelay(attOverWaitTime*this.Root.GameSpeed);
								});
						});
				});
		}

	}

	/// <summary>
	/// Fires one effect burst and then, after waiting time, starts itself again. The shared counter
	/// ends the chain on the call after step bursts; for example, with step 2 the bursts happen at
	/// t=1 and t=2, and at t=3 the counter resets and stops.
	/// </summary>
	IEnumerator AttEffect(int step,float time,bool isEnemy = false)
	{
		t++;
		if (t > step)
		{
			t = 0;
			yield break;
		}
		par_.transform.SetParent(Icon.gameObject.transform,false);
		if(isEnemy)
		{
			par_.transform.localEulerAngles = new Vector3(0,0,180);
		}
		par_.GetComponent<ParEffectDestroy> ().setSpeed (Root.GameSpeed, Root);
		// Deactivating before activating restarts the effect even when it is still showing from
		// the previous burst.
		par_.SetActive (false);
		par_.SetActive (true);
		// On a miss only the first effect plays. The second is placed 190 units toward the
		// opponent only when the step hits.
		if (!Root.thisStep.isMiss)
		{
			par2_.transform.SetParent(Icon.gameObject.transform,false);
			if(isEnemy)
			{
				par2_.transform.localPosition = new Vector3(0,-190,0);
			}
			else
			{
				par2_.transform.localPosition = new Vector3(0,190,0);
			}
			par2_.GetComponent<ParEffectDestroy> ().setSpeed (Root.GameSpeed, Root);
			par2_.SetActive (false);
			par2_.SetActive (true);
		}

		yield return new WaitForSeconds(time);
		StartCoroutine(AttEffect(step,time,isEnemy));
	}

	/// <summary>
	/// Same single burst as one AttEffect iteration, without the counter or the wait.
	/// </summary>
	void AttEffectNew(bool isEnemy = false)
	{
		par_.transform.SetParent(Icon.gameObject.transform,false);
		if(isEnemy)
		{
			par_.transform.localEulerAngles = new Vector3(0,0,180);
		}
		par_.GetComponent<ParEffectDestroy> ().setSpeed (Root.GameSpeed, Root);
		par_.SetActive (false);
		par_.SetActive (true);
		if (!Root.thisStep.isMiss)
		{
			par2_.transform.SetParent(Icon.gameObject.transform,false);
			if(isEnemy)
			{
				par2_.transform.localPosition = new Vector3(0,-190,0);
			}
			else
			{
				par2_.transform.localPosition = new Vector3(0,190,0);
			}
			par2_.GetComponent<ParEffectDestroy> ().setSpeed (Root.GameSpeed, Root);
			par2_.SetActive (false);
			par2_.SetActive (true);
		}
	}

	/// <summary>
	/// Moves 40 units away from the opponent and back after dodgeOverWaitTime, then shows the Miss
	/// label. The return target is read from the position when the first tween ends, so it comes
	/// back by the same relative 40.
	/// </summary>
	public void DodgeAnimation()
	{
		if (playerType == PlayerType.Mine)
		{
			var a = Icon.transform.parent.parent.DOLocalMoveY (Icon.transform.parent.parent.localPosition.y - 40,dodgeTime*this.Root.GameSpeed);
			a.OnComplete (()=>
				{
					Icon.transform.parent.parent.DOLocalMoveY (Icon.transform.parent.parent.localPosition.y + 40,dodgeBackTime*this.Root.GameSpeed).SetDelay(dodgeOverWaitTime*this.Root.GameSpeed);
				});
		}
		else if (playerType == PlayerType.Enemy)
		{
			var a = Icon.transform.parent.parent.DOLocalMoveY (Icon.transform.parent.parent.localPosition.y + 40,dodgeTime*this.Root.GameSpeed);
			a.OnComplete (()=>
				{
					Icon.transform.parent.parent.DOLocalMoveY (Icon.transform.parent.parent.localPosition.y - 40,dodgeBackTime*this.Root.GameSpeed).SetDelay(dodgeOverWaitTime*this.Root.GameSpeed);
				});
		}
		showCritOrMiss(false);
		
	}
	/// <summary>
	/// type 2 skips the Hurt popup and shows the crit label with the number instead. The reduced HP
	/// is written to Root.Mine or Root.Enemy, chosen by isSelf, rather than necessarily to this
	/// panel.
	/// </summary>
	public void InjuredAnimation(int number,bool isSelf,int type = 1)
	{
		if (type!=2)
		Hurt.Init(Icon.transform.position,number);
		if (isSelf)
		{
			// The new HP is this panel's CHp text minus number, with Root.thisStep.selfhp passed
			// as ParseDecInt's second argument. ChangeCHp floors the result at 0.
			Root.Mine.ChangeCHp(StrParser.ParseDecInt(CHp.text, Root.thisStep.selfhp)-number);
		}
		else
		{
			Root.Enemy.ChangeCHp(StrParser.ParseDecInt(CHp.text, Root.thisStep.otherhp)-number);

		}
		// Shakes with strength 40 on x and y, 10 vibrations and 90 randomness, without snapping,
		// fading out over the duration.
		Icon.transform.parent.parent.DOShakePosition (shakeTime*this.Root.GameSpeed, new Vector3(40,40), 10,90,false,true);
		if (type == 2)
		{
			showCritOrMiss(true,number);
		}
	}

	/// <summary>
	/// Places the label 150 right and 50 up from the portrait's local position. HideMiss then hides
	/// both labels after 0.5 s, whichever one was shown.
	/// </summary>
	void showCritOrMiss(bool showCrit ,int number = 0)
	{
		if (showCrit)
		{
			Cirt.text = " "+number.ToString();
			Cirt.gameObject.SetActive(true);
			Cirt.transform.localPosition = new Vector3(Icon.transform.localPosition.x+150,Icon.transform.localPosition.y+50,0);
		}
		else
		{
			Miss.gameObject.SetActive(true);
			Miss.transform.localPosition = new Vector3(Icon.transform.localPosition.x+150,Icon.transform.localPosition.y+50,0);
		}
		StartCoroutine (HideMiss());

	}
	IEnumerator HideMiss()
	{
		yield return new WaitForSeconds (0.5f);
		Cirt.gameObject.SetActive (false);
		Miss.gameObject.SetActive (false);
	}

	/// <summary>
	/// Each group of type codes feeds one stat. resultValue accumulates into that stat's running
	/// sum. The Add label shows the total in green with ↑ when positive and red with ↓ when
	/// negative. The shown stat is base plus sum, floored at 0; for example, attack 120 with +30
	/// then -50 gives "(-20↓)" and "100".
	/// </summary>
	public void DoAttribute(PassiveSkillInfo info)
	{
		switch (info.type)
		{
		case 20301:
		case 20401:
		case 30101:
			valueAttack += info.resultValue;
			if (valueAttack > 0)
			{
				AddAttack.text = "<color=#00ff00>("+valueAttack+"↑)</color>";
			}
			else if (valueAttack < 0)
			{
				AddAttack.text = "<color=#ff0000>("+valueAttack+"↓)</color>";
			}
			if (data_.attack + valueAttack <= 0)
			{
				Attack.text = "0";
			}
			else
			{
				Attack.text = (data_.attack + valueAttack).ToString();
			}
			break;
		case 20302:
		case 20402:
		case 30201:
		case 30202:
		case 30203:
			valueDefense += info.resultValue;
			if (valueDefense > 0)
			{
				AddDefense.text = "<color=#00ff00>("+valueDefense+"↑)</color>";
			}
			else if (valueDefense < 0)
			{
				AddDefense.text = "<color=#ff0000>("+valueDefense+"↓)</color>";
			}
			if (data_.defense + valueDefense <= 0)
			{
				Defense.text = "0";
			}
			else
			{
				Defense.text = (data_.defense + valueDefense).ToString();
			}
			break;
		case 20305:
		case 20405:
		case 30501:
		case 30502:
			valueSpeed += info.resultValue;
			if (valueSpeed > 0)
			{
				AddSpeed.text = "<color=#00ff00>("+valueSpeed+"↑)</color>";
			}
			else if (valueSpeed < 0)
			{
				AddSpeed.text = "<color=#ff0000>("+valueSpeed+"↓)</color>";
			}
			if (data_.speed + valueSpeed <= 0)
			{
				Speed.text = "0";
			}
			else
			{
				Speed.text = (data_.speed + valueSpeed).ToString();
			}
			break;
		case 20306:
		case 20406:
		case 30601:
			valueDodge += info.resultValue;
			if (valueDodge > 0)
			{
				AddDodge.text = "<color=#00ff00>("+valueDodge+"↑)</color>";
			}
			else if (valueDodge < 0)
			{
				AddDodge.text = "<color=#ff0000>("+valueDodge+"↓)</color>";
			}
			// Percentage stats print with two decimals, so a non-positive total shows "0.00%".
			if (data_.dodge + valueDodge <= 0)
			{
				Dodge.text = "0.00%";
			}
			else
			{
				Dodge.text = (data_.dodge + valueDodge).ToString("f2")+"%";
			}
			break;
		case 20307:
		case 20407:
		case 30701:
			valueCritPro += info.resultValue;
			if (valueCritPro > 0)
			{
				AddCritPro.text = "<color=#00ff00>("+valueCritPro+"↑)</color>";
			}
			else if (valueCritPro < 0)
			{
				AddCritPro.text = "<color=#ff0000>("+valueCritPro+"↓)</color>";
			}
			if (data_.critProbability + valueCritPro <= 0)
			{
				CritPro.text = "0.00%";
			}
			else
			{
				CritPro.text = (data_.critProbability + valueCritPro).ToString("f2")+"%";
			}
			break;
		case 20308:
		case 20408:
		case 30801:
			valueCrit += info.resultValue;
			if (valueCrit > 0)
			{
				AddCrit.text = "<color=#00ff00>("+valueCrit+"↑)</color>";
			}
			else if (valueCrit < 0)
			{
				AddCrit.text = "<color=#ff0000>("+valueCrit+"↓)</color>";
			}
			if (data_.crit + valueCrit <= 0)
			{
				Crit.text = "0.00%";
			}
			else
			{
				Crit.text = (data_.crit + valueCrit).ToString("f2")+"%";
			}
			break;
		}

	}
	/// <summary>
	/// Restores base stat texts, zeroes the running sums and clears the Add labels. It also empties
	/// the seen-type list, so it must run before the UpdateBuff calls that ClearBuffer will compare
	/// against.
	/// </summary>
	public void initAttributeValue()
	{
		Attack.text = data_.attack.ToString();
		Defense.text = data_.defense.ToString();
		Speed.text = data_.speed.ToString();
		Dodge.text = data_.dodge.ToString("f2")+"%";
		Crit.text = data_.crit.ToString("f2")+"%";
		CritPro.text = data_.critProbability.ToString("f2")+"%";
		valueAttack = 0;
		valueDefense = 0;
		valueSpeed = 0;
		valueDodge = 0;
		valueCrit = 0;
		valueCritPro = 0;
		AddAttack.text = string.Empty;
		AddDefense.text = string.Empty;
		AddSpeed.text = string.Empty;
		AddDodge.text = string.Empty;
		AddCritPro.text = string.Empty;
		AddCrit.text = string.Empty;
		bufferIdDic_.Clear ();
	}

	/// <summary>
	/// Buff types reported with a positive remaining count since the last reset; duplicates are
	/// allowed. ClearBuffer keeps only icons whose key is in this list.
	/// </summary>
	private List<int> bufferIdDic_ = new List<int>();
	public Dictionary<int,UI_Battle_BuffNewPerfab> BuffsDic = new Dictionary<int, UI_Battle_BuffNewPerfab>();
	/// <summary>
	/// A negative count is ignored and not recorded. Zero removes an existing icon, and a positive
	/// count updates or creates one. New icons come from the buffer table row keyed by type and
	/// source magic; no icon is made if the row is absent or isShowIcon is 0. New entries are keyed
	/// by the row's Id.
	/// </summary>
	public void UpdateBuff(PassiveSkillInfo info,bool isSelf)
	{
		//类型同一的Buff只能有一个
		if (info.RemainingNumber > 0)
		{
			bufferIdDic_.Add (info.type);
		}

		if (info.RemainingNumber < 0)
		{
			return;
		}

		if(BuffsDic.ContainsKey(info.type))
		{
			if (info.RemainingNumber == 0)
			{
				GameObject.Destroy(BuffsDic[info.type].gameObject);
				BuffsDic.Remove(info.type);
			}
			else
			{
				BuffsDic [info.type].SetNumber (info.RemainingNumber);
			}
		}
		else
		{
			if (info.RemainingNumber == 0)
			{
				return;
			}
			var index = GameMgr.combineIndex(info.type,info.fromMagicId);

			g_buffer g = null;

			if (GameMgr.inst.g_buffer_k.ContainsKey(index))
			{
                g = GameMgr.inst.g_buffer_k[index];
                if (g.isShowIcon == 0)
                {
                    return;
                }
                UI_Battle_BuffNewPerfab b = Instantiate(buffPerfab) as UI_Battle_BuffNewPerfab;
                b.Init(g, info, this.Root, isSelf);
                b.transform.SetParent(BuffGroup, false);
                BuffsDic.Add(g.Id, b);
			}
		}
	}

	List<int> ClearIdLst = new List<int>();
	/// <summary>
	/// Gathers the stale keys first and removes them afterwards, because a Dictionary cannot be
	/// modified while its keys are being enumerated.
	/// </summary>
	public void ClearBuffer()
	{
		ClearIdLst.Clear ();
		foreach (var item in BuffsDic.Keys)
		{
			//判断那些需要清理
			if (!bufferIdDic_.Contains (item))
			{
				ClearIdLst.Add (item);
			}
		}
		//删除Buff
		if (ClearIdLst.Count > 0)
		{
			foreach (var item in ClearIdLst)
			{
				GameObject.Destroy(BuffsDic[item].gameObject);
				BuffsDic.Remove(item);
			}
		}
	}

	public Dictionary<int,GameObject> MagicBufferDic = new Dictionary<int, GameObject>();//技能类型的buffer(不是buffer表,是purapara表bufferId)
	List<int> ClearIdLst2 = new List<int>();
	List<int> ClearIdLst3 = new List<int>();
	/// <summary>
	/// Keeps a magic entry only while some remaining buff icon's fromMagicId matches its key. Run
	/// after ClearBuffer, it sees the already pruned icons. Keys are removed outside the
	/// enumeration, as in ClearBuffer.
	/// </summary>
	public void ClearMagic()
	{
		ClearIdLst2.Clear ();
		ClearIdLst3.Clear ();
		foreach (var item in BuffsDic.Values)
		{          
			ClearIdLst2.Add (item.info_.fromMagicId);
		}
		foreach (var item in MagicBufferDic.Keys)
		{
			//判断那些需要清理
			if (!ClearIdLst2.Contains (item))
			{
				ClearIdLst3.Add (item);
			}
		}
		//删除Buff
		if (ClearIdLst3.Count > 0)
		{
			foreach (var item in ClearIdLst3)
			{
				GameObject.Destroy(MagicBufferDic[item].gameObject);
				MagicBufferDic.Remove(item);
			}
		}
	}
	
	/// <summary>
	/// Default no-op handlers let these be invoked with no subscriber. EventAttackHit's arguments
	/// are the damage, true when the attacker is the Enemy side, and the hit type, where 2 is used
	/// when critValue is above 100.
	/// </summary>
	public Action<int,bool,int> EventAttackHit = (int a,bool b,int c)=>{};
	public Action EventAttackHitNo = () => { };
	public Action EventAttackOver = () => { };
}
