/*
 * Fills one invitation list row with a girl's icon, name, contact and charm values, and keeps the
 * GirlData it was built from.
 */
using UnityEngine;
using UnityEngine.UI;

public class InvitationItem : MonoBehaviour
{
    public Image Icon;
    public UIText NameText;
    public UIText KnownNum;
    public UIText CharmNum;
    public Button InvitationBtn;
    public Button CancelBtn;

    private GirlData mgirldata;

    public void Init(GirlData girldata)
    {
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girldata.BasicData.Icon);
        NameText.text = girldata.BasicData.Name;
        KnownNum.text = girldata.PropertyData.Contact.ToString();
        CharmNum.text = girldata.PropertyData.Charm.ToString();
        // A second call to Init replaces the stored girl.
        this.mgirldata = girldata;
    }
}
