/*
 * A modal dialog with OK and Cancel buttons. Callers can subscribe OkEvent or CancelEvent. If no
 * OkEvent handler is subscribed, OK falls back to an action picked by the write-only MDialogType,
 * where ExitGame quits the game. Both buttons hide the dialog afterwards.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_Dialog : MonoBehaviour
{
    public delegate void OnOKEvent();

    public delegate void OnCancelEvent();

    private DialogType _MDialogType;

    public UIText DialogText;

    public Button OkButton;
    
    public Button CancelButton;

    [HideInInspector]
    public event OnOKEvent OkEvent;
    
    [HideInInspector]
    public event OnCancelEvent CancelEvent;

    public DialogType MDialogType
    {
        set
        {
            _MDialogType = value;
        }
    }

    /// <summary>
    /// A subscribed OkEvent takes precedence: it runs, the dialog hides, and the DialogType switch
    /// is skipped.
    /// </summary>
    public void OnClickOkButton()
    {
        if (OkEvent != null)
        {
            OkEvent();                   // call the callback. 
            gameObject.SetActive(false); // just hide it here.
            return;
        }

        switch (_MDialogType)
        {
            case DialogType.ExitGame:
                {
                    OnClickExitGame();

                    break;
                }
            default:
                break;
        }

        gameObject.SetActive(false);
    }

    /// <summary>
    /// Cancel has no fallback action; it runs any subscribed handler and always hides the dialog.
    /// </summary>
    public void OnClickCancelButton()
    {
        if (CancelEvent != null)
        {
            CancelEvent();  // call the callback. 
        }
        gameObject.SetActive(false);
    }

    //  退出游戏
    private void OnClickExitGame()
    {

        Debug.Log("OnClickExitGame !!!!!!!");
        Globals.Instance.QuitGame();
    }
}
