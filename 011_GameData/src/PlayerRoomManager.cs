/*
 * Holds each apartment's room assignment and interaction flag from server responses. Room info is
 * merged by apartment id; interaction flags are rebuilt in full and then pushed to the dormitory
 * UI.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class PlayerRoomManager : MonoBehaviour
{
    /// <summary>
    /// One DetailData per apartment id.
    /// </summary>
    public Dictionary<int, DetailData> PlayerRoomsInfoDic = new Dictionary<int, DetailData>();

    public Dictionary<int, bool> InteractionInfoDic = new Dictionary<int, bool>();

    /// <summary>
    /// Merges instead of replacing: each listed apartment's entry is overwritten, and apartments
    /// missing from the response keep their earlier data.
    /// </summary>
    public void UpdatePlayerRoomInfo(GS2C_Room_Info_Res res)
    {
        for (int i = 0; i < res.roleRoom.Count; i++)
        {
            DetailData detailData = new DetailData();
            detailData.apartmentId = res.roleRoom[i].apartmentId;
            detailData.roomId = res.roleRoom[i].roomId;
            detailData.girlId = res.roleRoom[i].girlId;
            if (this.PlayerRoomsInfoDic.ContainsKey(res.roleRoom[i].apartmentId))
            {
                this.PlayerRoomsInfoDic[res.roleRoom[i].apartmentId] = detailData;
            }
            else
            {
                this.PlayerRoomsInfoDic.Add(res.roleRoom[i].apartmentId, detailData);
            }
        }
    }

    public void CheckInteractionIdentification(GS2C_Apartment_Interact_Info_Res res)
    {
        this.InteractionInfoDic.Clear();
        foreach (GS2C_Apartment_Interact_Info_Res.Interact_Info interact_Info in res.info)
        {
            // A repeated ApartmentId makes Add throw, which leaves the dictionary partly filled
            // and the UI not refreshed.
            this.InteractionInfoDic.Add(interact_Info.ApartmentId, interact_Info.isInteract);
        }
        Singleton<Globals>.Instance.UISTown.MUIDormitory.UpdateInteractionInfo();
    }
}
public class DetailData
{
	public	int	apartmentId;
	public int roomId;
	public long girlId;
}
