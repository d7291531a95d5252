/*
 * Items of the XML item config (Config/ItemConfig): <Items><Item ID=".." Item_Name=".."/></Items>,
 * Item_Name being the text ID of the item's name.
 */
using System.Collections.Generic;
using System.Security;

public class ItemConfig : ConfigBase
{
    public class ItemElement
    {
        public int ID;
        public int Item_Name;
    }

    private readonly Dictionary<int, ItemElement> mItems = new Dictionary<int, ItemElement>();

    /// <summary>
    /// Returns false, with element null, for an ID that was never loaded.
    /// </summary>
    public bool GetItemElement(int id, out ItemElement element)
    {
        return mItems.TryGetValue(id, out element);
    }

    /// <summary>
    /// Only a root tagged Items is accepted; any other tag returns false and leaves the table as it
    /// was.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
        {
            return false;
        }
        // A root with no children still returns true and loads nothing.
        if (element.Children != null)
        {
            foreach (SecurityElement child in element.Children)
            {
                ItemElement item = new ItemElement();
                item.ID = DataTableManager.AttrInt(child, "ID");
                item.Item_Name = DataTableManager.AttrInt(child, "Item_Name");
                // A repeated ID overwrites the earlier entry, so the last one in the file wins.
                mItems[item.ID] = item;
            }
        }
        return true;
    }
}
