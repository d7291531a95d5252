/*
 * Test harness that starts a battle between two configured NPC entries: StartBattle reads both ids
 * from text fields, turns their config rows into request data, sends a test battle request and
 * subscribes BattleStartNew to the battle response event. When the response arrives,
 * BattleStartNew unsubscribes itself, resets the player's current HP and MP from the
 * inspector-edited mine hero, and opens the battle window with a test ForBattle package whose
 * callback stores the final HP and MP. OnDestroy removes the subscription in case no response
 * came. The other converters build the older and newer request types from either config rows or a
 * hand-edited BattleEDHero.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Inspector-editable hero stats; the defaults give a level 1 unit with 1 attack, 10 speed and full
/// 1000 HP and MP, so an unedited instance is still a living combatant.
/// </summary>
[System.Serializable]
public class BattleEDHero
{
	public int level = 1;
	public int attack = 1;
	public int defense = 0;
	public int speed = 10;

	public int crit = 0;           //暴击伤害
	public int critProbability = 0;//暴击概率
	public int dodge = 0;          //全局闪避

	public int landResistance = 0;   //土抗性
	public int waterResistance = 0;  //水抗性
	public int fireResistance = 0;   //火抗性
	public int windResistance = 0;   //风抗性
	public int lightResistance = 0;  //光抗性
	public int darkResistance = 0;   //暗抗性

	public int land =0;           //土张力
	public int water = 0;            //水张力
	public int fire = 0;             //火张力
	public int wind = 0;             //风张力
	public int light = 0;            //光张力
	public int dark = 0;             //暗张力

	public int HP = 1000;              //生命
	public int MP = 1000;              //魔力

	public int maxHP=1000;           //最大生命
	public int maxMP=1000;           //最大魔力

	public int magic1 = 0;
	public int magic2 = 0;
	public int magic3 = 0;
	public int magic4 = 0;
	public int magic5 = 0;
	public int magic6 = 0;
	
	public int magic1level = 0;
	public int magic2level = 0;
	public int magic3level = 0;
	public int magic4level = 0;
	public int magic5level = 0;
	public int magic6level = 0;
}

public class TestMagic : MonoBehaviour
{

	public Text enemyText;
	public Text selfText;

	public int selfId;
	public int enemyId;

	public int type;//0死亡3 1死亡10 2死亡30

	/// <summary>
	/// Hand-edited stats for the player's side; the response handler reads its maxHP and maxMP and
	/// hands the whole object to the battle window, while StartBattle sends config data instead.
	/// </summary>
	public BattleEDHero mine = new BattleEDHero();

	public BattleEDHero enemy = new BattleEDHero();

	public int buildID = 101;//塔的ID

	public int monsterID = 110101;//怪的ID

	public bool isBoss = true;
	public void StartBattle()
	{
		// An empty box leaves the previous selfId or enemyId, including the inspector value, in
		// place; a non-numeric entry makes int.Parse throw a FormatException before any request is
		// sent.
		if (enemyText.text != string.Empty && enemyText.text!=null)
		{
			enemyId = int.Parse(enemyText.text);
		}
		if (selfText.text != string.Empty && selfText.text != null)
		{
			selfId = int.Parse(selfText.text);
		}

		// These locals hide the mine and enemy fields, so the request is built from the config
		// rows for the two ids and the edited BattleEDHero values are not sent.
		C2GS_BattleNew_Req.NewBattleBaseData mine = ChangeDataFromConfig2(selfId);
		C2GS_BattleNew_Req.NewBattleBaseData enemy = ChangeDataFromConfig2(enemyId);
		NetSender.Instance.RequestNewBattleTEST(mine, enemy);
		// BattleStartNew removes this subscription on its first call, so one response is handled
		// per subscription.
		Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventPlayerRewardDataUpdatenew += BattleStartNew;
	}

	//@Desc : 从配置表取数据
	public C2GS_Battle_Req.BattleBaseData ChangeDataFromConfig(int id)
	{
		// Copies the config row for id field by field into the older request type.
		var cc = new C2GS_Battle_Req.BattleBaseData();
		var model = GameMgr.inst.g_battle_npc_k[id];
		cc.id = id;
		cc.level = model.level;
		cc.icon = model.icon;
		cc.name = model.name;
		cc.attack = model.attack;
		cc.defense = model.defense;
		cc.speed = model.speed;
		cc.crit = model.crit;
		// Config fields use short names such as critPro and landR that map onto the full request
		// names.
		cc.critProbability = model.critPro;
		cc.dodge = model.dodge;

		cc.landResistance = model.landR;
		cc.waterResistance = model.waterR;
		cc.fireResistance = model.fireR;
		cc.windResistance = model.windR;
		cc.lightResistance = model.lightR;
		cc.darkResistance = model.darkR;

		cc.land = model.land;
		cc.water = model.water;
		cc.fire = model.fire;
		cc.wind = model.wind;
		cc.light = model.light;
		cc.dark = model.dark;

		cc.HP = model.HP;
		cc.MP = model.MP;

		// Max values are copied from the row's HP and MP, so the unit starts at full health and
		// mana.
		cc.maxHP = model.HP;
		cc.maxMP = model.MP;

		cc.magic1 = model.magic1;
		cc.magic2 = model.magic2;
		cc.magic3 = model.magic3;
		cc.magic4 = model.magic4;
		cc.magic5 = model.magic5;
		cc.magic6 = model.magic6;

		cc.magic1level = model.magic1level;
		cc.magic2level = model.magic2level;
		cc.magic3level = model.magic3level;
		cc.magic4level = model.magic4level;
		cc.magic5level = model.magic5level;
		cc.magic6level = model.magic6level;

		return cc;
	}

	/// <summary>
	/// Same field-for-field copy as ChangeDataFromConfig, but into the newer NewBattleBaseData type
	/// that StartBattle sends.
	/// </summary>
	public C2GS_BattleNew_Req.NewBattleBaseData ChangeDataFromConfig2(int id)
	{
		var cc = new C2GS_BattleNew_Req.NewBattleBaseData();
		var model = GameMgr.inst.g_battle_npc_k[id];
		cc.id = id;
		cc.level = model.level;
		cc.icon = model.icon;
		cc.name = model.name;
		cc.attack = model.attack;
		cc.defense = model.defense;
		cc.speed = model.speed;
		cc.crit = model.crit;
		cc.critProbability = model.critPro;
		cc.dodge = model.dodge;

		cc.landResistance = model.landR;
		cc.waterResistance = model.waterR;
		cc.fireResistance = model.fireR;
		cc.windResistance = model.windR;
		cc.lightResistance = model.lightR;
		cc.darkResistance = model.darkR;

		cc.land = model.land;
		cc.water = model.water;
		cc.fire = model.fire;
		cc.wind = model.wind;
		cc.light = model.light;
		cc.dark = model.dark;

		cc.HP = model.HP;
		cc.MP = model.MP;

		cc.maxHP = model.HP;
		cc.maxMP = model.MP;

		cc.magic1 = model.magic1;
		cc.magic2 = model.magic2;
		cc.magic3 = model.magic3;
		cc.magic4 = model.magic4;
		cc.magic5 = model.magic5;
		cc.magic6 = model.magic6;

		cc.magic1level = model.magic1level;
		cc.magic2level = model.magic2level;
		cc.magic3level = model.magic3level;
		cc.magic4level = model.magic4level;
		cc.magic5level = model.magic5level;
		cc.magic6level = model.magic6level;

		return cc;
	}

	//@Desc : 我输入修改属性    原有接口
	public C2GS_Battle_Req.BattleBaseData ChangeData(BattleEDHero battleEDHero)
	{
		// Unlike the config converters, id, icon and name stay at their defaults, and maxHP and
		// maxMP come from the hero's own fields, so a hero can start below full HP.
		var cc = new C2GS_Battle_Req.BattleBaseData

		{
			level = battleEDHero.level,
			attack = battleEDHero.attack,
			defense = battleEDHero.defense,
			speed = battleEDHero.speed,
			crit = battleEDHero.crit,
			critProbability = battleEDHero.critProbability,
			dodge = battleEDHero.dodge,

			landResistance = battleEDHero.landResistance,
			waterResistance = battleEDHero.waterResistance,
			fireResistance = battleEDHero.fireResistance,
			windResistance = battleEDHero.windResistance,
			lightResistance = battleEDHero.lightResistance,
			darkResistance = battleEDHero.darkResistance,

			land = battleEDHero.land,
			water = battleEDHero.water,
			fire = battleEDHero.fire,
			wind = battleEDHero.wind,
			light = battleEDHero.light,
			dark = battleEDHero.dark,

			HP = battleEDHero.HP,
			MP = battleEDHero.MP,

			maxHP = battleEDHero.maxHP,
			maxMP = battleEDHero.maxMP,

			magic1 = battleEDHero.magic1,
			magic2 = battleEDHero.magic2,
			magic3 = battleEDHero.magic3,
			magic4 = battleEDHero.magic4,
			magic5 = battleEDHero.magic5,
			magic6 = battleEDHero.magic6,

			magic1level = battleEDHero.magic1level,
			magic2level = battleEDHero.magic2level,
			magic3level = battleEDHero.magic3level,
			magic4level = battleEDHero.magic4level,
			magic5level = battleEDHero.magic5level,
			magic6level = battleEDHero.magic6level,
		};



		return cc;
	}

		public C2GS_BattleNew_Req.NewBattleBaseData ChangeData2(BattleEDHero battleEDHero)
		{
			var cc = new C2GS_BattleNew_Req.NewBattleBaseData

			{
				level = battleEDHero.level,
				attack = battleEDHero.attack,
				defense = battleEDHero.defense,
				speed = battleEDHero.speed,
				crit = battleEDHero.crit,
				critProbability = battleEDHero.critProbability,
				dodge = battleEDHero.dodge,

				landResistance = battleEDHero.landResistance,
				waterResistance = battleEDHero.waterResistance,
				fireResistance = battleEDHero.fireResistance,
				windResistance = battleEDHero.windResistance,
				lightResistance = battleEDHero.lightResistance,
				darkResistance = battleEDHero.darkResistance,

				land = battleEDHero.land,
				water = battleEDHero.water,
				fire = battleEDHero.fire,
				wind = battleEDHero.wind,
				light = battleEDHero.light,
				dark = battleEDHero.dark,

				HP = battleEDHero.HP,
				MP = battleEDHero.MP,

				maxHP = battleEDHero.maxHP,
				maxMP = battleEDHero.maxMP,

				magic1 = battleEDHero.magic1,
				magic2 = battleEDHero.magic2,
				magic3 = battleEDHero.magic3,
				magic4 = battleEDHero.magic4,
				magic5 = battleEDHero.magic5,
				magic6 = battleEDHero.magic6,

				magic1level = battleEDHero.magic1level,
				magic2level = battleEDHero.magic2level,
				magic3level = battleEDHero.magic3level,
				magic4level = battleEDHero.magic4level,
				magic5level = battleEDHero.magic5level,
				magic6level = battleEDHero.magic6level,
			};



			return cc;
	}

	private void OnDestroy()
	{
		// Detaches the response handler so a battle response arriving after this component is
		// destroyed does not call into it; BattleStartNew may already have removed it.
		Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventPlayerRewardDataUpdatenew -= BattleStartNew;
	}

	private void Update()
	{
	}

	public void BattleStartNew(GS2C_BattleNew_Res res)
	{
		// Unsubscribes first so a later response event does not reopen the battle window for this
		// request.
		Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventPlayerRewardDataUpdatenew -= BattleStartNew;

		var wealthlyDetailData = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData;

		// Current HP and MP start from the inspector hero's max values, 1000 each by default, not
		// from the config rows used in the request.
		wealthlyDetailData.CurrentHP = mine.maxHP;
		wealthlyDetailData.CurrentMP =  mine.maxMP;


		ForBattle battleData = new ForBattle();
		battleData.buildID = buildID;
		battleData.monsterID = monsterID;
		// Test battles use no map: map type None, map 0 and cell 0, with isTest marking the
		// package as a test run.
		battleData.mapType = (int)ImmortalMapMenuType.None;
		battleData.mapID = 0;
		battleData.battleDataNew = res;
		battleData.cellNum = 0;
		battleData.isBoss = isBoss;
		// The battle window receives the inspector BattleEDHero objects as Enemy and Mine
		// alongside the server response in battleDataNew.
		battleData.Enemy = enemy;
		battleData.Mine = mine;
		battleData.isTest = true;
		// After the battle, current HP and MP are taken from the last battleInfo entry;
		// res.battleInfo needs at least one entry, since Count - 1 is -1 for an empty list.
		battleData.callback = () =>
		{
			Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP = res.battleInfo[res.battleInfo.Count - 1].selfhp;
				Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP = res.battleInfo[res.battleInfo.Count - 1].selfmp;
		};


		// open<T> reuses an already open UI_BattleNew and only runs the action on it; otherwise it
		// instantiates the window and sends OnOpen before running the action, so OpenPve comes
		// after OnOpen.
		UIWindowMgr.open<UI_BattleNew>((UI_BattleNew battle) =>
		{
			battle.OpenPve(battleData, true);
		});
	}
}
