/*
 * Plays a passive-skill or buff sequence for the player's list and the opponent's list, one entry
 * at a time per side. For each entry it shows a localized description, applies HP and MP values to
 * the battle UI, and plays a particle effect. When the effect reports that it has started, the
 * chain moves to the next entry. BuffersDetailShow resets the shared state and starts both chains.
 * Each chain removes entries from the caller's lists as it goes. The caller's callback gets true
 * once both sides are exhausted, or false if a passive step ends the battle during the synchronous
 * start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using rennotia;

public class BuffersManager : MonoBehaviour {
	UI_Battle_Detail uiBattleDetail_;
	List<PassiveSkillInfo> myLst_;
	List<PassiveSkillInfo> otherLst_;
	/// <summary>
	/// Set when the player's chain has run out of entries; LastCallBack needs this flag and
	/// otherCallback both true.
	/// </summary>
	bool myCallback = false;
	bool otherCallback = false;
	bool isPassive_;
	/// <summary>
	/// Set just before BattleOver is called so BuffersDetailShow can tell, after each synchronous
	/// chain start, that the battle ended.
	/// </summary>
	bool isOver = false;
	/// <summary>
	/// Called after either side finishes, so only the second side to finish reaches callback(true).
	/// </summary>
	private void LastCallBack(Action<bool> callback){
		if(myCallback && otherCallback){
			if(callback!= null){
				callback(true);
			}
		}
	}
	/// <summary>
	/// Advances one side: drops the entry just shown and shows the next, or marks that side done.
	/// For example, with two entries it shows the second after removing the first, then sets the
	/// flag when the count reaches 0. An already-empty list only sets the flag.
	/// </summary>
	private void CheckCallback(Action<bool> callback,bool ismy=true){
		if(ismy)
		{
			if(myLst_.Count>0)
			{
				myLst_.RemoveAt(0);
				if(myLst_.Count>0)
				{
					MyBufferShow(callback);
				}else{
					myCallback = true;
					LastCallBack(callback);
				}

			}else{
				myCallback = true;
				LastCallBack(callback);
			}
		}else{
			if(otherLst_.Count>0)
			{
				otherLst_.RemoveAt(0);
				if(otherLst_.Count>0)
				{
					OhtherBufferShow(callback);
				}else{
					otherCallback = true;
					LastCallBack(callback);
				}
				
			}else{
				otherCallback = true;
				LastCallBack(callback);
			}
		}
	}
	private void MyBufferShow(Action<bool> callback){
		if(myLst_.Count <= 0)
		{
			CheckCallback(callback,true);
			return;
		}
		// Buffer definitions are keyed by combining the entry's type with its source magic id;
		// unknown keys and entries with isUse false are skipped without any display.
		long partIndex = GameMgr.combineIndex(myLst_[0].type,myLst_[0].fromMagicId);
		
		if(!GameMgr.inst.g_buffer_k.ContainsKey(partIndex) || !myLst_[0].isUse)
		{
			CheckCallback(callback,true);
			return;
		}
		g_buffer gg = GameMgr.inst.g_buffer_k[partIndex];
		// The description template is filled with the absolute resultValue, so a value of -30 is
		// shown as 30.
		if(gg!= null && gg.effectDesc != string.Empty && !gg.effectDesc.Equals(string.Empty))
		{
			string desc = string.Format(Localization.findLocText(gg.effectDesc),Math.Abs(myLst_[0].resultValue));
			if(gg.effectDescPosition == 0)
			{
				uiBattleDetail_.DescManager.ShowDesc(desc);
			}else
			{
				uiBattleDetail_.DescManager.ShowDesc(desc,false);
			}
		}
		
		// In passive mode only this side's attack HP and MP apply, and HP at or below 0 ends the
		// battle at once. Returning here skips CheckCallback, so this chain stops.
		if(isPassive_)
		{
			int myhp = myLst_[0].attackhp;
			int mymp = myLst_[0].attacmp;
			uiBattleDetail_.Mine.ChangeCHp(myhp);
			uiBattleDetail_.Mine.ChangeCMp(mymp);
			if(myhp <=0)
			{
				isOver = true;
				uiBattleDetail_.BattleOver();
				return;
			}
		}else{
			int myhp;
			int mymp;
			int enemyhp;
			int enemymp;
			// Outside passive mode, isMyDamage decides which UI side gets the attack values and
			// which gets the defence values.
			if(uiBattleDetail_.thisStep.isMyDamage)
			{
				myhp = myLst_[0].attackhp;
				mymp = myLst_[0].attacmp;
				enemyhp = myLst_[0].defencehp;
				enemymp = myLst_[0].defencemp;
			}else{
				enemyhp = myLst_[0].attackhp;
				enemymp = myLst_[0].attacmp;
				myhp = myLst_[0].defencehp;
				mymp = myLst_[0].defencemp;
			}
			uiBattleDetail_.Mine.ChangeCHp(myhp);
			uiBattleDetail_.Mine.ChangeCMp(mymp);
			uiBattleDetail_.Enemy.ChangeCHp(enemyhp);
			uiBattleDetail_.Enemy.ChangeCMp(enemymp);
		}

		// If the effect prefab can't be loaded, the chain advances immediately instead of waiting
		// on an effect.
		GameObject suoding1Obj = Resources.Load("NewParEffect/NewParPrefab/" + gg.effect
			) as GameObject;
		if(suoding1Obj == null)
		{
			CheckCallback(callback, true);
			return;
		}

		GameObject suoding1 = GameObject.Instantiate(suoding1Obj) as GameObject;
		ParEffectDestroy pard = suoding1.GetComponent<ParEffectDestroy>();
		pard.setSpeed( uiBattleDetail_.GameSpeed,uiBattleDetail_);
		suoding1.transform.SetParent( uiBattleDetail_.Mine.Icon.transform, false);
		suoding1.transform.localPosition = Vector3.zero;
		// The next entry is shown only from the effect's OnStart callback, so the pace of each
		// chain follows its effects.
		pard.OnStart(()=>{
			CheckCallback(callback,true);
		});
	}
	/// <summary>
	/// Mirrors MyBufferShow for the opponent's list, placing the effect on the enemy icon and
	/// applying passive values to the enemy.
	/// </summary>
	private void OhtherBufferShow(Action<bool> callback){
		if(otherLst_.Count <= 0)
		{
			CheckCallback(callback,false);
			return;
		}
		long partIndex = GameMgr.combineIndex(otherLst_[0].type,otherLst_[0].fromMagicId);
		if(!GameMgr.inst.g_buffer_k.ContainsKey(partIndex) || !otherLst_[0].isUse)
		{
			CheckCallback(callback,false);
			return;
		}
		g_buffer gg = GameMgr.inst.g_buffer_k[partIndex];
		if(gg!= null && gg.effectDesc != string.Empty && !gg.effectDesc.Equals(string.Empty))
		{
			string desc = string.Format(Localization.findLocText(gg.effectDesc),Math.Abs(otherLst_[0].resultValue));
			// The description side is the reverse of MyBufferShow: position 0 calls ShowDesc with
			// false here, while it uses the default there.
			if(gg.effectDescPosition == 0)
			{
				uiBattleDetail_.DescManager.ShowDesc(desc,false);
			}else
			{
				uiBattleDetail_.DescManager.ShowDesc(desc);
			}
		}
		if(isPassive_)
		{
			int oterhp = otherLst_[0].attackhp;
			int othermp = otherLst_[0].attacmp;
			uiBattleDetail_.Enemy.ChangeCHp(oterhp);
			uiBattleDetail_.Enemy.ChangeCMp(othermp);
			if(oterhp <=0)
			{
				isOver = true;
				uiBattleDetail_.BattleOver();
				return;
			}
		}else{
			int myhp;
			int mymp;
			int enemyhp;
			int enemymp;
			if(uiBattleDetail_.thisStep.isMyDamage)
			{
				myhp = otherLst_[0].attackhp;
				mymp = otherLst_[0].attacmp;
				enemyhp = otherLst_[0].defencehp;
				enemymp = otherLst_[0].defencemp;
			}else{
				enemyhp = otherLst_[0].attackhp;
				enemymp = otherLst_[0].attacmp;
				myhp = otherLst_[0].defencehp;
				mymp = otherLst_[0].defencemp;
			}
			uiBattleDetail_.Mine.ChangeCHp(myhp);
			uiBattleDetail_.Mine.ChangeCMp(mymp);
			uiBattleDetail_.Enemy.ChangeCHp(enemyhp);
			uiBattleDetail_.Enemy.ChangeCMp(enemymp);
		}

		GameObject suoding1Obj = Resources.Load("NewParEffect/NewParPrefab/" + GameMgr.inst.g_buffer_k[partIndex].effect
			) as GameObject;
		if(suoding1Obj == null)
		{
			CheckCallback(callback, false);
			return;
		}
		GameObject suoding1 = GameObject.Instantiate(suoding1Obj) as GameObject;
		ParEffectDestroy pard = suoding1.GetComponent<ParEffectDestroy>();
		pard.setSpeed( uiBattleDetail_.GameSpeed,uiBattleDetail_);
		suoding1.transform.SetParent( uiBattleDetail_.Enemy.Icon.transform, false);
		suoding1.transform.localPosition = Vector3.zero;
		pard.OnStart(()=>{
			CheckCallback(callback, false);
		});
	}
	/// <summary>
	/// The player's chain starts before the opponent's. A battle end detected during the player's
	/// synchronous start reports false and never starts the opponent's chain.
	/// </summary>
	public void BuffersDetailShow(Action<bool> callback,List<PassiveSkillInfo> myLst,List<PassiveSkillInfo> otherLst,UI_Battle_Detail uiBattleDetail, bool isPassive = false) {
		isOver = false;
		uiBattleDetail_ = uiBattleDetail;
		isPassive_ = isPassive;
		myLst_ = myLst;
		otherLst_ = otherLst;
		myCallback = false;
		otherCallback = false;
		MyBufferShow(callback);
		if(isOver)
		{
			callback(false);
			return;
		}
		OhtherBufferShow(callback);
		if(isOver){
			callback(false);
			return;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
