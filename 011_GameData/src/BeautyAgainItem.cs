/*
 * Shows one pass record's theme name in a row; a button click hands the stored record back to the
 * owning audition window's restart handler.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class BeautyAgainItem : MonoBehaviour
{
    #region member
    public UnityEngine.UI.Button AgainBtn;
    public UnityEngine.UI.Text ThemeName;
    private GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord data;
    private UI_PageantAudition uiPageantAudition;
    #endregion

    public void LoadItem(GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord res, UI_PageantAudition ui)
    {
        data = res;
        uiPageantAudition = ui;
        ThemeName.text = res.themeName;
        AgainBtn.onClick.AddListener(OnClickAgainBtn);
    }

    public void OnClickAgainBtn()
    {
        // Uses the record and window set by LoadItem, so LoadItem must run before any click.
        uiPageantAudition.OnClickAgainStartBtn(data);
    }
}
