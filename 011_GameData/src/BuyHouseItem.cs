/*
 * Fills one entry in a house purchase list from a g_room record: the type image and name, a price
 * in either money or diamonds, and background and name-plate sprites keyed by the room model.
 * InitDate must run before Room is read, since Room only returns the record stored there.
 */
using UnityEngine;
using UnityEngine.UI;


using rennotia;

public class BuyHouseItem : MonoBehaviour {
    public Image ImageHouseType;
    public GameObject MoneyPrice;
    public UIText MoneyTextPrice;
    public GameObject DiamondPrice;
    public UIText DiamondPriceText;
    public Image ItemBg;
    public Toggle SelectToggle;

    public Image HouseNameBg;
    public UIText HouseName;

    public SpriteDatabase HouseTypeDataBase;

    private g_room gRoom;

    public g_room Room
    {
        get
        {
            return gRoom;
        }
    }

    public void InitDate(g_room mRoom)
    {
        this.gRoom = mRoom;

        // Sprites are found by the bare model for the type icon and by prefixed keys further down;
        // for example, model "A" uses "A", "BG-A" and "Name-A".
        ImageHouseType.sprite = HouseTypeDataBase.find(gRoom.Room_Model);
        HouseName.text = gRoom.Room_Name;

        // Only a positive Cost_Money shows the money price, so a cost of zero or less shows the
        // diamond widget with Cost_Ingot instead.
        if (gRoom.Cost_Money > 0)
        {
            DiamondPrice.SetActive(false);
            MoneyPrice.SetActive(true);
            MoneyTextPrice.text = gRoom.Cost_Money.ToString();
        }    
        else
        {
            DiamondPrice.SetActive(true);
            MoneyPrice.SetActive(false);
            DiamondPriceText.text = gRoom.Cost_Ingot.ToString();
        }
        
        ItemBg.sprite = HouseTypeDataBase.find("BG-" + gRoom.Room_Model);
        HouseNameBg.sprite = HouseTypeDataBase.find("Name-" + gRoom.Room_Model);
    }
}
