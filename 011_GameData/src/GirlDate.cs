/*
 * Date place panel for the girl selected in MUIGirl. Awake wires the refresh button: a
 * confirmation showing a cost of 20, a diamond check, a waiting indicator, the refresh request and
 * a purchase record. ResetGirlDatePlaceData clears earlier state through ResetNullDate. It then
 * sorts the server places open-first by index and builds one DatePlaceItem per place. Each place
 * button checks the remaining count and energy, asks for confirmation, then sends the date request
 * for the clicked place.
 */
using DG.Tweening;
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GirlDate : MonoBehaviour
{
    #region Members
    public UI_Girl MUIGirl;
    public Image DatingGirlIcon;
    public Transform girlDateGrid;
    public Button buttonDateReturn;
    public Image girlIcon;
    public Image boyIcon;
    public Transform girlTween;
    public Transform boyTween;
    public UIText girlTalk;
    public UIText boyTalk;
    public Button buttonRefreshDatePlace;
    public ScrollRect scrollRect;
    public GameObject date_Talk;
    public DatePlaceItem datePlacePrefab;
    public SpriteDatabase faceSpriteDatabase;

    /// <summary>
    /// The place last clicked; the confirmation callback reads it, so a later click replaces the
    /// target.
    /// </summary>
    private DatePlaceItem currentDatePlaceItem;
    private List<DatePlaceItem> datePlaceItemList = new List<DatePlaceItem>();
    private bool isGiven = false;
    private List<int> whoSaysList = new List<int>();
    private List<string> wordList = new List<string>();

    private int nPhonecount;
    private Tweener boyTr;
    private Tweener girlTr;

    #endregion

    void Awake()
    {
        buttonRefreshDatePlace.onClick.AddListener(() =>
        {
            Action<bool> cb = (bool obj) =>
            {
                if (obj)
                {
                    // The diamond check runs only after the player confirms. Below 20 they get an
                    // error and no request is sent.
                    if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < 20)
                    {
                        UIWindowMgr.showErrorTips("50004", true);
                        return;
                    }

                    UIWindowMgr.showWaiting();
                    NetSender.Instance.C2GSRefreshGirlDateingList();

                    // Logs a purchase of one refresh at 20 right after sending, without waiting
                    // for a server reply.
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.RefreshDatingPlace.ToString(), 1, 20);
                }
            };

            UIWindowMgr.showMessageBoxYN(cb
                , string.Format(Localization.findLocText("12079"), 20)
                , string.Empty
                , string.Empty);
        });
    }

    public void ResetGirlDatePlaceData(GS2C_Girl_Dating_List_Res res)
    {
        int girlId = MUIGirl.CurrentGirlId;
        ResetNullDate();
        DatingGirlIcon.sprite = faceSpriteDatabase.find(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(girlId).BasicData.Icon);
        // The refresh button is shown only when more than one place is listed.
        bool isshow = (res.places.Count > 1);
        buttonRefreshDatePlace.gameObject.SetActive(isshow);
        gameObject.SetActive(true);

        res.places.Sort(placeSort);

        for (int i = 0; i < res.places.Count; i++)
        {
            DatePlaceItem date = Instantiate(datePlacePrefab);
            date.Initial(girlId, res.places[i]);
            date.transform.SetParent(girlDateGrid, false);
            date.Btn.onClick.AddListener(() =>
            {
                currentDatePlaceItem = date;
                // A place with no dates left, or too little energy, stops before the confirmation
                // box.
                if (currentDatePlaceItem.countLeft <= 0)
                {
                    UIWindowMgr.showTips("90011", true);
                    return;
                }
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy < currentDatePlaceItem.costEnergy)
                {
                    UIWindowMgr.showErrorTips("31002", true);
                    return;
                }

                UIWindowMgr.showMessageBoxYN(delegate (bool cb)
                {
                    if (cb)
                        NetSender.Instance.C2GSDailToGirl(currentDatePlaceItem.itemId.Girl_ID, currentDatePlaceItem.itemId.Place_ID, currentDatePlaceItem.isExpLock);
                }
                , Localization.findLocText("12080")
                , string.Empty
                , string.Empty);

            });
            datePlaceItemList.Add(date);
        }
        // Scrolls the rebuilt list back to its top.
        scrollRect.verticalNormalizedPosition = 1;
    }
    private int placeSort(GS2C_Girl_Dating_List_Res.Dating_Place a, GS2C_Girl_Dating_List_Res.Dating_Place b)
    {
        // Open places map to "0" and closed ones to "1", so open places sort first.
        int typeA = a.isOpen ? 0 : 1;
        int typeB = b.isOpen ? 0 : 1;
        int flag = string.Compare(typeA.ToString(), typeB.ToString());
        if (flag == 0)
        {
            // Formatting to three digits makes the string order match numeric order for indices 0
            // to 999; for example 7 becomes "007" and sorts before "012".
            flag = string.Compare(a.index.ToString("000"), b.index.ToString("000"));
        }
        return flag;
    }

    public void ResetNullDate()
    {
        gameObject.SetActive(true);
        currentDatePlaceItem = null;
        for (int i = 0; i < datePlaceItemList.Count; i++)
        {
            Destroy(datePlaceItemList[i].gameObject);
        }
        datePlaceItemList.Clear();
        whoSaysList.Clear();
        wordList.Clear();
        nPhonecount = 0;
        // Completing the tweens applies their end values first; zeroing the scales afterwards
        // leaves no running tween to resize the targets.
        boyTr.Complete();
        girlTr.Complete();
        boyTween.localScale = Vector3.zero;
        girlTween.localScale = Vector3.zero;
        date_Talk.SetActive(false);
    }
}
