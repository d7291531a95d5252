/*
 * Scene-level singleton that stacks full-screen scenes and their popup windows and fronts the
 * shared loading, waiting, tip, dialog and reward widgets through static methods that forward to
 * the instance set in Awake. Scenes and windows opened by name live in two parallel lists, one
 * window list per scene, and close() pops the current scene's top window; windows opened with
 * open<T> are tracked instead in a static list that GetUIWindow, SetActive<T> and
 * close(MonoBehaviour) search. BlockPanel is switched on when a window opens and off when a close
 * path finds nothing left, and opening or closing windows hides or reshows the town dormitory
 * view. Windows receive OnOpen, OnBackground and OnForeground through SendMessage and fade in and
 * out with UITween alpha tweens.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using DG.Tweening;
using rennotia;

public class UIWindowMgr : MonoBehaviour
{
    public GameObject BlockPanel;       // 屏蔽操作
    public Transform Scenes;            // Scene子窗口

    static Transform _mUIWindows;       // 弹层面板在获取时候再找--根节点下并不固定
    public static Transform UIWindows
    {
        get
        {
            // The lookup by name runs only while nothing usable is cached; a destroyed cached root
            // compares equal to null under Unity's overloaded ==, so it is looked up again, and
            // GameObject.Find skips inactive objects, so an inactive root yields null and the open
            // paths fall back to the top scene's UIWindows child.
            if (_mUIWindows == null)
            {
                GameObject found = GameObject.Find("UIWindows");
                _mUIWindows = found != null ? found.transform : null;
            }
            return _mUIWindows;
        }
        set
        {
            _mUIWindows = value;
        }
    }
    // 重置窗口
    public static void Reset()
    {
        // Destroys the scene objects and empties all three lists; windows in _windowStack and
        // _mCurrentWindows are dropped from the lists without a Destroy call of their own.
        foreach (GameObject scene in _inst._sceneStack)
        {
            UnityEngine.Object.Destroy(scene);
        }
        _inst._sceneStack.Clear();
        _inst._windowStack.Clear();
        _mCurrentWindows.Clear();
        _inst.BlockPanel.SetActive(false);
        _inst.Message.gameObject.SetActive(false);
    }

	public UILoadingManager Loading;        
	public GameObject Waiting;              
	public SingleDropManager SingleDrop;    
	public UIDialogManage MUIDialogManage;   
	public TipsManager Tips;               
    public TrottingHorseLamp trottingHorseLamp;
    public GameObject Message;              
    public AnimationCurve MessageCurve;     
	public ResultBox ResultBox;				
	public UI_LevelUp LevelUp;	
    public ItemDesc itemDesc;               
    public ResourceUpdateManager ResourceUpdate;
    public ThirdPartyPlatformLogo MThirdPartyPlatformLogo;
    public GameObject Black;

    /// <summary>
    /// Set in Awake and dereferenced by every static entry point, so none of them can run before
    /// this component has awoken; a second instance's Awake replaces it.
    /// </summary>
    public static UIWindowMgr _inst;

    void Awake()
    {
        _inst = this;
        BlockPanel.SetActive(false);
    }

    public static void openScene(string name)
    {
        _inst._openScene(name);
    }

    public static void closeScene()
    {
        _inst._closeScene();
    }

    public static void open(string name, object initParam = null)
    {
        _inst._open(name, initParam);
    }

    public static void open<T>(Action<T> action = null, object initParam = null)
        where T : MonoBehaviour
    {
        _inst._open<T>(action, initParam);
    }

    /// <summary>
    /// Shows the result box.	战斗结果界面
    /// </summary>
    /// <param name="param">Parameter.</param>
    public static void ShowResultBox(ResultBoxParam param)
    {
        _inst.ResultBox.OnOpen(param);
    }

    /// <summary>
    /// Shows the level up.
    /// </summary>
    public static void ShowLevelUp()
    {
        _inst.LevelUp.ShowLevelUp();
    }

    public static void close()
    {
        _inst._close();
    }

    public static void close(MonoBehaviour br, bool ImmediatelyClose = false, bool IsCheckMainScene = true)
    {
        // A null window is ignored rather than passed to _close.
        if (br != null)
        {
            _inst._close(br, ImmediatelyClose, IsCheckMainScene);
        }
    }


    public static void closeAll()
    {
        _inst._closeAll();
    }

    // 显示提示
    public static void showTips(string name, bool isTranslate = false)
    {
        _inst._showTips(name, isTranslate);
    }

    // 错误提示
    public static void showErrorTips(string param, bool isTranslate = false)
    {
        _inst._showErrorTips(param, isTranslate);
    }

    /// <summary>
    /// 显示加载
    /// </summary>
    /// <param name="content"></param>
    /// <param name="translate"></param>
	public static void showLoading(string content = "", bool translate = true, Action del = null)
    {
        // del runs right after the loading screen is asked to show, not when loading ends.
        _inst._showLoading(content, translate);
		if (del!=null)
		{
			del();
		}
    }

    public static void HideLoading()
    {
        _inst._hideLoading();
    }

    public static void showWaiting()
    {
        _inst._showWaiting();
    }

    public static void hideWaiting()
    {
        _inst._hideWaiting();
    }

    /// <summary>
    /// Instance wrapper for the static close(), which pops the current scene's top stacked window
    /// and does not touch windows opened with open&lt;T&gt;.
    /// </summary>
    public void CloseWindow()
    {
        close();
    }

    /// <summary>
    /// 肯定消息弹框
    /// </summary>
    /// <param name="callback"> bool True确认 False取消 </param>
    /// <param name="content">消息内容</param>
    /// <param name="_textYes">确认按钮文字</param>
    /// <param name="_textNo">取消按钮文字</param>
    public static void showMessageBoxYN(Action<bool> callback, string content,string _textYes = "", string _textNo = "")
    {
        _inst.MUIDialogManage.ShowMessageBoxYN(callback, content, _textYes, _textNo);
    }

    /// <summary>
    /// 赠送
    /// </summary>
    /// <param name="itemId"></param>
    public static void ShowGiveDialog(int itemId, int itemNum, Action<int, int> ok = null, Action cancel = null)
    {
        // The dialog manager takes cancel before ok, the reverse of this method's parameter order;
        // the sell and buy dialogs below do the same.
        _inst.MUIDialogManage.ShowDialogInfo(itemId, itemNum, cancel, ok);
    }

    /// <summary>
    /// 显示出售的信息
    /// </summary>
    /// <param name="itemData"></param>
    /// <param name="ok"></param>
    /// <param name="cancel"></param>
    public static void ShowSellDialog(ItemSlotData itemData, Action<ItemSlotData, int> ok = null, Action cancel = null)
    {
        _inst.MUIDialogManage.ShowSellDialog(itemData, cancel, ok);
    }

    /// <summary>
    /// 显示购买的信息
    /// </summary>
    public static void ShowBuyDialog(Shop_Goods itemData, Action<int> ok = null, Action cancel = null)
    {
        _inst.MUIDialogManage.ShowBuyDialog(itemData, cancel, ok);
    }

    public static void showTrottingHorseLamp(string content)
    {
        _inst._showTrottingHorseLamp(content);
    }

    public static void showItemDesc(int itemId, Vector3 position = default(Vector3))
    {
        _inst.itemDesc.Init(itemId, position);
    }

    public static void hideDesc()
    {
        _inst.itemDesc.HideDesc();
    }

    public static void showPlatformLogo(System.Action action)
    {
        _inst.MThirdPartyPlatformLogo.ShowPlatformLogo(action);
    }

    //发放单条物品
    public static void ShowReward(PlayerRewardData.PlayerRewardDataParam data)
    {
        _inst.SingleDrop.ShowReward(data);
    }


    // Windows管理能力
    public enum ELoadingType
    {
        CONNECT_SERVER, ENTER_PORT, ENTER_COPY, ENTER_HOME
    }
    List<GameObject> _sceneStack = new List<GameObject>();                     // 当前游戏场景栈(游戏就一个场景，切换也只是替换)
    List<List<GameObject>> _windowStack = new List<List<GameObject>>();        // 当前场景子窗口栈(场景窗口，插入切换的窗口)
    /// <summary>
    /// Holds only windows opened with open&lt;T&gt;; being static, it is not tied to the instance,
    /// and entries leave it only through close(MonoBehaviour) or Reset.
    /// </summary>
    static List<MonoBehaviour> _mCurrentWindows = new List<MonoBehaviour>();   // 当前的子窗口


    //当前顶层场景
    GameObject getTopScene()
    {
        return _sceneStack.Count == 0 ? null : _sceneStack[_sceneStack.Count - 1];
    }
    //当前场景子窗口stack
    List<GameObject> getCurrentWindowStack()
    {
        return _windowStack.Count == 0 ? null : _windowStack[_windowStack.Count - 1];
    }
    //当前可视顶层窗口
    GameObject getTopWindow()
    {
        var stack = getCurrentWindowStack();
        // Requires an open scene: with no scene getCurrentWindowStack returns null and stack.Count
        // throws.
        return stack.Count == 0 ? null : stack[stack.Count - 1];
    }


    void _openScene(string name)
    {
        // The previous scene is hidden, not destroyed, so _closeScene can reactivate it.
        if (getTopScene() != null)
        {
            getTopScene().SetActive(false);
        }

        // A template child under Scenes is cloned and the template stays in place; only when no
        // such child exists is the prefab loaded from Resources under Scenes.
        Transform t = Scenes.Find(name);
        if (t != null)
        {
            GameObject go = (GameObject)GameObject.Instantiate(t.gameObject);
            // SetParent with false keeps the prefab's local layout instead of its world position,
            // and SetAsLastSibling draws the scene above its siblings.
            go.transform.SetParent(Scenes, false);
            go.SetActive(true);
            go.transform.SetAsLastSibling();
            // The scene and an empty window list are pushed together, keeping _sceneStack and
            // _windowStack the same length and index-aligned.
            _sceneStack.Add(go);
            _windowStack.Add(new List<GameObject>());
            BlockPanel.SetActive(false);
        }
        else
        {
            GameObject go2 = Resources.Load("Scenes/" + name) as GameObject;
            if (go2 == null)
            {
                Debug.LogError("Can't find " + name + " under UIWindowMgr's ScenePrefabs.");
            }
            GameObject go = (GameObject)GameObject.Instantiate(go2.gameObject);
            go.transform.SetParent(Scenes, false);
            go.SetActive(true);
            go.transform.SetAsLastSibling();
            _sceneStack.Add(go);
            _windowStack.Add(new List<GameObject>());
            BlockPanel.SetActive(false);
        }

    }

    void _closeScene()
    {
        var scene = getTopScene();
        if (scene == null)
        {
            return;
        }

        // Both stacks are popped before the scene is destroyed so the following getTopScene and
        // getTopWindow see the previous scene.
        _windowStack.RemoveAt(_windowStack.Count - 1);
        _sceneStack.RemoveAt(_sceneStack.Count - 1);
        UnityEngine.Object.Destroy(scene);
        // Closing the only scene leaves no top scene, so there is nothing to show.
        var topScene = getTopScene();
        if (topScene == null)
        {
            BlockPanel.SetActive(false);
            return;
        }
        topScene.SetActive(true);

        // If the revealed scene still has stacked windows, its top one is told it is in front
        // again and input stays blocked.
        var window = getTopWindow();
        if (window != null)
        {
            window.SendMessage("OnForeground", SendMessageOptions.DontRequireReceiver);
            BlockPanel.SetActive(true);
        }
        else
        {
            BlockPanel.SetActive(false);
        }
    }

    void _open(string name, object initParam)
    {
        // Input is blocked before the window is built; _close, _closeScene and _closeAll release
        // it.
        BlockPanel.SetActive(true);
        GameObject prefab = PoolManager.inst.getUIWindow(name);

        if (prefab == null)
        {
            Debug.LogError("Can't find " + name + " under UIWindowMgr's WindowPrefabs.");
        }

        GameObject go = (GameObject)GameObject.Instantiate(prefab.gameObject);
        // With no active UIWindows root, the top scene's UIWindows child is used and cached
        // through the setter, which needs an open scene.
        if (UIWindows == null) UIWindows = getTopScene().transform.Find("UIWindows");

        go.transform.SetParent(UIWindows, false);
        go.SetActive(true);    //生成物体后就窗口打开
        go.transform.SetAsLastSibling();   //窗口位于最顶层
        // DontRequireReceiver lets a window without an OnOpen method open without error; initParam
        // is the message argument.
        go.SendMessage("OnOpen", initParam, SendMessageOptions.DontRequireReceiver);


        // The previous top window is read before the new one is pushed; pushing first would make
        // the new window receive OnBackground.
        var cw = getTopWindow();
        if (cw != null)
        {
            cw.SendMessage("OnBackground", SendMessageOptions.DontRequireReceiver);
        }

        getCurrentWindowStack().Add(go);
        // A CanvasGroup is added if missing before the 0 to 1 alpha fade over 0.15 seconds.
        if (go.GetComponent<CanvasGroup>() == null)
        {
            go.AddComponent<CanvasGroup>();
        }
        UITween.begin(go, new UITweenGroupAlpha() { duration = 0.15f, from = 0, to = 1 });

        // 当打开UI的时候主城隐藏
        if (_windowStack[0].Count > 0 && Globals.Instance.UISTown.MUIDormitory != null)
        {
            // Checks the first scene's window list, not the current one; after the push above it
            // is non-empty whenever the current scene is the first.
            Globals.Instance.UISTown.HideUIDormitoy();
        }
    }
    void _open<T>(Action<T> action, object initParam)
        where T : MonoBehaviour
    {
        // An already open window of type T is reused: only action runs, with no new OnOpen, fade,
        // sound or dormitory change, and initParam is ignored.
        T uiwindow = GetUIWindow<T>();
        if (uiwindow != null)
        {
            if (action != null)
            {
                action(uiwindow);
            }

            return;
        }

        BlockPanel.SetActive(true);
        // Prefabs for typed windows are looked up by the type's simple name, so the pooled prefab
        // has to be registered under the class name.
        GameObject prefab = PoolManager.inst.getUIWindow(typeof(T).Name);
        if (prefab == null)
        {
            Debug.LogError("Can't find " + typeof(T).Name + " under UIWindowMgr's WindowPrefabs.");
        }

        GameObject go = (GameObject)GameObject.Instantiate(prefab);
        if (UIWindows == null) UIWindows = getTopScene().transform.Find("UIWindows");
        // Instantiate appends (Clone) to the name; resetting it keeps ins.name equal to the prefab
        // name for PlaySceneSound below.
        go.name = prefab.name;
        go.transform.SetParent(UIWindows, false);
        go.gameObject.SetActive(true);//生成物体后就窗口打开
        go.transform.SetAsLastSibling();
        go.SendMessage("OnOpen", initParam, SendMessageOptions.DontRequireReceiver);

        // action runs after OnOpen has been delivered, so it can override what OnOpen set up.
        T ins = go.GetComponent<T>();
        if (ins != null && action != null)
        {
            action(ins);
        }
        // Typed windows are recorded only here, not on the scene's window stack, so close() and
        // closeAll leave them alone.
        _mCurrentWindows.Add(ins);
        
        Debug.LogError("Load Success ！！！！" + ins.name);
        //获取当前的UI窗口上的CanvasGroup 组件获取
        if (go.GetComponent<CanvasGroup>() == null)
        {
            go.AddComponent<CanvasGroup>();
        }
        // Typed windows fade from half opacity to full over 0.3 seconds, and the dormitory is
        // hidden whenever one opens.
        UITween.begin(go, new UITweenGroupAlpha() { duration = 0.3f, from = 0.5f, to = 1 });
        Globals.Instance.MSoundManager.PlaySceneSound(ins.name);

        // 当打开UI的时候主城隐藏
        if (Globals.Instance.UISTown.MUIDormitory != null)
        {
            Globals.Instance.UISTown.HideUIDormitoy();
        }
    }

    /// <summary>
    /// 获取在打开的窗口
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T GetUIWindow<T>() where T : MonoBehaviour
    {
        // Matches the exact runtime type, so a subclass of T is not found; the first match in open
        // order is returned, or null.
        Type selfType = typeof(T);
        foreach (var item in _mCurrentWindows)
        {
            if (item.GetType() == selfType)
            {
                return (T)item;
            }
        }
        return null;
    }

    public static void SetActive<T>(bool visable = true, Action<T> action = null)
        where T : MonoBehaviour
    {
        var uiwindow = GetUIWindow<T>();
        // A window that is not currently open is left as is; nothing is created.
        if (uiwindow != null)
        {
            uiwindow.gameObject.SetActive(visable);
            if (action != null)
            {
                action(uiwindow);
            }

            if (uiwindow.gameObject.GetComponent<CanvasGroup>() == null)
            {
                uiwindow.gameObject.AddComponent<CanvasGroup>();
            }
            // The 0 to 1 fade and the dormitory hide after it run for both values of visable; only
            // the scene sound depends on visable.
            UITween.begin(uiwindow.gameObject, new UITweenGroupAlpha()
            {
                duration = 0.15f,
                from = 0,
                to = 1,
                cbFinished = () =>
                {

                    // 当打开UI的时候主城隐藏
                    if (Globals.Instance.UISTown.MUIDormitory != null)
                    {
                        Globals.Instance.UISTown.HideUIDormitoy();
                    }
                }
            });
            // 开启界面音乐
            if (visable)
            {
                Globals.Instance.MSoundManager.PlaySceneSound(uiwindow.name);
            }

            // 设置引导刷新
            Globals.Instance.MTeachManager.RefreshAllTeach();
        }
    }

    void _close(MonoBehaviour window, bool ImmediatelyClose, bool IsCheckMainScene = true)
    {
        // The window leaves the list first so the emptiness checks below count only the windows
        // that remain.
        _mCurrentWindows.Remove(window);
        var stack = getCurrentWindowStack();
        // Input is released only when no typed window is open and the current scene has no stacked
        // window; a missing scene counts as empty.
        if (_mCurrentWindows.Count <= 0 && (stack == null || stack.Count == 0))
        {
            BlockPanel.SetActive(false);
        }

        // 当UI关闭的时候主城显示
        if (IsCheckMainScene && Globals.Instance.UISTown.MUIDormitory != null && _mCurrentWindows.Count <= 0)
        {
            // When the last typed window closes and IsCheckMainScene is set, the dormitory is
            // shown again and the loading screen is hidden once that is done.
            Globals.Instance.UISTown.ShowUIDormitoy(() =>
            {
                HideLoading();
            });
        }

        // ImmediatelyClose destroys at once; otherwise the window fades from 1 to 0 over 0.3
        // seconds and is destroyed when the fade ends, with the teach refresh following the
        // Destroy in both cases.
        if (ImmediatelyClose)
        {
            UnityEngine.Object.Destroy(window.gameObject);
            Globals.Instance.MTeachManager.RefreshAllTeach();
        }
        else
        {
            UITween.begin(window.gameObject, new UITweenGroupAlpha()
            {
                duration = 0.3f,
                from = 1,
                to = 0,
                cbFinished = () =>
                {
                    UnityEngine.Object.Destroy(window.gameObject);
                    Globals.Instance.MTeachManager.RefreshAllTeach();
                }
            });
        }
        return;
    }

    void _close()
    {
        var top = getTopWindow();
        if (top == null)
        {
            return;
        }

        // The window is popped before its fade starts, so the getTopWindow call below already sees
        // the next window.
        getCurrentWindowStack().RemoveAt(getCurrentWindowStack().Count - 1);

        // 当UI关闭的时候主城显示
        if (_windowStack[0].Count <= 0 && Globals.Instance.UISTown.MUIDormitory != null)
        {
            // Driven by the first scene's window list; when it is empty the loading screen is
            // hidden, after the dormitory is shown if no typed window is open, or at once
            // otherwise.
            if (_mCurrentWindows.Count <= 0)
            {
                Globals.Instance.UISTown.ShowUIDormitoy(() =>
                {
                    HideLoading();
                });
            }
            else
            {
                HideLoading();
            }

        }

        UITween.begin(top, new UITweenGroupAlpha()
        {
            duration = 0.15f,
            from = 1,
            to = 0,
            cbFinished = () =>
            {
                UnityEngine.Object.Destroy(top);
            }
        });

        var window = getTopWindow();
        if (window != null)
        {
            window.SendMessage("OnForeground", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            BlockPanel.SetActive(false);
        }
    }

    void _closeAll()
    {
        // Destroys only the current scene's stacked windows and needs an open scene; typed windows
        // in _mCurrentWindows stay open although input is released.
        foreach (var item in getCurrentWindowStack())
        {
            UnityEngine.Object.Destroy(item);
        }

        getCurrentWindowStack().Clear();

        BlockPanel.SetActive(false);
    }

    void _showErrorTips(string param, bool isTranslate)
    {
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundError");
        if (!Tips.ErrorTips.gameObject.activeSelf)
        {
            Tips.ErrorTips.gameObject.SetActive(true);
        }
        // With isTranslate, param is an error code turned into text by Localization.findErrorCode
        // and Show gets false; raw text goes through with true, whereas _showTips passes
        // isTranslate straight to Show.
        if (isTranslate)
        {
            Tips.ErrorTips.Show(Localization.findErrorCode(param), !isTranslate);
        }
        else
        {
            Tips.ErrorTips.Show(param, !isTranslate);
        }
    }

    void _showTrottingHorseLamp(string content)//跑马灯显示
    {
        trottingHorseLamp.ShowContent(content);
    }


    /// <summary>
    /// 显示错误信息(弹窗相当)
    /// </summary>
    /// <param name="param">Parameter.</param>
    /// <param name="isTranslate">If set to <c>true</c> is translate.</param>
    void _showTips(string param, bool isTranslate)
    {
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundError");
        if (!Tips.ErrorTips.gameObject.activeSelf)
        {
            Tips.ErrorTips.gameObject.SetActive(true);
        }

        Tips.ErrorTips.Show(param, isTranslate);
    }

    /// <summary>
    /// Shows Message with formatted text, fades it out over 0.5 seconds after a 3 second delay and
    /// then deactivates it, while the text scales from 1 to 1.4 over 0.3 seconds along
    /// MessageCurve.
    /// </summary>
    void _showMessageBoxYN(string content, bool translate, params object[] args)
    {
        Message.gameObject.SetActive(true);
        UIText uitext = Message.GetComponentInChildren<UIText>();
        uitext.translate = translate;
        uitext.format(content, args);

        UITween.begin(Message, new UITweenGroupAlpha()
        {
            delay = 3.0f,
            duration = 0.5f,
            from = 1,
            to = 0,
            cbFinished = () =>
            {
                Message.SetActive(false);
            }
        });

        UITween.begin(uitext.gameObject, new UITweenScale()
        {
            duration = 0.3f,
            from = Vector3.one,
            to = 1.4f * Vector3.one,
            animationCurve = MessageCurve
        });
    }

    void _showLoading(string content, bool translate)
    {
        // Only Loading.ShowLoading is called; content and translate are not passed on.
        Loading.ShowLoading();
    }

    Tweener tr;
    void _showWaiting()
    {
        Waiting.gameObject.SetActive(true);
        // The spinner tween is built once on first use and restarted on later calls, so repeated
        // show and hide cycles reuse one tween.
        if (tr != null)
        {
            tr.Restart();
        }
        else
        {
            // Rotates WaitingEffect1 by -360 degrees about z every 0.8 seconds; FastBeyond360
            // allows the full turn, and SetLoops(-1) with linear easing keeps it spinning at
            // constant speed.
            tr = _inst.WaitingEffect1.transform.DOLocalRotate(Vector3.back * 360, 0.8f,
                 RotateMode.FastBeyond360).SetLoops(-1).SetEase(Ease.Linear);
        }
    }
    public GameObject WaitingEffect1;
    void _hideWaiting()
    {
        // Pauses the shared tween so _showWaiting can restart it from the beginning; before the
        // first _showWaiting there is no tween yet.
        if (tr != null)
        {
            tr.Pause();
        }
        Waiting.gameObject.SetActive(false);
    }

    /// <summary>
    /// 关闭地图加载
    /// </summary>
    /// <param name="del"></param>
    public void _hideLoading(Action del = null)
    {
        Loading.HideLoading();
        if (del != null)
        {
            del();
        }
    }
}
