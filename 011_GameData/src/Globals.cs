using System;
using UnityEngine;

/// <summary>
/// Holds the game's managers. GameMgr.Awake calls Awake, which makes one "Globals" object that
/// survives scene loads and carries every manager as a component (plain classes are made with
/// new). The town scene registers itself as UISTown; GameMgr is the one in the scene.
/// Globals.Instance and Singleton&lt;Globals&gt;.Instance are the same object.
/// </summary>
public class Globals : Singleton<Globals>
{
    private GameObject root_;

    private GameMgr mGameMgr_;
    public UIS_Town UISTown;

    public LSNetManager MLSNetManager;
    public GSNetManager MGSNetManager;

    public GameDataManager MGameDataManager;
    public SceneManager MSceneManager;
    public GUIManager MGUIManager;
    public GUIDataManager MGUIDataManager;
    public DataTableManager MDataTableManager;
    public ResourceManager MResourceManager;
    public SoundManager MSoundManager;
    public TaskManager MTaskManager;
    public TeachManager MTeachManager;
    public JobManager MJobManager;
    public CopySweepManager MCopySweepManager;
    public CameraController MCameraController;
    public SpriteDatabaseManager mSpriteDatabaseManager;
    public PlayerMagicManager mPlayerMagicManager;
    public ChatManager mChatManager;
    public PushMessageManager mPushMessageManager;
    public PlayerRoomManager mPlayerRoomManger;
    public SpecialConfigManager mSpecialConfigManager;
    public ArenaInfoManager mArenaInfoManager;
    public ShopDataManager mShopDataManager;

    /// <summary>
    /// The GameMgr of the boot scene.
    /// </summary>
    public GameMgr MGameMgr
    {
        get
        {
            if (mGameMgr_ == null)
            {
                mGameMgr_ = UnityEngine.Object.FindObjectOfType<GameMgr>();
            }
            return mGameMgr_;
        }
    }

    public void Awake()
    {
        if (root_ != null)
        {
            return;
        }
        root_ = new GameObject("Globals");
        UnityEngine.Object.DontDestroyOnLoad(root_);

        MLSNetManager = Create<LSNetManager>();
        MGSNetManager = Create<GSNetManager>();
        MGameDataManager = Create<GameDataManager>();
        MSceneManager = Create<SceneManager>();
        MGUIManager = Create<GUIManager>();
        MGUIDataManager = Create<GUIDataManager>();
        MDataTableManager = Create<DataTableManager>();
        MResourceManager = Create<ResourceManager>();
        MSoundManager = Create<SoundManager>();
        MTaskManager = Create<TaskManager>();
        MTeachManager = Create<TeachManager>();
        MJobManager = Create<JobManager>();
        MCopySweepManager = Create<CopySweepManager>();
        MCameraController = Create<CameraController>();
        mSpriteDatabaseManager = Create<SpriteDatabaseManager>();
        mPlayerMagicManager = Create<PlayerMagicManager>();
        mChatManager = Create<ChatManager>();
        mPushMessageManager = Create<PushMessageManager>();
        mPlayerRoomManger = Create<PlayerRoomManager>();
        mSpecialConfigManager = Create<SpecialConfigManager>();
        mArenaInfoManager = Create<ArenaInfoManager>();
        mShopDataManager = Create<ShopDataManager>();
    }

    /// <summary>
    /// A manager that is a component goes on the Globals object; any other is made with new.
    /// </summary>
    private T Create<T>() where T : class
    {
        if (typeof(Component).IsAssignableFrom(typeof(T)))
        {
            return root_.AddComponent(typeof(T)) as T;
        }
        return Activator.CreateInstance(typeof(T), true) as T;
    }

    /// <summary>
    /// Tells the player that the connection is lost (fixed text textId); its button starts the
    /// game again from the login server.
    /// </summary>
    public void PopupNetworkProblemDlg(string textId)
    {
        UIWindowMgr.hideWaiting();
        if (UIWindowMgr._inst != null && UIWindowMgr._inst.ResourceUpdate != null)
        {
            UIWindowMgr._inst.ResourceUpdate.ShowUpdateTips(ResourceUpdateManager.findfiexdText(textId), 1, Restart);
        }
    }

    /// <summary>
    /// Drops both connections and every manager with the player's data, makes them anew and
    /// starts over from the login server, as a fresh start of the game would.
    /// </summary>
    public void Restart()
    {
        if (MLSNetManager != null) MLSNetManager.Disconnect();
        if (MGSNetManager != null)
        {
            MGSNetManager.clearPendingQueue();
            MGSNetManager.Disconnect();
        }
        if (root_ != null)
        {
            UnityEngine.Object.Destroy(root_);
            root_ = null;
        }
        // As a reload of the boot scene would, the town scene goes with its windows, and the
        // tables are read anew when it opens again.
        UIWindowMgr.Reset();
        Awake();
        if (MGameMgr != null)
        {
            foreach (System.Reflection.FieldInfo table in typeof(GameMgr).GetFields())
                if (table.Name.EndsWith("_k")) ((System.Collections.IDictionary)table.GetValue(MGameMgr)).Clear();
            MGameMgr.LoadGameInfo();
        }
    }

    public void QuitGame()
    {
        if (GameDefines.ReadConfigFileStatus)
        {
            GameDefines.WriteConfigFile();
        }
        if (MLSNetManager != null) MLSNetManager.Disconnect();
        if (MGSNetManager != null) MGSNetManager.Disconnect();
        Application.Quit();
    }
}
