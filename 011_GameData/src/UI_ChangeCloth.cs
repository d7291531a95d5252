/*
 * Runs the screen where one girl character tries on and saves an outfit on a pooled 3D character.
 * UpdateGirlOutSide picks the girl, builds the character and requests her bag data.
 * ReceiveWarShipClothResponse then gathers every wearable slot and calls ResetClothTypeData to
 * build the category tabs. A tab opens ShowGoods, and an item cell calls OnClothItemClick, which
 * edits mCurrentGirlClothDatas (one item per small category) and hands its choice to the
 * ChangeClothes coroutine through the Coroutine* fields. IsNeedSave compares that working outfit
 * with the saved one or with the specified list, and SaveCloth sends it, with the exit and save
 * buttons asking first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using DG.Tweening;
using UnityEngine.UI;

public class UI_ChangeCloth : MonoBehaviour
{
    public static Dictionary<int, string> _girlStringDict = new Dictionary<int, string>();

    /// <summary>
    /// Values match the Item_Type_Small numbers used as keys in mCurrentGirlClothDatas;
    /// updateClothData uses them to decide which worn categories conflict with a newly worn one.
    /// </summary>
    private enum BodyPartItems
    {
        HAT = 1,
        CLOTHES = 2,
        SKIRT = 3,
        GLOVES = 4,
        SHOES = 5,
        DERWEAR = 6,
        BRIEF = 7,
        SOCKS = 8,
        ACCESSOR = 9,
        TROUSERS = 10,
        SUITTROUSERS = 11,
        SUIT = 12,
        SHORTCLOTHES = 13,
        SWIMSUIT = 14,
        PART_END = 15,
    }

    #region Coroutine State

    /// <summary>
    /// Close invokes this with the girl's WarShipID when it is set, and then closes the window with
    /// a different last argument than when it is null.
    /// </summary>
    public Action<long> callBack;
    /// <summary>
    /// Written by OnClothItemClick just before ChangeClothes is restarted and read by the coroutine
    /// after its 0.1 second wait, so a second click inside that wait replaces these values before
    /// they are used.
    /// </summary>
    private bool CoroutineChecked;
    private string CoroutinepartName;
    private string CoroutinepartIDStr;
    private int CoroutineItemSmallCategory;
    private string CoroutineOutTextureName0;
    private string CoroutineOutTextureName1;

    #endregion


    #region Member Variable

    public GameObject GameObjectPageat;
    public Image UISpritePageatGrade;
    public UIText UILabelPagentRound;
    public UIText UILabelPagentTitle;
    public UIText UILabelPagentScore;

    private float start_position_x;
    private float body_list_width;
    private int mBodyPartID;

    private int mCurrentItemLogicID;

    public UIText goodsName;
    public UIText textIntimacy;
    public UIText textCharm;
    public UIText textNature;

    /// <summary>
    /// Holds the category tabs built by ResetClothTypeData, while bagGrid holds the item cells
    /// built by ShowGoods for the selected tab.
    /// </summary>
    public ToggleGroup clothGrid;
    public ToggleGroup bagGrid;
    public BagTypeItem bagTypeItemPrefab;
    public GameObject Bag;

    public Button buttonExit;
    public Button buttonSave;
    public GameObject bagType;
    public GameObject detailPanelBlock;

    public Button bagBlock;

    public Button buttonPhoto;

    public Button buttonSaveOut;
    public Button buttonClothShop;
    public Button buttonReturn;

    /// <summary>
    /// Activated while a panel slide tween or the ChangeClothes coroutine is running, and
    /// deactivated when they finish.
    /// </summary>
    public GameObject BtnNull;
    
    public ChangeItem itemPrefab;
    /// <summary>
    /// The item cell marked as selected; clicking this same cell again takes its item off, and
    /// clicking another cell puts that one on.
    /// </summary>
    private ChangeItem currentItem;

    private CharacterCustomizeOne2 character;
    private GirlData currentGirlData;
    public SpriteDatabase levelSpriteDatabase;
    public PhotographManager MPhotographManager;

    /// <summary>
    /// Stays 0 unless UpdatePageantJoidInfo sets a theme, and UpdatePageantGrade does nothing while
    /// it is below 1.
    /// </summary>
    private int mCurrentActivityType;
    private int mCurrentActivityThemeID;
    private int mCurrentActivityNeedScore;
    public SpriteDatabase GradeData;

    /// <summary>
    /// True after the three-argument UpdateGirlOutSide, which gives a fixed cloth list. This
    /// changes what IsNeedSave compares against, makes UpdateCurrentGirlCloth a no-op, and makes
    /// SaveCloth record a new baseline.
    /// </summary>
    bool isSpecifiedCanvas;
    bool isChangeGirl;
    /// <summary>
    /// Set by SaveCloth in specified mode so that later bag responses stop reseeding the working
    /// outfit from the specified list.
    /// </summary>
    private bool isSaveSpecifiedCloths;

    public Transform prefabTransform;
    /// <summary>
    /// Makes OnOpen call CreateWealthGroup only on the first open of this component.
    /// </summary>
    private bool isInstance = false;

    private ChangeType currentType;
    private BagTypeItem currentBagTypeItem;
    /// <summary>
    /// Set in the exit prompt callback after either answer; SaveClothRes then closes the window
    /// instead of reloading the bag data.
    /// </summary>
    private bool closeScene;

    #endregion

    #region Config Tables
    /// <summary>
    /// One row per tab: [0] image name, [1] value stored as the tab's Name, [2] intimacy level
    /// needed, parsed as decimal. Row i pairs with ClothTypeNum[i]. For example, row 2 needs level
    /// 2 and lists small types 11 and 12.
    /// </summary>
    private string[][] GirlIcon =
    {
        new string[] {"ButtonCapDown",     "4007","3"},
        new string[] {"ButtonClothesDown", "4008","2"},
        new string[] {"ButtonSuitDown",    "4017","2"},
        new string[] {"ButtonTrousersDown","4015","2"},
        new string[] {"ButtonSkirtDown",   "4009","2"},
        new string[] {"ButtonSocksDown",   "4013","3"},
        new string[] {"ButtonShoesDown",   "4011","3"},
        new string[] {"ButtonnderwearDown","4012","6"},
        new string[] {"ButtonGloveDown",   "4010","3"},
        new string[] {"ButtonSwimsuitDown","4041","5"},
        new string[] {"Buttonnyanjing",    "12112","4"}
    };

    /// <summary>
    /// Row j lists the Item_Type_Small values shown under tab j, so it must keep the same length
    /// and order as GirlIcon. Type 7 appears in no row, so items of that type are neither counted
    /// nor listed under any tab.
    /// </summary>
    private int[][] ClothTypeNum =
    {
           new int[]{1},
           new int[]{2},
           new int[]{11,12},
           new int[]{10,13},
           new int[]{3},
           new int[]{8},
           new int[]{5},
           new int[]{6},
           new int[]{4},
           new int[]{14},
           new int[]{ 9 }
    };

    /// <summary>
    /// Working outfit keyed by Item_Type_Small, one slot per category. It is seeded from the girl's
    /// ClothDatas or from the specified list, edited by updateClothData and sent as is by
    /// SaveCloth.
    /// </summary>
    Dictionary<int, ItemSlotData> mCurrentGirlClothDatas = new Dictionary<int, ItemSlotData>();
    /// <summary>
    /// Logic IDs of items the girl holds: server packs with Count above zero plus her equipment.
    /// Cells use it in Init and CheckClothsStatus uses it to set IsGive.
    /// </summary>
    List<int> mCurrentGirlBagDatas = new List<int>();
    /// <summary>
    /// Every candidate slot from the server packs, the cloth bag and the girl's equipment, in that
    /// order; the same logic ID can appear more than once.
    /// </summary>
    List<ItemSlotData> mAllCanChangeClothList = new List<ItemSlotData>();
    /// <summary>
    /// Distinct logic IDs given to the three-argument UpdateGirlOutSide.
    /// </summary>
    private List<int> mSpecifiedClothDatas = new List<int>();
    /// <summary>
    /// Distinct logic IDs of the outfit as last loaded or saved in specified mode. IsNeedSave uses
    /// them as the baseline, and getmSpecifiedClothes hands out this same list object.
    /// </summary>
    private List<int> mSpecifiedClothItemId = new List<int>();

    /// <summary>
    /// Deduplicated view of mAllCanChangeClothList keyed by logic ID, rebuilt by changeClothList
    /// before each tab count and item listing.
    /// </summary>
    Dictionary<int, ItemSlotData> dicChangeClothList = new Dictionary<int, ItemSlotData>();

    #endregion Config Tables

    #region Unity LifeCycle
    /// <summary>
    /// Save and SaveOut both run OnClickSaveBtn, and Return and Exit both run OnClickExitBtn, so
    /// OnOpen only decides which of each pair is visible.
    /// </summary>
    void Awake()
    {

        // Goes back from the item list to the tabs, hides the detail panel and forgets the
        // selected cell.
        bagBlock.onClick.AddListener(() =>
        {
            BagTypeMove(true);
            DoDeatilTween(false);
            currentItem = null;
        });
        buttonSave.onClick.AddListener(() =>
        {
            OnClickSaveBtn();
            DoDeatilTween(false);
        });
        buttonSaveOut.onClick.AddListener(() =>
        {
            OnClickSaveBtn();
            DoDeatilTween(false);
        });
        buttonReturn.onClick.AddListener(() =>
        {
            OnClickExitBtn();
        });
        buttonClothShop.onClick.AddListener(() =>
        {
            // Hides this screen and the character while the shop is open and shows them again from
            // the shop's CloseAction. The shop items are requested with the arguments 5101 and -1.
            UIWindowMgr.open<UI_Shop>((uiShop) =>
            {
                UIWindowMgr.showWaiting();
                NetSender.Instance.C2GSRequestShopItems(5101, -1);

                this.SetChangeClothStatus(false);
                uiShop.BackBtn.SetActive(true);
                uiShop.HomeBtn.SetActive(false);
                uiShop.CloseAction = () =>
                {
                    this.SetChangeClothStatus(true);
                };
            });
            DoDeatilTween(false);
        });
        buttonExit.onClick.AddListener(() =>
        {
            OnClickExitBtn();
        });
        buttonPhoto.onClick.AddListener(() => { OnClickCameraBtn(); });

        // Starts hidden; only the tweens and the coroutine turn it on.
        BtnNull.SetActive(false);
    }

    public List<int> getmSpecifiedClothes()
    {
        return mSpecifiedClothItemId;
    }

    /// <summary>
    /// When shown again, the character's yaw is reset to 180 degrees, the same facing
    /// UpdateGirlOutSide gives it.
    /// </summary>
    private void SetChangeClothStatus(bool isShow)
    {
        if (character != null)
        {
            character.gameObject.SetActive(isShow);
            if (isShow == true)
                character.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
        }
        this.gameObject.SetActive(isShow);
    }

    void OnDestroy()
    {
        
    }

    /// <summary>
    /// Shows or hides buttons by scale rather than by SetActive, because the save buttons' active
    /// state is driven separately by IsNeedSave. A button is visible only when it is both active
    /// and at scale one. The Spa case leaves buttonExit at whatever scale it had before.
    /// </summary>
    void OnOpen(ChangeType type = ChangeType.Normal)
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(prefabTransform);
        }
        ChangeCameraAndShowBG();
        currentType = type;
        switch (currentType)
        {
            case ChangeType.Normal:
                buttonSave.transform.localScale = Vector3.one;
                buttonPhoto.transform.localScale = Vector3.one;
                buttonClothShop.transform.localScale = Vector3.zero;
                buttonSaveOut.transform.localScale = Vector3.zero;
                buttonReturn.transform.localScale = Vector3.zero;
                buttonExit.transform.localScale = Vector3.one;
                break;
            case ChangeType.Arena:
                buttonSave.transform.localScale = Vector3.zero;
                buttonPhoto.transform.localScale = Vector3.zero;
                buttonClothShop.transform.localScale = Vector3.one;
                buttonSaveOut.transform.localScale = Vector3.one;
                buttonReturn.transform.localScale = Vector3.one;
                buttonExit.transform.localScale = Vector3.zero;
                break;
            case ChangeType.Pageant:
                buttonExit.transform.localScale = Vector3.zero;
                buttonSave.transform.localScale = Vector3.zero;
                buttonPhoto.transform.localScale = Vector3.zero;
                buttonClothShop.transform.localScale = Vector3.one;
                buttonSaveOut.transform.localScale = Vector3.one;
                buttonReturn.transform.localScale = Vector3.one;
                break;
            case ChangeType.Spa:
                buttonSave.transform.localScale = Vector3.zero;
                buttonPhoto.transform.localScale = Vector3.zero;
                buttonClothShop.transform.localScale = Vector3.one;
                buttonSaveOut.transform.localScale = Vector3.one;
                buttonReturn.transform.localScale = Vector3.one;
                break;
        }
    }
    #endregion

    #region Views

    /// <summary>
    /// Counts the deduplicated items per tab and then rebuilds every tab. For example, an item of
    /// small type 13 matches ClothTypeNum[3] = {10,13}, so tab 3's count goes up by one. Items
    /// missing from g_item_k are not counted.
    /// </summary>
    void ResetClothTypeData()
    {
        Dictionary<int, int> dictionaryClothTypeNum = new Dictionary<int, int>();

        changeClothList();

        foreach (ItemSlotData mCurrentGirlClothData in dicChangeClothList.Values)
        {
            int tempData = mCurrentGirlClothData.MItemData.BasicData.LogicID;
            if (!GameMgr.inst.g_item_k.ContainsKey(tempData))
            {
                continue;
            }
            g_item current_data = GameMgr.inst.g_item_k[tempData];

            for (int j = 0; j < ClothTypeNum.Length; j++)
            {
                for (int k = 0; k < ClothTypeNum[j].Length; k++)
                {
                    if (ClothTypeNum[j][k] == current_data.Item_Type_Small)
                    {
                        if (dictionaryClothTypeNum.ContainsKey(j))
                        {
                            dictionaryClothTypeNum[j]++;
                        }
                        else
                        {
                            dictionaryClothTypeNum.Add(j, 1);
                        }

                    }
                }
            }
        }
        // HelpUtil.DelListInfo is run on the tab grid before the new tabs are added, on every
        // rebuild.
        HelpUtil.DelListInfo(clothGrid.transform);
        for (int i = 0; i < GirlIcon.Length; i++)
        {
            BagTypeItem BTI = GameObject.Instantiate(bagTypeItemPrefab);
            BTI.gameObject.SetActive(true);
            BTI.transform.SetParent(clothGrid.transform, false);
            BTI.id = i;
            BTI.InitimacyLv = StrParser.ParseDecInt(GirlIcon[i][2]);
            BTI.Name = GirlIcon[i][1];
            BTI.imaeName = GirlIcon[i][0];
            // A tab is locked when its required level is above the girl's IntimateLevel; a girl at
            // level 2 sees the level 3 hat tab locked.
            BTI.isLock = BTI.InitimacyLv > currentGirlData.BasicData.IntimateLevel;
            BTI.count = dictionaryClothTypeNum.ContainsKey(i) ? dictionaryClothTypeNum[i] : 0;
            BTI.NumObj.SetActive(true);
            BTI.textName.gameObject.SetActive(true);
            BTI.toggle.group = clothGrid;
            // Reacts only to a toggle being turned on. For a locked tab, the level text key is the
            // required level plus 1043 (level 3 gives "1046"), and no item list opens.
            BTI.toggle.onValueChanged.AddListener((arg0) =>
            {
                if (arg0)
                {
                    if (BTI.isLock)
                    {
                        string lockStr = string.Format(Localization.findLocText("2016"),
                                                           Localization.findLocText((BTI.InitimacyLv + 1043).ToString()),
                                                           BTI.Name);
                        UIWindowMgr.showTips(lockStr);
                        return;
                    }
                    
                    // Remembered so ShowGoods knows which ClothTypeNum row to filter by.
                    currentBagTypeItem = BTI;
                    ShowGoods();
                }
            });
        }
    }

    /// <summary>
    /// Rebuilds the item cells for the selected tab and then slides the item list in. The selection
    /// is cleared first and then set to a cell whose item is already worn.
    /// </summary>
    void ShowGoods()
    {
        currentItem = null;

        changeClothList();

        if (currentBagTypeItem != null)
        {
            HelpUtil.DelListInfo(bagGrid.transform);
            foreach (ItemSlotData mCurrentGirlClothdata in dicChangeClothList.Values)
            {
                if (mCurrentGirlClothdata == null || mCurrentGirlClothdata.MItemData == null)
                {
                    continue;
                }
                int tempData = mCurrentGirlClothdata.MItemData.BasicData.LogicID;
                if (!GameMgr.inst.g_item_k.ContainsKey(tempData))
                {
                    continue;
                }
                // Returns from the whole method, so BagTypeMove(false) is skipped when the tab id
                // is past the end of ClothTypeNum.
                if (ClothTypeNum.Length <= currentBagTypeItem.id)
                {
                    return;
                }
                g_item current_data = GameMgr.inst.g_item_k[tempData];
                for (int j = 0; j < ClothTypeNum[currentBagTypeItem.id].Length; j++)
                {
                    if (ClothTypeNum[currentBagTypeItem.id][j] == current_data.Item_Type_Small)
                    {

                        ChangeItem item = GameObject.Instantiate(itemPrefab);
                        // The selection moves only when OnClothItemClick returns true, so a
                        // refused put-on or take-off leaves the highlighted cell unchanged.
                        item.Btn.onClick.AddListener(() =>
                        {
                            if (currentItem == item)
                            {
                                bool success = OnClothItemClick(false, currentItem);

                                if (success)
                                {
                                    currentItem.IsOnClick = false;
                                    currentItem = null;
                                }
                            }
                            else
                            {
                                bool success = OnClothItemClick(true, item);
                                if (success)
                                {
                                    if (currentItem != null)
                                    {
                                        currentItem.IsOnClick = false;
                                    }
                                    currentItem = item;
                                    currentItem.IsOnClick = true;

                                    ShowDeatil();
                                }
                            }
                        });
                        // If several worn items fall in this tab, currentItem ends up as the last
                        // matching cell created.
                        var isCurrentWear = IsUseCloths(tempData);

                        // The second argument is true when the logic ID is one of the girl's held
                        // items in mCurrentGirlBagDatas.
                        item.Init(mCurrentGirlClothdata, mCurrentGirlBagDatas.Contains(tempData));
                        item.transform.SetParent(bagGrid.transform, false);
                        item.IsOnClick = isCurrentWear;
                        if (isCurrentWear)
                            currentItem = item;
                    }
                }
            }
        }
        BagTypeMove(false);
    }

    /// <summary>
    /// Linear scan of the worn slots by logic ID; slots with no item data are skipped.
    /// </summary>
    bool IsUseCloths(int itemId)
    {
        foreach (var itemData in mCurrentGirlClothDatas.Values)
        {
            if (itemData != null && itemData.MItemData != null && itemData.MItemData.BasicData.LogicID == itemId)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Only activates or deactivates detailPanelBlock; no tween runs here.
    /// </summary>
    void DoDeatilTween(bool isShow)
    {

        if (isShow)
        {
            detailPanelBlock.gameObject.SetActive(true);
        }
        else
        {
            detailPanelBlock.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the detail panel for the selected cell. The panel is shown before the table lookup, so
    /// an item missing from g_item_k leaves it open with the old text.
    /// </summary>
    public void ShowDeatil()
    {
        if (currentItem != null)
        {
            DoDeatilTween(true);

            int tempData = currentItem.Data.MItemData.BasicData.LogicID;
            if (!GameMgr.inst.g_item_k.ContainsKey(tempData))
            {
                return;
            }
            g_item current_data = GameMgr.inst.g_item_k[tempData];

            goodsName.text = current_data.Item_Name.ToString();

            // The shown intimacy is Girl_Intimacy times the girl's weight for the item's nature,
            // with 1.0 when no weight exists. For example, intimacy 10 and weight 1.5 show "15".
            float naturePer = 1.0f;
            if (GameMgr.inst.g_character_nature_k.ContainsKey(currentGirlData.BasicData.LogicID)
                && GameMgr.inst.g_character_nature_k[currentGirlData.BasicData.LogicID].ContainsKey(current_data.Item_Nature))
            {
                naturePer = GameMgr.inst.g_character_nature_k[currentGirlData.BasicData.LogicID][current_data.Item_Nature].Nature_Weight;
            }

            textIntimacy.transform.GetChild(0).GetComponent<UIText>().text = (current_data.Girl_Intimacy * naturePer).ToString();

            textCharm.transform.GetChild(0).GetComponent<UIText>().text = current_data.Girl_Charm.ToString();

            textNature.transform.GetChild(0).GetComponent<UIText>().text = Localization.findLocText(current_data.Item_Nature.ToString());



            // Each stat row is hidden when its value is zero or below.
            textIntimacy.gameObject.SetActive(current_data.Girl_Intimacy > 0);
            textCharm.gameObject.SetActive(current_data.Girl_Charm > 0);
            textNature.gameObject.SetActive(current_data.Item_Nature > 0);

        }
        else
        {
            DoDeatilTween(false);
        }
    }


    /// <summary>
    /// Two passes make a SHIP_EQUIPMENT slot win for its logic ID whatever its list position, while
    /// other slots only fill IDs not yet taken. The first pass uses Add, so two equipment slots
    /// with one logic ID would throw.
    /// </summary>
    void changeClothList()
    {
        dicChangeClothList.Clear();
        for (int i = 0; i < mAllCanChangeClothList.Count; i++)
        {
            ItemSlotData item = mAllCanChangeClothList[i];
            if (item == null || item.MItemData == null)
            {
                continue;
            }

            if (item.SlotType == ItemSlotType.SHIP_EQUIPMENT)
            {
                dicChangeClothList.Add(item.MItemData.BasicData.LogicID, item);
            }

        }
        for (int i = 0; i < mAllCanChangeClothList.Count; i++)
        {
            ItemSlotData item = mAllCanChangeClothList[i];
            if (item == null || item.MItemData == null)
            {
                continue;
            }

            else if (!dicChangeClothList.ContainsKey(item.MItemData.BasicData.LogicID))
            {
                dicChangeClothList.Add(item.MItemData.BasicData.LogicID, item);
            }
        }
    }

    /// <summary>
    /// true slides the item list to x = -200 and deactivates it when the slide ends, while the tab
    /// panel slides to zero; false does the reverse. Each slide takes 0.5 seconds, and BtnNull is
    /// on while the incoming panel moves.
    /// </summary>
    void BagTypeMove(bool isIn)
    {
        if (isIn)
        {
            Bag.transform.DOLocalMove(Vector3.right * (-200), 0.5f, false).OnStart(
                (() =>
                {
                }
                )
                )
                .OnComplete(() =>
                {
                    Bag.SetActive(false);
                });
            bagType.SetActive(true);
            bagType.transform.DOLocalMove(Vector3.zero, 0.5f, false)
                .OnStart(() =>
                {
                    BtnNull.SetActive(true);
                })
                .OnComplete(() =>
                {
                    BtnNull.SetActive(false);
                }
                );
        }
        else
        {

            bagType.transform.DOLocalMove(Vector3.right * (-200), 0.5f, false).
                OnStart(() =>
                {
                }
                )
                .OnComplete(() =>
                {
                    bagType.SetActive(false);
                });
            Bag.SetActive(true);
            Bag.transform.DOLocalMove(Vector3.zero, 0.5f, false)
                .OnStart(() =>
                {
                    BtnNull.SetActive(true);
                })
                .OnComplete(() =>
                {
                    BtnNull.SetActive(false);
                }
                );
        }
    }

    /// <summary>
    /// Called when [cloth item click].
    /// </summary>
    /// <param name="isCheck">if set to <c>true</c> [is check].</param>
    /// <param name="item">The item.</param>
    bool OnClothItemClick(bool isCheck, ChangeItem item)
    {
        // Returns false when nothing changed: the item is not in g_item_k, the girl is not in
        // g_character_k, or one of the intimacy, bind and take-off rules below refuses. The girl
        // checks apply only when WarShipID is nonzero.
        ItemSlotData curItemSlot = item.Data;
        int curItemLogicID = curItemSlot.MItemData.BasicData.LogicID;
        mCurrentItemLogicID = curItemLogicID;

        g_item currentItem = null;
        bool hasItem = GameMgr.inst.g_item_k.ContainsKey(curItemLogicID);
        if (!hasItem)
        {
            return false;
        }
        currentItem = GameMgr.inst.g_item_k[curItemLogicID];

        if (currentGirlData.WarShipID != 0)
        {
            bool girlExist = GameMgr.inst.g_character_k.ContainsKey(currentGirlData.BasicData.LogicID);

            if (!girlExist)
            {
                return false;
            }
            G_CharacterConfig currentGirlConfig = new G_CharacterConfig(currentGirlData.BasicData.LogicID);
            // Below intimacy 5, small types 6 and 7 (DERWEAR and BRIEF) are refused both for
            // putting on and for taking off.
            if (currentGirlData.BasicData.IntimateLevel < 5)
            {
                if (currentItem.Item_Type_Small == 6 || currentItem.Item_Type_Small == 7)
                {
                    string tips = string.Format(Localization.findLocText("12049"), currentGirlData.BasicData.Name);
                    UIWindowMgr.showTips(tips);
                    return false;
                }
            }
        }
        // The animation is chosen by the clicked item's small category.
        character.changeCharacterAnimation(currentItem.Item_Type_Small);

        string itemModel = currentItem.Model;

        CoroutineChecked = isCheck;
        CoroutineItemSmallCategory = currentItem.Item_Type_Small;
        CoroutinepartName = String.Empty;

        if (isCheck)
        {
            // Part fields are only set for owned girls and real models (model "0" means no model).
            // Otherwise the part name stays empty and the coroutine changes no part.
            if (currentGirlData.WarShipID != 0 && itemModel != "0")
            {
                // A small type 1 item (HAT) can be worn only by the girl whose logic ID equals its
                // Bind_Girl.
                if (currentItem.Item_Type_Small == 1
                    && currentGirlData.BasicData.LogicID != currentItem.Bind_Girl)
                {
                    string tips = string.Format(Localization.findLocText("12052"), currentGirlData.BasicData.Name);
                    UIWindowMgr.showTips(tips);
                    return false;
                }
                // The last three characters of the model string are the part id and the rest is
                // the part name; "abc012" gives "abc" and "012". A model shorter than three
                // characters would make Substring throw.
                string partname = itemModel.Substring(0, itemModel.Length - 3);
                string partid = itemModel.Substring(itemModel.Length - 3, 3);

                CoroutinepartName = partname;
                CoroutinepartIDStr = partid;
                CoroutineItemSmallCategory = currentItem.Item_Type_Small;
                CoroutineOutTextureName0 = currentItem.Change_Texture0;
                CoroutineOutTextureName1 = currentItem.Change_Texture1;
            }
            updateClothData(curItemSlot, currentItem.Item_Type_Small, isCheck);
        }
        else
        {
            // Small types 1, 6 and 7 can't be taken off here; each case shows a tip and returns
            // false before anything changes.
            if (currentItem.Item_Type_Small == 1)
            {
                UIWindowMgr.showTips("17032", true);
                return false;
            }
            else if (currentItem.Item_Type_Small == 6 || currentItem.Item_Type_Small == 7)
            {
                UIWindowMgr.showTips("17030", true);
                return false;
            }

            if (currentGirlData.WarShipID != 0 && itemModel != "0")
            {
                string partname = itemModel.Substring(0, itemModel.Length - 3);
                // Taking off keeps the part name but swaps in part id "001".
                string partid = "001";

                CoroutinepartName = partname;
                CoroutinepartIDStr = partid;
                CoroutineItemSmallCategory = currentItem.Item_Type_Small;
            }
            updateClothData(curItemSlot, currentItem.Item_Type_Small, isCheck);
        }
        // Stopping by name drops a change still waiting out its 0.1 seconds, so only the latest
        // click's Coroutine* values reach the character.
        base.StopCoroutine("ChangeClothes");
        base.StartCoroutine("ChangeClothes");
        // For girls with a nonzero WarShipID, the save buttons follow IsNeedSave after every
        // accepted click, and the pageant grade is refreshed.
        if (currentGirlData.WarShipID != 0)
        {
            bool isNeedSave = IsNeedSave();
            this.buttonSave.gameObject.SetActive(isNeedSave);
            this.buttonSaveOut.gameObject.SetActive(isNeedSave);
            SetParticleStation(true);
            UpdatePageantGrade();
        }
        return true;
    }


    /// <summary>
    /// Waits 0.1 seconds, plays the change particle and a sound, then puts the stored part on or
    /// takes the category off.
    /// </summary>
    IEnumerator ChangeClothes()
    {
        BtnNull.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        character.playeChangeParticleChangeCloth();
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGoIn");
        if (CoroutineChecked)
        {
            // The flag named isSkirt is true only for SWIMSUIT (14).
            bool isSkirt = CoroutineItemSmallCategory == (int)BodyPartItems.SWIMSUIT;
            if (!String.IsNullOrEmpty(CoroutinepartName))
                character.ChangePart(CoroutinepartName, CoroutinepartIDStr, CoroutineItemSmallCategory, true, CoroutineOutTextureName0,
                   CoroutineOutTextureName1, String.Empty, isSkirt);
        }
        else
        {
            character.takeOffPart(CoroutineItemSmallCategory, true);
            // This tip appears after the part is already off and the working outfit is already
            // updated, so it does not undo the take-off.
            if (currentGirlData.WarShipID != 0 && currentGirlData.BasicData.IntimateLevel < 5)
            {

                if (CoroutineItemSmallCategory == 2 || CoroutineItemSmallCategory == 3 || CoroutineItemSmallCategory == 10 ||
                        CoroutineItemSmallCategory == 13 || CoroutineItemSmallCategory == 12)
                {
                    UIWindowMgr.showTips(string.Format(Localization.findLocText("12049"), currentGirlData.BasicData.Name));
                    BtnNull.SetActive(false);
                    yield break;
                }
            }
        }
        // BtnNull is turned off on both exits of the coroutine.
        BtnNull.SetActive(false);
        yield break;
    }

    /// <summary>
    /// In specified mode this returns true when any worn slot's logic ID is missing from
    /// mSpecifiedClothItemId or has no item data. Only worn slots are checked, so taking an item
    /// off with nothing else changed returns false. Otherwise it returns true when the count
    /// differs or any worn slot is not among ClothDatas' values.
    /// </summary>
    bool IsNeedSave()
    {
        if (isSpecifiedCanvas)
        {
            foreach (ItemSlotData localData in mCurrentGirlClothDatas.Values)
            {
                bool isFind = false;
                foreach (int dataId in mSpecifiedClothItemId)
                {
                    if (localData.MItemData != null && dataId == localData.MItemData.BasicData.LogicID)
                    {
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    return true;
                }
            }
        }
        else
        {
            if (currentGirlData.ClothDatas.Count != mCurrentGirlClothDatas.Count)
            {
                return true;
            }
            foreach (ItemSlotData localData in mCurrentGirlClothDatas.Values)
            {
                if (!currentGirlData.ClothDatas.ContainsValue(localData))
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Putting on sets the category's slot and then removes the categories it conflicts with. For
    /// example, SUIT (12) removes 2, 3, 10, 13 and 14, and SKIRT (3) removes 10, 11, 12, 13 and 14.
    /// Removing a key that is absent does nothing.
    /// </summary>
    void updateClothData(ItemSlotData itemdata, int itemCategory, bool onOrOff)
    {
        if (onOrOff)
        {
            if (mCurrentGirlClothDatas.ContainsKey(itemCategory))
                mCurrentGirlClothDatas[itemCategory] = itemdata;
            else
                mCurrentGirlClothDatas.Add(itemCategory, itemdata);

            if (itemCategory == (int)BodyPartItems.SUIT)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.CLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
            }
            else if (itemCategory == (int)BodyPartItems.SKIRT)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUITTROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
            }
            else if (itemCategory == (int)BodyPartItems.SHORTCLOTHES)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUITTROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
            }
            else if (itemCategory == (int)BodyPartItems.CLOTHES || itemCategory == (int)BodyPartItems.TROUSERS)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUITTROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
                if (itemCategory == (int)BodyPartItems.TROUSERS)
                {
                    mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
                }
            }
            else if (itemCategory == (int)BodyPartItems.DERWEAR || itemCategory == (int)BodyPartItems.BRIEF)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.CLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
            }
            else if (itemCategory == (int)BodyPartItems.SWIMSUIT)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.CLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
            }
        }
        else
        {
            // The take-off path never removes HAT, DERWEAR or BRIEF slots; OnClothItemClick
            // already refuses these before reaching this point.
            if (itemCategory == (int)BodyPartItems.HAT || itemCategory == (int)BodyPartItems.DERWEAR || itemCategory == (int)BodyPartItems.BRIEF)
            {
                return;
            }
            else
            {
                mCurrentGirlClothDatas.Remove(itemCategory);
            }
        }

        JudgeEquip();
        foreach (int key in mCurrentGirlClothDatas.Keys)
        {
            Debug.Log("key is " + key);
        }
    }

    /// <summary>
    /// Hides both save buttons and resyncs the working outfit from the girl's saved ClothDatas,
    /// unless in specified mode.
    /// </summary>
    public void updateGUI()
    {
        this.buttonSave.gameObject.SetActive(false);
        this.buttonSaveOut.gameObject.SetActive(false);
        UpdateCurrentGirlCloth();
    }

    /// <summary>
    /// After a save response, this closes the window when the exit prompt started the save;
    /// otherwise it re-requests the bag, which leads back to ReceiveWarShipClothResponse.
    /// </summary>
    public void SaveClothRes()
    {
        if (closeScene)
        {
            Close();
            return;
        }
        ResetGirlData();
    }

    /// <summary>
    /// Rebuilds the candidate list from the server packs, the cloth bag items and the girl's
    /// equipment, skipping slots without item data. Only packs with Count above zero and all
    /// equipment count as held; cloth bag items do not.
    /// </summary>
    public void ReceiveWarShipClothResponse(long girlID, List<rennotia.Item_Pack> fromDataList)
    {
        mAllCanChangeClothList.Clear();
        mCurrentGirlBagDatas.Clear();
        for (int n = 0; n < fromDataList.Count; n++)
        {
            ItemSlotData itemSlotData = new ItemSlotData();
            itemSlotData.UpdateFromServerData(fromDataList[n]);
            if (itemSlotData.MItemData == null)
            {
                continue;
            }
            mAllCanChangeClothList.Add(itemSlotData);
            if (itemSlotData != null && itemSlotData.MItemData != null && itemSlotData.MItemData.BasicData.Count > 0)
            {
                mCurrentGirlBagDatas.Add(itemSlotData.MItemData.BasicData.LogicID);
            }
        }

        List<ItemSlotData> tempAppBagDataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData itemSlotData in tempAppBagDataList)
        {
            if (itemSlotData.MItemData == null)
            {
                continue;
            }
            mAllCanChangeClothList.Add(itemSlotData);
        }
        foreach (ItemSlotData equipmentData in currentGirlData.EquipmentDatas.Values)
        {
            if (equipmentData.MItemData == null)
            {
                continue;
            }
            mAllCanChangeClothList.Add(equipmentData);
            if (!mCurrentGirlBagDatas.Contains(equipmentData.MItemData.BasicData.LogicID))
                mCurrentGirlBagDatas.Add(equipmentData.MItemData.BasicData.LogicID);
        }

        // Runs on the cells still in bagGrid from the last ShowGoods, because this method rebuilds
        // tabs but not item cells.
        CheckClothsStatus();


        // Until a specified-mode save, every response reseeds the working outfit: from the girl's
        // ClothDatas when isChangeGirl is set, or else from the specified IDs. It then rebuilds
        // the baseline ID list that IsNeedSave compares against.
        if (isSpecifiedCanvas && !isSaveSpecifiedCloths)
        {
            mCurrentGirlClothDatas.Clear();
            if (isChangeGirl)
            {
                foreach (var item in currentGirlData.ClothDatas)
                {
                    mCurrentGirlClothDatas.Add(item.Key, item.Value);
                }
            }
            else
            {
                Dictionary<int, ItemSlotData> clothes = getEquipmentInfo(mAllCanChangeClothList, mSpecifiedClothDatas);
                foreach (var item in clothes)
                {
                    mCurrentGirlClothDatas.Add(item.Key, item.Value);
                }
            }
            mSpecifiedClothItemId.Clear();
            foreach (ItemSlotData itemSlotData in mCurrentGirlClothDatas.Values)
            {
                if (itemSlotData.MItemData != null)
                {
                    if (mSpecifiedClothItemId.Contains(itemSlotData.MItemData.BasicData.LogicID))
                        continue;
                    mSpecifiedClothItemId.Add(itemSlotData.MItemData.BasicData.LogicID);
                }
            }

        }
        ResetClothTypeData();
    }

    /// <summary>
    /// Only ever sets IsGive to true; a cell whose item is no longer held keeps its earlier value.
    /// </summary>
    void CheckClothsStatus()
    {
        ChangeItem[] items = bagGrid.transform.GetComponentsInChildren<ChangeItem>();
        for (int i = 0; i < items.Length; ++i)
        {
            if (mCurrentGirlBagDatas.Contains(items[i].Data.MItemData.BasicData.LogicID))
            {
                items[i].IsGive = true;
            }
        }
    }
    #endregion


    /// <summary>
    /// Same prompt flow as OnClickExitBtn.
    /// </summary>
    void OnClickReturnBtn()
    {
        if (IsNeedSave())
        {
            UIWindowMgr.showMessageBoxYN(delegate (bool obj)
            {
                if (obj)
                {
                    SaveCloth();
                }
                else
                {
                    Close();
                }
                closeScene = true;
            },
            Localization.findLocText("12051"));
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// Puts the task camera at a fixed pose (field of view 15, position (0, 1.7, -8), pitch 5) and
    /// opens the background canvas; HideCameraAndDestroyBG moves it back to (0, 1, -8) and disables
    /// it.
    /// </summary>
    void ChangeCameraAndShowBG()
    {
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1.7f, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
    }

    void HideCameraAndDestroyBG()
    {
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
    }

    /// <summary>
    /// Returns the character to the pool and clears the reference, so a later UpdateGirlOutSide
    /// takes a new one, and then restores the camera before closing.
    /// </summary>
    void Close()
    {
        if (character != null)
        {
            PoolManager.inst.DestoryCharacterCustomOneProcessor(character);
            character = null;
        }
        HideCameraAndDestroyBG();

        if (callBack != null)
        {
            callBack(currentGirlData.WarShipID);
            UIWindowMgr.close(this, true, false);
        }
        else
        {
            UIWindowMgr.close(this, true, true);
        }
    }

    /// <summary>
    /// When the outfit changed, answering yes saves and relies on SaveClothRes to close once
    /// closeScene is set, while answering no closes at once.
    /// </summary>
    void OnClickExitBtn()
    {
        if (IsNeedSave())
        {
            UIWindowMgr.showMessageBoxYN(delegate (bool obj)
            {
                if (obj)
                {
                    SaveCloth();
                }
                else
                {
                    Close();
                }
                closeScene = true;
            },
            Localization.findLocText("12051"));
        }
        else
        {
            Close();
        }
    }

    public CharacterCustomizeOne2 getCharacter()
    {
        return character;
    }

    /// <summary>
    /// Normal mode: reuses the pooled character if it is still held, poses and builds it from the
    /// girl's data, copies her saved clothes into the working outfit, then waits for the bag
    /// response.
    /// </summary>
    public void UpdateGirlOutSide(long girlID)
    {

        ChangeCameraAndShowBG();

        isSpecifiedCanvas = false;

        currentGirlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(girlID);

        if (character == null)
        {
            character = PoolManager.inst.getCharacterCustomOneProcessor();
        }
        character.gameObject.SetActive(true);

        character.transform.localPosition = new Vector3(0.05f, 0.15f, 0.5f);
        character.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
        character.generageCharacterFormGirlDataChoise(currentGirlData);
        mCurrentGirlClothDatas.Clear();
        foreach (var item in currentGirlData.ClothDatas)
        {
            mCurrentGirlClothDatas.Add(item.Key, item.Value);
        }
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestGirlBagData(girlID);
    }

    /// <summary>
    /// Specified mode: when no girl matches the id, it is tried again as a logic ID. isChange picks
    /// between the girl's own look and a look built from clothList. The bag request uses the girl's
    /// WarShipID rather than the argument.
    /// </summary>
    public void UpdateGirlOutSide(long girlID, List<int> clothList, bool isChange)
    {
        isSpecifiedCanvas = true;
        currentGirlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(girlID);
        if (currentGirlData == null)
        {
            currentGirlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID((int)girlID);
        }
        if (character == null)
        {
            character = PoolManager.inst.getCharacterCustomOneProcessor();
        }
        character.gameObject.SetActive(true);
        character.transform.localPosition = new Vector3(0.05f, 0.15f, 0.5f);
        character.transform.localEulerAngles = new Vector3(0f, 180f, 0f);

        if (isChange)
        {
            character.generageCharacterFormGirlDataChoise(currentGirlData);
        }
        else
        {
            character.generateCharacterFromConfig(currentGirlData.BasicData.LogicID, String.Empty, clothList, null);
        }

        mSpecifiedClothDatas.Clear();
        foreach (var id in clothList)
        {
            if (mSpecifiedClothDatas.Contains(id)) continue;
            mSpecifiedClothDatas.Add(id);
            Debug.Log("v ====" + id);
        }
        isChangeGirl = isChange;
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestGirlBagData(currentGirlData.WarShipID);
    }

    /// <summary>
    /// Re-requests the bag data; the response rebuilds the lists and tabs through
    /// ReceiveWarShipClothResponse.
    /// </summary>
    public void ResetGirlData()
    {
        NetSender.Instance.RequestGirlBagData(currentGirlData.WarShipID);
    }

    /// <summary>
    /// Keeps the first matching slot per small category in allItem order (server packs, then bag,
    /// then equipment). Two specified IDs of type 2 give only the first one found.
    /// </summary>
    Dictionary<int, ItemSlotData> getEquipmentInfo(List<ItemSlotData> allItem, List<int> girlCloths)
    {
        Dictionary<int, ItemSlotData> dresses = new Dictionary<int, ItemSlotData>();

        foreach (ItemSlotData Itemdata in allItem)
        {
            if (Itemdata.MItemData != null && girlCloths.Contains(Itemdata.MItemData.BasicData.LogicID))
            {
                if (!dresses.ContainsKey(
                    (int)Itemdata.MItemData.BasicData.ItemConfigElement.Item_Type_Small))
                {
                    dresses.Add((int)Itemdata.MItemData.BasicData.ItemConfigElement.Item_Type_Small, Itemdata);
                }
            }
        }

        return dresses;
    }

    /// <summary>
    /// Does nothing in specified mode, so the working outfit there is never overwritten from
    /// ClothDatas.
    /// </summary>
    public void UpdateCurrentGirlCloth()
    {
        if (isSpecifiedCanvas)
        {
            return;
        }
        mCurrentGirlClothDatas.Clear();
        foreach (var item in currentGirlData.ClothDatas)
        {
            mCurrentGirlClothDatas.Add(item.Key, item.Value);
        }
    }

    /// <summary>
    /// Loads the girl in normal mode and then records the theme and target score. g_beauty_theme_k
    /// is indexed directly, so an unknown theme id throws. The first grade uses the outfit copied
    /// from ClothDatas.
    /// </summary>
    public void UpdatePageantJoidInfo(long mCurrentGirlId, int themeId, int needScore, int round)
    {

        UpdateGirlOutSide(mCurrentGirlId);
        mCurrentActivityType = 1;
        mCurrentActivityThemeID = themeId;
        mCurrentActivityNeedScore = needScore;
        UILabelPagentRound.text = string.Format(Localization.findLocText("19146"), round);
        UILabelPagentTitle.text = GameMgr.inst.g_beauty_theme_k[themeId].Theme_Name;
        UILabelPagentScore.text = needScore.ToString();
        UpdatePageantGrade();
        GameObjectPageat.SetActive(true);
    }

    /// <summary>
    /// Each worn slot adds 1 + (int)((1 + percent) * 200 * Beauty_Score), where percent is the
    /// theme's value for the item's nature divided by 100. Beauty 3 with value 50 gives 1 + 900 =
    /// 901. Slots that stay at 1 add nothing.
    /// </summary>
    void UpdatePageantGrade()
    {
        if (mCurrentActivityThemeID < 1)
        {
            return;
        }
        int score = 0;
        Dictionary<int, Dictionary<int, int>> natureDict = Singleton<Globals>.Instance.mSpecialConfigManager.getBeautyThemeNature();
        if (natureDict.ContainsKey(mCurrentActivityThemeID))
        {
            Dictionary<int, int> smallNatureDict = natureDict[mCurrentActivityThemeID];
            foreach (var current in mCurrentGirlClothDatas)
            {
                int score1 = 1;
                if (current.Value.MItemData != null && GameMgr.inst.g_item_k.ContainsKey(current.Value.MItemData.BasicData.LogicID))
                {
                    g_item itemModel = GameMgr.inst.g_item_k[current.Value.MItemData.BasicData.LogicID];
                    int itemNatrue = itemModel.Item_Nature;
                    float percent = 0;
                    foreach (var natrue in smallNatureDict)
                    {
                        if (natrue.Key == itemNatrue)
                        {
                            percent = natrue.Value * 0.01f;
                        }
                    }
                    score1 += (int)((1f + percent) * 200f * itemModel.Beauty_Score);
                }
                if (score1 != 1)
                {
                    score += score1;
                }
            }
            // Charm adds (int)(Charm^0.8 * 10); a charm of 100 gives about 39.81 * 10, which is
            // 398. A theme missing from natureDict leaves the score at 0.
            score += (int)(Mathf.Pow(currentGirlData.PropertyData.Charm, 0.8f) * 10);
        }
        // The grade is score divided by the needed score. A needed score of 0 gives infinity
        // (Level1) for a positive score, or NaN for 0, which fails every test and lands on Level6.
        float grade = (score * 1f) / mCurrentActivityNeedScore;
        // Bands run from 2.0 and up (Level1) down in steps of 0.25 to below 1.0 (Level6). For
        // example, 1.6 is Level3.
        if (grade >= 2.0f)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level1");
        }
        else if (grade >= 1.75 && grade < 2)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level2");
        }
        else if (grade >= 1.5 && grade < 1.75)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level3");
        }
        else if (grade >= 1.25 && grade < 1.5)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level4");
        }
        else if (grade >= 1.0 && grade < 1.25)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level5");
        }
        else
        {
            UISpritePageatGrade.sprite = GradeData.find("Level6");
        }
    }

    /// <summary>
    /// Does nothing when the outfit is unchanged. When a worn slot comes from the cloth bag it asks
    /// first, and with IntimacyLock the message names the current and next level texts
    /// (IntimateLevel + 6005 and + 6006, so level 2 gives 6007 and 6008). Otherwise it saves at
    /// once.
    /// </summary>
    public void OnClickSaveBtn()
    {
        if (!IsNeedSave()) return;

        if (currentGirlData != null && currentGirlData.BasicData.IntimacyLock && IsGiveGirlCloth())
        {
            string currentIntimacyLevel =
                Globals.Instance.MDataTableManager.GetWordText(currentGirlData.BasicData.IntimateLevel + 6005);
            string nextIntimacyLevel =
                Globals.Instance.MDataTableManager.GetWordText(currentGirlData.BasicData.IntimateLevel + 1 + 6005);
            string tips = Localization.findLocText("12050");
            tips = string.Format(tips, currentIntimacyLevel, nextIntimacyLevel);

            UIWindowMgr.showMessageBoxYN(delegate (bool obj)
            {
                if (obj)
                {
                    SaveCloth();
                }
            },
            tips);
        }
        else if (IsGiveGirlCloth())
        {
            UIWindowMgr.showMessageBoxYN(delegate (bool obj)
            {
                if (obj)
                {
                    SaveCloth();
                }
            },
            Localization.findLocText("12051"));
        }
        else
        {
            SaveCloth();
        }
    }

    /// <summary>
    /// Determines whether [is give girl cloth].
    /// </summary>
    /// <returns></returns>
    bool IsGiveGirlCloth()
    {
        // True when any worn slot comes from the cloth bag; the loop runs to the end but the
        // result is the same as stopping at the first match.
        bool isGive = false;
        foreach (ItemSlotData itemData in mCurrentGirlClothDatas.Values)
        {
            if (itemData.SlotType == ItemSlotType.CLOTH_BAG)
            {
                isGive = true;
            }
        }
        return isGive;
    }

    /// <summary>
    /// Both modes send the same request. Specified mode first rebuilds the baseline IDs and sets
    /// isSaveSpecifiedCloths, so the bag response that follows keeps the saved outfit instead of
    /// reseeding it.
    /// </summary>
    public void SaveCloth()
    {
        if (isSpecifiedCanvas)
        {
            mSpecifiedClothItemId.Clear();
            foreach (ItemSlotData itemSlotData in mCurrentGirlClothDatas.Values)
            {
                if (itemSlotData.MItemData != null)
                {
                    if (mSpecifiedClothItemId.Contains(itemSlotData.MItemData.BasicData.LogicID))
                        continue;
                    mSpecifiedClothItemId.Add(itemSlotData.MItemData.BasicData.LogicID);
                }
            }
            isSaveSpecifiedCloths = true;
            NetSender.Instance.RequestChangeWarshipEquipment(currentGirlData.WarShipID, mCurrentGirlClothDatas);
            return;
        }
        NetSender.Instance.RequestChangeWarshipEquipment(currentGirlData.WarShipID, mCurrentGirlClothDatas);
    }

    public void JudgeEquip()
    {
    }

    #region PatricleControl
    void SetParticleStation(bool bPlay)
    {
    }

    /// <summary>
    /// Passes the photo button press on to the photograph manager.
    /// </summary>
    private void OnClickCameraBtn()
    {
        MPhotographManager.OnClickPhotograph();
    }
    #endregion
}
