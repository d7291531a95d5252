/*
 * Runs the resource-update UI as three panels: a confirm dialog, a progress bar and a tips box.
 * Each Show or Load call switches one panel on and the other two off. The confirm and OK buttons
 * have their listeners cleared and rebound on every show, so only the latest callback fires. Most
 * display strings are keys into a static table, loaded on first lookup from the g_fixed_text
 * records, with the Chinese or English column picked by Localization.lang. LoadUpdateProgress must
 * run before RefreshUpdateProgress, because it sets the slider maximum that the refresh text reads
 * back.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class ResourceUpdateManager : MonoBehaviour {

    public GameObject UpdateDialog;
    public UIText UpdateDialogText;
    public Button UpdateDialogBtn;
    public UIText UpdateDialogBtnText;

    public Button CloseBtn;
    public UIText CloseBtnText;
    public Button CancelBtn;
    public UIText CancelBtnText;

    public GameObject UpdateProgress;
    public UIText UpdateProgressText;
    public Slider ProgressSlider;

    public GameObject UpdateTips;
    public UIText TipsText;
    public Button OkBtn;
    public UIText OkBtnText;

    /// <summary>
    /// Close and Cancel get these fixed listeners once for the object's lifetime; only the confirm
    /// and OK buttons are rebound per show. The button labels are looked up only here, so they keep
    /// the language that was active at Awake.
    /// </summary>
    void Awake () {
        CloseBtn.onClick.AddListener (() => {
            Singleton<Globals>.Instance.QuitGame();
        });

        CancelBtn.onClick.AddListener (() => {
            UpdateDialog.SetActive (false);
        });

        UpdateDialogBtnText.text = findfiexdText("1");
        CloseBtnText.text = findfiexdText("2");
        CancelBtnText.text = findfiexdText("2");
        OkBtnText.text = findfiexdText("1");
    }

    // 资源下载对话框
    public void ShowUpdateDialog (Action action,string str) {
        // str is a table key, not display text. The confirm button runs action, if any, then
        // closes the dialog, and Close is offered instead of Cancel.
        UpdateTips.SetActive (false);
        UpdateProgress.SetActive (false);
        UpdateDialog.SetActive (true);

        UpdateDialogText.text = findfiexdText(str);
        UpdateDialogBtn.onClick.RemoveAllListeners ();
        UpdateDialogBtn.onClick.AddListener (() => {
            if (action != null)
                action ();
            UpdateDialog.SetActive (false);
        });

        CloseBtn.gameObject.SetActive (true);
        CancelBtn.gameObject.SetActive (false);
    }

    /// <summary>
    /// Works like the key-based ShowUpdateDialog, except that Cancel, which only hides the dialog,
    /// takes the place of Close.
    /// </summary>
    public void ShowEscDialog (Action action,string str) {
        UpdateTips.SetActive (false);
        UpdateProgress.SetActive (false);
        UpdateDialog.SetActive (true);

        UpdateDialogText.text = findfiexdText(str);
        UpdateDialogBtn.onClick.RemoveAllListeners ();
        UpdateDialogBtn.onClick.AddListener (() => {
            if (action != null)
                action ();
            UpdateDialog.SetActive (false);
        });

        CloseBtn.gameObject.SetActive (false);
        CancelBtn.gameObject.SetActive (true);
    }

    public void ShowUpdateDialog (Action action, int resNum, int resTotalSize, bool isResetUpdate = false) {
        UpdateTips.SetActive (false);
        UpdateProgress.SetActive (false);
        UpdateDialog.SetActive (true);

        // Each format gets the file count as {0} and the formatted size as {1}; for example, 3
        // files totalling 1536 bytes pass 3 and "1.50 KB".
        if (isResetUpdate) {
            UpdateDialogText.text = string.Format (findfiexdText ("5"), resNum, getFormatSize (resTotalSize));
        } else {
            string str = findfiexdText ("3");
            // On a carrier data network the text of key 4 replaces that of key 3.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) {
                str = findfiexdText ("4");
            }
            UpdateDialogText.text = string.Format (str, resNum, getFormatSize (resTotalSize));
        }
        UpdateDialogBtn.onClick.RemoveAllListeners ();
        UpdateDialogBtn.onClick.AddListener (() => {
            if (action != null)
                action ();
            UpdateDialog.SetActive (false);
        });

        CloseBtn.gameObject.SetActive (true);
        CancelBtn.gameObject.SetActive (false);
    }


    // 提示对话框
    public void ShowUpdateTips (string tipsText, int type = 0, Action action = null) {
        UpdateDialog.SetActive (false);
        UpdateProgress.SetActive (false);
        UpdateTips.SetActive (true);

        // tipsText is shown as given, with no table lookup. With type 1 the OK button runs action
        // but leaves the panel open, so callers close it with HideUpdateTips; any other type hides
        // OK.
        TipsText.text = tipsText;
        if (type == 1) {
            OkBtn.gameObject.SetActive (true);
            OkBtn.onClick.RemoveAllListeners ();
            OkBtn.onClick.AddListener (() => {
                if (action != null)
                    action ();
            });
        } else {
            OkBtn.gameObject.SetActive (false);
        }
    }

    public void HideUpdateTips () {
        UpdateTips.SetActive (false);
    }

    // 更新进程条
    public void LoadUpdateProgress (int totalNum) {
        UpdateDialog.SetActive (false);
        UpdateTips.SetActive (false);
        UpdateProgress.SetActive (true);

        // Shows 0 of totalNum and stores totalNum as the slider maximum, which
        // RefreshUpdateProgress reads back as its total.
        UpdateProgressText.text = string.Format (findfiexdText ("8"), 0, totalNum);
        ProgressSlider.maxValue = totalNum;
    }

    public void RefreshUpdateProgress (int finshNum) {
        // The total is read from ProgressSlider.maxValue; after LoadUpdateProgress(10),
        // RefreshUpdateProgress(4) formats 4 and 10 and moves the slider to 4.
        UpdateProgressText.text = string.Format (findfiexdText ("8"), finshNum, ProgressSlider.maxValue);
        ProgressSlider.value = finshNum;
    }

    // 获取需下载文件大小
    private string getFormatSize (int totalSize) {
        // Uses 1024-based units with two decimals: 500 gives "500 B", 1536 gives "1.50 KB" and
        // 5242880 gives "5.00 MB".
        if (totalSize < 1024)
            return totalSize + " B";
        else if (totalSize >= 1024 && totalSize < 1048576)
            return (totalSize / 1024f).ToString ("N2") + " KB";
        else
            return (totalSize / 1048576f).ToString ("N2") + " MB";
    }
    //Dictionary
    static Dictionary<string, g_fixed_text> g_fixed_text_ = null;
    //Dictionary get property
    static Dictionary<string, g_fixed_text> g_fixed_text {
        get {
            // The table is built on first access, and later reads reuse the same dictionary.
            if (g_fixed_text_ == null)
                loadFixedText ();

            return g_fixed_text_;
        }
    }

    static void loadFixedText () {
        // Records are keyed by id, so a duplicate id makes Dictionary.Add throw and leaves a
        // partly filled dictionary in place for later lookups.
        g_fixed_text_ = new Dictionary<string, g_fixed_text> ();
        foreach (object obj in GameMgr.loadRecords ("g_fixed_text")) {
            g_fixed_text item = obj as g_fixed_text;
            g_fixed_text_.Add (item.id, item);
        }
    }

    public static string findfiexdText (string key) {
        // A null or empty key returns the literal "NULL", and an unknown key returns a Key "..."
        // Not Found message instead of throwing.
        if (key == null || key == string.Empty) {
            return "NULL";
        }
        // ContainsKey goes through the property so that the table is loaded before the backing
        // field is indexed directly on the next line.
        if (g_fixed_text.ContainsKey (key)) {
            g_fixed_text item = g_fixed_text_ [key];
            if (Localization.lang == Localization.Lang.Chinese)
                return item.chinese;
            else
                return item.english;
        } else {
            return "Key \"" + key + "\" Not Found";
        }
    }

}
