// FindWayPoint.cs
using UnityEngine;
using System.Collections.Generic;
// 搜索路徑
public class FindWayPoint
{
    private GameObject testGameObject;

    /// <summary>
    /// Side of the square map region in world units, centred on the origin; cell centres start at
    /// -5000 on both x and z.
    /// </summary>
    public static readonly float COLLISTION_REGION_SIZE = 10000;
    public static readonly float COLLISTION_REGION_SIZE_HALF = COLLISTION_REGION_SIZE/2;

    /// <summary>
    /// Cell edge in world units; neighbour steps, line-of-sight steps and position snapping all
    /// move by this amount.
    /// </summary>
    public static readonly float GRID_SIZE = 60;
	public static readonly float GRID_SIZE_HALF = GRID_SIZE /2;

    /// <summary>
    /// Squared reach of one diagonal cell step: (60 * 1.415)^2 is about 7208, so the search stops
    /// once it pops a cell within about 85 units of the start.
    /// </summary>
    private static readonly float DEST_POS_COMPARE = Mathf.Pow(GRID_SIZE*1.415f,2);

    /// <summary>
    /// (int)(10000 / 60) + 1 = 167 cells per row, matching the 167 centres CalcMovePoint visits
    /// from -5000 in 60-unit steps; the map therefore has 167 * 167 = 27889 cells.
    /// </summary>
    public static readonly int GRID_ROW_NUM = (int)(COLLISTION_REGION_SIZE/GRID_SIZE) + 1;
    private static readonly int MAP_GRID_NUM = GRID_ROW_NUM * GRID_ROW_NUM;

    /// <summary>
    /// Cap on how many cells the search may add to the open list before it gives up.
    /// </summary>
    private static readonly int MAX_EXTEND_POINT = 100000;

    /// <summary>
    /// Indices into dir; OWN is the zero offset and the other eight are the neighbours.
    /// </summary>
    private static readonly int OWN = 0;
    private static readonly int N = 1;
    private static readonly int E = 2;
    private static readonly int S = 3;
    private static readonly int W = 4;
    private static readonly int NE = 5;
    private static readonly int SE = 6;
    private static readonly int SW = 7;
    private static readonly int NW = 8;

    /// <summary>
    /// Shared instance; the search lists and flags below are instance state reused by every call,
    /// so searches must not overlap.
    /// </summary>
    public static readonly FindWayPoint Instance = new FindWayPoint();

    /// <summary>
    /// Row-major cell table, index = column + row * GRID_ROW_NUM with rows along z; entries stay
    /// null until CalcMovePoint fills them, and every lookup through GetMoveIndex needs them
    /// filled.
    /// </summary>
    public CollisionInfo[] m_pMapBuffer = new CollisionInfo[MAP_GRID_NUM];

    /// <summary>
    /// Breadth-first queue: entries are taken from the front and appended at the back.
    /// </summary>
    private List<Waypoint> m_openList = new List<Waypoint>();
    /// <summary>
    /// Cells in the order they were expanded; a Waypoint's m_preIndex points into this list.
    /// </summary>
    private List<Waypoint> m_closeList = new List<Waypoint>();

    /// <summary>
    /// One flag per cell, set the first time the cell is queued so it is never queued twice;
    /// cleared by ResetList.
    /// </summary>
    private bool[] m_openListForSearch = new bool[MAP_GRID_NUM];

    /// <summary>
    /// Raycast origin reused by every probe; only x and z change, and its height also serves as the
    /// ray length.
    /// </summary>
    Vector3 mRayOrg = new Vector3(0, 1000f, 0);
    Vector3 mDirection = new Vector3(0f, -1f, 0);

    private Dir[] dir = new Dir[] { new Dir(),new Dir(),new Dir(),new Dir(),new Dir(),new Dir(),new Dir(),new Dir(),new Dir() };

    private class Waypoint
    {
        public Vector2 m_point;
        /// <summary>
        /// Index in m_closeList of the cell this one was reached from; the search root uses 0, its
        /// own index.
        /// </summary>
        public int m_preIndex;
        public Waypoint(Vector2 p, int preIndex)
        {
            m_point = p;
            m_preIndex = preIndex;
        }
    }

    public class CollisionInfo
    {
        /// <summary>
        /// Cell bounds in world units; top and bottom hold z values.
        /// </summary>
        public float left, top;
        public float right, bottom;
        public bool move;

        public CollisionInfo()
        {
        }

        public bool IsInThisCollision(float x, float y)
        {
            // Half-open on the right and bottom, so a point on an edge shared by two cells belongs
            // only to the cell with the larger coordinate.
            return (left <= x) && (right > x) && (top <= y) && (bottom > y);
        }
    }

    class Dir
    {
        public int offset_x;
        public int offset_y;

        public Dir()
        {
        }
    }

    //===========================================
    public FindWayPoint()
    {
        dir[OWN].offset_x = 0;
        dir[OWN].offset_y = 0;

        // Offsets are in cells: offset_x moves along a row and offset_y moves by whole rows along
        // z, so N lowers the row index.
        dir[N].offset_x = 0;
        dir[N].offset_y = -1;

        dir[NE].offset_x = 1;
        dir[NE].offset_y = -1;

        dir[E].offset_x = 1;
        dir[E].offset_y = 0;

        dir[SE].offset_x = 1;
        dir[SE].offset_y = 1;

        dir[S].offset_x = 0;
        dir[S].offset_y = 1;

        dir[SW].offset_x = -1;
        dir[SW].offset_y = 1;

        dir[W].offset_x = -1;
        dir[W].offset_y = 0;

        dir[NW].offset_x = -1;
        dir[NW].offset_y = -1;
    }
    //===========================================
    public void CalcMovePoint(GameObject testGo = null)
    {
        testGameObject = testGo;
        long curTime = HelpUtil.CurrTimeStamp();
        int index = 0;
        // Visits cell centres from -5000 up to 4960 in 60-unit steps, 167 per axis, in the same
        // row-major order GetMoveIndex uses, so index advances one cell per centre.
        for (float z=-COLLISTION_REGION_SIZE_HALF;z<COLLISTION_REGION_SIZE_HALF;z += GRID_SIZE)
        {
            for (float x=-COLLISTION_REGION_SIZE_HALF;x<COLLISTION_REGION_SIZE_HALF;x += GRID_SIZE)
            {
                // Bounds are built once; later calls keep them and only re-probe the walkable flag
                // against the current scene.
                if (m_pMapBuffer[index] == null)
                {
                    m_pMapBuffer[index] = new CollisionInfo();

                    m_pMapBuffer[index].left = x - GRID_SIZE_HALF;
                    m_pMapBuffer[index].top = z - GRID_SIZE_HALF;
                    m_pMapBuffer[index].right = x + GRID_SIZE_HALF;
                    m_pMapBuffer[index].bottom = z + GRID_SIZE_HALF;
                }

                m_pMapBuffer[index].move = GetCollisionInfo(x, z);
                ++index;
            }
        }
        Debug.LogWarning("CalcMovePoint Spend Time:" + (HelpUtil.CurrTimeStamp() - curTime));
    }

    /// <summary>
    /// A cell counts as walkable only when its centre and all four corners are clear; the first
    /// blocked probe ends the check.
    /// </summary>
    public bool GetCollisionInfo(float x, float z)
    {
        // 以物件中心点为检查点
        bool tmpMove = GetBufferedCollistionInfo(x, z);
        if (!tmpMove)
        {
            return false;
        }

        // 检查四个角
        tmpMove = GetBufferedCollistionInfo(x - GRID_SIZE_HALF , z - GRID_SIZE_HALF);
        if (!tmpMove)
        {
            return false;
        }
        tmpMove = GetBufferedCollistionInfo(x - GRID_SIZE_HALF, z + GRID_SIZE_HALF);
        if (!tmpMove)
        {
            return false;
        }
        tmpMove = GetBufferedCollistionInfo(x + GRID_SIZE_HALF, z - GRID_SIZE_HALF);
        if (!tmpMove)
        {
            return false;
        }
        tmpMove = GetBufferedCollistionInfo(x + GRID_SIZE_HALF, z + GRID_SIZE_HALF);
        if (!tmpMove)
        {
            return false;
        }

        return true;
    }

    private bool GetBufferedCollistionInfo(float x, float z)
    {
        mRayOrg.x = x;
        mRayOrg.z = z;
        // Casts straight down from height 1000 for 1000 units, reaching y = 0; 16384 is the layer
        // mask, and the point is walkable only when nothing on those layers is hit.
        return !Physics.Raycast(mRayOrg, mDirection, mRayOrg.y, 16384);
    }

	/// <summary>
	/// Gets the move index.根据地图实际坐标点 得到 对应地图寻路格的下标
	/// </summary>
	/// <returns>The move index.</returns>
	/// <param name="x">The x coordinate.</param>
	/// <param name="y">The y coordinate.</param>
    private int GetMoveIndex(float x, float y)
    {
		// Cells are centred at -5000 + 60k and span 30 units either side, so this quotient can
		// land one cell off and the loop tests the 3x3 block around it. Example: x = -4960 gives
		// newX 40 and column 0, but cell 0 ends at -4970, so the E offset finds column 1.
		float newX=x + COLLISTION_REGION_SIZE_HALF; //坐标转换到中心点
		float newY=y + COLLISTION_REGION_SIZE_HALF;

		int tmp_index_x=(int)(newX / GRID_SIZE);
		int tmp_index_y=(int)(newY / GRID_SIZE);

        for (int i = 0; i < dir.Length; ++i)
        {
            // The index is linear, so an offset at a row end wraps onto the next row;
            // IsInThisCollision still rejects any cell whose bounds miss the point.
            int tmp_index = tmp_index_x + dir[i].offset_x + (tmp_index_y + dir[i].offset_y) * GRID_ROW_NUM;
            if (tmp_index >= m_pMapBuffer.Length || tmp_index < 0)
                continue;
            if (m_pMapBuffer[tmp_index].IsInThisCollision(x, y))
            {
                return tmp_index;
            }
        }

        // No surrounding cell contains the point, for example when it lies outside the map.
        return -1;
    }
	// 是否能夠移動．輸入x,z
    private bool CanMove(float x, float y)
    {
        var tmp_index = GetMoveIndex(x, y);
        // Points outside the map count as blocked.
        if (tmp_index < 0 || tmp_index >= m_pMapBuffer.Length)
            return false;
        return m_pMapBuffer[tmp_index].move;
    }
    //===========================================
    private bool NoObstacle(Vector2 a, Vector2 b)
    {
        return NoObstacle(a.x, a.y, b.x, b.y);
    }
    //ban用直線判斷之間是否有障礙物
    private bool NoObstacle(float x1, float y1, float x2, float y2)
    {
        // Bresenham walk over grid steps: the major axis advances 60 units per step and p decides
        // when the minor axis also moves. dx, dy, dT, bU and p all scale by the same distances, so
        // their signs match Bresenham run in cell units.
        float dx = Mathf.Abs(x2 - x1);
        float dy = Mathf.Abs(y2 - y1);
        float steep = 0f;
        // Steep lines swap axes so the loop always steps along the longer axis; the steep branch
        // swaps back when sampling.
        if (dx < dy)
        {
            //將x座標與y座標相互交換
            steep = 1f;
            //交換x1與y1
            float tmp2 = x1;
            x1 = y1;
            y1 = tmp2;
            //交換x2與y2
            tmp2 = x2;
            x2 = y2;
            y2 = tmp2;
            //交換dx與dy
            tmp2 = dx;
            dx = dy;
            dy = tmp2;
        }
        // Step direction; equal coordinates take the negative step, so a zero-length line ends at
        // once and returns true.
        float ix = x2 - x1 > 0 ? GRID_SIZE: -GRID_SIZE;
        float iy = y2 - y1 > 0 ? GRID_SIZE: -GRID_SIZE;

        float tmpX = x1;
        float tmpY = y1;

        float dT = dy * 2;
        float bU = (dy - dx) * 2;
        //P計算公式
        float p = dy * 2 - dx;

        if (steep == 0)
        {
            // Example (0,0) to (180,60): p starts at -60 and the samples are (0,0), then (60,60)
            // with p at -180, then (120,60); at x 180 the loop ends, so the end point itself is
            // never tested.
            while (true)
            {
                if (ix > 0)
                {
                    if (tmpX >= x2)
                        break;
                }
                else 
                {
                    if (tmpX <= x2)
                        break;
                }

                // The minor axis moves before the sample is taken, so each probe uses the updated
                // position.
                if (p < 0)
                {
                    p += dT;
                }
                else
                {
                    tmpY += iy;
                    p += bU;
                }

                if (!CanMove(tmpX, tmpY))
                    return false;

                tmpX += ix;
            }
            
        }
        else
        {
            while (true)
            {
                if (ix > 0)
                {
                    if (tmpX >= x2)
                        break;
                }
                else
                {
                    if (tmpX <= x2)
                        break;
                }
                
                if (p < 0)
                {
                    p += dT;
                }else
                {
                    tmpY += iy;
                    p += bU;		
                }
                
                // Arguments are swapped back so the probe uses the real x and z.
                if (!CanMove(tmpY, tmpX))
							return false;
                
                tmpX += ix;
						
            }
        }

        return true;
    }
    //==================================================//
    /// <summary>
    /// Gos the straight. 直走,走到不能走为止,或者走到目的地
    /// </summary>
    /// <returns>The straight.输入,起始点,目标点</returns>
    private Vector2 GoStraight(float x0, float y0, float x1, float y1)
    {
		// Samples the segment in 1% steps, about 101 points.
		float step = 0.01f; //水平与垂直距离相同的误差修正
		Vector2 from=new Vector2(x0,y0);
		Vector2 to=new Vector2(x1, y1);
		Vector2 IndexMoveTo=new Vector2();

		for(float i = 0f; i <= 1f; i += step)
		{
			IndexMoveTo.x = from.x + (to.x - from.x) * i;
			IndexMoveTo.y = from.y + (to.y - from.y) * i;

			if(!CanMove(IndexMoveTo.x, IndexMoveTo.y))
			{
				// Returns the last clear sample before the first blocked one; if the start itself
				// is blocked, Max keeps the result at the start point.
				IndexMoveTo.x = from.x + (to.x - from.x) * Mathf.Max(i-step, 0f); //退回一步
				IndexMoveTo.y = from.y + (to.y - from.y) * Mathf.Max(i-step, 0f);
				return IndexMoveTo;
			}
		}
		
			// NaN marks that no blocked sample was met along the whole segment; ComputeWayPoint
			// then reports no waypoint.
			return new Vector2(float.NaN,float.NaN);
    }
    //==========================================================//
    /// <summary>
    /// 计算路线点,输入,起点坐标,终点坐标(都是地图实际的坐标),弄出来的东西都是地图实际坐标
    /// </summary>
    /// <returns><c>true</c> if this instance compute way point the specified _src _dest; otherwise, <c>false</c>.</returns>
    public bool ComputeWayPoint(Vector2 _src, Vector2 _dest, Vector2[] _arrayWayPoint, out int num)
    {
        // _arrayWayPoint must hold at least one entry; its length caps how many waypoints are
        // written, and num returns how many were.
        bool bReturn = false;
        long regionTime = HelpUtil.CurrTimeStamp();
        if (!CanMove(_dest.x, _dest.y))
        {
            //目的物体走不到
            Vector2 tmpDest = Vector2.zero;
            // Tries the target and the points one cell away in dir order; OWN repeats the blocked
            // target, so the first clear neighbour becomes the new target and the whole
            // computation reruns.
            for (var i = 0; i < dir.Length; ++i)
            {
                tmpDest.x = _dest.x + dir[i].offset_x * GRID_SIZE;
                tmpDest.y = _dest.y + dir[i].offset_y * GRID_SIZE;

                if (CanMove(tmpDest.x, tmpDest.y))
                {
                    return ComputeWayPoint(_src, tmpDest, _arrayWayPoint, out num);
                }
            }
            
            num = 1;

            // No clear neighbour: walk straight toward the target and stop just before the first
            // blocked sample.
            _arrayWayPoint[0] = GoStraight(_src.x, _src.y, _dest.x, _dest.y);
            if (float.IsNaN(_arrayWayPoint[0].x))
            {
                num = 0;
            }
            bReturn = num > 0;
        }// 兩點之間沒有障礙物
        else if (NoObstacle(_src.x, _src.y, _dest.x, _dest.y))
        {
            // Direct line of sight: a single waypoint at the target.
            num = 1;
			_arrayWayPoint[0].x = _dest.x;
			_arrayWayPoint[0].y = _dest.y;
            bReturn = true;
        }
        else
        {
            float mapGridSizeRow = GRID_SIZE;
			float mapGridSizeCol = GRID_SIZE;
			
			Vector2 startPos = _src;			//起點
			
			Vector2 destPos = _dest;     //終點

			// Snaps to a multiple of 60 plus 30; the cast truncates toward zero, so 70 becomes 90
			// while -70 becomes -30.
			destPos.x = (int)(destPos.x / mapGridSizeRow) * mapGridSizeRow + GRID_SIZE_HALF;
			destPos.y = (int)(destPos.y / mapGridSizeCol) * mapGridSizeCol + GRID_SIZE_HALF;

			startPos.x = (int)(startPos.x / mapGridSizeRow) * mapGridSizeRow + GRID_SIZE_HALF;
			startPos.y = (int)(startPos.y / mapGridSizeCol) * mapGridSizeCol + GRID_SIZE_HALF;


            // Clears state left by any earlier search.
            ResetList();

            //搜尋從目標開始
            // 參數1.搜尋跳出條件最大次數
            int limit = MAX_EXTEND_POINT;

            // The search runs backwards from the target, so following m_preIndex from the cell
            // found near the start leads toward the target.
            m_openList.Add(new Waypoint(destPos, 0));
            int nFindCount = 1;
            int iteration = 0;
            bool found = false;
            
            // nFindCount counts cells ever queued, starting with the root; the loop also ends when
            // the queue empties, meaning the start was not reached.
            while (m_openList.Count != 0 && (nFindCount < limit))
            {
                // Queue order makes this breadth-first; iteration grows once per popped cell, so
                // it equals current's index in m_closeList, which is what each child stores as its
                // parent.
                Waypoint current = m_openList[0];
                //把 A 從 m_openList 中移走，加入到 m_closeList 中
                m_closeList.Add(current);
                m_openList.RemoveAt(0);

                // 参数2.搜尋跳出条件距离范围
                if ((current.m_point - startPos).sqrMagnitude <= DEST_POS_COMPARE)
                {
                    found = true;
                    break;
                }

                //檢查相鄰的8個格子 下面for loop是每個可能方向
                Vector2 neighbour;
				for (int i = N; i <=NW; ++i)
                {
					neighbour = current.m_point;
					neighbour.x += dir[i].offset_x * mapGridSizeRow;
					neighbour.y += dir[i].offset_y * mapGridSizeCol;

					// Walkability is tested before IsInOpen because IsInOpen marks the cell as
					// queued; blocked cells are never marked.
					if(CanMove(neighbour.x, neighbour.y))
					{
						if(!IsInOpen(neighbour)){
							m_openList.Add(new Waypoint(neighbour, iteration));
							++nFindCount;
						}
					}

                }
                ++iteration;
            }

            if (!found)
            {
                // No path within the limit: clear the lists and report zero waypoints.
                ResetList();
                num = 0;
            }
			else // 路徑追蹤
			{
				// String-pulling: from the current point, follow parents toward the target while
				// the straight line stays clear, place a waypoint at the farthest clear cell, then
				// continue from there.
				int insert_index = 0;
				int close_index = m_closeList.Count - 1;
				
				Vector2 thisPoint = _src;
				Vector2 thatPoint;
				bool turn = false;
				// Stops when the array is full or the trace reaches index 0, the root cell, which
				// is never written here; the exact target is added afterwards.
				for (; (insert_index < _arrayWayPoint.Length) && (close_index > 0); ++insert_index)
				{
					thatPoint = m_closeList[close_index].m_point;
					// NoObstacle runs before the index test, so the line to the root cell is
					// checked too, but the walk never moves past index 0.
					while (NoObstacle(thisPoint, m_closeList[close_index].m_point) && close_index > 0)
					{
						thatPoint = m_closeList[close_index].m_point;
						close_index = m_closeList[close_index].m_preIndex;
						turn = true;
					}
					thisPoint = thatPoint;
					_arrayWayPoint[insert_index] = thatPoint;
					// If the first pass found no clear line, step one parent anyway so the trace
					// advances; turn is never cleared, so this applies only until a clear step has
					// occurred.
					if (!turn) { close_index = m_closeList[close_index].m_preIndex; }
				}
				ResetList();
				
				num = insert_index;
				// Finish with the exact target: overwrite the last waypoint when it shares the
				// target's cell or sees it directly, otherwise append it if room remains. Example:
				// with 3 traced waypoints the first case gives 3 and the second 4; with none
				// traced the result is 1.
				if (insert_index > 0 && (SameCollision(_arrayWayPoint[insert_index - 1], _dest) || NoObstacle(_dest, _arrayWayPoint[insert_index - 1])))
				{
					_arrayWayPoint[insert_index - 1] = _dest;
					num= insert_index;
				}
				else if (insert_index < _arrayWayPoint.Length)
				{
					_arrayWayPoint[insert_index] = _dest;
					num= insert_index + 1;
				}
				bReturn = true;
            }
        }
        Debug.LogWarning("ComputeWayPoint Spend Time:" + (HelpUtil.CurrTimeStamp() - regionTime));
        return bReturn;
    }
    //=========================================================
    /// <summary>
    /// 相同、重複的範圍
    /// </summary>
    /// <returns><c>true</c>, if both points are in the same grid cell, <c>false</c> otherwise.</returns>
    /// <param name="a">The first point.</param>
    /// <param name="b">The second point.</param>
    private bool SameCollision(Vector2 a, Vector2 b)
    {
        // Points outside the map both give -1 and so compare as the same cell.
        return GetMoveIndex(a.x, a.y) == GetMoveIndex(b.x, b.y);
    }

    private void ResetList()
    {
        m_openList.Clear();
        m_closeList.Clear();

        // Clears all 27889 cell flags on each call.
        for (int i = 0; i < m_openListForSearch.Length; ++i)
			m_openListForSearch[i] = false;
    }
    /// <summary>
    /// Tests and marks at once: the first call for a cell records it and returns false, later calls
    /// return true; points outside the map return true so they are never queued.
    /// </summary>
    private bool IsInOpen(Vector2 _pos)
    {
        bool bReturn = false;
        int tmpIndex = GetMoveIndex(_pos.x, _pos.y);
        if (tmpIndex < 0 || tmpIndex >= m_openListForSearch.Length)
        {
            bReturn = true;
        } else if (m_openListForSearch[tmpIndex])
        {
            bReturn = true;
        }else
        {
            m_openListForSearch[tmpIndex] = true;
        }
        return bReturn;
    }
}
