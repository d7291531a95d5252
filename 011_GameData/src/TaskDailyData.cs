/*
 * Holds the player's daily task state: the current task ID and its acceptance state, the completed
 * count, rewards, remaining tries, and daily and main task messages kept sorted by key.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
public class TaskDailyData
{
    /// <summary>
    /// Starts at -1 before any task ID is stored.
    /// </summary>
    public int mCurDailyTaskId = -1;
    public enum DAILYTASKSTATE
    {
        NO,
        ACCEPTED,
        CANCOMPLETE
    }

    public struct FanData
    {
        public int beginPercent;
        public int percent;
        public int taskid;
    }


    public DAILYTASKSTATE mCurDailyState;
   /// <summary>
   /// 随机度 

   /// </summary>
    public int mRandomPercent;

    //完成个数 
    public int mCompletedNumber;

    /// <summary>
    /// 奖励 
    /// </summary>
    public int mRewardExp;
    public int mRewardMoney;
    public int mRewardOil;
    public bool mIsReward;
    public Dictionary<int, FanData> mPercentageDic= new Dictionary< int,FanData> ();
    public int mLeftTimes = 10;

    public int mDefaultDesID1 = 22100001;
    public int mDefaultDesID2 = 22100002;
    public int mDefaultDesID3 = 22100003;
    public int mDefaultDesID4 = 22100004;
    public int mDefaultDesID5 = 22100005;
    public int mDefaultDesID6 = 22100006;
    public int mDefaultDesID7 = 22100007;
    public int mDefaultDesID8 = 22100008;
    public int mDefaultDesID9 = 22100009;
    public int mDefaultDesID10 = 22100010;
    public int mDefaultDesID11 = 22100011;
    public int mDefaultDesID14 = 22100014;

    /// <summary>
    /// SortedDictionary keeps these messages ordered by ascending key, so enumeration follows key
    /// order.
    /// </summary>
    public SortedDictionary<int,rennotia.TaskDaily_Mes> TaskDailyDic = new SortedDictionary<int,rennotia.TaskDaily_Mes>();

    public SortedDictionary<int,rennotia.TaskDaily_Mes> TaskMainDic = new SortedDictionary<int,rennotia.TaskDaily_Mes>();

    /// <summary>
    /// Reverses any comparer by swapping its arguments: wrapping Comparer&lt;int&gt;.Default,
    /// Compare(1, 2) returns a positive value, so 2 sorts before 1 and collections sort in
    /// descending order.
    /// </summary>
    public sealed class ReverseComparer<T> : IComparer<T>
    {
        private readonly IComparer<T> original;

        public ReverseComparer(IComparer<T> original)
        {
            this.original = original;
        }

        public int Compare(T left, T right)
        {
            return original.Compare(right, left);
        }
    
    }





};
