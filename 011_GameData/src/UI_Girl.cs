/*
 * Runs the girl screen. Awake sets up the task camera and background and wires the buttons, and
 * ChangePanel keeps one of four sub-panels visible. OpenShowData builds one toggle per girl, and
 * turning a toggle on stores her WarShipID in mCurrentGirlId, which CurrentGirlId and
 * CurrentGirlData read. MGameDataManager.mCurDatingGirlID holds the dating girl's LogicID, with -1
 * meaning none; UpdateDateTime writes it, and the date and declare buttons read it. A subscription
 * made in Start refreshes the intimacy bar, dream panel, timer and list item when girl data
 * updates, and OnDestroy drops it.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine.Events;

public class UI_Girl : MonoBehaviour {
	/// <summary>
	/// Refreshes both the dream goods and the dream info for the given item id.
	/// </summary>
	public void ReceiveGiveGiftRes(int itemId){
        MGirlDream.RefreshGoods(itemId);
        MDreamInfo.UpdateDreamInfo(itemId);
	}

    /// <summary>
    /// Keyed by WarShipID. Once it has entries, OpenShowData returns at once, so the list is built
    /// only once while the screen lives. The update handler in Start uses it to re-initialise one
    /// item.
    /// </summary>
    private Dictionary<long, GirlItem> dicGirlItem = new Dictionary<long, GirlItem>();
    /// <summary>
    /// Each value maps to one of the four panels that ChangePanel toggles.
    /// </summary>
    enum PanelType
    {
        GIRL_SHOW,
        GIRL_GIFT,
        GIRL_DATE,
        GIRL_DATA
    }

    /// <summary>
    /// Returns the LogicID of the selected girl, while mCurrentGirlId holds her WarShipID. These
    /// are two separate id spaces, so compare each only with its own kind.
    /// </summary>
    public int CurrentGirlId
    {
        get
        {
            return Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId).BasicData.LogicID;
        }
    }

    public GirlData CurrentGirlData
    {
        get
        {
            return Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
        }
    }

    public GameObject Foreground;

    public GameObject girl_Show;
    public GameObject date_Talk;
    /// <summary>
    /// Each call leaves exactly one of the four panels active and always hides date_Talk. The
    /// character stays visible on every panel except the date panel. GIRL_SHOW calls OpenShowData,
    /// which does nothing once the list exists.
    /// </summary>
    void ChangePanel(PanelType type)
    {
        girl_Show.SetActive(type == PanelType.GIRL_SHOW);
        MGirlDream.gameObject.SetActive(type == PanelType.GIRL_GIFT);
        MGirlDate.gameObject.SetActive(type == PanelType.GIRL_DATE);
        girl_Data.gameObject.SetActive(type == PanelType.GIRL_DATA);
        date_Talk.SetActive(false);
        if (character != null)
        {
            character.gameObject.SetActive(type != PanelType.GIRL_DATE);
        }

        switch (type)
        {
            case PanelType.GIRL_SHOW:
                OpenShowData();
                break;
            case PanelType.GIRL_GIFT:
                break;
            case PanelType.GIRL_DATE:
                MGirlDate.ResetNullDate();
                break;
            case PanelType.GIRL_DATA:

                break;
        }
    }

    enum ToggleType
    {
        BAG,
        GIFT
    }
    public Button buttonExit;
    public ToggleGroup girlGrid;
    public Image girlMagicType;
    public UIText contactNum;
    public Button buttonShowGift;
	public Button buttonDate;
	public Button buttonDeclare;
    public Button StoryBtn;

	public GameObject FlowerInfo;
	public UIText FlowerNum;
    public SpriteDatabase FlowerData;

    public GirlItem girlitemPrefab;
    public Image MagicType;
    public SpriteDatabase magicType;

    /// <summary>
    /// Stays 0 until a toggle turns on. ShowGirlDate treats any value above 0 as a selected girl.
    /// </summary>
    private long mCurrentGirlId;
    /// <summary>
    /// Taken from PoolManager on the first selection and returned on exit. OpenGirlDreamData,
    /// OnClickDreamInfoClose and ShowPromoteUpEffect use it directly, so they need a girl to have
    /// been selected first.
    /// </summary>
    CharacterCustomizeOne2 character;

    public GirlDream MGirlDream;
    public DreamInfo MDreamInfo;
    public GirlPromoteInfo MGirlPromoteInfo;
    public GirlDate MGirlDate;
    public UI_GirlData girl_Data;
    public UI_GirlLevelUp UIGirlLevelUp;

    public Button buttonGirlData;

    public Image imageInitmay;
    public GameObject Initmacy;
    public UIText textInitmacy;
    public UIText textInitmacyMax;
	public Image imageDeclare;


	public GameObject MaxRankText;
	public GameObject AddRankText;
    // 倒计时文本
    public TimeRefresh DatingTime;

	/// <summary>
	/// Shown for the tracked dating girl whenever UpdateDateTime sees status 2 or 3.
	/// </summary>
	public GameObject gameObjectTime;

	public UI_GirlStory MUIGirlStory;

    public Button PowerLoveBtn;

    public Transform prefabPositon;
    /// <summary>
    /// Three different return buttons all lead back to the show panel through ResetGirlDateStatus.
    /// </summary>
    void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(prefabPositon);
        ChangeCameraAndShowBG ();
        MGirlDate.buttonDateReturn.onClick.AddListener(() =>
        {
            ResetGirlDateStatus();
        });

        MGirlDream.BackBtn.onClick.AddListener(() =>
        {
            ResetGirlDateStatus();
        });

        girl_Data.buttonReturn.onClick.AddListener(() =>
        {
            ResetGirlDateStatus();
        });

        buttonGirlData.onClick.AddListener(() => // 显示近卫信息
        {
            ChangePanel(PanelType.GIRL_DATA);
            girl_Data.ShowGirlData(mCurrentGirlId);
        });

        StoryBtn.onClick.AddListener(() =>
        {
            NetSender.Instance.RequestGirlCG();
        });

        // With no girl tracked, requests the date list for the selected girl. Otherwise it acts on
        // the tracked girl, who may not be the selected one. Status 1 only clears tracking, so the
        // next click goes to ShowGirlDate. Status 2 asks the server for the cost of skipping the
        // wait. Status 3 starts the date.
        buttonDate.onClick.AddListener(() =>
        {
            if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID == -1)
            {
                ShowGirlDate();
            }
            else
            {
                GirlData data = CurrentGirlData;
                // mCurDatingGirlID is a LogicID, so it is compared with BasicData.LogicID and not
                // with the WarShipID.
                if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID != data.BasicData.LogicID)
                {
                    data = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                }
                switch (data.DatingData.DatingStatus)
                {
                    case 1:
                        Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = -1;
                        break;
                    case 2:
                        UIWindowMgr.showWaiting();
                        NetSender.Instance.RequestGetGirlDatingSpendReq(data.WarShipID);
                        break;
                    case 3:
                        //after date return date request
                        NetSender.Instance.C2GSDateingStart(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                        break;
                }
            }
        });

        // Tries its checks in order: an unavailable girl gets a tip, a girl at max rank opens the
        // dream info, and missing flowers or a false IntimacyLock open the give dialog. Only if
        // none of these apply does it reach the date logic, with isExpLock set to true.
        buttonDeclare.onClick.AddListener(() =>
        {
            GirlData girldata = CurrentGirlData;

            if (!girldata.BasicData.GirlStatus)
            {
                UIWindowMgr.showTips("90013", true);
                return;
            }


            if (girldata.BasicData.IntimateLevel >= girldata.BasicData.MaxRank)
            {
                // Finger input on the model is turned off while the dream info is open;
                // OnClickDreamInfoClose turns it back on.
                character.GetgCharacterProcessor().SetFingerEventActive(false);
                MDreamInfo.LoadDreamList(girldata);
                MDreamInfo.gameObject.SetActive(true);
                return;

            }
            else
            {
                // The lock table is keyed on the level being reached. For a girl at level 3 the
                // key combines her LogicID with 4. Without an entry, the code goes straight to the
                // date logic.
                long index = GameMgr.combineIndex(girldata.BasicData.LogicID, girldata.BasicData.IntimateLevel + 1);
                if (GameMgr.inst.g_girl_explv_lock_k.ContainsKey(index))
                {

					// Example: with Need_Item_Num 5 and FlowerNum 3 the give dialog opens. With
					// FlowerNum 5 and IntimacyLock true the code goes on to the date logic.
					if(GameMgr.inst.g_girl_explv_lock_k[index].Need_Item_Num > girldata.FlowerData.FlowerNum || !girldata.BasicData.IntimacyLock){
						ItemSlotData fItembag = null;
						List<ItemSlotData> list = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
						// Picks the first gift-bag slot that has a positive count and matches the
						// girl's flower id. That slot's count becomes the dialog's maximum.
						foreach (ItemSlotData item in list)
						{
							if (item.MItemData != null 
								&& item.MItemData.BasicData.Count > 0
								&& item.MItemData.BasicData.LogicID == girldata.FlowerData.FlowerID)
							{
								fItembag = item;
								break;
							}
						}

						if(fItembag == null){
							Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12086);
							return;
						}
						UIWindowMgr.ShowGiveDialog(girldata.FlowerData.FlowerID, fItembag.MItemData.BasicData.Count, (itemId, giveCount) => {
							UIWindowMgr.showWaiting();
							NetSender.Instance.C2GSRequestGiveItem(girldata.WarShipID, fItembag, giveCount);
						}, null);
						return;
					}
                }

            }

            // Unlike the date button, this acts only when the tracked girl is the selected one;
            // for any other tracked girl it shows a tip. CurrentGirlData is used because both ids
            // match here.
            if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID == -1)
            {
                ShowGirlDate(true);
            }
            else if(girldata.BasicData.LogicID == Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID)
            {
                GirlData data = CurrentGirlData;
                switch (data.DatingData.DatingStatus)
                {
                    case 1:
                        Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = -1;
                        break;
                    case 2:
                        UIWindowMgr.showWaiting();
                        NetSender.Instance.RequestGetGirlDatingSpendReq(data.WarShipID);
                        break;
                    case 3:
                        //after date return date request
                        NetSender.Instance.C2GSDateingStart(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                        break;
                }
            }
            else
            {
            	Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12107);
            }
        });

        // Returns the character to the pool and restores the camera before the window closes.
        buttonExit.onClick.AddListener(() =>
        {
            if (character != null)
            {
                PoolManager.inst.DestoryCharacterCustomOneProcessor(character);
                character = null;
            }
            HideCameraAndDestroyBG();
            UIWindowMgr.close(this, true, true);
        });

        buttonShowGift.onClick.AddListener(() =>
        {
            if (!CurrentGirlData.BasicData.GirlStatus)
            {
                UIWindowMgr.showTips("90013", true);
                return;
            }
            OpenGirlDreamData();
        });

        CheckPowerLoveStatus();
    }

    ISubscriber actorGirlDataUpdate;
 
    void Start(){
        // The handler takes the GirlData from args[0] and runs for any girl. RefreshGirlInitmacy
        // ignores girls who are not selected, and the list item is refreshed only if it exists.
        actorGirlDataUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLDATA_UPDATE);
        actorGirlDataUpdate.Handler = delegate(object[] args)
        {
           
            GirlData gd = (GirlData)args[0];
            RefreshGirlInitmacy(gd);
            MGirlDream.UpdataGirlIntimateLevel(gd);
            MGirlDream.LoadDreamList(gd);
            MGirlDream.UpdataGirlAttribute(gd);
			UpdateDateTime(gd);
            if (dicGirlItem.ContainsKey(gd.WarShipID))
                this.dicGirlItem[gd.WarShipID].InitialItem(gd.WarShipID);
            MDreamInfo.LoadDreamList(gd);
        };
       
    }

    /// <summary>
    /// Moves the camera rig to the origin and sets a narrow 15 degree field of view with a fixed
    /// position and tilt, then opens the background canvas. HideCameraAndDestroyBG moves the camera
    /// back but leaves the field of view as set here.
    /// </summary>
    void ChangeCameraAndShowBG()
    {
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0.1f, 1.75f, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5f, 0f, 0f);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.nearClipPlane = 1f;
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
    }

    void HideCameraAndDestroyBG()
    {
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0,1, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
    }

    #region GIRL_SHOW
    /// <summary>
    /// Checks the diamond balance against the spend before asking for confirmation. On yes, it
    /// sends the spend request for the girl named by mCurDatingGirlID, not the selected girl, and
    /// records the purchase.
    /// </summary>
    public void ClearUpDatingTime(int spend)
    {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < spend)
        {
            UIWindowMgr.showErrorTips("50004", true);
            return;
        }
        UIWindowMgr.showMessageBoxYN(obj => {
            if (obj)
            {
                UIWindowMgr.showWaiting();
                GirlData dataDating = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                NetSender.Instance.RequestGirlDatingSpendReq(dataDating.WarShipID);
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.ClearDatingTime.ToString(), 1, spend);
            }
        },string.Format(Localization.findLocText("12087"), spend), string.Empty, string.Empty);
    }
    void OpenShowData()
    {
		// Because of this early return, the Clear and DelListInfo below only matter on the first
		// build.
		if(dicGirlItem.Count > 0) {
			return;
		}
		contactNum.text = Localization.findLocText("2013") + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList().Count.ToString();

        bool isOneObj = false;
        dicGirlItem.Clear();
        HelpUtil.DelListInfo(girlGrid.transform);


        List<GirlData> girldatalist = new List<GirlData>();
        foreach (GirlData item in Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList().Values)
        {
            girldatalist.Add(item);
        }

        // Example: a (available, LogicID 12) against b (unavailable, LogicID 3) compares 0 to 1,
        // so a comes first even though her id is larger.
        girldatalist.Sort(GirlSort);


        foreach (GirlData item in girldatalist)
        {
		    Debug.LogError("id = " +  item.BasicData.LogicID);
			GirlItem girlitem = Instantiate(girlitemPrefab) as GirlItem;
			LoadGirlItem(girlitem, item.WarShipID);
            // Available girls sort first, so if any exist the first item gets selected. Changing
            // isOn fires the listener added in LoadGirlItem, which selects the girl and builds the
            // character. If no girl is available, mCurrentGirlId stays 0.
            if (!isOneObj && girlitem.girldata.BasicData.GirlStatus)
            {
                isOneObj = true;
                girlitem.toggle.isOn = true;
            }

            if (!dicGirlItem.ContainsKey(item.WarShipID))
                this.dicGirlItem.Add(item.WarShipID, girlitem);
        }

        Singleton<Globals>.Instance.MTeachManager.RefreshAllTeach();
    }

    private int GirlSort(GirlData a, GirlData b)
    {
        int size1 = a.BasicData.GirlStatus ? 0 : 1;
        int size2 = b.BasicData.GirlStatus ? 0 : 1;

        // Available girls (0) sort before unavailable ones (1), and LogicIDs then sort by
        // number: 9 comes before 10.
        int valueComparison = size1.CompareTo(size2);

        if (valueComparison == 0)
            valueComparison = a.BasicData.LogicID.CompareTo(b.BasicData.LogicID);

        return valueComparison;
    }

    /// <summary>
    /// Parenting with worldPositionStays false keeps the prefab's local layout inside the grid.
    /// Joining the toggle group lets only one girl be on at a time. The listener captures warShipID
    /// and obj for this item.
    /// </summary>
    void LoadGirlItem(GirlItem obj, long warShipID)
    {
        obj.InitialItem(warShipID);

        obj.transform.SetParent(girlGrid.transform, false);
        obj.gameObject.name = "GirlItem" + obj.girldata.BasicData.LogicID;

        obj.toggle.group = girlGrid;
        obj.toggle.onValueChanged.AddListener(arg0 =>
        {
            if (arg0)
            {
                mCurrentGirlId = warShipID;

                // The character is created once and reused; each selection rebuilds its look from
                // the new girl's data.
                if (character == null)
                {
                    character = PoolManager.inst.getCharacterCustomOneProcessor();
                    character.gameObject.SetActive(true);
                    character.transform.localPosition = new Vector3(0.16f, 0.15f, 0.5f);
                    character.transform.localEulerAngles = new Vector3(0, 185.7f, 0);
                }
                character.generageCharacterFormGirlDataChoise(obj.girldata, string.Empty, null);

                // The ship table is indexed by LogicID. The icon sprite name is "Icon" followed by
                // the ship's type id cast to MagicType.
                g_war_ship ship = GameMgr.inst.g_war_ship_k[obj.girldata.BasicData.LogicID];
                this.MagicType.sprite = magicType.find("Icon" + (MagicType)ship.WarShip_Type_ID);
                RefreshGirlInitmacy(obj.girldata);
            }
        });

        // Called for every item while the list is built, so a girl in status 2 or 3 sets
        // mCurDatingGirlID and the timer even if she is never selected.
        UpdateDateTime(obj.girldata);
    }

	/// <summary>
	/// Acts only for the selected girl. The fill is Intimacy over the Exp for her current level:
	/// Intimacy 30 and Exp 120 give 0.25, "30" and "/ 120". Below max rank, lockStatus is true when
	/// IntimacyLock is set and she has enough flowers. Then the declare image shows, and the
	/// intimacy group and flower info hide. If there is no lock entry, those objects keep their
	/// previous state.
	/// </summary>
	void RefreshGirlInitmacy(GirlData girlData){
		if (this.mCurrentGirlId == girlData.WarShipID)
		{
			g_warship_rank_exp exp = GameMgr.inst.g_warship_rank_exp_k[girlData.BasicData.IntimateLevel];
			imageInitmay.fillAmount = (float)girlData.BasicData.Intimacy / (float)exp.Exp;
		    textInitmacy.text = girlData.BasicData.Intimacy.ToString();
            textInitmacyMax.text =  "/ " + exp.Exp;

			if (girlData.BasicData.IntimateLevel >= girlData.BasicData.MaxRank) {
				FlowerNum.gameObject.SetActive(false);
				imageInitmay.gameObject.SetActive(false);
				MaxRankText.SetActive(true);
				AddRankText.SetActive(true);
                FlowerInfo.SetActive(true);
			} else {
				FlowerNum.gameObject.SetActive(true);
				imageInitmay.gameObject.SetActive(true);
				MaxRankText.SetActive(false);
				AddRankText.SetActive(false);


				long index = GameMgr.combineIndex(girlData.BasicData.LogicID, girlData.BasicData.IntimateLevel + 1);
				if (GameMgr.inst.g_girl_explv_lock_k.ContainsKey(index)) {
					bool lockStatus = girlData.BasicData.IntimacyLock && (GameMgr.inst.g_girl_explv_lock_k[index].Need_Item_Num <= girlData.FlowerData.FlowerNum);
					Initmacy.gameObject.SetActive(!lockStatus);
					imageDeclare.gameObject.SetActive (lockStatus);
                    FlowerInfo.SetActive(!lockStatus);
                    g_girl_explv_lock k = GameMgr.inst.g_girl_explv_lock_k[index];
					g_item item = GameMgr.inst.g_item_k[k.Need_Item_ID];
					if(k.Need_Item_Num <= girlData.FlowerData.FlowerNum){
						FlowerNum.text = Localization.findLocText(item.Item_Name) + girlData.FlowerData.FlowerNum + "/"+  k.Need_Item_Num;
					} else {
						FlowerNum.text = Localization.findLocText(item.Item_Name) + girlData.FlowerData.FlowerNum + "/"+  k.Need_Item_Num;
					}
				}
			}
		}
	}
        

    /// <summary>
    /// The girl that OnDatingTimerEnd updates, set by the last status-2 pass of UpdateDateTime.
    /// </summary>
    private GirlData datingTimerData;

    /// <summary>
    /// Changes the stored data to status 3 only locally and sends nothing to the server.
    /// </summary>
    private void OnDatingTimerEnd()
    {
        datingTimerData.DatingData.DatingStatus = 3;
        DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
    }

    /// <summary>
    /// The three checks are not exclusive. For status 2 with no usable timer, the status becomes 3,
    /// and then the last block also runs, closing the countdown. Status 1 clears tracking only for
    /// the tracked girl; for other girls it changes nothing.
    /// </summary>
    public void UpdateDateTime(GirlData data)
	{
		if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID == data.BasicData.LogicID)
		{
			if(data.DatingData.DatingStatus == 1)
			{
				gameObjectTime.gameObject.SetActive(false);
				Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = -1;
			}else if(data.DatingData.DatingStatus == 3)
			{
				gameObjectTime.gameObject.SetActive(true);
				DatingTime.CloseRefreshTime();
				DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
			}
		}
		if(data.DatingData.DatingStatus == 2)
		{
			CDTiming timing = Singleton<Globals>.Instance.MGameDataManager.GetCDTiming(GameDataManager.TimerEnum.Girl_Dating);
			// A timer counts only if it exists, has not ended and has a positive end time. That
			// value is passed as whole seconds, with any fraction dropped.
			if (timing != null && !timing.isEndTiming && timing.coolingEndTime > 0f)
			{
				gameObjectTime.gameObject.SetActive(true);
				DatingTime.setRefreshTimeLengthseconds((long)timing.coolingEndTime);
				// One handler is kept on the timer and acts on the latest girl found in status 2.
				datingTimerData = data;
				DatingTime.ReMainingTimer -= OnDatingTimerEnd;
				DatingTime.ReMainingTimer += OnDatingTimerEnd;
			}
			else 
			{
				data.DatingData.DatingStatus = 3;
				gameObjectTime.gameObject.SetActive(true);
				DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
			}
			Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = data.BasicData.LogicID;

		} 
		if(data.DatingData.DatingStatus == 3)
		{
			Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = data.BasicData.LogicID;
			gameObjectTime.gameObject.SetActive(true);
			DatingTime.CloseRefreshTime();
			DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
		}
	}

    /// <summary>
    /// Hides the window, the character and the background canvas without destroying any of them.
    /// ShowMode reopens the same background but does not reset the camera.
    /// </summary>
    public void HideMode()
    {
        if (character != null)
        {
            character.gameObject.SetActive(false);
        }
        this.gameObject.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
    }

    public void ShowMode()
    {
        if (character != null)
        {
            character.gameObject.SetActive(true);
        }
        this.gameObject.SetActive(true);
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
    }

    #endregion

    #region GIRL_DATE

    /// <summary>
    /// Does nothing until a girl has been selected. Sends her LogicID, along with the flag that
    /// tells whether the call came from the declare button.
    /// </summary>
    private void ShowGirlDate(bool isExpLock = false)
    {
        if (mCurrentGirlId > 0)
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.C2GSRequestGirlDateingList(CurrentGirlData.BasicData.LogicID, isExpLock);
        }
    }

    #endregion

    #region GIRL_GIFT

    /// <summary>
    /// Puts the character back in the standard pose used at creation, then initialises the dream
    /// panel with the WarShipID.
    /// </summary>
    private void OpenGirlDreamData()
    {
        ChangePanel(PanelType.GIRL_GIFT);

        character.transform.localPosition = new Vector3(0.16f, 0.15f, 0.5f);
        character.transform.localEulerAngles = new Vector3(0, 185.7f, 0);

        this.MGirlDream.InitDreamInfo(this.mCurrentGirlId);
    }

    #endregion

    #region  GIRL_STATUS
    /// <summary>
    /// Used by all three return buttons. It returns to the show panel and puts the character back
    /// in the standard pose.
    /// </summary>
    public void ResetGirlDateStatus()
    {
        ChangePanel(PanelType.GIRL_SHOW);
        if (character != null)
        {
            character.transform.localPosition = new Vector3(0.16f, 0.15f, 0.5f);
            character.transform.localEulerAngles = new Vector3(0, 185.7f, 0);
        }
    }
    #endregion
    #region GIRL_STORY

    /// <summary>
    /// CG剧情
    /// </summary>
    public void ShowStoryInfo(rennotia.GS2C_Cg_Get_Res res)
    {
        MUIGirlStory.gameObject.SetActive(true);
        MUIGirlStory.CloseBtn.onClick.AddListener(()=>{
			MUIGirlStory.gameObject.SetActive(false);
		});

        MUIGirlStory.InitStoryInfo(res.Cgs);
    }
	/// <summary>
	/// 冒险者激励CG剧情
	/// </summary>
	public void PlayerTipsCgToStoryInfo()
	{
        MUIGirlStory.gameObject.SetActive(true);
        // On close it opens UI_PlayerTipsCg. Inside that callback it tears this window down the
        // way the exit button does, then initialises the new window.
        MUIGirlStory.CloseBtn.onClick.AddListener(() => {
            UIWindowMgr.open<UI_PlayerTipsCg>(delegate(UI_PlayerTipsCg uiPlayerTipsCg)
            {
                if (character != null)
                {
                    PoolManager.inst.DestoryCharacterCustomOneProcessor(character);
                    character = null;
                }
                HideCameraAndDestroyBG();
                UIWindowMgr.close(this, true, false);
                
                uiPlayerTipsCg.InitPlayerTipsCg();
            }, null);            
        });
        // Sends the same CG request as the story button.
        NetSender.Instance.RequestGirlCG();
	}
	#endregion
	#region 改名
	public void UpdateGirlName(int girlId,string girlName){
		this.girl_Data.TextName.text = girlName;
	}
	#endregion
	#region 人偶

	/// <summary>
	/// Undoes the finger-input block that the declare button sets at max rank.
	/// </summary>
	public void OnClickDreamInfoClose(){
		character.GetgCharacterProcessor().SetFingerEventActive(true);
		MDreamInfo.gameObject.SetActive(false);
	}

	#endregion

	#region 提升亲密度

	public void ShowPromoteUpEffect(rennotia.GS2C_Refresh_Girl_Dream_Res res){
		// res.roleGirlId is looked up with GetGirlData, the same lookup that is used with
		// WarShipIDs.
		GirlData girldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
		// The first callback hides the foreground, the character and the dream info. The second
		// re-applies the camera and background, shows them again, and fills the promote info with
		// res.newRank.
		MGirlPromoteInfo.LoadPromoteUpEffect(girldata, delegate {
			Foreground.SetActive(false);
			character.gameObject.SetActive(false);
			MDreamInfo.gameObject.SetActive(false);
		}, delegate {
			ChangeCameraAndShowBG();
			Foreground.SetActive(true);
			character.gameObject.SetActive(true);
            
			MGirlPromoteInfo.InitInfo(girldata, res.newRank);
		});
	}
	#endregion
    #region 大力出奇迹
    /// <summary>
    /// isLock starts true. Only when teaching is open and step 35 reads 0 or less does the button
    /// get the grey material and an empty listener. In every other case its material is cleared and
    /// a click opens UI_PowerLove.
    /// </summary>
    void CheckPowerLoveStatus()
    {
        bool isLock = true;
        if(Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            int teachStep = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(35);
            if (teachStep <= 0)
            {
                PowerLoveBtn.targetGraphic.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
                PowerLoveBtn.onClick.AddListener(() => { });
                isLock = false;
            }
            else if (teachStep > 0 && teachStep < TeachManager.TeachFinishedValue)
            {
            }
        }
        if(isLock)
        {
            PowerLoveBtn.targetGraphic.material = null;
            PowerLoveBtn.onClick.AddListener(() => {
                UIWindowMgr.open<UI_PowerLove>(obj => {
                    obj.LoadGirlInfo();
                    // The profile's girl is set by ShowGirlData alone, and the profile may not
                    // have been opened: it is drawn for the current girl, her task grid with it.
                    obj.CloseAction = delegate {
                        girl_Data.ShowGirlData(mCurrentGirlId);
                    };

                }, null);
            });
        }
    }

    #endregion

    #region 生命周期管理
	/// <summary>
	/// The null check covers a component destroyed before Start subscribed. Clearing the field
	/// afterwards keeps a second call from unsubscribing twice.
	/// </summary>
	void OnDestroy(){
		if (actorGirlDataUpdate != null) {
			actorGirlDataUpdate.Unsubscribe ();
		}

		actorGirlDataUpdate = null;
	}

    #endregion
}
