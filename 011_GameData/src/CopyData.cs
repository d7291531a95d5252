/*
 * One stage (copy) of a sea area as the copy list reports it: what entering and raiding it cost,
 * whether they are allowed, and the player's score; its name and description come from the map
 * table (g_maps, by sea area and copy ID).
 */
public class CopyData
{
    public CopyBasicData MCopyBasicData = new CopyBasicData();
}

public class CopyBasicData
{
    public int SeaAreaID;
    public int CopyID;
    public int CopyScore;
    public bool CopyIsAllowEnter;
    public bool CopyIsAllowRaids;
    public int CopyIngotRequire;
    public int CopyMoneyRequire;
    public int CopyOilRequire;
    public bool isElitCopy;
    public string CopyName = string.Empty;
    public string CopyDesc = string.Empty;

    /// <summary>Takes the name and description of SeaAreaID's map CopyID, when the table has it.</summary>
    public void FillDataFromConfig()
    {
        if (GameMgr.inst == null || !GameMgr.inst.g_maps_k2.ContainsKey(SeaAreaID) || !GameMgr.inst.g_maps_k2[SeaAreaID].ContainsKey(CopyID))
        {
            return;
        }
        g_maps map = GameMgr.inst.g_maps_k2[SeaAreaID][CopyID];
        CopyName = Localization.findLocText(map.name);
        CopyDesc = Localization.findLocText(map.mapDesc);
    }
}
