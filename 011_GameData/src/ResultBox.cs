/*
 * Pops up a reward summary after work, tower, floor, exploration or PvP events. OnOpen stores the
 * parameters, grows the Detail child from zero with a bounce, and calls Initial. Initial chooses
 * the banner, background and sound, then builds entries from the shared DicReward in the player
 * reward data, so rewards must be in that dictionary before OnOpen. Clicks on block are ignored
 * until the open tween ends. After that, a click shrinks the box, hides it, clears DicReward and
 * the spawned entries, and then runs the stored callback.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ResultBox : MonoBehaviour {
 
    public RawImage imageBackground;
    public Transform rewardGrid;
    public Transform goodsGrid1;
    public GameObject imageWorkComplete;
    public GameObject imageExploreWin;
    public GameObject imageExploreLose;
    public GameObject gameObjectTowerEnd;
    public GameObject gameObjectFloorEnd;
    public GameObject gameObjectPvPGetReward;
    public RewardAndCostItem prefab;
    public UI_ItemPerfab itemPrefab;
    public GameObject scrollew;
    public GameObject nothingReward;
    public Button block;

    /// <summary>
    /// Taken from the open parameters and invoked with no null check after the close tween, so a
    /// callback must always be supplied.
    /// </summary>
    Action cb;

    BoxType _boxType;
    public UIText textRank;      //pvp 外调用获取排名
    public UIText textNextFloor; //战斗恭喜通过x层的 x为内部赋值

    ResultBoxParam _param;
    /// <summary>
    /// Cleared at the start of OnOpen and set only when the open tween completes, so clicks during
    /// the bounce do nothing.
    /// </summary>
    bool canOnClickClose = false;

    void Awake()
    {
        // Registered once in Awake, so repeated opens reuse the same listener.
        block.onClick.AddListener(() =>
        {
            if (!canOnClickClose)
            {
                return;
            }
            // Cleared at once, so further clicks during the shrink tween cannot start a second
            // close.
            canOnClickClose = false;

            var t = this.transform.Find("Detail");
            t.DOScale(0f, 0.5f).SetEase(Ease.InSine).OnComplete(() =>
            {
                this.gameObject.SetActive(false);
                // Order matters: the shared rewards are cleared and the spawned entries destroyed
                // before the callback runs, so the callback sees an empty reward set.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();
                ClearResult();
                cb();
            });
            
        });
    }




    public void OnOpen(ResultBoxParam param)
    {
        canOnClickClose = false;
        var t = this.transform.Find("Detail");
        // The scale is reset to zero before activation, so every open grows from nothing even if
        // the last close was interrupted.
        t.localScale = Vector3.zero;
        this.gameObject.SetActive(true);

        t.DOScale(1f, 0.8f).SetEase(Ease.OutBounce).OnComplete(() =>
        {
            canOnClickClose = true;
        }); ;

        _param = param;
        cb = _param.callback;
        _boxType = _param.type;
        Initial();
    }

    void Initial()
    {
        // Each of the six banners is active only for its own box type, so switching types never
        // leaves two banners showing.
        imageWorkComplete.SetActive(_boxType == BoxType.WORK);
        gameObjectTowerEnd.SetActive(_boxType == BoxType.TOWEREND);
        gameObjectFloorEnd.SetActive(_boxType == BoxType.FLOOREND);
        imageExploreWin.SetActive(_boxType == BoxType.EXPLOREWIN);
        imageExploreLose.SetActive(_boxType == BoxType.EXPLOREFAIL);
        gameObjectPvPGetReward.SetActive(_boxType == BoxType.PVPGetReward);


        switch (_boxType)
        {
            case BoxType.WORK :
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
                imageBackground.texture = Resources.Load("UIAtlas/BG-Nvshengsushe", typeof(Texture2D)) as Texture2D;
                imageBackground.color = new Color(1f,1f ,1f ,1f);
                break;

            case BoxType.PVPGetReward:
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
                imageBackground.texture = Resources.Load("UIAtlas/BG-White", typeof(Texture2D)) as Texture2D;
                imageBackground.color =  new Color(0f ,0f ,0f, 0.8f);
                // Num is shown as the rank here and as the floor number in the FLOOREND case.
                textRank.text = _param.Num + string.Empty;
                break;

            case BoxType.FLOOREND:
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
                imageBackground.texture = Resources.Load("UIAtlas/BG-White", typeof(Texture2D)) as Texture2D;
                imageBackground.color = new Color(0f, 0f, 0f, 0.8f);
                textNextFloor.text = _param.Num + string.Empty; //恭喜通过第*层
                break;

            // Covers TOWEREND, EXPLOREWIN, EXPLOREFAIL and any other type, and uses the upgrade
            // sound instead of the intimacy sound.
            default:  
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundUpgrade");
                imageBackground.texture = Resources.Load("UIAtlas/BG-White", typeof(Texture2D)) as Texture2D;
                imageBackground.color =  new Color(0f ,0f ,0f, 0.8f);
                break;
        }

        // The flag stays true only when no entry gets built; types 201–215 are skipped, so a
        // dictionary holding only those types still shows the nothing-reward marker.
        bool nothingRewardTag = true;
        foreach (PlayerRewardData.PlayerRewardDataParam param in Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Values)
        {
            // Type 901 entries go into the scrollable goods grid with item id and count; every
            // other kept type goes to rewardGrid as type and count.
            if (param.itemType == 901)
            { //道具
                scrollew.SetActive(true);
                UI_ItemPerfab obj = Instantiate(itemPrefab);
                obj.gameObject.SetActive(true);
                obj.Init(param.itemId, param.itemCount);
                goodsGrid1.gameObject.SetActive(true);
                obj.transform.SetParent(goodsGrid1, false);
                nothingRewardTag = false;
            }
            else if (param.itemType >= 201 && param.itemType <= 215)
            {
                continue;
            }
            else
            {
                RewardAndCostItem obj = Instantiate(prefab);
                obj.gameObject.SetActive(true);
                obj.imageName = param.itemType;
                obj.textReward = param.itemCount;
                obj.transform.SetParent(rewardGrid, false);
                // Both rewardGrid entries and 901 items clear the nothing-reward flag.
                nothingRewardTag = false;
            }
        }
        nothingReward.SetActive(nothingRewardTag);
    }

    /// <summary>
    /// Hides the scroll view and goods grid and empties both grids, so the next Initial starts from
    /// blank lists.
    /// </summary>
    void ClearResult()
    {
        scrollew.SetActive(false);
        HelpUtil.DelListInfo(goodsGrid1);
        HelpUtil.DelListInfo(rewardGrid);
        goodsGrid1.gameObject.SetActive(false);
    }



}
