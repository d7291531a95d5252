/*
 * A main-menu function button that is greyed and marked locked while a tutorial is running if it
 * is flagged as a guide button. Unlocking clears the grey material.
 */
using UnityEngine;
using UnityEngine.UI;
using static UI_Dormitory;

public class MainFunctionBtn : MonoBehaviour
{
    public Button Btn;
    public Image Icon;
    public UIText DecText;

    public EFunctionButtonType BtnType;

    public bool IsGuide;
    /// <summary>
    /// 是否解锁
    /// </summary>
    bool IsUnLock;
    public bool UnLock
    {
        get { return this.IsUnLock; }
    }
    bool mIsLoadFirst;
    public bool IsLoadFirst { get { return mIsLoadFirst; } set { mIsLoadFirst = value; } }
    /// <summary>
    /// 初始化icon状态
    /// </summary>
    public void InitIconStatus()
    {
        // Only buttons flagged IsGuide are locked, and only while teaching is open. Every other
        // case uses no material and counts as unlocked.
        if (IsGuide && Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            Icon.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
            IsUnLock = false;
        }
        else
        {
            Icon.material = null;
            IsUnLock = true;

        }
    }
    /// <summary>
    /// 解锁功能按钮
    /// </summary>
    public void OpenFunctionBtn(bool isFrist)
    {
        // Setting the material to null restores the icon's normal rendering from the grey one.
        Icon.material = null;
        IsUnLock = true;

        if (isFrist)
        {
        }
    }

}
