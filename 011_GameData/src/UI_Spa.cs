/*
 * Drives a spa screen. OnOpen creates the wealth display once per instance, guarded by isInstance,
 * and requests activity info on every open. OnClickChangeCloths needs LoginPanel's selected girl;
 * it hides this screen while the clothes changer is open and shows it again from the changer's
 * callback.
 */
using UnityEngine;

public class UI_Spa : MonoBehaviour
{
    public enum ActivityTypeEnum
    {
        ACTIVITYCOUNT = 1,
        ACTIVITYPAYMONTH = 2,
    }

    public UI_Spa_Login LoginPanel;
    bool isInstance = false;

    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(this.transform);
        }
        NetSender.Instance.RequestActivityInfo((int)ActivityTypeEnum.ACTIVITYCOUNT);
    }

    public void OnClickChangeCloths()
    {
        if (LoginPanel.cGirl == null)
        {
            UIWindowMgr.showTips("90025", true);
            return;
        }
        this.gameObject.SetActive(false);
        UIWindowMgr.open<UI_ChangeCloth>(go =>
        {
            go.UpdateGirlOutSide(LoginPanel.cGirl.WarShipID);
            go.callBack += girlId =>
            {
                this.gameObject.SetActive(true);
            };
        }, ChangeType.Spa);
    }

    public void OnExitBtn()
    {
        UIWindowMgr.close(this, false, true);
    }
}
