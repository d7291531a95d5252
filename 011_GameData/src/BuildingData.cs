/*
 * One building of a port as the port screen shows it, filled by PortData from the port building
 * config: names and icons, where it stands, what it needs and what it gives.
 */
using UnityEngine;

public class BuildingData
{
    public long ID;
    public int LogicID;
    public EBuildingType Type;
    public int NameID;
    public string Name = string.Empty;
    public int NPCNameID;
    public string NPCName = string.Empty;
    public string BuildIcon = string.Empty;
    public string NPCIcon = string.Empty;
    public Vector3 Position = Vector3.zero;
    public Quaternion Orientation = Quaternion.identity;
    public int FlourishRequire;
    public int DefenseRequire;
    public string ModelName = string.Empty;
    public string TextureName = string.Empty;
    public string EffectName = string.Empty;
    public int FunctionID;
    public int BuffID;
    public int CampRequire;
}
