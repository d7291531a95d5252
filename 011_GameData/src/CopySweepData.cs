/*
 * What a copy sweep (raid) has brought so far, as the raid replies report it: per copy run its
 * totals and, per battle, the items dropped (still in a bag slot, or sold at once).
 */
using System.Collections.Generic;

public class CopySweepData
{
    /// <summary>Each copy run of the sweep, by its number.</summary>
    public SortedDictionary<int, SingleCopyData> DictSingleCopyData = new SortedDictionary<int, SingleCopyData>();

    public class BaseInfo
    {
        public int basicContribution;
        public int basicMoney;
        public int teachnology;
        public int basicExp;
        public int featValue;
    }

    public class ItemInfo
    {
        public int itemId;
        public int amount;
        public int packType;
        public int serialNumber;
        public bool isSale;
        public ItemData mItemData;
    }

    public class SingleBattleData
    {
        public int battleIndex;
        public BaseInfo battleBaseInfo;
        public List<ItemInfo> listBattleItemInfo = new List<ItemInfo>();
    }

    public class SingleCopyData
    {
        public int copyIndex;
        public bool isFinished;
        public BaseInfo CopyBaseInfo;
        public Dictionary<int, SingleBattleData> dictSingleBattleData = new Dictionary<int, SingleBattleData>();
    }
}
