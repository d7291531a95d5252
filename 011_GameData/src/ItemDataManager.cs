/*
 * The player's bags: every item slot the server has sent, per bag (ItemSlotType) and slot number.
 * Replies that change items pass their slots to UpdateItemData; a slot the server sends without
 * an item has been emptied and is dropped. It also keeps the drops of the last copy battle.
 */
using System.Collections.Generic;

public class ItemDataManager
{
    private static ItemDataManager mInstance;

    public static ItemDataManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ItemDataManager();
            }
            return mInstance;
        }
    }

    /// <summary>What the last copy battle dropped.</summary>
    public DropData CopyDropData = new DropData();

    private readonly Dictionary<ItemSlotType, SortedDictionary<int, ItemSlotData>> mBags = new Dictionary<ItemSlotType, SortedDictionary<int, ItemSlotData>>();

    private SortedDictionary<int, ItemSlotData> GetBag(ItemSlotType type)
    {
        SortedDictionary<int, ItemSlotData> bag;
        if (!mBags.TryGetValue(type, out bag))
        {
            bag = new SortedDictionary<int, ItemSlotData>();
            mBags.Add(type, bag);
        }
        return bag;
    }

    /// <summary>The slots of a bag that hold an item, in slot order.</summary>
    public List<ItemSlotData> GetItemDataList(ItemSlotType type)
    {
        return new List<ItemSlotData>(GetBag(type).Values);
    }

    /// <summary>The slot of that number, or null.</summary>
    public ItemSlotData GetItemData(ItemSlotType type, int locationId)
    {
        ItemSlotData slot;
        GetBag(type).TryGetValue(locationId, out slot);
        return slot;
    }

    /// <summary>The slot holding the item with that unique id, or null.</summary>
    public ItemSlotData GetItemDataByGUID(ItemSlotType type, long itemId)
    {
        foreach (ItemSlotData slot in GetBag(type).Values)
        {
            if (slot.MItemData != null && slot.MItemData.ItemID == itemId)
            {
                return slot;
            }
        }
        return null;
    }

    /// <summary>Stores the slot as the server sent it; an emptied slot is removed.</summary>
    public void UpdateItemData(ItemSlotType type, ItemSlotData slot)
    {
        if (slot.MItemData == null)
        {
            GetBag(type).Remove(slot.LocationID);
            return;
        }
        GetBag(type)[slot.LocationID] = slot;
    }

    public void RemoveItemData(ItemSlotType type, ItemSlotData slot)
    {
        GetBag(type).Remove(slot.LocationID);
    }
}

/// <summary>
/// The score and resources one copy battle dropped.
/// </summary>
public class DropData
{
    public int CopyScore;
    public int BasicContribution;
    public int BasicMoney;
    public int Technolegy;
    public int BasicExp;
}
