/*
 * Runs the home screen: the player header, the function buttons, the activity list, the 3D house
 * with the girl assigned to the current apartment, and the rest sequence. Show calls GenerateBody.
 * GenerateBody either reuses the loaded Scene3D or loads the scene for the room level, then places
 * the girl and refreshes the task and interaction markers through ResetGirlTask and
 * UpdateInteractionInfo. Button-open requests that arrive while the object is inactive are queued
 * in mOpenBtn and applied on the next Show. The rest flow is a chain of animation one, a dialog, a
 * mask fade, animation two and, after the reward, ResetMainCamera. IsPitching forwards to the
 * house's orbit camera and is switched off while the activity panel or rest mode is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using rennotia;
using DG.Tweening;


/// <summary>
/// The subscriptions made in Awake are undone in OnDestroy, so both methods must change together.
/// </summary>
public class UI_Dormitory : MonoBehaviour
{
	public GameObject Onforeground;
	public GameObject VipImage;
	public GameObject PhoneTips;
	public SpriteDatabase IconSprite;
	public SpriteDatabase MainSprite; 
	public MainActivityItem MainActivityPrefab;
	public GameObject ActivityInfo;
	public Image DailyRewardImage;
	public Button DailyRewardBtn;
	public UI_DailyTask DailyRewardInfo;
	public GameObject ActivityMoveObj;
	public GridLayoutGroup ActivityGrid;
	public UI_Dormitory_Rest DormitoryRest;
	public List<MainFunctionBtn> FunctionBtn = new List<MainFunctionBtn> ();
	/// <summary>
	/// Maps a button's BtnType name to its isFrist flag. SetFunctionStatus fills it while the
	/// object is inactive, and CheckFunctionStatus drains it on the next Show.
	/// </summary>
	private Dictionary<string,bool> mOpenBtn = new Dictionary<string, bool> ();

	public Button ButtonFriend;
	public Button ButtonMail;
	public GameObject TaskIdentification;
	public GameObject InteractionIdentification;
	public Button ButtonChat;
	public Button ButtonShowPlayerData;
	public UIText uitextName;
	public UIText uitextLevel;
	public Image imageExp;
	public UIText percent;
	public Image IconImage;
	public Button buttonLadder;
	public GameObject DatingTimeObj;
	public Text DatingTime;
	public GameObject WorkTimeObj;
	public Text WorkTime;
	public GameObject HasTask;
	public GameObject CharacterInteract;
	public GameObject chatDetail;
	public UIText chatText;
	public Image MaskEffect;
	public Image ShopBtnImage;

	/// <summary>
	/// Both handles are created in Awake and unsubscribed in OnDestroy.
	/// </summary>
	ISubscriber mPlayerLevelUpdate;
	ISubscriber mPlayerInfoUpdate;

	Scene3D mCurrentHouse;
	/// <summary>
	/// Set by ResetGirl and cleared only when LoadGirl reports completion in UpdateGirlCloth. While
	/// it is set, further ResetGirl calls do nothing.
	/// </summary>
	private bool IsRefreshGirlCloths;
	GirlData mGirldata;
	long mGirlID;
	/// <summary>
	/// Gives the LogicID of the loaded girl, or 0 while no girl data has been loaded.
	/// </summary>
	public int CurrentGirlId {
		get {
			if (mGirldata == null) {
				return 0;
			}
			return mGirldata.BasicData.LogicID;
		}
	}
	public GirlData getGirlData {
		get {
			return mGirldata;
		}
	}
	public Scene3D CurrentHouse {
		get {
			return mCurrentHouse;
		}
	}
	/// <summary>
	/// mCurrentRoomID is the apartment key into PlayerRoomsInfoDic. mCurrentRoomLevel is that
	/// entry's roomId: it picks the scene in LoadHouse and indexes the rest config tables.
	/// </summary>
	int mCurrentRoomID;
	int mCurrentRoomLevel;
	Camera mUIcamera;
	/// <summary>
	/// -1 means no dating countdown is tracked. Only one girl's countdown is followed at a time.
	/// </summary>
	private long mCurrentDatingTimeGirlId = -1;
	/// <summary>
	/// Starts at -1 and takes the room's girlId; a value below 1 means the room is empty. It is
	/// passed to GetGirlData and compared with GirlData.WarShipID, while task lookups use
	/// BasicData.LogicID.
	/// </summary>
	private long mCurrentRoleGirlID = -1;
	private List<GameObject> mAddBtnEffect = new List<GameObject> ();
	private List<GameObject> mAllBtnEffect = new List<GameObject> ();
	/// <summary>
	/// True from the rest setup methods until ResetMainCamera. While it is true, touching the girl
	/// goes to OnClickRestGirl instead of the normal interaction.
	/// </summary>
	private bool mCurrentRestStatus;
	/// <summary>
	/// Holds a deferred SetRestStatus when a rest response arrives before the house exists. Show's
	/// GenerateBody callback runs it once and then clears it.
	/// </summary>
	private Action RestAction;
	/// <summary>
	/// Records activity names passed to SetFunctionStatus. The first flag seen for a type is kept.
	/// </summary>
	private Dictionary<ActivityTypeEnum,bool> OpenActivity = new Dictionary<ActivityTypeEnum, bool> ();
	/// <summary>
	/// These three flags are rebuilt by OpenActivtyInfo and decide in OnClickShop whether the shop
	/// opens and with which shop id.
	/// </summary>
	private bool openJinJi_ = false;
	private bool openXieZhen_ = false;
	private bool openCompany_ = false;
	private bool isOpenDailyReward = false;
	/// <summary>
	/// Empty arrays mean the DOTweenAnimation components have not been fetched yet.
	/// CheckPhoneTipsEffect fills them lazily.
	/// </summary>
	private DOTweenAnimation[] VipDoTween = new DOTweenAnimation[0];
	private DOTweenAnimation[] PhoneTipsDoTween = new DOTweenAnimation[0];
	/// <summary>
	/// Throttles touch animations to one per 5 seconds. Because it starts at creation time, touches
	/// within the first 5 seconds after creation are also ignored.
	/// </summary>
	private DateTime LastClickTime = DateTime.Now;
	/// <summary>
	/// Nested dictionaries of tips entries. CheckPhoneTipsEffect scans every inner value for
	/// TipsType 1 to animate the phone icon.
	/// </summary>
	public Dictionary<int,Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg>> TipsCgDic = new Dictionary<int, Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg>> ();
	/// <summary>
	/// Rebuilt on each OpenActivtyInfo call, keyed by the activity's activityType.
	/// </summary>
	public Dictionary<int, rennotia.BI_Activity> ActiveDic = new Dictionary<int, rennotia.BI_Activity> ();

	void Awake(){
		// Runs first, so every bottom button has its click listener and icon state before any
		// event can arrive.
		CloseTeachInitFunction ();

		ButtonFriend.onClick.AddListener (() => {
		});
		ButtonMail.onClick.AddListener (OpenMail);
		ButtonChat.onClick.AddListener (OpenChat);
		ButtonShowPlayerData.onClick.AddListener (() => {
			UIWindowMgr.open<UI_PlayerData> (null, null);
		});
		buttonLadder.onClick.AddListener (() => {
			UIWindowMgr.open<UI_Ladder> (null, null);
		});
	
		// Method groups are used so that OnDestroy can remove exactly the same delegates with -=.
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += this.SetLevel;
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerTaskData.eventPlayerGirlTaskDataUpdate += this.ResetGirlTask;
		// The subscription key is the publisher NAME and the event name joined by a colon.
		mPlayerLevelUpdate = EventManager.Subscribe (PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_LEVEL_UPDATE);
		mPlayerLevelUpdate.Handler = (object[] args) => {

			PlayerData mData = (PlayerData)args [0];
			
			// Fill is the current/next exp ratio. For example, 30/120 gives 0.25 and "25%". The
			// int cast truncates, so 119/120 shows 99%.
			imageExp.fillAmount = (float)mData.BasicData.CurrentExp / (float)mData.BasicData.NextLevelExp;
			percent.text = (int)((float)mData.BasicData.CurrentExp / (float)mData.BasicData.NextLevelExp * 100) + "%";

			uitextLevel.text = mData.BasicData.Level.ToString ();
			
		};

		mPlayerInfoUpdate = EventManager.Subscribe (PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_INFO_UPDATE);
		mPlayerInfoUpdate.Handler = (object[] args) => {
			PlayerData mData = (PlayerData)args [0];
			uitextName.text = mData.BasicData.Name;
			IconImage.sprite = IconSprite.find (mData.BasicData.AvatarName);
			
		};
		// Starts hidden. ShowMaskEffect activates it for each fade and hides it again.
		MaskEffect.gameObject.SetActive(false);
	}

	void Start(){
	}

	/// <summary>
	/// Can be called again safely for listeners: icons are re-initialised each time, but
	/// LoadMainFunctionBtn adds the click listener only once.
	/// </summary>
	public void CloseTeachInitFunction(){
		foreach (MainFunctionBtn v in FunctionBtn) {
			LoadMainFunctionBtn (v);
		}
	}

	private void LoadMainFunctionBtn(MainFunctionBtn v){
		v.InitIconStatus ();
		// The IsLoadFirst guard keeps exactly one click listener per button, however often this
		// runs.
		if(!v.IsLoadFirst){
			v.Btn.onClick.AddListener (() => {
				OnClickBottomFunc (v);
			});
			v.IsLoadFirst=true;
		}
	}

	/// <summary>
	/// Names that match an ActivityTypeEnum name are only recorded in OpenActivity. Any other name
	/// must match some button's BtnType name, because getFunctionBtn returns null otherwise. When
	/// the object is inactive, the request is queued until Show.
	/// </summary>
	public void SetFunctionStatus(string openBtnName,bool isFrist){
		if (CheckActivityFunctionBtn (openBtnName,isFrist))
			return;
		if (gameObject.activeInHierarchy) {
			getFunctionBtn (openBtnName).OpenFunctionBtn (isFrist);
		} else {
			mOpenBtn.Add (openBtnName, isFrist);
		}
	}
	/// <summary>
	/// Linear search comparing each button's enum name with the string. It returns the first match,
	/// or null when none matches.
	/// </summary>
	private MainFunctionBtn getFunctionBtn(string openBtnName){
		MainFunctionBtn mfb = null;
		foreach (MainFunctionBtn v in FunctionBtn) {
			if (v.BtnType.ToString ().Equals (openBtnName)) {
				mfb = v;
				break;
			}
		}
		return mfb;
	}
	private bool CheckActivityFunctionBtn(string openBtnName,bool isFrist){
		// Walks the enum values from ActivityHotSpring up to, but not including, ActivityEnd,
		// comparing each value's ToString with the name.
		for (ActivityTypeEnum v = ActivityTypeEnum.ActivityHotSpring; v < ActivityTypeEnum.ActivityEnd; v++) {
			if (v.ToString ().Equals (openBtnName)) {
				// A repeated name keeps the first flag and still returns true, so it is never
				// passed on to the buttons.
				if(!OpenActivity.ContainsKey(v))
				OpenActivity.Add (v, isFrist);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Tracks a single girl. When nothing is tracked (-1) and this girl's status is 2 or 3, she is
	/// adopted and the method recurses once into the tracked branch. Data for other girls is
	/// ignored while one is tracked.
	/// </summary>
	public void UpdateDateTime(GirlData data){
		if (mCurrentDatingTimeGirlId == data.WarShipID) {
			if(data.DatingData.DatingStatus==2){
				DatingTimeObj.SetActive(true);
				// Starts or replaces the Girl_Dating timer. Each tick formats the remaining
				// seconds, and completion moves the status to 3 and shows localized text 12100.
				Singleton<Globals>.Instance.MGameDataManager.IgnoreCDTiming (GameDataManager.TimerEnum.Girl_Dating, data.DatingData.DatingTime, (float time) => {
					DatingTime.text=converterToTargetStr((int)time);
				}, () => {
					data.DatingData.DatingStatus=3;
					DatingTime.text=Localization.findLocText("12100");
				});
			}else if(data.DatingData.DatingStatus==3){
				Singleton<Globals>.Instance.MGameDataManager.RemoveCDTiming (GameDataManager.TimerEnum.Girl_Dating);
				DatingTimeObj.SetActive(true);
				DatingTime.text=Localization.findLocText("12100");
			}else{
				// Any other status hides the timer and releases tracking, so the next girl with
				// status 2 or 3 can be adopted.
				DatingTimeObj.SetActive(false);
				mCurrentDatingTimeGirlId=-1;
				Singleton<Globals>.Instance.MGameDataManager.RemoveCDTiming (GameDataManager.TimerEnum.Girl_Dating);
			}
		} else {
			if(mCurrentDatingTimeGirlId== -1){
				if(data.DatingData.DatingStatus==2||data.DatingData.DatingStatus==3){
					mCurrentDatingTimeGirlId=data.WarShipID;
					UpdateDateTime(data);
				}
			}
		}
	}

	/// <summary>
	/// Null hides the row. JobState 1 or no time left shows localized text 8010. Otherwise the
	/// remaining time is truncated to whole seconds and formatted, e.g. 3725 becomes one hour and
	/// two minutes.
	/// </summary>
	public void UpdateWorkTime(JobManager.JobItemInfo jobItemInfo=null){
		if (jobItemInfo != null) {
			WorkTimeObj.SetActive (true);
			if(jobItemInfo.JobState==1 || jobItemInfo.JobLeftTime <= 0){
				WorkTime.text=Localization.findLocText("8010");
			}else{
				WorkTime.text=converterToTargetStr((int)jobItemInfo.JobLeftTime);
			}
		} else {
			WorkTimeObj.SetActive(false);
		}
	}

	/// <summary>
	/// Handler for the wealth data's level-up event. The EVENT_LEVEL_UPDATE handler in Awake writes
	/// the same label.
	/// </summary>
	void SetLevel (int level)
	{
		uitextLevel.text = level + string.Empty;
	}

	/// <summary>
	/// Same action as the ButtonLeave case in OnClickBottomFunc.
	/// </summary>
	public void OnclickLeave ()
	{
		UIWindowMgr.showWaiting ();
		UIWindowMgr.open<UI_Building> ((UI_Building obj) => {
			
		}, null);
	}

	void OnDestroy ()
	{
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerTaskData.eventPlayerGirlTaskDataUpdate -= this.ResetGirlTask;
		Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= this.SetLevel;
		// Null checks cover the case where Awake did not finish creating the subscriptions.
		if (mPlayerLevelUpdate != null) {
			mPlayerLevelUpdate.Unsubscribe ();
		}
		if (mPlayerInfoUpdate != null) {
			mPlayerInfoUpdate.Unsubscribe ();
		}
	}

	public void OnClickBottomFunc (MainFunctionBtn functionBtn)
	{
		// A locked button only shows centre tip 1079, whatever its type.
		if(!functionBtn.UnLock){
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1079);
			return;
		}
		switch (functionBtn.BtnType) {
		case EFunctionButtonType.ButtonLeave:
			UIWindowMgr.showWaiting ();
			UIWindowMgr.open<UI_Building> ((UI_Building obj) => {
			
			}, null);
			break;
		case EFunctionButtonType.ButtonGirl:
			UIWindowMgr.open<UI_Girl> ((UI_Girl obj) => {
				obj.ResetGirlDateStatus();
			});
			break;
		case EFunctionButtonType.ButtonWork:
			// Work, Study, Shop and Activity only send a request with their fixed id here; no
			// window is opened in this method.
			NetSender.Instance.C2GSRequestJobList(801);
			break;
		case EFunctionButtonType.ButtonStudy:
			NetSender.Instance.C2GSRequestStudySubjectList(1101);
			break;
		case EFunctionButtonType.ButtonMagic:
			// The slot type is set before the window opens, because UI_Magic is opened on the
			// shared player data.
			Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.PlayerMagicSlotType=GameEnumManager.MagicSlotType.Magic;
			UIWindowMgr.open<UI_Magic> (null,1);
			break;
		case EFunctionButtonType.ButtonBag:
			UIWindowMgr.open<UI_ShipBag> (null,null);
			break;
		case EFunctionButtonType.ButtonLucky:
			UIWindowMgr.open<UI_LuckyBox> ((UI_LuckyBox obj) => {
				obj.MainEnterBtn.SetActive(true);
				obj.NoMainEnterBtn.SetActive(false);
			},false);
			break;
		case EFunctionButtonType.ButtonShop:
			NetSender.Instance.C2GSRequestShopItems(5101,-1);
			break;
		case EFunctionButtonType.ButtonPot:
			UIWindowMgr.open<UI_Pot> ((UI_Pot obj) => {
				obj.ShowFlowerPotInfo();
			});
			break;
		case EFunctionButtonType.ButtonChangeClothes:
			// Changing clothes needs a girl in the room. Otherwise a yes/no box offers the invite
			// window, and only a yes opens it.
			if(mCurrentRoleGirlID>0){
				UIWindowMgr.open<UI_ChangeCloth> ((UI_ChangeCloth obj) => {
					obj.UpdateGirlOutSide(mCurrentRoleGirlID);
				},ChangeType.Normal);
			}else{
				UIWindowMgr.showMessageBoxYN((bool obj) => {
					if(obj){
						OpenInvite();
					}
				}, Localization.findLocText("2019"), string.Empty, string.Empty);
			}
			break;
		case EFunctionButtonType.ButtonActivity:
			NetSender.Instance.RequestActivityList();
			break;
		case EFunctionButtonType.ButtonFuLi:
			UIWindowMgr.open<UI_Welfare> ();
			break;
		case EFunctionButtonType.ButtonChangeHouse:
			UIWindowMgr.open<UI_DormitoryChoose>((UI_DormitoryChoose obj) => {
				obj.ShowHouseInfo();
			});
			break;
		case EFunctionButtonType.ButtonChangeGirl:
			OpenInvite();
			break;
		case EFunctionButtonType.ButtonInvite:
			OpenInvite();
			break;
		case EFunctionButtonType.TipsCgBtn:
			UIWindowMgr.open<UI_PlayerTipsCg>(uiPlayerTipsCg =>{
				uiPlayerTipsCg.InitPlayerTipsCg();
			});
			break;
		case EFunctionButtonType.VIPBtn:
			UIWindowMgr.open<UI_MonthVip>((UI_MonthVip obj) => {
				obj.ShowMonthVip(ShopDataManager.VipInfo);
			});
			break;
		case EFunctionButtonType.News:
			// Shows a fixed, non-localized tip text. OnclickFriend shows the same one.
			UIWindowMgr.showTips ("暂未开放", false);
			break;
		case EFunctionButtonType.BottomGongsi:
			UIWindowMgr.showWaiting ();
			// The company info request is sent from the open callback, after the window exists.
			UIWindowMgr.open<UI_Company> ((UI_Company obj) => {
				NetSender.Instance.RequestCompanyInfo ();
			});
			break;
		}
	}

	public void OpenMail ()
	{
		UIWindowMgr.open<UI_Mail> ();
	}

	public void OnclickFriend ()
	{
		UIWindowMgr.showTips ("暂未开放", false);
	}

	public void OpenChat(){
		// Hides the chat bubble first, so a pending HideChatDetail_ coroutine has nothing left to
		// hide.
		chatDetail.SetActive (false);
		UIWindowMgr.open<UI_Chat> ();
	}

	/// <summary>
	/// Despite its name, this orders by activitySlotId ascending; slots 3, 1, 2 become 1, 2, 3.
	/// </summary>
	public static int SortByName(BI_Activity a, BI_Activity b){
		return a.activitySlotId.CompareTo(b.activitySlotId);
	}

	/// <summary>
	/// Rebuilds the activity panel from a server list. It resets the flags and dictionary, requests
	/// company info, sorts the response list in place by slot, empties the grid, creates one item
	/// per activity and wires start handlers by type. It then greys the shop button, shows the
	/// panel in activity mode, sets the daily reward button and finally refreshes the tutorial,
	/// which needs the new items to exist.
	/// </summary>
	public void OpenActivtyInfo (GS2C_Activity_List_Res res)
	{
		ActiveDic.Clear ();
		openJinJi_ = false;
		openXieZhen_ = false;
		openCompany_ = false;
		// The camera stops pitching while the activity panel is up. CloseActivtyInfo turns it back
		// on.
		IsPitching = false;
		//cehck open company or not
		NetSender.Instance.RequestCompanyInfo();
		//sort by pos
		res.activitys.Sort (new Comparison<BI_Activity> (UI_Dormitory.SortByName));

		HelpUtil.DelListInfo (ActivityGrid.transform);
		foreach (BI_Activity v in res.activitys) {
			MainActivityItem activityItem = Instantiate (MainActivityPrefab);
			activityItem.transform.SetParent (ActivityGrid.transform, false);
			activityItem.Init (v);
			// Keyed by activityType, one entry per listed activity.
			ActiveDic.Add(v.activityType, v);
			// Items are named after the enum value; a value with no name in the enum becomes its
			// digits.
			activityItem.name = ( ActivityTypeEnum)v.activityType+"";
			// Activities with a negative activeStatus are still listed but get no start handler.
			if (v.activeStatus >= 0) {
				switch (v.activityType) {
				case (int)ActivityTypeEnum.ActivityHotSpring:
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.open<UI_Spa> ((UI_Spa spa) => {
							spa.OnOpen();
						});
					});
					break;
				case (int)ActivityTypeEnum.ActivityAD:
					// A listed AD activity makes the shop reachable and selects its shop id in
					// OnClickShop.
					openXieZhen_=true;
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.showWaiting();
						NetSender.Instance.RequestModelRoundList();
					});
					break;
				case (int)ActivityTypeEnum.ActivityMovie:
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.showWaiting();
						NetSender.Instance.RequestModelRoundList();
					});
					break;
				case (int)ActivityTypeEnum.ActivityBeauty:
					// Push markers are placed on the item at a fixed offset of (-170, 50, 0).
					Singleton<Globals>.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.BEAUTY_REWARD,0,activityItem.transform,new Vector3(-170f,50f,0f));
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.showWaiting();
						NetSender.Instance.RequestPageant();
					});
					break;
				case (int)ActivityTypeEnum.ActivityKendo:
					Singleton<Globals>.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.ARENA_REWARD,0,activityItem.transform,new Vector3(-170f,50f,0f));
					// A listed Kendo activity sets the flag that takes priority for the shop id in
					// OnClickShop.
					openJinJi_=true;
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.open<UI_Arena> (null, null);
					});
					break;
				case (int)ActivityTypeEnum.ActivityDaily:
                        activityItem.StartBtn.onClick.AddListener(() => {
							UIWindowMgr.showWaiting();
							NetSender.Instance.RequestLoginPackageList();
						});
					break;
				case (int)ActivityTypeEnum.ActivityFlowerShop:
					Singleton<Globals>.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.FLOWER_SHOP_REWARD,0,activityItem.transform,new Vector3(-170f,50f,0f));
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.showWaiting();
						NetSender.Instance.RequestFlowerShopInfo();
					});
					break;
				case (int)ActivityTypeEnum.ActivityChest:
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.open<UI_LuckyBox> (null,true);
					});
					break;
				case (int)ActivityTypeEnum.ActivityRest:
					activityItem.StartBtn.onClick.AddListener (() => {
						NetSender.Instance.RequestApartmentRestReq();
					});
					break;
				case (int)ActivityTypeEnum.ActivityTower:
					activityItem.StartBtn.onClick.AddListener (() => {
						UIWindowMgr.open<UI_Tower>();
					});
					break;
				case (int)ActivityTypeEnum.ActivityDarkSeed:
					activityItem.StartBtn.onClick.AddListener (() => {
						NetSender.Instance.RequestDarkSeedInfoReq();
					});
					break;
				}
			} 
		}
		// The shop flags are cleared and rebuilt from this list on every call.
		if (Singleton<Globals> .Instance.MGameDataManager.MPlayerData.CompanyId > 0) {
			// Uses the CompanyId already stored on the player; the RequestCompanyInfo sent above
			// does not feed this check within the call.
			openCompany_=true;
		}

		// Grey only when none of the three shop sources is available.
		UITools.SetImageGreyYN (ShopBtnImage, (!openJinJi_&&!openXieZhen_&&!openCompany_));
		ActivityInfo.SetActive (true);
		// Always starts in activity view with the daily reward panel hidden.
		OnclickDailyActive ();
		CheckDailyRewardStatus ();
		//wait all data finished, refresh teach again.
		Singleton<Globals>.Instance.MTeachManager.RefreshAllTeach ();
	}

	private void CheckDailyRewardStatus(){
		bool ShowReward = true;
		// While the tutorial is running and step 43 has not been reached, the button is greyed and
		// only shows a locked tip. The greyed path replaces any old listeners with the tip.
		if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach) {
			int step=Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(43);
			if(step<=0){
				DailyRewardImage.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
				DailyRewardBtn.onClick.RemoveAllListeners ();
				DailyRewardBtn.onClick.AddListener (() => {
					Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1079);
				});
				ShowReward=false;
			}
		}
		// RemoveAllListeners clears only listeners added from script, so repeated calls leave
		// exactly one code-added handler on either path.
		if (ShowReward) {
			DailyRewardImage.material = null;
			DailyRewardBtn.onClick.RemoveAllListeners ();
			DailyRewardBtn.onClick.AddListener (() => {
				NetSender.Instance.RequestTaskDailyInfo();
			});
		}
	}

	public void CloseActivtyInfo ()
	{
		// Called before the house may exist. In that case the IsPitching setter does nothing, and
		// Show sets pitching again in its GenerateBody callback.
		IsPitching = true;
		ActivityInfo.SetActive (false);
	}

	public void OpenInvite(){
		// The current apartment id is passed to the window as its argument.
		UIWindowMgr.open<UI_DormitoryChangeGirl>( (UI_DormitoryChangeGirl obj) => {
			obj.BackHome.SetActive(true);
			obj.NoBackHome.SetActive(false);
		}, mCurrentRoomID);
	}

	public void Hide ()
	{
		// The house is only hidden, not unloaded, so GenerateBody can reuse it if the room level
		// has not changed.
		gameObject.SetActive (false);
		IsPitching = false;
		if (mCurrentHouse != null) {
			mCurrentHouse.Hide ();
		}
	}

	/// <summary>
	/// The order is deliberate. The panel is closed first, then the object is activated so queued
	/// button requests can be applied and coroutines can run. GenerateBody then loads or reuses the
	/// house, and its callback runs the caller's action before the pitch state and any pending
	/// RestAction. The callback may run immediately for a reused house or later after loading, so
	/// the calls below can run before it.
	/// </summary>
	public void Show (Action LoadAction)
	{
		CloseActivtyInfo ();
		gameObject.SetActive (true);
		GenerateBody (() => {
			if (LoadAction != null) {
				LoadAction ();
			}
			// In rest mode pitching stays off; otherwise it is turned on and the mask is hidden.
			if(mCurrentRestStatus){
                IsPitching = false;
			}else{
				IsPitching = true;
				MaskEffect.gameObject.SetActive(false);
			}
			if(RestAction!=null){
				RestAction();
				RestAction=null;
			}
		});
		// Applies button-open requests queued while the screen was inactive.
		CheckFunctionStatus ();
		UpdateGirlCloth ();
		CheckPhoneTipsEffect ();
		Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(this.name);
		Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Dormitory");
	}

	/// <summary>
	/// Reads TipsCgDic through the global UISTown.MUIDormitory instance rather than through this
	/// object.
	/// </summary>
	public void CheckPhoneTipsEffect(){
		//手机图标的动效
		if (PhoneTipsDoTween.Length < 1) {
			PhoneTipsDoTween = PhoneTips.transform.GetComponents<DOTweenAnimation> ();
		}
		bool checkTipsCg=false;
		// The break only leaves the inner loop; the outer loop still visits the remaining
		// dictionaries.
		foreach (Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg> item in Singleton<Globals>.Instance.UISTown.MUIDormitory.TipsCgDic.Values) {
			foreach (rennotia.Player_Tips_Cg_Res.TipsCg item1 in item.Values) {
				if(item1.TipsType==1){
					checkTipsCg=true;
					break;
				}
			}
		}
		for(int i=0;i<PhoneTipsDoTween.Length;i++){
			// With no qualifying entry, the tweens are paused and the icon is snapped back to unit
			// scale and zero rotation, so it does not freeze mid-wobble.
			if(checkTipsCg){
				PhoneTipsDoTween[i].DOPlayForward();
			}else{
				PhoneTipsDoTween[i].DOPause();
				PhoneTips.transform.localScale=Vector3.one;
				PhoneTips.transform.localEulerAngles=Vector3.zero;
			}
		}
		
		//vip图标的动效
		if (VipDoTween.Length < 1) {
			VipDoTween = VipImage.transform.GetComponents<DOTweenAnimation> ();
		}
		// The VIP icon is only updated when month card info exists and has cards; otherwise its
		// tweens are left as they are.
		if (ShopDataManager.VipInfo != null && ShopDataManager.VipInfo.monthCards.Count>0) {
			bool checkVipCard=false;
			foreach (GS2C_Vip_Get_Player_Res.MonthCard item in ShopDataManager.VipInfo.monthCards) {
				// A card counts only when both status and isReceive are true.
				if(item.status && item.isReceive){
					checkVipCard=true;
					break;
				}
			}
			for(int i=0;i<VipDoTween.Length;i++){
				if(checkVipCard){
					VipDoTween[i].DOPlayForward();
				}else{
					VipDoTween[i].DOPause();
					VipImage.transform.localScale=Vector3.one;
					VipImage.transform.localEulerAngles=Vector3.zero;
				}
			}
		}
	}

	void CheckFunctionStatus(){
		if (mOpenBtn.Count > 0) {
			foreach (KeyValuePair<string, bool> v in mOpenBtn) {
				getFunctionBtn (v.Key).OpenFunctionBtn (v.Value);
			}
			// Cleared after the loop, because removing entries during enumeration would throw.
			mOpenBtn.Clear ();
		}
	}

	void LoadHouse(int roomId, Action action) {
		// Room levels 1 to 4 map to four scene prefabs. Any other level loads nothing, and action
		// is never called.
		switch (roomId) {
		case 1:
			Singleton<Globals>.Instance.MGUIManager.CreateGUIWindow<Scene3D>("SchoolHome", obj => {
				mCurrentHouse = obj;
				action();
			});
			break;
		case 2:
			Singleton<Globals>.Instance.MGUIManager.CreateGUIWindow<Scene3D>("SingleHome", obj => {
				mCurrentHouse = obj;
				action();
			});
			break;
		case 3:
			Singleton<Globals>.Instance.MGUIManager.CreateGUIWindow<Scene3D>("SeniorHome", obj => {
				mCurrentHouse = obj;
				action();
			});
			break;
		case 4:
			Singleton<Globals>.Instance.MGUIManager.CreateGUIWindow<Scene3D>("SeasideVilla", obj => {
				mCurrentHouse = obj;
				action();
			});
			break;
		}
	}

	public void ResetGirl(long GirlID){
		// Only the girl in the room is reloaded, and only when no reload is pending. If her
		// character is hidden, the reload waits for UpdateGirlCloth on the next Show.
		if (GirlID == mCurrentRoleGirlID && !IsRefreshGirlCloths) {
			IsRefreshGirlCloths = true; 
			if (mCurrentHouse.CharacterParent.gameObject.activeInHierarchy) {
				UpdateGirlCloth ();
			} 
		}
	}

	void UpdateGirlCloth ()
	{
		if (IsRefreshGirlCloths) {
			// Fetches fresh girl data before reloading, so clothing changes made elsewhere are
			// picked up.
			mGirldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData (mCurrentRoleGirlID);
			mCurrentHouse.LoadGirl (mGirldata, () => {
				IsRefreshGirlCloths = false;
			});
		}
	}


	/// <summary>
	/// Requires CurrentApartId to be a key of PlayerRoomsInfoDic. If the house is loaded and its
	/// level still matches, it is shown again and the girl is refreshed only when she changed or
	/// the last id was 0; LoadAction then runs at once. Otherwise the old scene is removed behind a
	/// loading screen, the new one is loaded, and LoadAction runs after placement.
	/// </summary>
	public void GenerateBody (Action LoadAction)
	{
		mCurrentRoomID = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId;
		if (mCurrentHouse != null && mCurrentRoomLevel == Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].roomId) {
			mCurrentHouse.Show ();

			// The initial -1 never matches a room's girlId, so the first reuse always places the
			// girl.
			if (mCurrentRoleGirlID != Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId || mCurrentRoleGirlID == 0) {
				// An empty room hides the character, shows Invite instead of ChangeGirl, and
				// records the room's girlId (below 1).
				if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId < 1) {
					
					mCurrentHouse.CharacterParent.gameObject.SetActive (false);
					getFunctionBtn ("ButtonInvite").gameObject.SetActive (true);
					getFunctionBtn ("ButtonChangeGirl").gameObject.SetActive (false);
					mCurrentRoleGirlID = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId;
					ResetGirlTask();
				} else {
					mCurrentHouse.CharacterParent.gameObject.SetActive (true);
					getFunctionBtn ("ButtonInvite").gameObject.SetActive (false);
					getFunctionBtn ("ButtonChangeGirl").gameObject.SetActive (true);
					GirlData newGirldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId);
					// mGirldata and mCurrentRoleGirlID change only after the model finishes
					// loading, so ResetGirlTask sees matching data.
					mCurrentHouse.LoadGirl (newGirldata, () => {
						mGirldata = newGirldata;
						mCurrentRoleGirlID = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId;
						ResetGirlTask();
					});
				}
			} 
			if (LoadAction != null) {
				LoadAction ();
			}	
			return;
		}
		// Recorded before loading, so LoadHouse and the later rest tables use the new level.
		mCurrentRoomLevel = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].roomId;
		UIWindowMgr.showLoading (string.Empty, false, () => {
			if (mCurrentHouse != null) {
				// The previous scene is removed by its GameObject name before the new one is
				// created.
				Singleton<Globals>.Instance.MGUIManager.RemoveUIScene (mCurrentHouse.gameObject.name);
			}
			LoadHouse (mCurrentRoomLevel, () => {
				Singleton<GameStatusManager>.Instance.SetGameState (GameState.GAME_STATE_HOME);
				if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId < 1) {
					
					mCurrentHouse.CharacterParent.gameObject.SetActive (false);
					getFunctionBtn ("ButtonInvite").gameObject.SetActive (true);
					getFunctionBtn ("ButtonChangeGirl").gameObject.SetActive (false);
					mCurrentRoleGirlID = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId;
					ResetGirlTask();
				} else {
					mCurrentHouse.CharacterParent.gameObject.SetActive (true);
					getFunctionBtn ("ButtonInvite").gameObject.SetActive (false);
					getFunctionBtn ("ButtonChangeGirl").gameObject.SetActive (true);
					GirlData newGirldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId);
					mCurrentHouse.LoadGirl (newGirldata, () => {
						mGirldata = newGirldata;
						mCurrentRoleGirlID = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic [mCurrentRoomID].girlId;
						ResetGirlTask();
					});
				}
				// If Hide deactivated the screen while loading, the new house is hidden as well.
				if (!gameObject.activeInHierarchy && !gameObject.activeSelf) {
					mCurrentHouse.Hide();
				}
				if (LoadAction != null) {
					LoadAction ();
				}	
			});
		});
	}

	/// <summary>
	/// The first acceptable task id of the girl in the room, or -1 when there is none.
	/// </summary>
	private int currentGirlTaskId = -1;

	/// <summary>
	/// An empty room clears both markers. Otherwise the first entry of the girl's acceptable task
	/// list, looked up by LogicID, becomes the pending task. Every path ends with
	/// UpdateInteractionInfo.
	/// </summary>
	void ResetGirlTask(){
		if(mCurrentRoleGirlID <1){
			currentGirlTaskId=-1;
			HasTask.SetActive(false);
			TaskIdentification.SetActive(false);
		}else if(Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(mGirldata.BasicData.LogicID)
			&& Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[mGirldata.BasicData.LogicID].Count>0){
			currentGirlTaskId=Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[mGirldata.BasicData.LogicID][0];
			HasTask.SetActive(true);
			TaskIdentification.SetActive(true);
		}else{
			currentGirlTaskId=-1;
			HasTask.SetActive(false);
			TaskIdentification.SetActive(false);

		}
		UpdateInteractionInfo();
	}

	//==================================================
	//								Touch
	//==================================================

	private Vector3 mMousePos = Vector3.zero;
	private int mPartID = -1;
	public void DisplayIntimacyEffect(string partName){
		// Touches only count when the character is visible and a girl is in the room. Rest mode
		// wins first, then a pending task, then the room's interaction state.
		if (mCurrentHouse.CharacterParent.gameObject.activeInHierarchy && mCurrentRoleGirlID>0) {
			if(mCurrentRestStatus){
				OnClickRestGirl();
				return;
			}
			if(currentGirlTaskId>0){
				// A pending task is accepted behind a loading screen instead of playing a touch
				// reaction.
				UIWindowMgr.showLoading(string.Empty, false, () => {
					NetSender.Instance.RequestTaskAccept(currentGirlTaskId);
				});
			}else{
				// A room missing from InteractionInfoDic gets no reaction at all. A true entry
				// sends an interactive request, and false plays a local touch animation.
				if(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsKey(mCurrentRoomID)){
					if(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic[mCurrentRoomID]){
						NetSender.Instance.RequestRoomInteractiveRequest(mGirldata.BasicData.LogicID,mCurrentRoomID);
					}else{
						if(LastClickTime.AddSeconds(5) > System.DateTime.Now)
							return;
						LastClickTime = System.DateTime.Now;
						List<g_girlactionandsoundconfig> g = Singleton<Globals>.Instance.mSpecialConfigManager.getGirlActionAndSound(mGirldata.BasicData.LogicID,GetPartIndex(partName));
						if(g.Count>0){
							// Probability is the first entry's Prob times the intimacy level. Prob
							// 0.2 at level 5 gives 1.0 and picks agree = 1, while level 4 gives
							// 0.8 and agree = 0.
							float prob=g[0].Prob * mGirldata.BasicData.IntimateLevel;
							int agree=0;
							// 亲密度加成
							if(prob>=1)
								agree = 1;
							g_girlactionandsoundconfig gi=g[0];
							//default 
							foreach(var v in g){
								// The first config with the chosen IsAgree is used; if none
								// matches, the first config plays.
								if(v.IsAgree==agree){
									gi=v;
									break;
								}
							}
							mCurrentHouse.GetMygirl().changeCharacterAnimationControllerFromTounchGirl(gi);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// GetPartIndex returns the 1-based position in this list, e.g. "TAXC" gives 3, and -1 for any
	/// other name.
	/// </summary>
	private string[] InnerPartList={"TAXA","TAXB","TAXC","TAXE"};
	protected int GetPartIndex(string name){
		for(int i=0;i<InnerPartList.Length;i++){
			if(InnerPartList[i]==name){
				return i+1;
			}
		}
		return -1;
	}


	/// <summary>
	/// Three states. In an empty room, the task marker shows if any room's girl has an acceptable
	/// task, and the interaction marker is only updated when none does. With a pending task,
	/// interaction cues hide, and the task marker shows only for a girl in another room. Otherwise,
	/// CharacterInteract follows this room's flag, and the marker shows if any room's flag is true.
	/// </summary>
	public void UpdateInteractionInfo(){
		if(mCurrentRoleGirlID<1){
			bool isFount=false;
			foreach (var room in Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic) {
				if(room.Value.girlId > 0){
					GirlData gir= Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData (room.Value.girlId);
					if(Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(gir.BasicData.LogicID)
					   && Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[gir.BasicData.LogicID].Count>0){
						isFount=true;
						break;
					}
				}
			}
			TaskIdentification.SetActive(isFount);
			if(!isFount){
				InteractionIdentification.SetActive(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsValue(true));
			}
			CharacterInteract.SetActive(false);
		}else if(currentGirlTaskId>0){
			CharacterInteract.SetActive(false);
			InteractionIdentification.SetActive(false);
			bool isFount=false;
			foreach (var room in Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic) {
				if(room.Value.girlId > 0){
					GirlData gir= Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData (room.Value.girlId);
					if(Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(gir.BasicData.LogicID)
					   && Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[gir.BasicData.LogicID].Count>0 && gir.WarShipID != mCurrentRoleGirlID){
						isFount=true;
						break;
					}
				}
			}
			TaskIdentification.SetActive(isFount);
		}else{
			if(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsKey(mCurrentRoomID)){
				CharacterInteract.SetActive(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic[mCurrentRoomID]);
			}else{
				CharacterInteract.SetActive(false);
			}
			InteractionIdentification.SetActive(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsValue(true));
		}
	}

	/// <summary>
	/// Under 60 shows seconds. Under 3600 shows minutes plus any leftover seconds. From 3600 up it
	/// shows hours plus leftover minutes, dropping seconds. For example, 45 gives 45 seconds, 125
	/// gives 2 minutes 5 seconds, 120 gives 2 minutes and 3605 gives 1 hour. Negative input falls
	/// into the seconds branch.
	/// </summary>
	public static string converterToTargetStr(int secondTime){
		string str = string.Empty;
		if (secondTime < 60) {
			str = secondTime + Localization.findLocText("1004");
		} else if (secondTime >= 60 && secondTime < 3600) {
			int val = secondTime / 60;
			str =val + Localization.findLocText("1005");
			int y = secondTime % 60;
			if( y > 0){
				str = str + y+ Localization.findLocText("1004");
			}
		} else if(secondTime >= 3600){
			int val = secondTime / 3600;
			str =val + Localization.findLocText("1006");
			int y = (secondTime %3600) / 60;
			if(y > 0){
				str = str + y + Localization.findLocText("1005");
			}
		}
		return str;
	}

	public void DisPlayChatBubble(BI_Chat_Detail Chatdetail,BI_Chat_Player ChatPlay,int chatType){
		chatDetail.SetActive(true);
		// Only the first message of the detail is shown. Each call restarts the 5-second hide.
		chatText.text = Chatdetail.messages[0].message;
		if (mHideChatCoroutine != null) {
			this.StopCoroutine(mHideChatCoroutine);
		}
		mHideChatCoroutine = this.StartCoroutine(HideChatDetail_());
    }

	/// <summary>
	/// Holds the running hide timer, so a newer bubble can stop it before it hides the new message
	/// early.
	/// </summary>
	private Coroutine mHideChatCoroutine;

	IEnumerator HideChatDetail_(){
		// Uses scaled time, so it pauses when Time.timeScale is 0.
		yield return new WaitForSeconds(5);
		chatDetail.SetActive(false);
	}
	/// <summary>
	/// The values match the server's activityType ints used in OpenActivtyInfo. The names are
	/// matched as strings by CheckActivityFunctionBtn, and ActivityEnd bounds that loop.
	/// </summary>
	public enum ActivityTypeEnum
	{
	    ActivityBegin = 0,
	    ActivityHotSpring = 1,
	    ActivityPayMonth = 2,
	    ActivityAD = 3,
	    ActivityMovie = 4,
	    ActivityChest = 5,
	    ActivityBeauty = 6,
	    ActivityKendo = 7,
	    ActivityDaily = 8,
	    ActivityFlowerShop = 9,
	    ActivityRest = 10,
        ActivityTower = 11,
        ActivityDarkSeed = 12,
	    ActivityEnd = 20
	}
	/// <summary>
	/// With no house or orbit control, the getter returns false and the setter does nothing, so a
	/// value set before loading is not kept.
	/// </summary>
	public bool IsPitching {
		get{ 
            if (mCurrentHouse != null && mCurrentHouse.orbitCameraControl != null) {
				return mCurrentHouse.orbitCameraControl.IsPitching;
			}
			return false;
		}
		set{ 
			if (mCurrentHouse != null && mCurrentHouse.orbitCameraControl != null) {
				mCurrentHouse.orbitCameraControl.IsPitching = value;
			}
		}
	}
	public void ShowRestAnimation(GS2C_Apartment_Rest_Start_Res res){
		// Behind a loading screen, it switches the current apartment to the rested one and closes
		// UI_Rest if open. Show then reloads the house if the level differs, and the callback
		// starts the animation and hides the loading screen.
		UIWindowMgr.showLoading(string.Empty, false, () => {
			if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId!=res.apartmentId){
				Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId=res.apartmentId;
			}
            //close rest ui win
            UI_Rest uiRest = UIWindowMgr.GetUIWindow<UI_Rest>();
            if (uiRest != null){
                UIWindowMgr.close(uiRest);
            }
            Show (() => {
				ShowRestAnimationInfo(res);
				UIWindowMgr.HideLoading();
			});
		});
	}
	private void ShowRestAnimationInfo (GS2C_Apartment_Rest_Start_Res res)
	{
		// A new rest starts with 0 used time. The rest widgets are hidden until stage two ends.
		DormitoryRest.ShowRestingInfo (res.LastUseTime, 0, res.noUseTime,res.restPoint);
		DormitoryRest.HideAllObj ();
		mCurrentRestStatus = true;
		IsPitching = false;
		// The orbit rig is zeroed so the camera clips play from a known base.
		mCurrentHouse.orbitCameraControl.transform.localPosition = Vector3.zero;
		mCurrentHouse.orbitCameraControl.transform.localEulerAngles = Vector3.zero;
		StartCoroutine (ShowRestAnimationOne ());
	}
	private IEnumerator ShowRestAnimationOne(){
		Onforeground.SetActive(false);
		// Rest configs are indexed by room level, and the dialog table by room level and then the
		// girl's LogicID; both entries must exist.
		g_rest_animation gRest = GameMgr.inst.g_rest_animation_k [mCurrentRoomLevel];
		CharacterCustomizeOne2 character = mCurrentHouse.GetMygirl ();
		character.transform.localPosition = StrParser.ParseVec3 (gRest.Position_One);
		character.transform.localEulerAngles = StrParser.ParseVec3 (gRest.Rotation_One);
		character.changeCharacterAnimationController(gRest.Animator_One);
		LoadMainCameraAnimation (mCurrentHouse.camera, gRest.Camera_Animation_One);
		DormitoryRest.NullBtn.SetActive(true);
		yield return new WaitForSeconds(gRest.AnimationOne_Time);
		g_rest_dialog restDialog = GameMgr.inst.g_rest_dialog_k[mCurrentRoomLevel][mGirldata.BasicData.LogicID];
		DormitoryRest.ShowTalkObj (restDialog.Dialog);
		// Listeners are replaced, so earlier sequences or OnClickRestGirl leave no handler behind.
		DormitoryRest.TalkNextObj.onClick.RemoveAllListeners ();
		DormitoryRest.TalkNextObj.onClick.AddListener(() => {
			DormitoryRest.TalkNextObj.gameObject.SetActive(false);
			// Stage two starts while the mask is fully opaque, hiding the pose jump.
			ShowMaskEffect(()=>{
				StartCoroutine(ShowRestAnimationTwo());
			});
		});
		//播放开场的对话方式
	}
	/// <summary>
	/// Reuses or adds an Animation component on the camera. It loads the clip from Resources under
	/// CameraAnimation/, registers it under its own name and plays it.
	/// </summary>
	private void LoadMainCameraAnimation(Camera MainCamera,string animationName){
		Animation a = MainCamera.transform.GetComponent<Animation> ();
		if (a == null) {
			a=MainCamera.gameObject.AddComponent<Animation>();
		}
		AnimationClip clip= Resources.Load("CameraAnimation/"+animationName,typeof(AnimationClip)) as AnimationClip;
		a.AddClip (clip, animationName);
		a.Play (animationName);
	}
	private IEnumerator ShowRestAnimationTwo(){
		g_rest_animation gRest = GameMgr.inst.g_rest_animation_k [mCurrentRoomLevel];
		CharacterCustomizeOne2 character = mCurrentHouse.GetMygirl ();
		character.transform.localPosition = StrParser.ParseVec3 (gRest.Position_Two);
		character.transform.localEulerAngles = StrParser.ParseVec3 (gRest.Rotation_Two);
		character.changeCharacterAnimationController(gRest.Animator_Two);
		LoadMainCameraAnimation (mCurrentHouse.camera, gRest.Camera_Animation_Two);
		// After stage two's duration, the resting panel appears and the rest timer starts.
		yield return new WaitForSeconds(gRest.AnimationTwo_Time);
		DormitoryRest.Resting.SetActive(true);
		DormitoryRest.NullBtn.SetActive(false);
		DormitoryRest.InvokeTimer ();
	}
	public void OnClickRewardOkBtn(){
		// The panel hides and the camera resets while the mask is opaque.
		ShowMaskEffect (() => {
			DormitoryRest.gameObject.SetActive(false);
			ResetMainCamera();
		});
	}
	private void ResetMainCamera(){
		Animation a = mCurrentHouse.camera.transform.GetComponent<Animation> ();
		if (a != null) {
			// Removing the Animation component stops the rest clips from driving the camera.
			// Destroy takes effect at the end of the frame.
			Destroy(a);
		}
		// Restores fixed defaults: the orbit rig at height 1 pitched -10, the camera 3 units out
		// and turned 180, field of view 40 and near plane 2.
		mCurrentHouse.orbitCameraControl.transform.localPosition = new Vector3 (0f, 1f, 0f);
		mCurrentHouse.orbitCameraControl.transform.localEulerAngles = new Vector3 (-10f, 0f, 0f);
		mCurrentHouse.camera.transform.localPosition = new Vector3 (0, 0f, 3f);
		mCurrentHouse.camera.transform.localEulerAngles = new Vector3 (0f, 180f, 0f);
		mCurrentHouse.camera.fieldOfView=40f;
		mCurrentHouse.camera.nearClipPlane=2f;
		CharacterCustomizeOne2 character = mCurrentHouse.GetMygirl ();
		character.PlaySpecificControll(CharacterCustomizeOne2.SpecificControllType.Idle);
		character.transform.localPosition = Vector3.zero;
		character.transform.localEulerAngles = Vector3.zero;
		Onforeground.SetActive(true);
		mCurrentRestStatus = false;
		IsPitching = true;
	}
	/// <summary>
	/// For a rest already in progress. If the house is not loaded yet, the setup waits in
	/// RestAction until Show's callback.
	/// </summary>
	public void ShowRestInfo(GS2C_Apartment_Rest_Res res){
		mCurrentRestStatus = true;
		IsPitching = false;
		Onforeground.SetActive(false);
		if (mCurrentHouse == null) {
			RestAction=()=>{
				SetRestStatus(res);
			};
		} else {
			SetRestStatus(res);
		}
	}
	/// <summary>
	/// Jumps straight to the stage two pose and camera clip, skipping stage one and the dialog, and
	/// passes the real used time.
	/// </summary>
	private void SetRestStatus(GS2C_Apartment_Rest_Res res){
		mCurrentHouse.orbitCameraControl.transform.localPosition = Vector3.zero;
		mCurrentHouse.orbitCameraControl.transform.localEulerAngles = Vector3.zero;
		g_rest_animation gRest = GameMgr.inst.g_rest_animation_k [mCurrentRoomLevel];
		CharacterCustomizeOne2 character = mCurrentHouse.GetMygirl ();
		character.transform.localPosition = StrParser.ParseVec3 (gRest.Position_Two);
		character.transform.localEulerAngles = StrParser.ParseVec3 (gRest.Rotation_Two);
		character.changeCharacterAnimationController(gRest.Animator_Two);
		LoadMainCameraAnimation (mCurrentHouse.camera, gRest.Camera_Animation_Two);
		DormitoryRest.gameObject.SetActive (true);
		DormitoryRest.ShowRestingInfo (res.LastUseTime, res.useTime,res.noUseTime, res.restPoint);
		DormitoryRest.InvokeTimer ();
	}

	public void ShowRestRewardInfo(rennotia.GS2C_Apartment_Rest_Stop_Res res){
		// Rest mode stays on until the reward is confirmed through OnClickRewardOkBtn.
		mCurrentRestStatus = true;
		IsPitching = false;
		DormitoryRest.ShowRestRewardInfo(res);
	}

	private void OnClickRestGirl(){
		mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanhui", 0);
		mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanshen", 1);
		DormitoryRest.AllObj.SetActive (false);
		DormitoryRest.TalkNextObj.gameObject.SetActive (true);
		// Lines come from random dialog group 2; an empty group falls back to localized text
		// 32006.
		List<g_random_dialog> diaList = Singleton<Globals>.Instance.mSpecialConfigManager.GetRandomDialogDic () [2];
		if (diaList.Count <= 0) {
			DormitoryRest.TalkText.text = Localization.findLocText("32006");
		} else {
			// The int overload of Random.Range excludes the upper bound, so v is always a valid
			// index.
			int v = UnityEngine.Random.Range(0, diaList.Count);
			DormitoryRest.TalkText.text = Localization.findLocText(diaList[v].content);
		}
		DormitoryRest.TalkNextObj.onClick.RemoveAllListeners ();
		// Clicking next reverses the two animator flags and brings the rest widgets back.
		DormitoryRest.TalkNextObj.onClick.AddListener(() => {
			DormitoryRest.TalkNextObj.gameObject.SetActive(false);
			mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanshen", 0);
			mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanhui", 1);
			DormitoryRest.AllObj.SetActive(true);
		});

		//播放开场的对话方式
	}

	/// <summary>
	/// Fades to full opacity over one second, runs del while covered, then fades to 0.1 over one
	/// second and deactivates. The next call therefore starts from 0.1. A null del just plays the
	/// fade.
	/// </summary>
	public void ShowMaskEffect(Action del){
		MaskEffect.gameObject.SetActive(true);
		MaskEffect.DOFade (1.0f, 1.0f).OnComplete(
			()=>{
				if(del!=null){
					del();
				}
				MaskEffect.DOFade (0.1f, 1.0f).OnComplete(()=>{
					MaskEffect.gameObject.SetActive(false);
				});
			});
	}
	double PFromC(double C) {
		double P=0.0f;
		double PP=0.0f;
		double E = 0.0f;
		for(int k = 1, n = (int)Math.Ceiling(1.0/C); k <= n; k++) {
			P = Math.Min(1, k*C)*(1-PP);
			PP += P;
			E += k*P;
		}
		return 1.0/E;
	}
	double CFromP(double P) {
		
		double upper = P;
		double lower = 0;
		double c = P;
		
		double lastP = 1;
		while(true) {
			
			c = (upper+lower)/2;
			double dP = PFromC(c);
			if(System.Math.Abs(dP - lastP) <= 0) {
				break;
			}
			if(dP > P)
				upper = c;
			else
				lower = c;
			lastP = dP;
		}
		return c;
	}
	int jisuan()
	{
		string s=string.Empty;
		for(var i = 1;i <= 100; i++)
		{
			double P=((double)i/100);
			double C = CFromP(P);

			string ss = "PE=" + P +"     c = " + C ;
			Debug.Log (ss);
			s = s + "\n" + ss;
		}
		return 0;
	}
	public void OnClickShop(){
		// With no source available, only tip 26698 is shown.
		if (!openJinJi_ && !openXieZhen_ && !openCompany_) {
			UIWindowMgr.showTips("26698",true);
			return;
		}
        // Later checks overwrite earlier ones, so Kendo beats AD and AD beats company. For
        // example, company alone gives 5108, company with AD gives 5107, and any case with Kendo
        // gives 5701.
        int openshopId = 5701;
        if (openCompany_)
        {
            openshopId = 5108;
        }
        if (openXieZhen_)
        {
            openshopId = 5107;
        }
        if (openJinJi_)
        {
            openshopId = 5701;
        }
        UIWindowMgr.open<UI_Shop> ((UI_Shop uiShop) => {
			UIWindowMgr.showWaiting();
            // The items request is sent from the open callback, after the shop window exists.
            NetSender.Instance.C2GSRequestShopItems(openshopId,-1);
			uiShop.BackBtn.SetActive(false);
			uiShop.HomeBtn.SetActive(false);
			uiShop.SetButtonState(openJinJi_,openXieZhen_,openCompany_);
			uiShop.FunctionBtn2.SetActive(true);
			// On close, the home screen is shown again and the panel returns to the view it had,
			// using isOpenDailyReward.
			uiShop.CloseAction=()=>{
				this.Show(null);
				ActivityInfo.SetActive(true);
				DailyRewardInfo.gameObject.SetActive(isOpenDailyReward);
				ActivityMoveObj.SetActive(!isOpenDailyReward);
			};
		});
	}
	public void OnclickDailyActive(){
		// Switches back to the activity view and records it, so returning from the shop restores
		// this view.
		isOpenDailyReward = false;
		ActivityMoveObj.SetActive (true);
		DailyRewardInfo.gameObject.SetActive (false);
	}

	public void DialyInfoRes(rennotia.GS2C_Player_Daily_Info_Res res){
		// Recorded so the shop's CloseAction reopens the daily panel.
		isOpenDailyReward = true;
		DailyRewardInfo.InitDailyInfo (res);
		ActivityMoveObj.SetActive (false);
		DailyRewardInfo.gameObject.SetActive (true);
	}

	public void DialyRewardRes(GS2C_Receive_Daily_Reward_Res res){
		DailyRewardInfo.SetRewardState (res);
	}
	/// <summary>
	/// Buttons are grouped into numeric ranges by the Begin and End markers. The names are matched
	/// as strings by getFunctionBtn, GenerateBody and SetFunctionStatus callers, so renaming a
	/// value breaks those lookups.
	/// </summary>
	public enum EFunctionButtonType
	{
		BottomFuncBegin=0,
		ButtonLeave=1,
		ButtonGirl=2,
		ButtonWork=3,
		ButtonStudy=4,
		ButtonMagic=5,
		ButtonBag=6,
		BottomGongsi=7,
		BottomFuncEnd=8,
		RightFuncBegin=10,
		ButtonLucky=11,
		ButtonShop=12,
		ButtonPot=13,
		ButtonChangeClothes=14,
		RightFuncEnd=15,
		LeftFuncBegin=20,
		ButtonActivity=21,
		ButtonFuLi=22,
		LeftFuncEnd=23,
		TopFuncBegin=30,
		ButtonChangeHouse=31,
		ButtonChangeGirl=32,
		ButtonInvite=33,
		TipsCgBtn=34,
		VIPBtn=35,
		News=36,
		TopFuncEnd=37
	}
}
