using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// A welfare tab for one redeem-code pack of the server's list; turning it on shows the redeem
/// panel filled with that pack.
/// </summary>
public class ToggleRedeem : MonoBehaviour
{
    public Toggle MToggle;
    public UIText PackName;

    private UI_Welfare mWelfare;
    private GS2C_Get_RedeemLst_Res.RedeemInfo mInfo;

    public void Init(UI_Welfare welfare, GS2C_Get_RedeemLst_Res.RedeemInfo info)
    {
        mWelfare = welfare;
        mInfo = info;
        PackName.text = info.packName;
        MToggle.group = welfare.toggleGroup;
        MToggle.onValueChanged.AddListener(isOn =>
        {
            mWelfare.OnToggleRedeemGift(isOn);
            if (isOn)
            {
                mWelfare.uiRedeemGift.Init(mInfo);
            }
        });
    }
}
