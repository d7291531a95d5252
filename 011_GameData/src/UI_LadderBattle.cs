/*
 * Runs one floor of the ladder tower exploration on a 6 by 8 grid of cells. OnOpen resets HP and
 * MP to the base values and requests the floor map; UpdatePlayerBattleCellData turns the reply
 * into cell records and from/to edge lists, CreatNode lays out the 48 cells, and Initial draws the
 * edges, places the player marker and fires the current cell's event. Clicking a cell reachable
 * from the current one moves the marker and lifts fog, then SendRequest dispatches by cell type to
 * dialog, chest, battle or task requests. Reward and battle-success events on the last cell lead
 * to the floor or tower result box.
 */
using System;
using System.Collections.Generic;
using rennotia;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_LadderBattle : MonoBehaviour { 

    public UIText FloorNum;
    public WMG_Hierarchical_Tree wht;
    /// <summary>
    /// Template cell; CreatNode instantiates 48 active copies of it per floor under wht.nodeParent.
    /// </summary>
    public BuildExploreCell nodeVisible;

    /// <summary>
    /// Player marker image; it is tweened between cell positions and kept as the last sibling so it
    /// draws over the cells.
    /// </summary>
    public Image imageCurrentItem;
    public Button buttonExit;
    public Button buttonReturn;
    public UIText textHP;
    public UIText textMP;
    public Image BG;
    [HideInInspector]
    public GS2C_BattleNew_Res _res;

    /// <summary>
    /// Cell the player stands on; its nextMove list decides which clicks MoveTowards accepts and
    /// which exits ShowNodeCanSee reveals.
    /// </summary>
    private BuildExploreCell currentImageItem;

    //奖励监听器
    private bool isListeningPlayerRewardDataUpdate=false;

    //记录之前的数据
    private int currentHP;
    private int currentMP;
    //当前房间
    private int currentBuildId;
    private int currentMapId;
    /// <summary>
    /// Cell to resume at, taken from OnOpen; 0 means start on the floor's first cell, and CreatNode
    /// zeroes it once the saved cell is found.
    /// </summary>
    private int currentCellID;
    private bool isLastShow;
    /// <summary>
    /// Number of entries in g_arena_tower_k, set in Awake; a floor number at or above it marks
    /// cells isEnd, and ExploreEnd compares against it to choose the result box.
    /// </summary>
    public int TowerMaxFloor;
    /// <summary>
    /// Makes OnOpen create the wealth group only once per instance, even if the window is opened
    /// again.
    /// </summary>
    private bool isInstance;
    //返回的节点的位置实例化
    public List<int> fromPosition = new List<int>();
    public List<int> toPosition = new List<int>();
    /// <summary>
    /// Cell records of the current floor keyed by cellNum, looked up as 1 to 48 by CreatNode;
    /// Dictionary.Add throws if a reply repeats a cellNum.
    /// </summary>
    public Dictionary<int, PlayerBattleCellData.BattleCellInfo> creatIdList = new Dictionary<int, PlayerBattleCellData.BattleCellInfo>();
    private List<int> positionCreat = new List<int>();

    /// <summary>
    /// Grid cells in cell-number order: index i holds cell i + 1, which ShowNodeCanSee relies on
    /// when it indexes by nextMove[j] - 1.
    /// </summary>
    private List<BuildExploreCell> _treeNodes = new List<BuildExploreCell>();
    private List<Vector2> Positions = new List<Vector2>();

    // Rings of cells visible around the player's own: the fog radius is the diagonal of this many
    // 100-unit cells, sqrt(1*2)*100 ≈ 141.4, so the eight neighbours (94 apart, 132.9 diagonally) show.
    private float nodeCanSee = 1;

    //探索位置的移动的距离
    private float distance = 1;

    /// <summary>
    /// Local position of cell 1, the top-left; CreatNode steps 94 units right per column and 94
    /// down per row.
    /// </summary>
    private Vector3 Position = new Vector3(-234.5f, 390);

    private void Awake()
    {
        isLastShow = false;
        //记录显示以外的点的距离
        distance = Mathf.Sqrt(nodeCanSee * 2) * 100;
        //试炼退出按钮
        buttonReturn.onClick.AddListener(() => {
            UIWindowMgr.showMessageBoxYN(obj =>
            {
                if (obj)
                {
                    CallBack2();
                }
                return;
            }, "离开后本次探索进度将保存");
        });

        // Unlike the return button, confirming closes both the ladder window and this one and
        // sends no request.
        buttonExit.onClick.AddListener(() => {
            UIWindowMgr.showMessageBoxYN(obj =>
            {
                if (obj)
                {
                    UIWindowMgr.close(UIWindowMgr.GetUIWindow<UI_Ladder>(), false, true);
                    UIWindowMgr.close(UIWindowMgr.GetUIWindow<UI_LadderBattle>(), false, true);
                   
                }
                return;
            }, "离开后本次探索进度将保存");
        });

        TowerMaxFloor = GameMgr.inst.g_arena_tower_k.Count;
        // Clears the reward dictionary so this window starts with no rewards recorded.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP += UpdatePlayerHPMP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += LevelUp;
        // The cell-data handler unsubscribes itself after each reply; RequestNextFloor and the
        // retry path in the handler re-add it, and OnDestroy removes every subscription made here.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleCellInfoUpdate += UpdatePlayerBattleCellData;
    }

    /// <summary>
    /// Resets HP and MP to the base values of MagicBaseAttributeDic[1], stores floor, map, resume
    /// cell and reborn flag, and requests the floor map behind a waiting indicator that
    /// UpdatePlayerBattleCellData hides.
    /// </summary>
    void OnOpen(PlayerBuildingData.BuildingDataParam data)
    {
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP = Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP = Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
        // Refreshes the labels right away from the values just set.
        UpdatePlayerHPMP();
        //设置状态不探索状态
        Singleton<Globals>.Instance.MTaskManager.isExploreEnd = false;
        //记录当前
        currentBuildId = data.buildId;
        currentMapId = data.currentMapid;
        currentCellID = data.currentCellID;
        isReborn = data.isReborn;
        FloorNum.text = data.buildId + "" ;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BuildID = currentBuildId;
        NetSender.Instance.RequestBattleLevelMap(data.buildId, 1);
        UIWindowMgr.showWaiting();
    }
    /// <summary>
    /// 更新生命
    /// </summary>
    void UpdatePlayerHPMP()
    {
        currentHP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP;
        currentMP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP;
        // Labels read current over base value, for example 80/120; LevelUp repeats this same
        // refresh.
        textHP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP + "/" + Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
        textMP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP + "/" + Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
    }
    /// <summary>
    /// 进入战斗
    /// </summary>
    /// <param name="res"></param>
    public void BattleStart(GS2C_BattleNew_Res res)
    {
        _res = res;
        // Only acts while isBattle is set, which SendRequest does just before a battle request for
        // cell types 2 or 4; other battle replies are ignored.
        if (Singleton<Globals>.Instance.MTaskManager.isBattle)
        {
            ForBattle battleData = new ForBattle();
            battleData.buildID = currentBuildId;
            battleData.mapType = res.mapType;
            battleData.mapID = currentMapId;
            battleData.battleDataNew = _res;
            battleData.cellNum = currentImageItem.cellNum;
            // mapType 1 marks a boss fight.
            battleData.isBoss = (_res.mapType == 1);
            battleData.monsterID = currentImageItem.typeId;
            //战斗死亡弹失败界面
            battleData.callback = () => {
                // A result of 1 shows the exploration-failure box, whose callback leaves the tower
                // through CallBack.
                if (_res.result == 1)
                {
                    UIWindowMgr.ShowResultBox(new ResultBoxParam { type = BoxType.EXPLOREFAIL, callback = CallBack });
                }
            };

            UIWindowMgr.open<UI_BattleNew>(battle =>
            {
                battle.OpenPve(battleData, false);
            });
        }
    }

    //死亡的时候
    public void  CallBack()
    {
        // Shows the ladder window again and sends the tower-exit request before closing this
        // window, where CallBack2 requests base info instead.
        UIWindowMgr.SetActive<UI_Ladder>(true);
        NetSender.Instance.RequestArenaTowerExit();
        UIWindowMgr.close(this, false, true);
    }

    /// <summary>
    /// 节点回调
    /// </summary>
    /// <param name="data"></param>
    void UpdatePlayerBattleCellData(PlayerBattleCellData data)
    {
        UIWindowMgr.hideWaiting();
        //记录返回数据
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleCellInfoUpdate -= UpdatePlayerBattleCellData;
        // Each reply rebuilds the cell records and edges from scratch.
        creatIdList.Clear();
        fromPosition.Clear();
        toPosition.Clear();
        for (int i = 0; i < data.battleCellInfoList.Count; i++)
        {
            // A cell that is neither last nor has any exit makes the map unwalkable, so the same
            // floor is requested again and this reply is dropped; records added so far are cleared
            // when the next reply arrives.
            if(!data.battleCellInfoList[i].isLastCell && data.battleCellInfoList[i].nextPositions.Count <= 0)
            {
                NetSender.Instance.RequestBattleLevelMap(currentBuildId, 1);
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleCellInfoUpdate += UpdatePlayerBattleCellData;
                return;
            }
            creatIdList.Add(data.battleCellInfoList[i].cellNum, data.battleCellInfoList[i]);
            // Last cells add no edges even if they list next positions.
            if (!data.battleCellInfoList[i].isLastCell)
            {
                if (data.battleCellInfoList[i].nextPositions.Count > 0)
                {
                    for (int j = 0; j < data.battleCellInfoList[i].nextPositions.Count; j++)
                    {
                        fromPosition.Add(data.battleCellInfoList[i].cellNum);
                        toPosition.Add(data.battleCellInfoList[i].nextPositions[j]);
                    }
                }
            }
        }
        CreatNode();
    }
    /// <summary>
    /// 请求刷新下一大层
    /// </summary>
    public void RequestNextFloor(int NextBuildID)
    {
        //默认请求刷新下一个
        if (NextBuildID == -1)
        {
            // -1 asks for the floor after the current one.
            NextBuildID = currentBuildId + 1;
        }
        // currentCellID is not touched here, so once a saved cell has been matched it is 0 and the
        // new floor starts on its first cell.
        currentBuildId = NextBuildID;
        isLastShow = false;
        FloorNum.text = currentBuildId + "";
        NetSender.Instance.RequestBattleLevelMap(currentBuildId, 1);
        // Resubscribes because the handler removed itself after the previous reply.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleCellInfoUpdate += UpdatePlayerBattleCellData;

    }
    /// <summary>
    /// 生成树形结构
    /// </summary>
    private void CreatNode()
    {
        // Destroys the previous floor's cells before building the new grid.
        for (int i = 0; i < _treeNodes.Count; i++)
        {
            Destroy(_treeNodes[i].gameObject);
        }
        _treeNodes.Clear();
        // Cell i sits at column (i - 1) % 6 and row (i - 1) / 6: cell 8 is column 1, row 1, at
        // (-234.5 + 94, 390 - 94) = (-140.5, 296); 48 cells give 8 rows.
        for (int i = 1; i <= 48; i++)
        {
            BuildExploreCell node = Instantiate(nodeVisible);
            node.gameObject.SetActive(true);
            node.transform.SetParent(wht.nodeParent.transform, false);
            node.transform.localPosition = new Vector3(Position.x + (i - 1) % 6 * 94, Position.y - (i - 1) / 6 * 94);

            if (creatIdList.ContainsKey(i))
            {

                node.isFirst = creatIdList[i].isFirstCell;
                node.isLast = creatIdList[i].isLastCell;
                node.nextMove = creatIdList[i].nextPositions;
                node.cellNum = creatIdList[i].cellNum;
                node.isPass = creatIdList[i].isPass;
                // Every cell of the floor gets the same isEnd, true once the floor number reaches
                // TowerMaxFloor.
                node.isEnd = (currentBuildId >= TowerMaxFloor);
                node.typeId =  creatIdList[i].TypeId;
                //这个是已经走过的罗路线
                node.cellType = node.isPass ? -2 : creatIdList[i].cellType;
                node.visible = true;
                // A matching saved cell becomes current and currentCellID is zeroed; from then on,
                // or when it was 0 from the start, any cell flagged isFirst also becomes current.
                if (currentCellID == node.cellNum)
                {
                    currentCellID = 0;
                    node.imageCloud.gameObject.SetActive(false);
                    currentImageItem = node;
                }
                else if (currentCellID == 0 && node.isFirst)
                {
                    node.imageCloud.gameObject.SetActive(false);
                    currentImageItem = node;
                }
                // Each listener captures its own node; MoveTowards ignores clicks on cells not
                // reachable from the current one.
                node.btn.onClick.AddListener(() => { MoveTowards(node); });
            }
            else
            {
                // Cells missing from the reply stay fogged placeholders with cellType -1 and no
                // click listener.
                node.imageCloud.gameObject.SetActive(true);
                node.cellNum = i;
                node.cellType = -1;
                node.visible = false;
            }
            
            _treeNodes.Add(node);
        }
        Initial();
    }
    /// <summary>
    /// Reborn flag from OnOpen, sent with the next battle request and then reset to 0.
    /// </summary>
    private int isReborn;

    /// <summary>
    /// 刷新人物位置
    /// </summary>
    private void Initial()
    {
        // Draws the edges between cells, then puts the marker on the current cell; SendRequest
        // runs for that cell at once, so resuming on a cell not yet passed fires its event again.
        wht.Creat(fromPosition, toPosition, _treeNodes);
        imageCurrentItem.transform.SetAsLastSibling();
        imageCurrentItem.transform.localPosition = currentImageItem.transform.localPosition;
        ShowNodeCanSee();
        SendRequest();
    }
    /// <summary>
    /// 移动方法
    /// </summary>
    /// <param name="obj"></param>
    private void MoveTowards(BuildExploreCell obj)
    {
        // Only cells listed in the current cell's nextMove are accepted; other clicks just log the
        // current cell number. Fog is lifted at once, while SendRequest waits for the 0.5 s marker
        // tween to finish.
        if (currentImageItem.nextMove.Contains(obj.cellNum))
        {
            currentImageItem = obj;
            imageCurrentItem.transform.DOLocalMove(obj.transform.localPosition, 0.5f).OnComplete(()=> { SendRequest(); });
            ShowNodeCanSee();
        }
        Debug.Log(currentImageItem.cellNum);
    }
    /// <summary>
    /// 发送请求
    /// </summary>
    private void SendRequest()
    {
        // Cleared first so BattleStart ignores replies unless this cell sends a battle request
        // below.
        Singleton<Globals>.Instance.MTaskManager.isBattle = false;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.MapID = currentMapId;
        //先检查是否走过
        if (currentImageItem.isPass)
        {
            //已走过的不会重置节点任务对话
            if (currentImageItem.cellType != 0)
            {
                // A passed cell sends nothing; only dialog cells of type 0 keep their type.
                currentImageItem.cellType = -2;
            }
        }
        else
        {
            // The waiting indicator is shown for every cell not yet passed, including types the
            // switch does not handle.
            UIWindowMgr.showWaiting();
            switch (currentImageItem.cellType)
            {
                //对话
                case 0:
                    // A dialog cell with a task id accepts that task; on the last cell only
                    // isExploreEnd is set here, and the result is left to UpdateReward, which
                    // checks for a last cell with a task id.
                    if (currentImageItem.typeId > 0)
                    {
                        NetSender.Instance.RequestTaskAccept(currentImageItem.typeId, -1, false, currentImageItem.cellNum);
                        if (currentImageItem.isLast)
                        {
                            Singleton<Globals>.Instance.MTaskManager.isExploreEnd = true;
                        }
                    }
                    else if (currentImageItem.isLast)
                    {
                        //没有额外奖励直接显示结算页面
                        ShowResult();
                    }
                    else
                    {
                        //没有额外奖励以及不是最后一步则继续
                        UIWindowMgr.HideLoading();
                        UIWindowMgr.hideWaiting();
                    }
                    break;
                //宝箱
                case 3:
                    UIWindowMgr.HideLoading();
                    // The chest request carries the cell number and floor.
                    NetSender.Instance.RequestOpenChest(0, 0, currentImageItem.cellNum, currentBuildId);
                    break;
                //战斗
                case 2:
                case 4:
                    UIWindowMgr.HideLoading();
                    // Set before the request so BattleStart accepts the reply.
                    Singleton<Globals>.Instance.MTaskManager.isBattle = true;
                    NetSender.Instance.RequestBattle(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, currentImageItem.typeId, currentImageItem.cellNum, isReborn);
                    // The reborn flag goes out with one battle request only.
                    isReborn = 0;
                    break;
                //对话任务节点备用6为版署页，7为双倍结算界面，所以只需要往后的都判断为对话备用
                case 1:
                case 5:
                case 6:
                case 7:
                    // Types 1 and 5 to 7 accept the cell's task with the flag set true, unlike the
                    // type-0 call.
                    NetSender.Instance.RequestTaskAccept(currentImageItem.typeId, -1, true, currentImageItem.cellNum);
                    break;
            }
            // Subscribes at most once; UpdateReward removes the handler and clears the flag on the
            // first reward update.
            if (!isListeningPlayerRewardDataUpdate)
            {
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate += UpdateReward;
                isListeningPlayerRewardDataUpdate = true;
            }
            //设置当前为走过的标志
            if (currentImageItem.cellType != 0)
            {
                // Marks the cell walked (-2) at once, before any reply arrives; dialog cells keep
                // type 0.
                currentImageItem.cellType = -2;
            }
        }
    }
    /// <summary>
    /// 显示结算界面
    /// </summary>
    void UpdateReward(PlayerRewardData data)
    {
        //探索奖励回调
        if (isListeningPlayerRewardDataUpdate)
        {
            // Only the first reward update after a SendRequest is handled.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate -= UpdateReward;
            isListeningPlayerRewardDataUpdate = false;
        }
        // isLastShow is cleared when the next floor is requested, so this path shows the result
        // at most once per floor.
        if (currentImageItem.isLast&&currentImageItem.typeId>0 && isLastShow== false)
        {
            ShowResult();
            isLastShow = true;
        }
    }

    private void ShowResult()
    {
        // Reports the floor cleared; ExploreEnd shows the result box when the success event fires
        // and then unsubscribes itself.
        NetSender.Instance.RequestBattleLevelSuccess(currentBuildId, currentMapId, 1);
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess += ExploreEnd;
    }
    /// <summary>
    /// 显示临近的格子
    /// </summary>
    private void ShowNodeCanSee()
    {
        // Cells within distance of the marker are revealed and flagged hasShown; cells outside are
        // fogged only if never shown, so revealed cells stay clear.
        for (int i = 0; i < _treeNodes.Count; i++)
        {
            _treeNodes[i].isNext = false;
            float dis = Vector3.Distance(_treeNodes[i].transform.localPosition, currentImageItem.transform.localPosition);
            if (dis <= distance)
            {
                _treeNodes[i].imageCloud.gameObject.SetActive(false);
                _treeNodes[i].hasShown = true;
            }
            else
            {
                if (!_treeNodes[i].hasShown)
                {
                    _treeNodes[i].imageCloud.gameObject.SetActive(true);
                }
            }
            // The current cell's exits are revealed and flagged isNext whatever their distance;
            // nextMove holds cell numbers, so cell 9 is _treeNodes[8].
            for (int j = 0; j < currentImageItem.nextMove.Count; j++)
            {
                _treeNodes[currentImageItem.nextMove[j] - 1].imageCloud.gameObject.SetActive(false);
                _treeNodes[currentImageItem.nextMove[j] - 1].isNext = true;
                _treeNodes[currentImageItem.nextMove[j] - 1].hasShown = true;

            }
        }
    }
    private void ExploreEnd()
    {
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess -= ExploreEnd;
        ResultBoxParam param = new ResultBoxParam();
        // A floor at or below TowerMaxFloor gives the floor-end box and a higher one the tower-end
        // box: with 30 floors, floor 30 shows FLOOREND and floor 31 TOWEREND.
        if (TowerMaxFloor >= currentBuildId)
        {
            param.type = BoxType.FLOOREND;
        }
        else
        {
            param.type = BoxType.TOWEREND;
        }
        param.Num = currentBuildId;
        param.callback = CallBack3;
        UIWindowMgr.ShowResultBox(param);
    }
    private void CallBack3()
    {
     
    }
    private void CallBack2()
    {
        UIWindowMgr.SetActive<UI_Ladder>(true);
        NetSender.Instance.RequestArenaTowerBaseInfo();
        UIWindowMgr.close(this, false, true);
    }

    private void OnDestroy()
    {
        // Removes every handler this window may hold; removing a delegate that is not subscribed
        // has no effect.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP -= UpdatePlayerHPMP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= LevelUp;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleCellInfoUpdate -= UpdatePlayerBattleCellData;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate -= UpdateReward;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess -= ExploreEnd;
        isListeningPlayerRewardDataUpdate = false;
        // Clears isBattle, which SendRequest may have left set.
        Singleton<Globals>.Instance.MTaskManager.isBattle = false;
    }

    public void GotoTalk(int taskId)
    {
        // Passes the cell the marker stands on along with the task id.
        Singleton<Globals>.Instance.MTaskManager.GoToTalk(taskId, currentImageItem.cellNum);
    }

    void LevelUp(int Level)
    {
        // Same refresh as UpdatePlayerHPMP.
        currentHP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP;
        currentMP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP;
        textHP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP + "/" + Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
        textMP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP + "/" + Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
    }
}
