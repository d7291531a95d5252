using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Welfare tab that offers the starter apartment (apartment 101). Buying goes through the same
/// room-buy request as the apartment list; UI_Welfare greys the button once the purchase succeeds.
/// </summary>
public class UI_BuyHouse : MonoBehaviour
{
    public const int HOUSE_APARTMENT_ID = 101;

    public UIText HouseName;
    public UIText HouseDesc;
    public UIText PriceText;
    public Button BuyBtn;

    private g_room mRoom;

    void OnEnable()
    {
        // The first room row of apartment 101 is the one on offer.
        if (mRoom == null && GameMgr.inst.g_room_k.ContainsKey(HOUSE_APARTMENT_ID))
        {
            foreach (g_room room in GameMgr.inst.g_room_k[HOUSE_APARTMENT_ID].Values)
            {
                mRoom = room;
                break;
            }
        }
        if (mRoom == null)
        {
            return;
        }
        HouseName.text = mRoom.Room_Name;
        HouseDesc.text = mRoom.Room_Des;
        PriceText.text = (mRoom.Cost_Money > 0 ? mRoom.Cost_Money : mRoom.Cost_Ingot).ToString();
        if (Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(HOUSE_APARTMENT_ID))
        {
            SetBtnGrey();
        }
    }

    public void OnClickBuyBtn()
    {
        if (mRoom == null)
        {
            return;
        }
        // The balance is checked on the client before the request, as the apartment list does; the
        // last argument is 1 for coins and 2 for diamonds.
        if (mRoom.Cost_Money > 0)
        {
            if (mRoom.Cost_Money > Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money)
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(1010);
                return;
            }
            NetSender.Instance.BuyHouseReq(mRoom.Apartment_ID, mRoom.Room_ID, 1);
        }
        else
        {
            if (mRoom.Cost_Ingot > Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond)
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(1011);
                return;
            }
            NetSender.Instance.BuyHouseReq(mRoom.Apartment_ID, mRoom.Room_ID, 2);
        }
    }

    public void SetBtnGrey()
    {
        UITools.SetButtonGreyYN(BuyBtn, true);
        BuyBtn.interactable = false;
    }
}
