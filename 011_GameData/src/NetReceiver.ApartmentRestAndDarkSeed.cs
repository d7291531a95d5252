/*
 * Handles server responses for apartment rest, company rank and settings, and dark seed actions,
 * and passes each result to the UI. Each handler casts pak.m_object to the response type named in
 * its PacketHandler attribute. It stops silently unless errorCode is 10000. Otherwise it hands the
 * response to a UI target in one of two ways: it opens a window through UIWindowMgr.open and loads
 * the data in the callback, or it updates a window found by GetUIWindow only if that window is
 * already open. Completed rest events are the one case that also reports failure to the UI.
 */
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
	
    /// <summary>
    /// The attribute pairs the opcode with the response type, and the explicit cast below depends
    /// on pak.m_object really being that type. A mismatch throws InvalidCastException before any
    /// check runs.
    /// </summary>
    [PacketHandler(PacketOpcode.APARTMENT_REST_STOP_REQ, typeof(GS2C_Apartment_Rest_Stop_Res))]
    public void ReceiveApartmentRestStopRes( Packet pak )
	{
		GS2C_Apartment_Rest_Stop_Res rsGet = (GS2C_Apartment_Rest_Stop_Res)pak.m_object;

        // Any code other than 10000 returns without touching the UI, so a failed stop shows no
        // reward info and no error.
        if (rsGet.errorCode != 10000)
        {
            return;
        }

        Globals.Instance.UISTown.MUIDormitory.ShowRestRewardInfo(rsGet);
	}

    [PacketHandler(PacketOpcode.APARTMENT_REST_START_REQ, typeof(GS2C_Apartment_Rest_Start_Res))]
    public void ReceiveApartmentRestStartRes( Packet pak )
	{
		GS2C_Apartment_Rest_Start_Res rsGet = (GS2C_Apartment_Rest_Start_Res)pak.m_object;

        if (rsGet.errorCode != 10000)
        {
            return;
        }

        Globals.Instance.UISTown.MUIDormitory.ShowRestAnimation(rsGet);
			
	}

    [PacketHandler(PacketOpcode.COMPLETED_REST_EVENT_REQ, typeof(GS2C_Completed_Rest_Event_Res))]
    public void ReceiveCompletedRestEventRes( Packet pak )
	{
		GS2C_Completed_Rest_Event_Res rsGet = (GS2C_Completed_Rest_Event_Res)pak.m_object;

        // Unlike the other handlers, a failed completion is passed on through FailRestEvent. The
        // return stops CompletedRestEvent from running with a failed response.
        if (rsGet.errorCode != 10000)
        {
            Globals.Instance.UISTown.MUIDormitory.DormitoryRest.FailRestEvent();
            return;
        }

        Globals.Instance.UISTown.MUIDormitory.DormitoryRest.CompletedRestEvent(rsGet);
	}

    [PacketHandler(PacketOpcode.GET_COMPANY_RANK_INFO_REQ, typeof(GS2C_Company_Rank_Res))]
    public void ReceiveCompanyRankRes( Packet pak )
	{
        GS2C_Company_Rank_Res rsGet = (GS2C_Company_Rank_Res)pak.m_object;
        if (rsGet.errorCode != 10000)
        {
            return;
        }
        // The lambda captures rsGet and loads it into the window once UIWindowMgr.open hands the
        // window object to the callback.
        UIWindowMgr.open<UI_CompanyRank>((obj) =>
        {
            (obj as UI_CompanyRank).LoadCompanyRankInfo(rsGet);
        }, null);
	}
    [PacketHandler(PacketOpcode.CHECK_COMPANY_INFO_REQ, typeof(GS2C_Check_Company_Info_Res))]
    public void ReceiveCheckCompanyInfoRes( Packet pak )
	{
		GS2C_Check_Company_Info_Res rsGet = (GS2C_Check_Company_Info_Res)pak.m_object;

        if (rsGet.errorCode != 10000)
        {
            return;
        }
        // Check-company results only reach a rank window that is already open. When GetUIWindow
        // gives null, the response is dropped.
        var uiInstance = UIWindowMgr.GetUIWindow<UI_CompanyRank>();
        if (uiInstance != null)
        {
            uiInstance.ShowCheckCompanyInfo(rsGet);
        }
	}

    [PacketHandler(PacketOpcode.SET_COMPANY_ALLOW_JOIN_REQ, typeof(GS2C_Company_Set_AllowJoin_Res))]
    public void ReceiveCompanySetAllowJoinRes( Packet pak )
	{
		GS2C_Company_Set_AllowJoin_Res rsGet = (GS2C_Company_Set_AllowJoin_Res)pak.m_object;

        if (rsGet.errorCode != 10000)
        {
            return;
        }
        var uiInstance = UIWindowMgr.GetUIWindow<UI_Company>();
        if (uiInstance != null)
        {
            // Only the isAllowJoin flag is forwarded, not the whole response.
            uiInstance.UpdateAllowJoin(rsGet.isAllowJoin);
        }
	}

    [PacketHandler(PacketOpcode.DARK_SEED_INFO_REQ, typeof(GS2C_Dark_Seed_Info_Res))]
    public void ReceiveDarkSeedInfoRes(Packet pak)
    {
        GS2C_Dark_Seed_Info_Res rsGet = (GS2C_Dark_Seed_Info_Res)pak.m_object;
        if (rsGet.errorCode != 10000)
        {
            return;
        }
        UIWindowMgr.open<UI_DarkSeed>((obj) =>
        {
            (obj as UI_DarkSeed).ShowDarkSeedInfo(rsGet);
        }, null);
        // This line runs right after open is called, whether or not the callback that shows the
        // info has run yet.
        Debug.LogError(" ReceiveDarkSeedInfoRes ---- " + rsGet.darkInfo.Count);
    }

    [PacketHandler(PacketOpcode.DARK_SEED_RARE_REQ, typeof(GS2C_Dark_Seed_Rare_Res))]
    public void ReceiveDarkSeedRareRes( Packet pak )
	{
		GS2C_Dark_Seed_Rare_Res rsGet = (GS2C_Dark_Seed_Rare_Res)pak.m_object;
        if (rsGet.errorCode != 10000)
        {
            return;
        }
        // Rare and add-exp results only update a UI_DarkSeed window that is already open.
        // Otherwise they are discarded, as with the company handlers.
        var uiInstance = UIWindowMgr.GetUIWindow<UI_DarkSeed>();
        if (uiInstance != null)
        {
            uiInstance.UpdateDarkSeedRareRes(rsGet);
        }
	}

    [PacketHandler(PacketOpcode.DARK_SEED_ADDEXP_REQ, typeof(GS2C_Dark_Seed_AddExp_Res))]
    public void ReceiveDarkSeedAddExpRes( Packet pak )
	{
		GS2C_Dark_Seed_AddExp_Res rsGet = (GS2C_Dark_Seed_AddExp_Res)pak.m_object;
        if (rsGet.errorCode != 10000)
        {
            return;
        }
        var uiInstance = UIWindowMgr.GetUIWindow<UI_DarkSeed>();
        if (uiInstance != null)
        {
            uiInstance.UpdateDarkSeedAddExpRes(rsGet);
        }
	}

}
