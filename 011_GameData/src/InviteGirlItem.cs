/*
 * Fills one row of the invite-a-girl list with her name, icon, intimacy pips, whether she can be
 * invited, and whether she already lives in this room or another.
 */
using UnityEngine;
using UnityEngine.UI;

public class InviteGirlItem : MonoBehaviour
{
    /// <summary>
    /// 女孩名字
    /// </summary>
    public UIText TextName;
    /// <summary>
    /// 亲密度
    /// </summary>
    public Toggle[] relationship = new Toggle[6];
    public Toggle ToggleIn;
    public GameObject textCanotInvite;
    public Toggle ToggleInThis;
    public Toggle toggle;
    private int MaxIntimateLevel = 6;

    public int roomInID;
    public Image girlIcon;
    public SpriteDatabase girlIconDatabase;
    public GirlData girldata;
    public string girlParam;
    private bool canInvite = true;

    public void InitialItem(GirlData _girldata, int _RoomInID, int currentRoomID)
    {
        this.gameObject.SetActive(true);
        girldata = _girldata;
        roomInID = _RoomInID;
        TextName.text = _girldata.BasicData.Name;
        girlIcon.sprite = girlIconDatabase.find(_girldata.BasicData.Icon);

        int intimate_level = _girldata.BasicData.IntimateLevel;
        // For example, with MaxRank 4 and IntimateLevel 2, pips 0 and 1 are on, pips 2 and 3 are
        // off but visible, and pips 4 and 5 have their image hidden with child 1 shown.
        for (int i = 0; i < relationship.Length; i++)
        {
            relationship[i].transform.GetChild(1).gameObject.SetActive((i >= _girldata.BasicData.MaxRank));
            relationship[i].GetComponent<Image>().enabled = (i < _girldata.BasicData.MaxRank);
            relationship[i].isOn = i < intimate_level && i < _girldata.BasicData.MaxRank;
        }


        // Inviting needs intimacy level 2 or higher and GirlStatus true. Otherwise the toggle is
        // disabled and textCanotInvite is shown.
        this.canInvite = girldata.BasicData.IntimateLevel >= 2 && _girldata.BasicData.GirlStatus;
        this.toggle.interactable = this.canInvite;


        // A room id of 0 means she lives nowhere, so both "in other room" and "in this room" are
        // off.
        ToggleIn.isOn = (_RoomInID != 0 && _RoomInID != currentRoomID);
        textCanotInvite.SetActive(!this.canInvite);

        ToggleInThis.isOn = (_RoomInID != 0 && _RoomInID == currentRoomID);
    }

}
