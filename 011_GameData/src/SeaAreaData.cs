/*
 * Holds one sea area's ID, name and copy data, together with the port data for that sea.
 */
using System.Collections.Generic;
using rennotia;

//单个海域数据
public class SeaAreaData
{
    //逻辑ID 服务端生成
    public static int INVALID_ID = -1;

    //海域ID
    public int SeaAreaID = 0;

    //海域名称ID
    public int SeaAreaNameID = 0;
    
    //海域名称
    public string SeaAreaName = null;


    //港口数据(要解析)
    public PortData MPortData = new PortData();
    

    //当前副本数据 1张图
    public CopyData MCurrentCopyData = new CopyData();

    //多张图
    public Dictionary<int, CopyData> MCopyDataList = new Dictionary<int, CopyData>();

    /// <summary>
    /// Takes the area ID from the message's seaId and hands the whole message to MPortData, which
    /// also rebuilds its building list.
    /// </summary>
    public void UpdateFromServerData(rennotia.Sea_Port source)
    {
        g_sea seaConfig = GameMgr.inst.g_sea_k[source.seaId];

        SeaAreaID = source.seaId;

        //港口数据
        MPortData.UpdateFromServerData(source);
    }
}
