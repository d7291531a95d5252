/*
 * Runs an exploration screen on a 6-by-8 cell grid, for building maps (type_ 0) or the tower path
 * (type_ 1, which returns to UI_Tower). OnOpen sets HP and MP and requests the map;
 * UpdatePlayerBattleCellData receives it, and CreatNode and Initial build the 48 cells, draw
 * links, place the marker and send the starting cell's request. Clicking a cell in the current
 * cell's nextMove moves the marker, then ShowNodeCanSee lifts fog and SendRequest issues a task,
 * chest or battle request by cell type. The last cell leads through the chest, ShowResult and
 * ExploreEnd to a result box whose callback leaves or reloads the screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using rennotia;

public class UI_BuildExplore : MonoBehaviour
{
    //名字
    public UIText BuildName;
    //块对应的树
    public WMG_Hierarchical_Tree wht;
    //块生成
    public BuildExploreCell nodeVisible;
    //线合集
    public List<int> fromPosition = new List<int>();
    public List<int> toPosition = new List<int>();
    //血条
    public InfoProgressBar HP;
    public InfoProgressBar MP;
    public UIText textHP;
    public UIText textMP;
    //背景
    public UnityEngine.UI.RawImage BG;
    /// <summary>
    /// Server cells keyed by cellNum, cleared and refilled on each map reply. CreatNode reads it
    /// only for cells 1 to 48, so other numbers are never placed, and a repeated cellNum makes
    /// Dictionary.Add throw.
    /// </summary>
    public Dictionary<int, PlayerBattleCellData.BattleCellInfo> creatIdList = new Dictionary<int, PlayerBattleCellData.BattleCellInfo>();
    [HideInInspector]
    public GS2C_BattleNew_Res _resnew;

    //奖励监听
    private BuildExploreCell currentImageItem;
    /// <summary>
    /// Keeps UpdateReward subscribed at most once: SendRequest sets it, and UpdateReward clears it
    /// on the next reward update.
    /// </summary>
    private bool isListeningPlayerRewardDataUpdate = false;

    /// <summary>
    /// Values last shown on the bars, used as the starting point of the next bar animation.
    /// </summary>
    private int currentHP = 0;
    private int currentMP = 0;
    /// <summary>
    /// Active from the start of a marker move until SendRequest runs for the new cell.
    /// </summary>
    public GameObject block;

    #region  属性
    //当前图片
    public UnityEngine.UI.Image imageCurrentItem;
    public UnityEngine.UI.Image headImag;
    public SpriteDatabase headImagDatabase;
    //退出界面
    public UnityEngine.UI.Button buttonExit;
    //宝箱箱子
    public ExploreResultChest chest;
    //buff
    public TowerInfo towerBuffInfo;
    public UnityEngine.UI.Button btnTowerInfo;
    public GameObject towerInfoUI;

    private int currentBuildId;
    private int currentMapId;
    private int towerId_;
    /// <summary>
    /// Makes CreateWealthGroup run only on the first OnOpen of this instance.
    /// </summary>
    private bool isInstance = false;
    //探索类型
    private int type_ = 0;
    //塔位置
    private int currentCellID_;

    #endregion
    private List<int> positionCreat = new List<int>();
    /// <summary>
    /// The 48 grid cells in cellNum order, so cell n is at index n - 1. ShowNodeCanSee and
    /// SetCloude rely on that.
    /// </summary>
    private List<BuildExploreCell> _treeNodes = new List<BuildExploreCell>();
    //坐标
    private List<Vector2> Positions = new List<Vector2>();

    /// <summary>
    /// Fog radius in local units, set in Awake to sqrt(2) * 100 ≈ 141.4. With the 94-unit grid
    /// spacing this reaches diagonal neighbours (about 132.9) but not cells two steps away in a
    /// line (188).
    /// </summary>
    private float distance = 1;
    private float nodeCanSee = 1;
    /// <summary>
    /// Local position of cell 1, the top-left corner of the grid.
    /// </summary>
    private Vector3 Position = new Vector3(-234.5f, 390);

    /// <summary>
    /// Set when currentCellID_ matches a cell in CreatNode, so that a first cell later in the loop
    /// does not replace it.
    /// </summary>
    private bool haveValue = false;

    //最后一关打到结束还活着
    private bool isLastShow = false;
    /// <summary>
    /// Type 1 keeps HP and MP from earlier. Every other type resets current and maximum HP/MP to
    /// entry 1 of the base attribute table. Only types 0 and 1 send a map request.
    /// </summary>
    void OnOpen(PlayerBuildingData.BuildingDataParam data)
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(BG.transform);
        }

        headImag.sprite = headImagDatabase.find( Globals.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName);
        //玩家血量
        if(data.type != 1)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP =
                                    Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP =
            Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;

            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHPMax =
                                    Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMPMax =
                        Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;

        }
        // Cleared on every open; SendRequest sets it when the last cell holds a task.
        Globals.Instance.MTaskManager.isExploreEnd = false;
        type_ = data.type;
        currentBuildId = data.buildId;
        Globals.Instance.MGameDataManager.MPlayerData.BuildID = currentBuildId;
        if(type_ == 0)
        {
            currentMapId = data.currentMapid;
            g_building t = GameMgr.inst.g_building_k[data.buildId];
            BuildName.text = t.name;
            Globals.Instance.MGameDataManager.MPlayerData.MapID = currentMapId;
            // A nonzero map id uses that map's picture, found by the combined building and map
            // index; map 0 uses the building's own picture.
            if (currentMapId>0)
            {
                BG.texture = Resources.Load("UIAtlas/" + GameMgr.inst.g_maps_k[GameMgr.combineIndex(currentBuildId, currentMapId)].picture, typeof(Texture2D)) as Texture2D;
            }
            else
            {
                BG.texture = Resources.Load("UIAtlas/" + t.picture, typeof(Texture2D)) as Texture2D;
            }
            NetSender.Instance.RequestBattleLevelMap(data.buildId, data.type);

            Globals.Instance.MGameDataManager.TDGAMissionOnBegin(currentMapId.ToString());
        }
        if(type_ == 1)        
        {
            btnTowerInfo.gameObject.SetActive(true);
            // Tower maps are requested by tower id, not building id, and currentCellID_ tells
            // CreatNode where to place the marker.
            towerId_ = data.towerId;
            currentCellID_ = data.currentCellID;
            NetSender.Instance.RequestBattleLevelMap(towerId_, data.type);
        }
    }

    //点击Buf按钮显示BUf界面
    public void OnOpenBufferInfo()
    {
        NetSender.Instance.RequestTowerBuff();
    }

    public void InitBufferInfo(GS2C_Tower_Buff_Res res)
    {
        towerBuffInfo.InitBufferData(res, towerInfoUI);
    }

    void Awake()
    {
        isLastShow = false;
        distance = Mathf.Sqrt(
            nodeCanSee * 2)
            * 100;
        //退出
        buttonExit.onClick.AddListener(() =>
        {
            // For type 0, confirming shows a failure result box whose CallBack returns to
            // UI_Building, and the run is recorded as given up. Other types go straight back to
            // UI_Tower after confirmation.
            if(type_ == 0)
            {
                UIWindowMgr.showMessageBoxYN(
                obj =>
                {
                    if (obj)
                    {
                        UIWindowMgr.ShowResultBox(new ResultBoxParam
                        {
                            type = BoxType.EXPLOREFAIL,
                            callback = CallBack,
                        });
                        Globals.Instance.MGameDataManager.TDGAMissionOnFailed(currentMapId.ToString(), GameEnumManager.TDGAFailType.GiveUp.ToString());
                    }
                }, "离开后本次探索进度将取消", string.Empty, "1002");
            }
            else
            {
                UIWindowMgr.showMessageBoxYN(obj =>
                {
                    if(obj)
                    {
                        NetSender.Instance.RequestTowerBaseInfo();
                        UIWindowMgr.SetActive<UI_Tower>(true);
                        UIWindowMgr.close(this);
                    }
                }, "本次探索进度将保存，下次进入继续挑战");
            }
        });
        // Reward data is cleared, and the HP/MP and level-up handlers are added once per instance;
        // OnDestroy removes them.
        Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP += UpdatePlayerHPMP;
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += LevelUp;
    }

    //HP SP
    void UpdatePlayerHPMP()
    {
        // The bars animate from the previously shown currentHP/currentMP to the new values. Those
        // fields are then updated, so the next call starts from here.
        HP.SetMaxValue(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHPMax);
        MP.SetMaxValue(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMPMax);
        HP.SetValue(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP,
                                        currentHP, 2, true);
        MP.SetValue(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP,
                                        currentMP, 2, true);
        currentHP = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP;
        currentMP = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP;
        textHP.text = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP
                      + "/" + Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHPMax;
        textMP.text = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP
                      + "/" + Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMPMax;
    }

    //战斗
    public void BattleStartNew(GS2C_BattleNew_Res res)
    {
        _resnew = res;
        // Accepted only while isBattle is set. SendRequest sets it just for battle cells and
        // clears it before any other request; other replies are stored in _resnew but otherwise
        // ignored.
        if (Globals.Instance.MTaskManager.isBattle)
        {
            ForBattle battleData = new ForBattle();
            battleData.buildID = currentBuildId;
            battleData.mapType = type_;
            battleData.mapID = currentMapId;
            battleData.battleDataNew = res;
            battleData.cellNum = currentImageItem.cellNum;
            // The boss flag comes from the battle NPC table entry for the cell's typeId.
            battleData.isBoss = GameMgr.inst.g_battle_npc_k[currentImageItem.typeId].isBoss == 1;
            battleData.monsterID = currentImageItem.typeId;
            battleData.callback = () =>
            {
                ResultBoxParam _param = new ResultBoxParam();
                _param.type = BoxType.EXPLOREFAIL;
                // After the fight, result 1 shows the failure box, which leaves the screen through
                // FailCallBack; any other result brings this window back.
                if (_resnew.result == 1)
                {
                    if (type_ == 0)
                    {
                        _param.callback = FailCallBack;
                        UIWindowMgr.ShowResultBox(_param);
                        Globals.Instance.MGameDataManager.TDGAMissionOnFailed(currentMapId.ToString(), GameEnumManager.TDGAFailType.Death.ToString());
                    }
                    else
                    {
                        _param.callback = FailCallBack;
                        UIWindowMgr.ShowResultBox(_param);
                    }
                }
                else
                {
                    UIWindowMgr.SetActive<UI_BuildExplore>(true);
                }
            };
            UIWindowMgr.open<UI_BattleNew>(battle =>
            {
                battle.OpenPve(battleData);
            });
        }
    }

    void UpdateReward(PlayerRewardData data)
    {
        // Unsubscribes on the first reward update after SendRequest, so each cell request handles
        // a single update.
        if (isListeningPlayerRewardDataUpdate)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate -= UpdateReward;
            isListeningPlayerRewardDataUpdate = false;
        }

        // Only a last cell with a task (typeId > 0) reaches the final chest here; a type 0 last
        // cell without a task requests it directly in SendRequest.
        if (currentImageItem.isLast && currentImageItem.typeId > 0 && !isLastShow)
        {
            ExploreLastGetChestBox();
            isLastShow = true;
        }
    }

    //最后关卡 领取宝箱
    void ExploreLastGetChestBox()
    {
        NetSender.Instance.RequestOpenChest(5, 0, currentImageItem.cellNum, currentBuildId);
    }

    //领取宝箱消息接受
    public void ExploreLastChestRes(GS2C_Chest_Open_Res res)
    {
        // With no reward items the chest display is skipped; otherwise ShowResult runs when the
        // chest calls back.
        if (res.chestReward.Count <= 0)
        {
            ShowResult();
        }
        else
        {
            chest.Init(res, ShowResult);
        }
    }

    //清理宝箱 跳转对话
    public void GotoTalk(int taskId)
    {
        // Passes the current cell and mode so the dialogue is tied to this cell.
        Globals.Instance.MTaskManager.GoToTalk(taskId, currentImageItem.cellNum, type_);
    }

    //显示小块迷雾
    private void ShowNodeCanSee()
    {
        // Cells within distance of the marker lose their fog for good (hasShown). Farther cells
        // are fogged again only if they were never shown.
        for (int i = 0; i < _treeNodes.Count; i++)
        {
            _treeNodes[i].isNext = false;
            float dis = Vector3.Distance(_treeNodes[i].transform.localPosition, currentImageItem.transform.localPosition);
            if (dis <= distance)
            {
                _treeNodes[i].imageCloud.gameObject.SetActive(false);
                _treeNodes[i].hasShown = true;
            }
            else if (!_treeNodes[i].hasShown)
            {
                _treeNodes[i].imageCloud.gameObject.SetActive(true);
            }


            // nextMove holds cellNums, so id - 1 is the index. These cells are unfogged, marked
            // isNext and moved to the top of the draw order; the loop repeats for each i with the
            // same result.
            foreach (int id in currentImageItem.nextMove)
            {
                _treeNodes[id - 1].imageCloud.gameObject.SetActive(false);
                _treeNodes[id - 1].isNext = true;
                _treeNodes[id - 1].hasShown = true;
                _treeNodes[id - 1].transform.SetAsLastSibling();
            }
        }
        // In tower mode, passed cells and the first cell also reveal their grid neighbours through
        // SetCloude.
        if(type_ == 1)
        {            
            for (int i = 0;i < _treeNodes.Count; i++)
            {
                if(_treeNodes[i].isPass ||  _treeNodes[i].isFirst)
                {
                    _treeNodes[i].imageCloud.gameObject.SetActive(false);
                    SetCloude(_treeNodes, i);
                }
            }
        }
        // Keeps the marker drawn above the cells that were just reordered.
        imageCurrentItem.transform.SetAsLastSibling();
    }

    /// <summary>
    /// Unfogs the grid neighbours of index on a 6-column layout, with bounds checks so edges do not
    /// wrap. Left column (index % 6 == 0): index + 1, + 6 and - 6. Right column (index % 6 == 5):
    /// index - 1, + 6 and - 6. Otherwise all four neighbours; for index 7 these are 6, 8, 13 and 1.
    /// </summary>
    public void SetCloude( List<BuildExploreCell> _treeNodes, int index)
    {
        if(index % 6 == 0)
        {
            int left = index + 1;
            int right = index + 6;
            int last = index - 6;
            if(left < _treeNodes.Count)
            {
                _treeNodes[left].imageCloud.gameObject.SetActive(false);
            }
            if ( right <  _treeNodes.Count)
            {
                _treeNodes[right].imageCloud.gameObject.SetActive(false);
            }
            if ( last >= 0 )
            {
                _treeNodes[last].imageCloud.gameObject.SetActive(false);
            }
        }else if(index % 6 == 5)
        {
            int left = index -1;
            int right = index + 6;
            int last = index - 6;
            if (left > 0)
            {
                _treeNodes[left].imageCloud.gameObject.SetActive(false);
            }
            if (right < _treeNodes.Count)
            {
                _treeNodes[right].imageCloud.gameObject.SetActive(false);
            }
            if (last > 0)
            {
                _treeNodes[last].imageCloud.gameObject.SetActive(false);
            }
        }else
        {
            int left = index - 1;
            int right = index + 1;
            int last = index + 6;
            int next = index - 6;
            if (left >= 0)
            {
                _treeNodes[left].imageCloud.gameObject.SetActive(false);
            }
            if (right < _treeNodes.Count)
            {
                _treeNodes[right].imageCloud.gameObject.SetActive(false);
            }
            if (last < _treeNodes.Count)
            {
                _treeNodes[last].imageCloud.gameObject.SetActive(false);
            }
            if (next > 0)
            {
                _treeNodes[next].imageCloud.gameObject.SetActive(false);
            }
        }
    }

    //块生成 / 指标移动和 请求下一块
    private void MoveTowards(BuildExploreCell obj)
    {
        // Clicks on cells outside the current cell's nextMove are ignored. currentImageItem
        // changes before the 1.2 s tween starts, and the fog update and the cell's request follow
        // only when the tween completes.
        if (currentImageItem.nextMove.Contains(obj.cellNum))
        {
            block.SetActive(true);
            currentImageItem = obj;
            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundMobile");
            imageCurrentItem.transform.DOLocalMove(obj.transform.localPosition, 1.2f).OnComplete(() =>
            {
                ShowNodeCanSee();
                SendRequest();
            });
        }
    }

    //请求下一块相应数据
    private void SendRequest()
    {
        // Tower cells already passed send nothing and only release the loading state and the
        // block.
        if(type_ == 1)
        {
            if(currentImageItem.isPass)
            {
                UIWindowMgr.HideLoading();
                block.SetActive(false);
                return;
            }
            if(currentImageItem.isFirst)
            {
                UIWindowMgr.HideLoading();
            }
        }
        block.SetActive(false);
        UIWindowMgr.showWaiting();
        // Cleared before the request, so a battle reply is accepted only for battle cells.
        Globals.Instance.MTaskManager.isBattle = false;
        switch (currentImageItem.cellType)
        {
            //任务 对话
            case 0:
                // A task is accepted; if this is the last cell, isExploreEnd marks that the run
                // ends after it. Without a task, the last cell requests the final chest and any
                // other cell only clears the waiting state.
                if (currentImageItem.typeId > 0)
                {
                    //currentimageitem类型：2、任务 typid：任务ID
                    NetSender.Instance.RequestTaskAccept(currentImageItem.typeId, -1, false, currentImageItem.cellNum, type_);

                    if(currentImageItem.isLast)
                    {
                        Globals.Instance.MTaskManager.isExploreEnd = true;
                    }                   
                }
                else
                {
                    if (currentImageItem.isLast)
                    {
                        ExploreLastGetChestBox();
                    }
                    else
                    {
                        UIWindowMgr.HideLoading();
                        UIWindowMgr.hideWaiting();
                    }
                }
                break;
            //宝箱
            case 3:
                UIWindowMgr.HideLoading();
                                
                // The cell's typeId names the chest, sent with the cell number and current mode.
                NetSender.Instance.RequestOpenChest(0, currentImageItem.typeId, currentImageItem.cellNum, currentBuildId, type_);
                break;
            //战斗
            case 2:
            case 4:
                UIWindowMgr.HideLoading();
                // Set so that BattleStartNew accepts the reply to this request.
                Globals.Instance.MTaskManager.isBattle = true;
                NetSender.Instance.RequestBattle(Globals.Instance.MGameDataManager.MPlayerData.PlayerID, currentImageItem.typeId, 
                    currentImageItem.cellNum, 0, type_);
                break;
            //任务 道具 怪物 NPC 替身卡
            case 1:
            case 5:
            case 6:
            case 7:
                NetSender.Instance.RequestTaskAccept(currentImageItem.typeId, -1, true, currentImageItem.cellNum, type_);
                break;
            //修复buffer cell
            case 8:
                // Buffer cells are looked up to find their task; an id missing from the table
                // sends nothing.
                if (GameMgr.inst.g_maps_buffer_cell_k.ContainsKey(currentImageItem.typeId))
                {
                    g_maps_buffer_cell t = GameMgr.inst.g_maps_buffer_cell_k[currentImageItem.typeId];
                    NetSender.Instance.RequestTaskAccept(t.taskId, -1, true, currentImageItem.cellNum, type_);
                }
                break;
        }
        // Subscribed once per request; UpdateReward removes itself on the next update.
        if (!isListeningPlayerRewardDataUpdate)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate += UpdateReward;
            isListeningPlayerRewardDataUpdate = true;
        }
        //接受过一次后修改
        if (currentImageItem.cellType != 0 )
        {
            // Any nonzero type becomes -2, which no case matches, so the cell sends nothing when
            // visited again; type 0 cells repeat their request on every visit.
            currentImageItem.cellType = -2;
        }
    }

    //设置下一块数据
    public void UpdatePlayerBattleCellData(PlayerBattleCellData data)
    {
        UpdatePlayerHPMP();
        if (type_ == 1)
        {
            // A completed tower returns to UI_Tower and closes this window without rebuilding the
            // grid.
            if (data.isTowerSuccess)
            {
                NetSender.Instance.RequestTowerBaseInfo();
                UIWindowMgr.SetActive<UI_Tower>(true);
                UIWindowMgr.close(this);
                return;
            }

            currentBuildId = data.currentBuildingId;
            // Building id 0 falls back to the building of this tower's floor 1 entry.
            if(currentBuildId == 0)
            {
                foreach(g_tower_maps t in GameMgr.inst.g_tower_maps_k[towerId_].Values)
                {
                    if(t.floor == 1)
                    {
                        currentBuildId = t.buildingId;
                        break;
                    }
                }
            }
            g_building t1 = GameMgr.inst.g_building_k[currentBuildId];
            BuildName.text = t1.name;
            Globals.Instance.MGameDataManager.MPlayerData.MapID = currentMapId;
            BG.texture = Resources.Load("UIAtlas/" + t1.picture, typeof(Texture2D)) as Texture2D;
        }
        creatIdList.Clear();
        fromPosition.Clear();
        toPosition.Clear();
        //节点信息
        for (int i = 0; i < data.battleCellInfoList.Count; i++)
        {
            // Any non-last cell with no next positions aborts with an error tip; the old grid
            // stays, and creatIdList is left partly filled.
            if(!data.battleCellInfoList[i].isLastCell)
            {
                if (data.battleCellInfoList[i].nextPositions.Count <= 0)
                {
                    UIWindowMgr.showErrorTips("Map表错误");
                    return;
                }
            }
            creatIdList.Add(data.battleCellInfoList[i].cellNum, data.battleCellInfoList[i]);
            if(! data.battleCellInfoList[i].isLastCell)
            {
                if (data.battleCellInfoList[i].nextPositions.Count > 0)
                {
                    int i1 = 0;
                    // Each next position adds one link: cell 3 with next positions 4 and 9 adds
                    // the pairs (3, 4) and (3, 9).
                    while (i1 < data.battleCellInfoList[i].nextPositions.Count)
                    {
                        fromPosition.Add(data.battleCellInfoList[i].cellNum);
                        toPosition.Add(data.battleCellInfoList[i].nextPositions[i1]);
                        ++i1;
                    }
                }
            }
        }
        CreatNode();
    }

    private void CreatNode()
    {
        // Reset so the current-cell choice is made afresh for this map.
        haveValue = false;
        //销毁原有结点
        for (int i = 0; i < _treeNodes.Count; i++)
        {
            // All previous cells are destroyed and the list emptied before the new grid is built.
            Destroy(_treeNodes[i].gameObject);
        }
        _treeNodes.Clear();
        //生成节点
        for (int i = 1; i < 49; i++)
        {
            BuildExploreCell item = UnityEngine.Object.Instantiate(nodeVisible);
            item.gameObject.SetActive(true);
            item.transform.SetParent(wht.nodeParent.transform, false);
            // Cells fill row by row, six per row and 94 units apart: i = 8 gives column 1, row 1,
            // at (-140.5, 296).
            item.transform.localPosition = new Vector3(Position.x + (i - 1) % 6 * 94, Position.y - (i - 1) / 6 * 94);
            if (creatIdList.ContainsKey(i))
            {
                item.isFirst = creatIdList[i].isFirstCell;
                item.isLast = creatIdList[i].isLastCell;
                item.nextMove = creatIdList[i].nextPositions;
                item.cellNum = creatIdList[i].cellNum;
                item.isEnd = true;
                item.typeId = creatIdList[i].TypeId;
                item.cellType = creatIdList[i].cellType;
                item.isPass = creatIdList[i].isPass;
                // A passed cell gets cellType -2, the same value SendRequest leaves after a visit,
                // so it sends nothing.
                item.cellType = item.isPass == false ? creatIdList[i].cellType : -2;
                item.visible = true;
                // The marker starts on currentCellID_ if that cell exists. Otherwise it starts on
                // the first cell, unless a match has already been found.
                if(currentCellID_ == item.cellNum)
                {
                    item.imageCloud.gameObject.SetActive(false);
                    currentImageItem = item;
                    haveValue = true;
                }else if( ! haveValue && item.isFirst)
                {
                    item.imageCloud.gameObject.SetActive(false);
                    currentImageItem = item;
                }
                // Only cells from the server get a click listener, and each closure holds its own
                // item.
                item.btn.onClick.AddListener(() => { MoveTowards(item); });
            }
            else
            {
                // Cells missing from the data stay fogged with cellType -1 and cannot be clicked.
                item.imageCloud.gameObject.SetActive(true);
                item.cellNum = i;
                item.cellType = -1;
                item.visible = false;
            }
            _treeNodes.Add(item);
        }
        Initial();
    }

    //线 imageCurrentItem生成 
    private void Initial()
    {
        // Links are drawn from the paired lists onto the new cells.
        wht.Creat(fromPosition, toPosition, _treeNodes);
        imageCurrentItem.transform.SetAsLastSibling();
        imageCurrentItem.transform.localPosition = currentImageItem.transform.localPosition;
        ShowNodeCanSee();
        // The starting cell's request is sent as soon as the grid is built.
        SendRequest();
        // If the tower marker starts on the last cell, the next map is requested at once, with
        // currentCellID_ reset.
        if (currentImageItem.isLast && type_ == 1)
        {
            currentCellID_ = 0;
            NetSender.Instance.RequestBattleLevelMap(towerId_, type_, true);
        }
    }

    public void ShowResult()
    {
        NetSender.Instance.RequestBattleLevelSuccess(currentBuildId, currentMapId, type_);
        // ExploreEnd is added after the request is sent, and it removes itself when the success
        // event fires.
        Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess += ExploreEnd;
    }

    private void ExploreEnd()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess -= ExploreEnd;
        UIWindowMgr.ShowResultBox(new ResultBoxParam
        {
            type = BoxType.EXPLOREWIN,
            callback = CallBack,
        });
        // Only building runs record completion.
        if (type_ == 0)
        {
            Globals.Instance.MGameDataManager.TDGAMissionOnCompleted(currentMapId.ToString());
        }
    }

    public void CallBack()
    {
        // Tower mode loads the next map starting from its first cell; otherwise the player returns
        // to UI_Building.
        if (type_ == 1)
        {
            currentCellID_ = 0;
            NetSender.Instance.RequestBattleLevelMap(towerId_, type_,true);
        }
        else
        {
            UIWindowMgr.SetActive<UI_Building>(true);
            UIWindowMgr.close(this);
        }
    }

    public void FailCallBack()
    {
        // Tower mode leaves the tower and reopens UI_Tower; otherwise UI_Building is shown. The
        // window closes in both cases.
        if (type_ == 1)
        {
            NetSender.Instance.RequestTowerExit();
            NetSender.Instance.RequestTowerBaseInfo();
            UIWindowMgr.SetActive<UI_Tower>(true);
        }
        else
        {
            UIWindowMgr.SetActive<UI_Building>(true);
        }
        UIWindowMgr.close(this);
    }

    void OnDestroy()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= LevelUp;
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP -= UpdatePlayerHPMP;
        Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate -= UpdateReward;
        Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess -= ExploreEnd;
        // Cleared so that a battle reply arriving after close is ignored.
        Globals.Instance.MTaskManager.isBattle = false;
    }

    //玩家血量
    void LevelUp(int Level)
    {
        // Unlike UpdatePlayerHPMP, the maximums come from entry 1 of the base attribute table
        // rather than from the stored CurrentHPMax/CurrentMPMax.
        HP.SetMaxValue(Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp);
        MP.SetMaxValue(Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp);
        HP.SetValue(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP,
                                        currentHP, 2, true);
        MP.SetValue(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP,
                                        currentMP, 2, true);
        currentHP = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP;
        currentMP = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP;
        textHP.text = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP
                      + "/" + Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
        textMP.text = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP
                      + "/" + Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
    }
}
