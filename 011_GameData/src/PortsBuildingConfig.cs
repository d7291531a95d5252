/*
 * The buildings each port can have (Config/PortsBuildingConfig):
 * <Items><Port ID=".."><Building ID=".." Type=".." NameID=".." .../>...</Port></Items>, one
 * attribute per BuildingElement field; Position and Orientation are "x,y,z". A port's buildings
 * are grouped by building type.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Until Load has run, every lookup returns false, because mPorts starts empty; Load only adds to
/// it and never clears it.
/// </summary>
public class PortsBuildingConfig : ConfigBase
{
    /// <summary>
    /// Keyed by port ID, so a second Load keeps ports that the new data no longer lists.
    /// </summary>
    private readonly Dictionary<int, PortBuildingElement> mPorts = new Dictionary<int, PortBuildingElement>();

    /// <summary>
    /// Returns false, with element left null, for a port ID that was never loaded; a hit returns
    /// the stored object itself, so changes to it are seen by every later caller.
    /// </summary>
    public bool GetPortBuildingElement(int portId, out PortBuildingElement element)
    {
        return mPorts.TryGetValue(portId, out element);
    }

    public override bool Load(SecurityElement element)
    {
        // Any other root tag rejects the whole document before anything is stored.
        if (element.Tag != "Items")
        {
            return false;
        }
        // A root with no children still counts as a successful load that adds nothing.
        if (element.Children != null)
        {
            // Each child is read as a port whatever its tag, and each grandchild as a building.
            foreach (SecurityElement portElement in element.Children)
            {
                PortBuildingElement port = new PortBuildingElement();
                port._portID = DataTableManager.AttrInt(portElement, "ID");
                if (portElement.Children != null)
                {
                    foreach (SecurityElement b in portElement.Children)
                    {
                        BuildingElement be = new BuildingElement();
                        be._buildingID = DataTableManager.AttrInt(b, "ID");
                        be._buildingType = DataTableManager.AttrInt(b, "Type");
                        be._buildingNameID = DataTableManager.AttrInt(b, "NameID");
                        be._buildingNpcNameID = DataTableManager.AttrInt(b, "NpcNameID");
                        be._buildIcon = DataTableManager.AttrStr(b, "Icon");
                        be._buildingNpcIcon = DataTableManager.AttrStr(b, "NpcIcon");
                        be._buildingPostion = DataTableManager.AttrStr(b, "Position");
                        be._buildingOrientation = DataTableManager.AttrStr(b, "Orientation");
                        be._flourishRequire = DataTableManager.AttrInt(b, "FlourishRequire");
                        be._defenseRequire = DataTableManager.AttrInt(b, "DefenseRequire");
                        be._buildingModelName = DataTableManager.AttrStr(b, "ModelName");
                        be._buildingTextureName = DataTableManager.AttrStr(b, "TextureName");
                        be._buildingParticleName = DataTableManager.AttrStr(b, "ParticleName");
                        be._functionID = DataTableManager.AttrInt(b, "FunctionID");
                        be._buffID = DataTableManager.AttrInt(b, "BuffID");
                        be._campID = DataTableManager.AttrInt(b, "CampID");
                        List<BuildingElement> list;
                        // The first building of a type creates that type's list and later ones
                        // append, so buildings keep their file order within a type; e.g. Types 2,
                        // 5, 2 give {2: [first, third], 5: [second]}.
                        if (!port._buildingListByKind.TryGetValue(be._buildingType, out list))
                        {
                            list = new List<BuildingElement>();
                            port._buildingListByKind.Add(be._buildingType, list);
                        }
                        list.Add(be);
                    }
                }
                // A port is stored even with no buildings (an empty dictionary); a repeated port
                // ID replaces the earlier port whole rather than merging their buildings.
                mPorts[port._portID] = port;
            }
        }
        return true;
    }
}

/// <summary>One port's buildings, by building type.</summary>
public class PortBuildingElement
{
    public int _portID;
    /// <summary>
    /// Keyed by BuildingElement._buildingType; every list holds at least one building, since a list
    /// is only made when a building is added to it.
    /// </summary>
    public Dictionary<int, List<BuildingElement>> _buildingListByKind = new Dictionary<int, List<BuildingElement>>();
}

/// <summary>One building a port can have, as the config gives it.</summary>
public class BuildingElement
{
    public int _buildingID;
    public int _buildingType;
    public int _buildingNameID;
    public int _buildingNpcNameID;
    public string _buildIcon = string.Empty;
    public string _buildingNpcIcon = string.Empty;
    /// <summary>
    /// Kept as the raw "x,y,z" text; StrParser.ParseVec3 turns such text into a Vector3.
    /// </summary>
    public string _buildingPostion = string.Empty;
    public string _buildingOrientation = string.Empty;
    public int _flourishRequire;
    public int _defenseRequire;
    public string _buildingModelName = string.Empty;
    public string _buildingTextureName = string.Empty;
    public string _buildingParticleName = string.Empty;
    public int _functionID;
    public int _buffID;
    public int _campID;
}
