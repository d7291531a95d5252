/*
 * Sea areas (ports) of the XML sea area config (Config/SeaAreaConfig): <Items><Item ID=".."
 * PortNameID=".." SceneName=".." .../></Items>, one attribute per SeaAreaObject field;
 * PortPosition is "x,y,z".
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Until Load runs, every GetSeaAreaElement call returns false; Load fills mSeaAreas but never
/// clears it.
/// </summary>
public class SeaAreaConfig : ConfigBase
{
    /// <summary>
    /// Plain holder of one Item element's attributes, filled only by Load.
    /// </summary>
    public class SeaAreaObject
    {
        public int ID;
        public int PortNameID;
        public string SceneName = string.Empty;
        public int CountryID;
        public string CountryFlagIcon = string.Empty;
        public int LevelRequire;
        public int FeatRequire;
        public int TaskRequire;
        public int CampRequire;
        /// <summary>
        /// Raw "x,y,z" text, not parsed here.
        /// </summary>
        public string PortPosition = string.Empty;
    }

    private readonly Dictionary<int, SeaAreaObject> mSeaAreas = new Dictionary<int, SeaAreaObject>();

    /// <summary>
    /// False, with seaArea null, for an ID that was not loaded; a hit returns the stored object
    /// itself.
    /// </summary>
    public bool GetSeaAreaElement(int id, out SeaAreaObject seaArea)
    {
        return mSeaAreas.TryGetValue(id, out seaArea);
    }

    public override bool Load(SecurityElement element)
    {
        // A root tag other than "Items" fails the load with nothing stored; a root with no
        // children succeeds empty.
        if (element.Tag != "Items")
        {
            return false;
        }
        if (element.Children != null)
        {
            // Every child is read as a sea area whatever its tag.
            foreach (SecurityElement child in element.Children)
            {
                SeaAreaObject s = new SeaAreaObject();
                s.ID = DataTableManager.AttrInt(child, "ID");
                s.PortNameID = DataTableManager.AttrInt(child, "PortNameID");
                s.SceneName = DataTableManager.AttrStr(child, "SceneName");
                s.CountryID = DataTableManager.AttrInt(child, "CountryID");
                s.CountryFlagIcon = DataTableManager.AttrStr(child, "CountryFlagIcon");
                s.LevelRequire = DataTableManager.AttrInt(child, "LevelRequire");
                s.FeatRequire = DataTableManager.AttrInt(child, "FeatRequire");
                s.TaskRequire = DataTableManager.AttrInt(child, "TaskRequire");
                s.CampRequire = DataTableManager.AttrInt(child, "CampRequire");
                s.PortPosition = DataTableManager.AttrStr(child, "PortPosition");
                // A repeated ID overwrites the earlier entry, so the last one in the file wins.
                mSeaAreas[s.ID] = s;
            }
        }
        return true;
    }
}
