using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One power-love task row: what the task needs, how far the girl is, the reward, and the claim
/// button. UI_PowerLove (type 1) and UI_GirlData (type 0) lay it out alike and add the claim
/// listener themselves.
/// </summary>
public class PowerLoveItem : MonoBehaviour
{
    public UIText NeedText;
    public UIText ProgressText;
    public UIText RewardText;
    public Button ReceiveBtn;
    public GameObject ReceivedObj;

    private g_task_girl mTaskGirl;

    public g_task_girl GTaskGirl
    {
        get { return mTaskGirl; }
    }

    public int TaskGirlId
    {
        get { return mTaskGirl == null ? -1 : mTaskGirl.taskGirlId; }
    }

    /// <summary>
    /// Status follows GameEnumManager.PowerLoveStatus: 1 can be claimed, 2 was claimed, 3 is not
    /// reached yet. Only status 1 makes the button usable.
    /// </summary>
    public void InitItem(PowerLoveStruct v, int type)
    {
        mTaskGirl = v.GTaskGirl;
        NeedText.text = mTaskGirl.needText;
        ProgressText.text = v.GirlAttrNum + "/" + mTaskGirl.needValue;
        RewardText.text = mTaskGirl.rewardText;

        bool received = v.Status == (int)GameEnumManager.PowerLoveStatus.AlreadyReceive;
        ReceivedObj.SetActive(received);
        ReceiveBtn.gameObject.SetActive(!received);
        ReceiveBtn.interactable = v.Status == (int)GameEnumManager.PowerLoveStatus.CanReceive;
    }
}
