/*
 * Drives one cell of the explore map. It stores the cell's index, next moves and flags, and turns
 * a numeric cell type into the icon, background, boss marker and button state shown. Callers set
 * isFirst, isLast, isEnd and typeId before cellType, because the cellType setter reads them once
 * and does not rerun when they change later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class BuildExploreCell : MonoBehaviour {

	enum CellType
	{
		ENTRANCEOREXIT = 0,//入口或者出口
		MISSION = 1,//基本任务(奖励铜钱)
		BOSS = 2,//精英(奖励装备)
		CHESTBOX = 3,//宝箱
		MONSTER = 4,//小怪(奖励技能书)
		EXPLORE = 5,//基础(奖励坚固水晶)
		MISSIONBOSS = 6,//基本任务和精英
		MISSIONMOSTER = 7,//基本任务和小怪
	}

	public WMG_Node node;

	public Button btn;
	public Image imageCellType;
	public SpriteDatabase cellTypeDatabase;

	public GameObject imageCloud;
	public Image imageBG;

	public bool hasShown;

	int _cellNum;
    public Image isBoss;
    public GameObject isMeNext;
	/// <summary>
	/// Write-only; shows or hides the marker for the cell that comes next.
	/// </summary>
	public bool isNext{
		set{
			isMeNext.gameObject.SetActive(value);
		}
	}
	public int cellNum
	{
		get{return _cellNum;}
		set{_cellNum = value;}
	}

	bool _visible;
	public bool visible
	{
		get{return _visible;}
		// Toggles the Button component itself, so a hidden cell takes no clicks.
		set{
            _visible = value;
            btn.enabled = _visible;
        }
	}

	bool _isFirst;
	public bool isFirst
	{
		get{return _isFirst;}
		set{_isFirst = value;}
	}

	bool _isPass;
	public bool isPass
	{
		get{return _isPass;}
		set{_isPass = value;}
	}

	bool _isLast;
	public bool isLast
	{
		get{return _isLast;}
		set{_isLast = value;}
	}

    bool _isEnd;
    public bool isEnd
    {
        get { return _isEnd; }
        set { _isEnd = value; }
    }

	List<int> _nextMove;
	public List<int> nextMove
	{
		get{return _nextMove;}
		set{_nextMove = value;}
	}

	int _cellType;
	public int cellType
	{
		get
		{
			return _cellType;
		}
		set
		{
			_cellType = value;

			if(imageCellType != null)
			{
				// Types 2 and 6 switch the boss marker on.
				if (_cellType == 6 || _cellType == 2)
				{
                    isBoss.gameObject.SetActive(true);
				}
				// -1 hides both the background and the icon; -2 keeps the current icon but greys
				// it and blocks the button.
				if(_cellType == -1)
				{
					imageBG.enabled = false;
					imageCellType.enabled = false;
				}
				else if(_cellType == -2)
				{
					imageBG.enabled = true;
                    UITools.SetImageGreyYN(imageCellType, true);
					btn.interactable = false;					
				}
				else
				{
					imageBG.enabled = true;
                    UITools.SetImageGreyYN(imageCellType, false);
					// Type 8 takes its icon from the buffer-cell table keyed by typeId, and keeps
					// the old sprite if that id is absent. Other non-zero types map through the
					// enum name, so 4 becomes ICON_MONSTER.
					if(_cellType == 8)
					{
						if (GameMgr.inst.g_maps_buffer_cell_k.ContainsKey(typeId))
						{
							g_maps_buffer_cell info = GameMgr.inst.g_maps_buffer_cell_k[typeId];
							imageCellType.sprite = cellTypeDatabase.find(info.icon);
						}
					}
					else if(_cellType != 0)
					{
						imageCellType.sprite = cellTypeDatabase.find("ICON_" + ((CellType)_cellType).ToString());
					}
					else
					{
						// Type 0 depends on position: the last cell shows EXIT or NEXT by isEnd,
						// and the first shows a greyed, unclickable entrance. A cell that is both
						// or neither keeps its sprite.
						if(isLast && !isFirst){
                            if (isEnd)
                            {
                                imageCellType.sprite = cellTypeDatabase.find("ICON_EXIT");
                            }
                            else
                            {
                                imageCellType.sprite = cellTypeDatabase.find("ICON_NEXT");
                            }
						}
						else if(isFirst && !isLast)
						{
							imageCellType.sprite = cellTypeDatabase.find("ICON_ENTRANCE");
							UITools.SetImageGreyYN(imageCellType, true);
							btn.interactable = false;
						}

					}

				}
			}

		}
	}


	int _typeId;
	public int typeId
	{
		get
		{
			return _typeId;
		}
		set
		{
			_typeId = value;
		}
	}

}
