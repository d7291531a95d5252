/*
 * Plays a task's scripted dialogue and then asks the server to complete the task. It steps through
 * a dictionary of dialogue entries keyed from 1. Each entry becomes typed text, a posed character
 * or silhouette, a camera-animated 3D scene, or a battle. It also builds the list of task labels,
 * with their requirement icons, and sends the accept request when one is clicked. PlayTask or
 * PlayCgTask resets state, loads the script and shows entry 1 through SetText. PressedButton is
 * the single advance step, reached from the Next button, the auto-play coroutine, Update, the skip
 * buttons and the battle callback. Head, tail and CG tween effects are started here, but their
 * completion arrives through SetEventsFinish, which uses three pending flags to route it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class UI_Task : MonoBehaviour
{
	public UIText NameText;
	public UIText TalkText;
	public UnityEngine.UI.Button NextBtn;
	public GameObject NextImage;
	public UnityEngine.UI.Toggle AutoPlayTog;
	public GameObject FeatureObj;
    public UnityEngine.UI.Button SkipBtn;
    public UnityEngine.UI.Button SkipAllBtn;

	public GameObject TaskLabelGameObject;
	public GameObject GirlTalkBg;
	public GameObject BoyTalkBg;
	public GameObject NoneTalkBg;
	
	public GameObject TaskDialogGameObject;
	public TaskLabelItem TaskLabelItemPrefab;
	public Transform TaskLabelGrid;

    /// <summary>
    /// Shown for type-1 entries that have no Character_ID1 but a Character_ID2; its sprite comes
    /// from SlihouetteDatabase, looked up by the entry's Act2.
    /// </summary>
    public UnityEngine.UI.Image Slihouette;
    public SpriteDatabase SlihouetteDatabase;
    /// <summary>
    /// Shown while a type-5 camera entry or a tail effect plays. SetText,
    /// OnTweenGroupFinishendEvent and both skip buttons hide it again.
    /// </summary>
    public GameObject blockImage;
    /// <summary>
    /// Turned off by type-5 camera entries and turned back on only in ResetCamerapPosion.
    /// </summary>
    public GameObject LightObj;

	/// <summary>
	/// SetText and ResetCamerapPosion restore these camera values. OnClose instead zeroes the
	/// camera parent.
	/// </summary>
	private static readonly Vector3 CAMERA_PARENT_POSITION = new Vector3 (0.09f, -0.09f, -4.69f);	// 父类旋转后其局部Z坐标的值是摄像机的Y坐标值 左手树
    private static readonly Vector3 CAMERA_PARENT_ROTATION = new Vector3(5, 179, 0);				// 把父类向上旋转以达到拍摄的角度
    private static readonly Vector3 CAMERA_POSITION = new Vector3 (0, 1, -8);						// 摄像机的局部坐标为负Z值 左手系
	private static readonly float CLIPPING_PLANES_NEAR = 1f;										// CLIPPING PLANES NEAR

    /// <summary>
    /// Null when no task is loaded. At script end that leaves only DestroyThisGUI and the end
    /// action to run, with no completion request.
    /// </summary>
    private g_task CurTask;
	
	/// <summary>
	/// When curIndex reaches talkList.Count + 1, PressedButton treats the script as finished.
	/// </summary>
	private int curIndex = 1;	// 当前会话脚本位置索引

	private float mSpeakerTime;					// 会话发声时间
	private bool mSpeakering;					// 会话发声状态
	private float mSpeakerBeginTime = 0f;		// 会话倒数
	private bool mNoSoundIndoSpeak = false;		// 无声音会话
	private float mNoSoundSpeakerTime = 0;		// 无声音会话时间计数
	private float mNoSoundSpeakerBeginTime = 0f;// 无声音会话倒数
	/// <summary>
	/// True only during the second SetText call made by OnHeadTweenGroupFinishendEvent, so the same
	/// entry does not start its head effect again.
	/// </summary>
	private bool mHeadEffected = false;			// 头部效果已播放

    /// <summary>
    /// Windows in seconds, parsed from an entry's SoundInfo. Update closes the mouth while the
    /// voice clip's elapsed time falls inside any of them.
    /// </summary>
    private List<SoundInfoItem> mSoundInfoItemList = new List<SoundInfoItem>();

    /// <summary>
    /// Shared table taken from GameMgr. Entries are fetched as talkList[curIndex], so keys must run
    /// 1..Count without gaps.
    /// </summary>
    private Dictionary<int, g_task_dialog> talkList;
    /// <summary>
    /// Scene instantiated for a type-5 entry. It is destroyed by the next SetText, by
    /// DestroyThisGUI and by OnClose.
    /// </summary>
    private GameObject mModelScene;
	private AudioSource mDialogSoundSource;

    private bool mMustPlayEffect = false;   // 必须播放Effect
    private bool mBeginTypeWriting = false; // 开始文字描绘
    private float mTypeWritingTime = 0f;    // 文字描绘倒数

    private bool mTaskCameraPlaying = false; // 摄像机播放状态
    /// <summary>
    /// These Animation components are added at runtime to the task camera control and to the
    /// character. ResetCamerapPosion destroys them and nulls the fields, so the next type-5 entry
    /// adds fresh ones.
    /// </summary>
    private Animation mTaskCameraAnimation;
    private Animation mCharacterCameraAnimation;

    /// <summary>
    /// Clip names passed to Play, IsPlaying and Stop. They must match the clip names given to
    /// AddClip.
    /// </summary>
    private string mTaskCameraAnimationName = string.Empty;
    private string mCharacterCameraAnimationName = string.Empty;

	public CharacterCustomizeOne2 character1;

	/// <summary>
	/// A value of -1 forces the next type-1 entry to rebuild the character model instead of only
	/// switching its action.
	/// </summary>
	private int  mCurrentCharacterOneGirlID = -1;		// 当前捕捉到的角色小图

	/// <summary>
	/// Given by PlayTask and copied into the battle data as cellNum.
	/// </summary>
	private int currentCellNum = 0; // 土地等任务使用

    /// <summary>
    /// Run once at the end of the script, then cleared.
    /// </summary>
    private Action MEndTalkAction;

    /// <summary>
    /// Pending auto-advance started by OnTypeWriteStopEvent. It is stopped when auto-play is turned
    /// off or a new wait is scheduled.
    /// </summary>
    private Coroutine mAutoWaitCoroutine;

    /// <summary>
    /// A speaker name equal to this localized text is shown unchanged, and the character's Speak
    /// layer is turned down for it.
    /// </summary>
    private string meStr = string.Empty;

    void Awake ()
	{
        meStr = Localization.findLocText("1043");
        // A manual press first turns auto-play off, which also cancels any pending auto-advance,
        // and then advances.
        NextBtn.onClick.AddListener(() =>
        {
            CheckAutoPlayStatus();
			PressedButton (null);
		});
        SkipBtn.onClick.AddListener(() =>
        {
            OnPressedSkipBtn();
        });

        SkipAllBtn.onClick.AddListener(() =>
        {
            OnPressedSkipAllBtn();
        });

        // The toggle writes the shared setting, so the choice carries over to later dialogues.
        AutoPlayTog.onValueChanged.AddListener((bool arg0) =>
        {
            GameDefines.Setting_TaskAutoPlayed = arg0;

            // Turning auto-play off cancels a scheduled advance so the dialogue waits for a press.
            if (!arg0 && mAutoWaitCoroutine != null)
            {
                StopCoroutine(mAutoWaitCoroutine);
                mAutoWaitCoroutine = null;
            }

            // Turning auto-play on after the text has finished typing schedules the advance at
            // once; otherwise the typewriter's completion does it.
            if(!mBeginTypeWriting)
            {
                // 文字全部描绘完成
                OnTypeWriteStopEvent();
            }
        });

        // Assigning isOn fires the listener above only when the value actually changes.
        AutoPlayTog.isOn = GameDefines.Setting_TaskAutoPlayed;

		Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive (true);

        // 复位影响虚拟角色播放摄像机动画的父物体位置
        ResetCamerapPosion();
	}

	/// <summary>
	/// Every caller passes talkList[curIndex]. The head and tail effect checks below read
	/// talkList[curIndex] directly, so talkInfo must be that same entry.
	/// </summary>
	private void SetText(g_task_dialog talkInfo)
	{
        // 切换会话内容时先注销后初始化
        if (mModelScene != null)
        {
            // The character camera clip plays on the character's own object. So after a camera
            // scene the character's transform is zeroed and its animator reset before it is
            // reused.
            GameObject.DestroyObject(this.mModelScene);

            ResetCamerapPosion();

            if (this.character1 != null)
            {
                this.character1.transform.localPosition = Vector3.zero;
                this.character1.transform.localEulerAngles = Vector3.zero;
                this.character1.ResetAnimator();
            }
        }
        
		// Stops the previous entry's voice so two clips never overlap.
		if (mDialogSoundSource != null) {
			this.mDialogSoundSource.Stop ();
		}
		// 相机恢复原始状态
		Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = UI_Task.CAMERA_PARENT_POSITION;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = UI_Task.CAMERA_PARENT_ROTATION;

        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = UI_Task.CAMERA_POSITION;                               
		Globals.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;

        Globals.Instance.MSceneManager.mTaskCamera.nearClipPlane = UI_Task.CLIPPING_PLANES_NEAR;
        // A field of view of 15 matches ResetCamerapPosion and OnClose.
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;

		// 隐藏会话内容
        FeatureObj.SetActive(false);
        NextBtn.enabled = true;
        blockImage.SetActive(false);

        // Speaking state is cleared here. Only setAnimatorSpeak turns it on again, and Update
        // drives the mouth only while it is set.
        mSpeakering = false;
        mSpeakerTime = 0;
        mNoSoundIndoSpeak = false;
        mNoSoundSpeakerTime = 0;

        // A head effect replaces the entry until its tween finishes. SetEventsFinish then calls
        // OnHeadTweenGroupFinishendEvent, which calls SetText again for this same entry with
        // mHeadEffected set.
        if (talkList[curIndex].EffectIDHead > 0 && (!mHeadEffected))
        {
            // 大头小人
            TaskDialogGameObject.SetActive(false);//临时关掉一次对话

            GameObject obj = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject;
            obj.SetActive(true);
			TweenGroup group = obj.GetComponent<TweenGroup> ();
			if (group == null) {
				group = obj.gameObject.AddComponent<TweenGroup> ();
			}
			group.setTweenGroupID (talkList [curIndex].EffectIDHead);
			group.playTweenAnimation ();
			

            // Because of this early return, the tail flag, dialog, text and background for this
            // entry are applied only in the second pass.
            IsOnHeadTweenGroupFinishendEvent = true;
            return;
        }

        // Arms the tail effect, so the next press plays it instead of advancing.
        if(talkList[curIndex].EffectIDTail > 0)
        {
            mMustPlayEffect = true;
        }

        // 显示会话内容
        Slihouette.gameObject.SetActive(false);
        TaskDialogGameObject.SetActive(true);

        // 播放会话内容
        if (talkInfo.Type == 3)
        {
			// NPC 文本
            string talkText = getTaskTalkContent(talkInfo.Dialog);
            this.SetDialongStatus(talkInfo.Name);
            this.SetTypewriterText(talkText, talkInfo.Sound);

			if (this.character1 != null)
			{
				this.character1.ResetAnimator();
				this.mCurrentCharacterOneGirlID = -1;
			}

			string picName = "UIAtlas/" + talkInfo.Picture;
			Globals.Instance.MSceneManager.OpenTaskCanvasControl (picName);
		}
		else if (talkInfo.Type == 1)
		{
            // Type 1 with Character_ID1: shows the pooled character model, taking one from the
            // pool if none is held.
            if ( talkInfo.Character_ID1 != 0)
			{
				// 剧情动画 角色1
				G_CharacterConfig configObj = new G_CharacterConfig (talkInfo.Character_ID1);
                Slihouette.gameObject.SetActive(false);
                if (this.character1 == null)
				{
					this.character1 = PoolManager.inst.getCharacterCustomOne ();
                    this.character1.transform.localPosition = Vector3.zero;
                    this.character1.transform.localEulerAngles = Vector3.zero;
				}
				this.character1.gameObject.SetActive (true);

				// 会话内容
				string talkText = getTaskTalkContent (talkInfo.Dialog);
                this.SetDialongStatus(talkInfo.Name);
                this.SetTypewriterText (talkText, talkInfo.Sound);

				// 会话动作播放
                if (this.mCurrentCharacterOneGirlID != configObj.g_charter.Character_ID)
                {
                    this.mCurrentCharacterOneGirlID = configObj.g_charter.Character_ID;

                    // setAnimatorSpeak runs in the completion callback, so the speech timers start
                    // only once the model is ready.
                    this.character1.IEgenerateCharacterFromConfig(configObj.g_charter.Character_ID, talkInfo.Act1,
                        string.Empty,
                        true,
                        // 角色播放完毕回调调整位置
                        () =>
                        {
                            this.setAnimatorSpeak(talkInfo);
                        });
                }
                else
                {
                    this.character1.FinshedController(talkInfo.Act1);
                    this.setAnimatorSpeak(talkInfo);
                }
			}
            else if (talkInfo.Character_ID2 != 0)
            {
                // 剪影
                Slihouette.gameObject.SetActive(true);

                if (null != character1)
                {
                    character1.ResetAnimator();
                    mCurrentCharacterOneGirlID = -1;
                }

                this.SetDialongStatus(talkInfo.Name);

                string talkText = getTaskTalkContent(talkInfo.Dialog);

                this.Slihouette.sprite = this.SlihouetteDatabase.find(talkInfo.Act2);

                this.SetTypewriterText(talkText, talkInfo.Sound);

                this.mSpeakering = false;
                this.mNoSoundIndoSpeak = false;
            }

			// NPC 背景框
			string bgName = "UIAtlas/" + talkInfo.Picture;
			Globals.Instance.MSceneManager.OpenTaskCanvasControl (bgName);
		}
		else if (talkInfo.Type == 5)
		{
            // 摄相机
            this.blockImage.SetActive(true);
            this.LightObj.SetActive(false);

            // 屏蔽继续按钮
            NextBtn.enabled = false;

			TaskDialogGameObject.SetActive(false);
			Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive (false);
            if (talkInfo.Character_ID1 != 0)
			{
                this.FeatureObj.SetActive(true);

                // 场景
				UnityEngine.Object objs = Resources.Load("Scene/Prefabs/"  + talkInfo.Model_SceneID, typeof(UnityEngine.Object));
				this.mModelScene = Instantiate(objs, Vector3.one, Quaternion.identity) as GameObject;

				// 角色
				G_CharacterConfig configObj = new G_CharacterConfig (talkInfo.Character_ID1);
                if( this.character1 == null)
                {
                    this.character1 = PoolManager.inst.getCharacterCustomOne();
                }
                this.character1.gameObject.SetActive(true);

				this.character1.transform.localPosition = Vector3.zero;
				this.character1.transform.localEulerAngles = Vector3.zero;

				this.character1.IEgenerateCharacterFromConfig (configObj.g_charter.Character_ID, talkInfo. Act1, string.Empty, true);

				// 动作摄相机
                if (talkInfo.Name != null && talkInfo.Name != string.Empty)
                {
                    // The first test also catches a component that Unity has destroyed, since
                    // Unity's null comparison treats destroyed objects as null. A fresh Animation
                    // is then added.
                    if (mCharacterCameraAnimation == null || mCharacterCameraAnimation.GetComponent<Animation>() == null)
                    {
                        mCharacterCameraAnimation = this.character1.gameObject.AddComponent<Animation>();
                    }

                    this.mCharacterCameraAnimationName = talkInfo.Name;

                    AnimationClip clip = Resources.Load("CameraAnimation/" + talkInfo.Name, typeof(AnimationClip)) as AnimationClip;
                    // AddClip registers the clip under its own asset name, while Play looks up the
                    // configured name. So playback finds the clip only when the two match.
                    this.mCharacterCameraAnimation.AddClip(clip, clip.name);

                    this.mCharacterCameraAnimation.Play(this.mCharacterCameraAnimationName);
                }

				// 任务摄相机
                if (talkInfo.Dialog != null && talkInfo.Dialog != string.Empty)
                {
                    if (mTaskCameraAnimation == null
                        || mTaskCameraAnimation.GetComponent<Animation>() == null)
                    {
                        mTaskCameraAnimation = Globals.Instance.MSceneManager.mTaskCameramControl.AddComponent<Animation>();
                    }

                    this.mTaskCameraAnimationName = getTaskTalkContent(talkInfo.Dialog);

                    AnimationClip clip = Resources.Load("CameraAnimation/" + talkInfo.Dialog, typeof(AnimationClip)) as AnimationClip;

                    this.mTaskCameraAnimation.AddClip(clip, clip.name);
                    this.mTaskCameraAnimation.Play(this.mTaskCameraAnimationName);
                }

                // From now on Update polls both animations and advances, or plays the tail effect,
                // once either one stops.
                this.mTaskCameraPlaying = true;

			}
		}
        else if (talkInfo.Type == 6)
        {
            // Tasks started through PlayCgTask skip battle entries by advancing straight away.
            if(mClientTask)
            {
                PressedButton(null);
                return;
            }

            // Blocks every PressedButton call until the battle's Callback clears it.
            isBattering = true;
            // 跳转战斗
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBattle(Globals.Instance.MGameDataManager.MPlayerData.PlayerID, CurTask.Trigger_Event, 0, 0, type_);
		}

        // Battle entries keep the previous dialog background.
        if (talkInfo.Type != 6)
        {
			// 切换背景
			changeTalkImage (talkInfo.BG);
        }
    }

    /// <summary>
    /// Starts or stops the mouth animation for an entry. It relies on SetTypewriterText having
    /// already set mSpeakerTime or mNoSoundSpeakerTime.
    /// </summary>
    private void setAnimatorSpeak(g_task_dialog talkInfo)
    {
        Animator animator = this.character1.getCharacterAnimator();
        if (talkInfo.Name != meStr)
        {
            // A controller with two or fewer layers is treated as having no Speak layer, and
            // nothing is changed.
            if (animator.layerCount > 2)
            {
                this.mSpeakering = this.parserSoundInfo(talkInfo.SoundInfo);
                if (!this.mSpeakering)
                {
                    // With no parsed timings, silent mouth movement is used only on the BG-78
                    // background. Otherwise the character stays still.
                    if (talkInfo.BG.Equals("BG-78"))
                    {
                        mNoSoundIndoSpeak = true;
                    }
                    else
                    {
                        mNoSoundIndoSpeak = false;
                    }
                }
                else
                {
                    mNoSoundIndoSpeak = false;
                }
                // Both elapsed timers restart at zero for each new entry, so Update measures from
                // the moment speaking starts.
                mSpeakerBeginTime = 0;
                mNoSoundSpeakerBeginTime = 0;

                if (this.mSpeakering || this.mNoSoundIndoSpeak)
                {
                    animator.SetInteger("speak", 1);

                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMax);

                    Debug.Log("animator.SetInteger(speak,1)");
                }
            }
        }
        else
        {
            this.mSpeakering = false;
            this.mNoSoundIndoSpeak = false;
            animator.SetInteger("speak", 0);

            animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMin);
        }
    }

    /// <summary>
    /// An empty name hides the name label entirely. Any other name is resolved through
    /// getSpeakerName.
    /// </summary>
    private void SetDialongStatus(string talkName)
    {
        if (talkName == string.Empty)
        {
            NameText.gameObject.SetActive(false);
        }
        else
        {
            NameText.gameObject.SetActive(true);
            NameText.text = getSpeakerName(talkName);
        }
    }

    bool isBattering = false;
    /// <summary>
    /// Handles the battle response. A result of 1 marks the task as failed, and Callback reads that
    /// flag after the battle window reports back.
    /// </summary>
    public void BattleStartNew(rennotia.GS2C_BattleNew_Res res)
    {
        Globals.Instance.MTaskManager.isTaskFail = res.result == 1;

        ForBattle battleData = new ForBattle();
        battleData.battleDataNew = res;
        battleData.buildID = Globals.Instance.MGameDataManager.MPlayerData.BuildID;
        battleData.mapType = type_;
        battleData.mapID = Globals.Instance.MGameDataManager.MPlayerData.MapID;
        battleData.cellNum = currentCellNum;
        // Boss status comes from the battle NPC table, keyed by the task's Trigger_Event.
        battleData.isBoss = GameMgr.inst.g_battle_npc_k[CurTask.Trigger_Event].isBoss == 1;
        battleData.callback = () =>
        {
            Callback();
        };
        battleData.monsterID = CurTask.Trigger_Event;

        UIWindowMgr.open<UI_BattleNew>((battle) =>
        {
            battle.OpenPve(battleData, false);
        });
    }

    /// <summary>
    /// Runs when the battle window calls back. A failed battle reports the failure and closes the
    /// dialogue. A won battle unblocks presses and moves to the next entry.
    /// </summary>
    private void Callback()
    {
        isBattering = false;
        mMustPlayEffect = false;
        if (Globals.Instance.MTaskManager.isTaskFail)
        {
            NetSender.Instance.RequestTaskBattleFail(CurTask.Task_ID);
            OnClose();
            return;
        }
        this.PressedButton(null);
    }
        

    /// <summary>
    /// One pause window in seconds, measured from the start of the voice clip.
    /// </summary>
    private struct SoundInfoItem
    {
        public float beginTime;
        public float endTime;
    }

    /// <summary>
    /// 解析声音时间序列
    /// </summary>
    /// <param name="soundInfo"></param>
    /// <returns></returns>
    private bool parserSoundInfo(string soundInfo)
    {
        this.mSoundInfoItemList.Clear();
        if (soundInfo == null || soundInfo == string.Empty || soundInfo == "0")
        {
            return false;
        }
        Debug.Log("parserSoundInfo!!!!!!!!!!!!!");
        string[] soundArray = soundInfo.Split(':');
        foreach (string item in soundArray)
        {
            // Empty pieces, such as those left by a trailing ':', are skipped. Every other piece
            // needs a '-' so that body[1] exists.
            if (item == string.Empty)
            {
                continue;
            }
            string[] body = item.Split('-');
            SoundInfoItem itemObj;
            itemObj = new SoundInfoItem();
            itemObj.beginTime = StrParser.ParseFloat(body[0], 0.0f);
            itemObj.endTime = StrParser.ParseFloat(body[1], 0.0f);

            this.mSoundInfoItemList.Add(itemObj);
        }
        if (this.mSoundInfoItemList.Count == 0)
        {
            return false;
        }
        return true;
    }

	/// <summary>
	/// Replaces each marker of the form "[Name:ID:end]" with a name. Example: "Hi [Name:0:end]!"
	/// becomes "Hi " + player name + "!". For a girl ID such as 12, the marker becomes the name of
	/// the owned girl whose LogicID is 12.
	/// </summary>
	public static string getTaskTalkContent(string content)
	{
        string firstMarkString = "[Name:";
        string endMarkString = "end]";
        while (content.Contains(firstMarkString))
        {
            int firstIndex = content.IndexOf(firstMarkString);
            // IndexOf finds the first "end]" anywhere in the text, so each "[Name:" must be
            // followed by its own "end]" and no earlier one may appear.
            int endIndex = content.IndexOf(endMarkString);
            int markStringLength = endIndex - firstIndex + endMarkString.Length;

            string markString = content.Substring(firstIndex, markStringLength);

            content = content.Remove(firstIndex, markStringLength);
            string newContent = string.Empty;
            string[] cutArr = markString.Split(':');
            // A marker without a second ':' is removed and replaced by nothing.
            if (cutArr.Length > 2)
            {
                string idStr = cutArr[1];
                int ID = StrParser.ParseDecInt(idStr, -1);
                if (ID != -1 && ID != 0)
                {
                    Dictionary<long, GirlData> girlList = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
                    // Every owned girl is scanned and the last match wins. If none matches, the
                    // marker becomes empty.
                    foreach (GirlData data in girlList.Values)
                    {
                        if (data.BasicData.LogicID == ID)
                        {
                            newContent = data.BasicData.Name;
                        }
                    }
                }
                else if (ID == 0)
                {
                    newContent = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                }
            }

            // The name is inserted where the marker was. The loop stops once no "[Name:" remains,
            // so an inserted name containing that text would be processed again.
            content = content.Insert(firstIndex, newContent);

        }
        return content;
	}
	/// <summary>
	/// Returns the configured text unchanged unless it is a non-zero number. A number resolves to
	/// an owned girl's name first, then to the unknown-character table.
	/// </summary>
	private string getSpeakerName(string configName)
	{
		if (configName.Equals(meStr))
		{
			return configName;
		}
		else
		{
            // Text that yields 0 here, such as a plain name, skips the lookups and is returned as
            // written.
            int ID = StrParser.ParseDecInt(configName, 0);
            if (ID != 0)
            {

                GirlData data = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(ID);

                if (data != null)
                {
                    return data.BasicData.Name;
                }
                else if (GameMgr.inst.g_unknown_character_k.ContainsKey(ID))
                {
                    return GameMgr.inst.g_unknown_character_k[ID].Character_Name;
                }
            }
		}
		return configName;
	}

	/// <summary>
	/// Set when a head effect starts. SetEventsFinish clears it and runs the handler below.
	/// </summary>
	private bool IsOnHeadTweenGroupFinishendEvent = false;

    /// <summary>
    /// Shows the entry that the head effect held back. mHeadEffected is true only during this
    /// SetText call, so the next entry's head effect can play.
    /// </summary>
    void OnHeadTweenGroupFinishendEvent(GameObject gameObj, bool isAutoJump)
    {
        Debug.Log("OnHeadTweenGroupFinishendEvent head ");

        TweenGroup group = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject.GetComponent<TweenGroup>();

        if (this.character1 != null)
        {
            this.character1.ResetAnimator();
            this.mCurrentCharacterOneGirlID = -1;
        }

        // Cleared before SetText so that only the entry's own EffectIDTail decides whether a tail
        // effect follows.
        this.mMustPlayEffect = false; // 必须播放Effect
        this.mHeadEffected = true;
        this.SetText(talkList[curIndex]);
        mHeadEffected = false;
    }
	/// <summary>
	/// The running typewriter tween. It is null once typing has finished or been completed by a
	/// press.
	/// </summary>
	Tweener tr;


    /// <summary>
    /// Types text at 10 characters per second. Example: 45 characters take 4.5 s. The voice length,
    /// or the silent speaking time, is recorded for Update and for auto-play.
    /// </summary>
    public void SetTypewriterText(string text, string soundName)
    {
        if (TalkText != null)
        {
            TalkText.text = string.Empty;
            // Finishes any previous tween before starting the new one, so two tweens never write
            // to the same text.
            if (tr != null)
            {
                tr.Complete();
            }

            float allTime = (float)text.Length / 10;

            //双方对话时间 定闭
            tr = TalkText.textComp.DOText(text, allTime).SetEase(Ease.Linear).OnComplete(() =>
            {
                OnTypeWriteStopEvent();
                tr = null;
            });
            if (soundName != string.Empty)
            {
                this.mDialogSoundSource = Globals.Instance.MSoundManager.PlayTaskSoundEffect("Sounds/TaskSound/" + soundName);
                if (this.mDialogSoundSource != null)
                {
                    // The clip's length sets how long Update keeps the mouth animation running for
                    // this entry.
                    this.mSpeakerTime = this.mDialogSoundSource.clip.length;
                    Debug.Log("mSpeakerTime : " + mSpeakerTime);
                }
            }
            else
            {
                // Without a voice, the silent speaking time is the typing time scaled by
                // NoSoundSpeakRatio.
                mNoSoundSpeakerTime = allTime * TaskManager.NoSoundSpeakRatio;
            }
            mBeginTypeWriting = true;
            mTypeWritingTime = 0;
        }
    }

    /// <summary>
    /// Called when typing ends, and by the toggle listener. Under auto-play it schedules the next
    /// press. The wait is the voice time not yet used, or one second, whichever applies.
    /// </summary>
    private void OnTypeWriteStopEvent()
    {
        mBeginTypeWriting = false;

        if (GameDefines.Setting_TaskAutoPlayed)
        {
            // 文字描绘完毕后继续播放音效
            float waitTime = 0;
            if (mNoSoundIndoSpeak)
            {
                // Example: a 6 s clip typed in 4.5 s gives 5.5 < 6, so the wait is 1.5 s. A 5 s
                // clip gives a flat 1 s. The wait is therefore never under one second.
                if (mTypeWritingTime + 1 < mNoSoundSpeakerTime)
                {
                    waitTime = mNoSoundSpeakerTime - mTypeWritingTime;
                }
                else
                {
                    waitTime = 1.0f;
                }
            }
            else
            {
                if (mTypeWritingTime + 1 < mSpeakerTime)
                {
                    waitTime = mSpeakerTime - mTypeWritingTime;
                }
                else
                {
                    waitTime = 1.0f;
                }
            }
            Debug.Log("OnTypeWriteStopEvent");
            // Only one auto-advance may be pending, so an earlier one is stopped first.
            if (mAutoWaitCoroutine != null)
            {
                StopCoroutine(mAutoWaitCoroutine);
            }
            mAutoWaitCoroutine = StartCoroutine(DoWaitForSeconds(waitTime,() => 
            {
                Debug.Log("DoWaitForSeconds is now");
                PressedButton(null);
            }));
        }
    }

	/// <summary>
	/// Set when a tail effect starts. SetEventsFinish clears it and runs
	/// OnTweenGroupFinishendEvent.
	/// </summary>
	private bool IsOnTweenGroupFinishendEvent = false;

	void Update()
	{
        if (this.mTaskCameraPlaying)
        {
            // The scene counts as finished as soon as either camera animation that exists is no
            // longer playing its clip.
            if ((this.mTaskCameraAnimation != null && !this.mTaskCameraAnimation.IsPlaying(this.mTaskCameraAnimationName)) ||
                (this.mCharacterCameraAnimation != null && !this.mCharacterCameraAnimation.IsPlaying(this.mCharacterCameraAnimationName)))
            {
                // With a tail effect, the advance waits for the tween to finish. Without one, it
                // happens now.
                if(talkList[curIndex].EffectIDTail > 0) 
                {
                    TweenGroup TweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.GetComponent<TweenGroup>();
                    if (TweenGroup == null)
                    {
                        TweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject.AddComponent<TweenGroup>();
                    }
                    TweenGroup.setTweenGroupID(talkList[curIndex].EffectIDTail);
                    TweenGroup.playTweenAnimation();
                    IsOnTweenGroupFinishendEvent = true;
                }
                else
                {
                    PressedButton(null);
                }

                this.mTaskCameraPlaying = false;
            }
        }

        // Measures how long the current line has been typing. OnTypeWriteStopEvent uses this to
        // shorten the auto-play wait.
        if (mBeginTypeWriting)
        {
            this.mTypeWritingTime += Time.deltaTime;
        }

        // 会话发声状态
        if (this.mSpeakering)
        {
            this.mSpeakerBeginTime += Time.deltaTime;
            Animator animator = null;
            if (this.character1 != null)
            {
                animator = this.character1.getCharacterAnimator();
            }

            // With no Speak layer, the rest of Update is skipped for this frame.
            if (animator.layerCount <= 2)
            {
                //动画控制器不存在speak层
                return;
            }

            bool isSpeak = false;

            for (int i = 0; i < this.mSoundInfoItemList.Count; i++)
            {

                if (this.mSpeakerBeginTime >= this.mSoundInfoItemList[i].beginTime)
                {
                    if (this.mSpeakerBeginTime <= this.mSoundInfoItemList[i].endTime)
                    {
                        isSpeak = true;
                        if (animator.GetInteger("speak") == 1)
                        {
                            animator.SetInteger("speak", 0);

                            animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMin);
                        }
                    }
                }
            }

            if (!isSpeak)
            {
                if (animator.GetInteger("speak") == 0)
                {
                    animator.SetInteger("speak", 1);

                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMax);
                }
            }

            // 会话倒数
            if (this.mSpeakerBeginTime >= this.mSpeakerTime)
            {
                if (animator.GetInteger("speak") == 1)
                {
                    animator.SetInteger("speak", 0);

                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMin);
                }

                this.mSpeakering = false;
                this.mSpeakerBeginTime = 0;
            }
        }
        // 会话发声状态 无声
        else if (this.mNoSoundIndoSpeak)
        {
            this.mNoSoundSpeakerBeginTime += Time.deltaTime;
          
            Animator animator = null;
            if (this.character1 != null)
            {
                animator = this.character1.getCharacterAnimator();
            }
            if (animator.layerCount <= 2)
            {
                //动画控制器不存在speak层
                return;
            }
            if (this.mNoSoundSpeakerBeginTime >= mNoSoundSpeakerTime)
            {
                if (animator.GetInteger("speak") == 1)
                {
                    animator.SetInteger("speak", 0);

                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMin);
                }

                this.mNoSoundIndoSpeak = false;
                this.mNoSoundSpeakerBeginTime = 0;
            }
            else
            {
                if (animator.GetInteger("speak") == 0)
                {
                    animator.SetInteger("speak", 1);
                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), TaskManager.SpeakLayerWeightMax);
                }
            }
        }
	}

    /// <summary>
    /// Setting isOn to false fires the toggle listener, which also stops any pending auto-advance.
    /// </summary>
    private void CheckAutoPlayStatus (bool isNetBtn = true)
	{
		if (GameDefines.Setting_TaskAutoPlayed) {
            AutoPlayTog.isOn = false;
		}
	}

	// 按下会话按钮
	void PressedButton(GameObject obj)
    {
        if (isBattering)
        {
            return;
        }
		// A press while text is still typing only completes the tween to show the full line, and
		// is consumed.
		if (this.mBeginTypeWriting && this.tr != null)
		{
            tr.Complete();
            tr = null;
            return;
		}
		// A pending tail effect consumes this press. Its finish handler advances only when
		// isAutoJump is true.
		if (this.mMustPlayEffect) // 必须播放Effect
        {
			if(talkList[curIndex].EffectIDTail > 0) 
            {
                GameObject obj1 = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject;
                obj1.SetActive(true);
				
				TweenGroup group = obj1.GetComponent <TweenGroup> ();
				if (group == null) {
					group = obj1.gameObject.AddComponent<TweenGroup> ();
				}
				group.setTweenGroupID(talkList [curIndex].EffectIDTail);
				blockImage.SetActive(true);
				group.playTweenAnimation ();

                this.mMustPlayEffect = false;

				
				IsOnTweenGroupFinishendEvent = true;

			    TaskDialogGameObject.SetActive(false);
			 	return;
			}
			else
			{
				this.mMustPlayEffect = false;
			}
		}

		// The index does not move while typing is still flagged, so the current entry is shown
		// again instead of skipped.
		if(!this.mBeginTypeWriting)
		{
			this.curIndex++;
		}
      
		
		// The script ends with no dialogue loaded, an empty table, or an index past the last
		// entry.
		if (this.talkList == null || this.talkList.Count <= 0 || this.curIndex > this.talkList.Count)		// 会话结束
        {
            if (this.CurTask == null)
            {
                this.DestroyThisGUI();

                if (this.MEndTalkAction != null)
                {
                    this.MEndTalkAction();
                    this.MEndTalkAction = null;
                }

                return;
            }

            int nCurTaskID = CurTask.Task_ID;
            // Completion is sent only for server tasks that don't open the girl-renaming window
            // first.
            if (!mClientTask && !this.ProcessorTaskBefoeFinished(nCurTaskID))
            {
                this.SendTaskMessage();
            }

            if (this.MEndTalkAction != null)
            {
                // The action is cleared before it runs, so an action that starts another script
                // through PlayTask keeps the new end action.
                Action endAction = this.MEndTalkAction;
                this.MEndTalkAction = null;
                endAction();
            }
        }
		else
		{
			// Type 4 with a tail effect plays that effect in place of the entry. curIndex is then
			// moved past it, so the CG finish handler shows the following entry.
			if(talkList[curIndex].Type == 4)
			{
				TaskDialogGameObject.SetActive (false);
				if(talkList[curIndex].EffectIDTail > 0) 
				{
					GameObject obj1 = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject;
					obj1.SetActive(true);

					TweenGroup group = obj1.GetComponent <TweenGroup> ();
					if (group == null) {
						group = obj1.gameObject.AddComponent<TweenGroup> ();
					}
					group.setTweenGroupID(talkList [curIndex].EffectIDTail);
					group.playTweenAnimation ();

					this.IsOnCGTweenGroupFinishendEvent = true;
		            this.mMustPlayEffect = true;		// 必须播放Effect
		
					if(!this.mBeginTypeWriting)
					{
						this.curIndex++;
					}
					return;
				}
			}
            this.SetText(this.talkList[curIndex]);
		}
	}

	private bool IsOnCGTweenGroupFinishendEvent = false;
	
	/// <summary>
	/// Runs when a CG effect finishes. It shows the entry after the CG, or ends the script through
	/// PressedButton when the CG was the last entry.
	/// </summary>
	private void OnCGTweenGroupFinishendEvent(GameObject gameObj, bool isAutoJump)
	{
		TweenGroup group = Globals.Instance.MSceneManager.SpriteScenePreground.GetComponent<TweenGroup> ();
		this.mMustPlayEffect = false;
			
		if (this.curIndex > this.talkList.Count)
		{
			this.PressedButton(null);
			return;
		}
		this.SetText(this.talkList[curIndex]);

	}


    /// <summary>
    /// 发送提交任务
    /// </summary>
    private void SendTaskMessage()
    {
		// requestTasking stays set after sending, which keeps repeated script ends from sending
		// the request twice.
		if(!Globals.Instance.MTaskManager.requestTasking)
		{
        	int girlID = Globals.Instance.MGameDataManager.mCurDatingGirlID;
        	if (CurTask.Task_Category == 3 && CurTask.Tag_Branch == 1 || CurTask.Task_Category == 4 || CurTask.Task_Category == 6)
        	{
            	girlID = Globals.Instance.MGameDataManager.mCurDatingGirlID;
        	}
        	else
        	{
				girlID = -1;
        	}

        	UIWindowMgr.showWaiting();
        	NetSender.Instance.RequestTaskComplete(CurTask.Task_ID, girlID);
        	Globals.Instance.MTaskManager.requestTasking = true;
		}
    }

    /// <summary>
    /// 判断任务是否需要特殊处理
    /// </summary>
    /// <returns></returns>
    public bool ProcessorTaskBefoeFinished(int nCurTaskID)
    {
        Globals.Instance.MTaskManager.mCurTaskId = nCurTaskID;
        if (GameMgr.inst.g_task_rename_girl_k.ContainsKey(nCurTaskID))
        {
            UIWindowMgr.open<UI_CreatRole>((UI_CreatRole obj) =>
            {
                obj.ShowCreateName(UI_CreatRole.NameType.GirlName, GameMgr.inst.g_task_rename_girl_k[nCurTaskID].GrilID);
            });
            return true;
        }

        return false;
    }
    /// <summary>
    /// Checks the girl intimacy requirement first, then up to two typed requirements against
    /// PlayerSpecificValues. A failed check shows a tip.
    /// </summary>
    private bool WhetherRequireEnough(g_task taskObjectObj)
    {
        bool isGoon = true;

        if (taskObjectObj.Require_Girl_ID > 0)
        {
            GirlData data = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(taskObjectObj.Require_Girl_ID);
            if (data == null || taskObjectObj.Require_Girl_Intimacy > data.BasicData.Intimacy)
            {
                UIWindowMgr.showTips("90026", true);
                return false;
            }
        }
        // Dictionary.Add throws when both requirement slots name the same type, so the two types
        // must differ whenever both are active.
        Dictionary<int, int> TypeAddNumDic = new Dictionary<int, int>();

        if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0)
        {
            TypeAddNumDic.Add(taskObjectObj.Require_Type_1, taskObjectObj.Require_Num_1);
        }
        if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0)
        {
            TypeAddNumDic.Add(taskObjectObj.Require_Type_2, taskObjectObj.Require_Num_2);
        }

        // A shortfall blocks only the types that have a case below. For any other type the result
        // stays true.
        foreach (KeyValuePair<int, int> item in TypeAddNumDic)
        {
            int curValue = this.PlayerSpecificValues(item.Key);
            if (item.Value > curValue)
            {
                switch (item.Key)
                {
                    case 3:
                        isGoon = false;
                        UIWindowMgr.showErrorTips("31002", true);
                        break;
                    case 10:
                        isGoon = false;
                        UIWindowMgr.showErrorTips("50002", false);
                        break;
                    case 42:
                        isGoon = false;
                        UIWindowMgr.showTips("90027", true);
                        break;
                    case 43:
                        isGoon = false;
                        UIWindowMgr.showTips("90028", true);
                        break;
                    case 44:
                        isGoon = false;
                        UIWindowMgr.showTips("90029", true);
                        break;
                    case 45:
                        isGoon = false;
                        UIWindowMgr.showTips("90030", true);
                        break;
                    case 46:
                        isGoon = false;
                        UIWindowMgr.showTips("90031", true);
                        break;
                    case 47:
                        isGoon = false;
                        UIWindowMgr.showTips("90032", true);
                        break;
                }

            }
        }
        return isGoon;
    }


    /// <summary>
    /// 显示任务标签
    /// </summary>
    /// <param name="taskLablesList"></param>
    public void showTaskLables(List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> taskLablesList)
	{

		TaskDialogGameObject.SetActive (false);//隐藏任务对话
		TaskLabelGameObject.SetActive (true);
		TalkText.text = string.Empty;

        HelpUtil.DelListInfo(TaskLabelGameObject.transform);
		
		string pictureName = "SchoolStadium";
		if (taskLablesList.Count >= 1)
		{
			// The background comes from entry 1 of the first label's dialogue. If that dialogue is
			// missing, the canvas is left as it is.
			int taskID = taskLablesList[0].labelId;
			g_task taskObjectObj = GameMgr.inst.g_task_k[taskID];
			int TalkID = taskObjectObj.Talk_ID;
            Dictionary<int, g_task_dialog> TalkList;
			if(GameMgr.inst.g_task_dialog_k.ContainsKey(TalkID))
			{
                TalkList = GameMgr.inst.g_task_dialog_k[TalkID];
                pictureName = TalkList[1].Picture;
				string pictureBGName = "UIAtlas/" + pictureName;
				Globals.Instance.MSceneManager.OpenTaskCanvasControl(pictureBGName);
			}
		}
	
        List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> Labels_TaskItemList = new List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem>();
        if (taskLablesList.Count > 0)
        {
            // Shuffles the labels by repeatedly removing a random item. Example: with 3 labels the
            // draws come from ranges of 3, 2 and 1 items. The integer Range excludes its maximum,
            // so each index is valid.
            do
            {
                int index = Mathf.Abs(UnityEngine.Random.Range(0, taskLablesList.Count));
                Labels_TaskItemList.Add(taskLablesList[index]);
                taskLablesList.RemoveAt(index);
            }
            while (taskLablesList.Count > 0);
        }

        for (int i = 0; i < Labels_TaskItemList.Count; ++i)
        {
            rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem ShowTaskItem = Labels_TaskItemList[i];

			TaskLabelItem lableItemObj = GameObject.Instantiate(TaskLabelItemPrefab) as TaskLabelItem;
            lableItemObj.gameObject.SetActive(true);
			
			lableItemObj.transform.SetParent(TaskLabelGrid, false);
            lableItemObj.taskId = ShowTaskItem.labelId;

            // The listener reads taskId from the captured item when it is clicked, so each button
            // accepts its own task.
            lableItemObj.buttonPress.onClick.AddListener(() =>
            {
                this.PressedLableItemButton(lableItemObj.taskId);
            });

            lableItemObj.uitextTalk.text = getTaskTalkContent(ShowTaskItem.title);

			g_task taskObjectObj = GameMgr.inst.g_task_k[ShowTaskItem.labelId];
			
            int requiregirlID = taskObjectObj.Require_Girl_ID;

            lableItemObj.imageIcon01.gameObject.SetActive(false);
            lableItemObj.imageIcon02.gameObject.SetActive(false);

            // Only one requirement kind is shown per label. Girl intimacy takes priority, then a
            // required item, then up to two typed requirements.
            if (requiregirlID != -1 && taskObjectObj.Require_Girl_Intimacy > 0)
            {
                lableItemObj.imageIcon01.gameObject.SetActive(true);
                lableItemObj.imageIcon02.gameObject.SetActive(false);

                g_war_ship tempwar_obj = GameMgr.inst.g_war_ship_k[requiregirlID];
                GirlData girlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(requiregirlID);
                // A girl the player doesn't own counts as intimacy 0, so her requirement shows in
                // red.
                var girlIntimacy = girlData != null ? girlData.BasicData.Intimacy : 0;

				lableItemObj.imageIcon01.sprite = Globals.Instance.mSpriteDatabaseManager.getPlayerIcon(tempwar_obj.WarShip_Icon);

                lableItemObj.uitextIcon01.text = girlIntimacy.ToString();

                if (taskObjectObj.Require_Girl_Intimacy > girlIntimacy)
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureRed, new object[] { girlIntimacy.ToString() });
                }
                else
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureGreen, new object[] { girlIntimacy.ToString() });
                }
            }
            else if (taskObjectObj.Require_Item != -1 && taskObjectObj.Require_Item_Num > 0)
            {
                lableItemObj.imageIcon01.gameObject.SetActive(true);
                lableItemObj.imageIcon02.gameObject.SetActive(false);

                int tempItemCount = 0;

                // Counts are summed over every stack of the item in the gift bag.
                List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);

                foreach (ItemSlotData itemElement in itemList)
                {
                    if (itemElement.MItemData != null && itemElement.MItemData.BasicData.LogicID == taskObjectObj.Require_Item)
                    {
                        tempItemCount += itemElement.MItemData.BasicData.Count;
                    }
                }
                // This return leaves the method, so labels after one whose item is missing from
                // the item table are not built.
                if (!GameMgr.inst.g_item_k.ContainsKey(taskObjectObj.Require_Item))
                {
                    Debug.Log ("itemElement nothing  itemid = " + taskObjectObj.Require_Item);
                    return;
                }
                g_item tempItemConfigInfo = GameMgr.inst.g_item_k[taskObjectObj.Require_Item];


				lableItemObj.imageIcon01.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(tempItemConfigInfo.Icon);
                lableItemObj.uitextIcon01.text = tempItemCount.ToString();

                if (taskObjectObj.Require_Item_Num > tempItemCount)
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureRed, new object[] { tempItemCount.ToString() });
                }
                else
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureGreen, new object[] { tempItemCount.ToString() });
                }
            }
            else
            {
                Dictionary<int, int> TypeAddNumDic = new Dictionary<int, int>();

                if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0)
                {
                    TypeAddNumDic.Add(taskObjectObj.Require_Type_1, taskObjectObj.Require_Num_1);
					lableItemObj.imageIcon01.gameObject.SetActive(true);
                }
                if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0)
                {
                    TypeAddNumDic.Add(taskObjectObj.Require_Type_2, taskObjectObj.Require_Num_2);
					lableItemObj.imageIcon02.gameObject.SetActive(true);
                }

                // The first requirement fills slot 01 and sets iconIndex to 1, so the second fills
                // slot 02.
                int iconIndex = 0;
                foreach (KeyValuePair<int, int> item in TypeAddNumDic)
                {
					UnityEngine.UI.Image iimageIcon = null;
					UIText uiTextIcon = null;
					GameObject textLevel = null;
					if (iconIndex == 0)
					{
						iimageIcon = lableItemObj.imageIcon01;
						uiTextIcon = lableItemObj.uitextIcon01;
						textLevel = lableItemObj.textLevel01;
						iconIndex = 1;
					}
					else if (iconIndex == 1)
					{
						iimageIcon = lableItemObj.imageIcon02;
						uiTextIcon = lableItemObj.uitextIcon02;
						textLevel = lableItemObj.textLevel02;
					}

					if (iimageIcon == null || uiTextIcon == null)
                    {
                        return;
                    }
					//近似万
                    int curValue = this.PlayerSpecificValues(item.Key);
                    string curValueStr = HelpUtil.GetNumFormattedText(curValue);
					if (item.Key == 10)	//类型10是主角的等级
					{
						textLevel.SetActive(true);
						iimageIcon.enabled = false;

						curValueStr = string.Format("Lv{0}", curValue);
					}
					else
					{
						textLevel.SetActive(false);
						iimageIcon.enabled = true;

						// The icon name is "Icon" followed by the enum name of the requirement
						// type.
						iimageIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + ((GameEnumManager.PlayerAtrtrEnum)item.Key).ToString());
					}
                    uiTextIcon.text = curValueStr;

                    // Red means the player's current value is below the required amount; green
                    // means the requirement is met.
                    if (item.Value > curValue)
                    {
                        uiTextIcon.format(GUIFontColor.PureRed, new object[] { curValueStr });
                    }
                    else
                    {
                        uiTextIcon.format(GUIFontColor.PureGreen, new object[] { curValueStr });
                    }
                }
            }
		}
	}

    /// <summary>
    /// 获取玩家某项数值
    /// </summary>
    /// <param name="type">类型：1 金币，2 钻石，10 等级，42-47 属性，56 房间数</param>
    /// <returns>玩家某项数值</returns>
    private int PlayerSpecificValues(int type)
    {
        PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;
        int num = 0;
        if (type == 1)
        {
            num = playerData.playerWealthData.wealthlyDetailData.Money;
        }
        else if (type == 2)
        {
            num = playerData.playerWealthData.wealthlyDetailData.Diamond;
        }
        else if (type == 10)
        {

            num = playerData.BasicData.Level;
        }
        else if (type == 42)
        {
            num = playerData.SubjectData.Light;
        }
        else if (type == 43)
        {
            num = playerData.SubjectData.Dark;
        }
        else if (type == 44)
        {
            num = playerData.SubjectData.Wind;
        }
        else if (type == 45)
        {
            num = playerData.SubjectData.Fire;
        }
        else if (type == 46)
        {
            num = playerData.SubjectData.Water;
        }
        else if (type == 47)
        {
            num = playerData.SubjectData.Land;
        }
        else if (type == 56)
        {
            //房间数
            num = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.Count - 1;
        }
        return num;
    }
    /// <summary>
    /// 按下标签按钮
    /// </summary>
    /// <param name="taskLable"></param>
    void PressedLableItemButton(int taskId)
	{
        int girlID = -1;
        g_task taskObjectObj = GameMgr.inst.g_task_k[taskId];

        // Tasks with Tag_Branch 3 and a required item are accepted only when the gift bag holds
        // enough. A shortfall returns without any tip.
        if (taskObjectObj.Tag_Branch == 3 && taskObjectObj.Require_Item != -1 && taskObjectObj.Require_Item > 0)
        {
            int tempItemCount = 0;

            List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);

            foreach (ItemSlotData itemElement in itemList)
            {
                if (itemElement.MItemData != null && itemElement.MItemData.BasicData.LogicID == taskObjectObj.Require_Item)
                {
                    tempItemCount += itemElement.MItemData.BasicData.Count;
                }
            }
            if (taskObjectObj.Require_Item_Num > tempItemCount)
            {
                return;
            }
            else
            {
                NetSender.Instance.RequestTaskAccept(taskId, girlID, true, 0, 0);
            }
        }
        else if (WhetherToSpendDiamond(taskObjectObj) > 0)
        {
            if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < WhetherToSpendDiamond(taskObjectObj))
            {
                UIWindowMgr.showErrorTips("50004", true);
                return;
            }
            string diamondTips = Globals.Instance.MDataTableManager.GetWordText(4018);
            diamondTips = string.Format(diamondTips, WhetherToSpendDiamond(taskObjectObj));
            UIWindowMgr.showMessageBoxYN((bool obj) =>
            {
                if (obj)
                {
                    NetSender.Instance.RequestTaskAccept(taskId, girlID, true, 0, 0);
                }
            }, diamondTips, string.Empty, string.Empty);
        }
        else if (WhetherToSpendMoney(taskObjectObj) > 0)
        {
            if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < WhetherToSpendMoney(taskObjectObj))
            {
                UIWindowMgr.showErrorTips("50003", true);
                return;
            }
            NetSender.Instance.RequestTaskAccept(taskId, girlID, true, 0, 0);
        }
        else if (WhetherRequireEnough(taskObjectObj))
        {
            NetSender.Instance.RequestTaskAccept(taskId, girlID, true, 0, 0);
            Debug.Log("PressedLableItemButton is ::::::::::: RequestTaskAccept");
        }
	}
	/// <summary>
	/// Returns the amount for the first requirement slot whose type is 2. Example: slot 2 with type
	/// 2 and amount 50 gives 50. Returns -1 when neither slot applies.
	/// </summary>
	private int WhetherToSpendDiamond(g_task taskObjectObj)
	{
		if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0 && taskObjectObj.Require_Type_1 == 2)
		{
			return taskObjectObj.Require_Num_1;
		}
		if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0 && taskObjectObj.Require_Type_2 == 2)
		{
			return taskObjectObj.Require_Num_2;
		}
		
		return -1;
	}
	/// <summary>
	/// The same rule as the diamond check, for type 1. Slot 1 wins when both slots qualify.
	/// </summary>
	private int WhetherToSpendMoney(g_task taskObjectObj)
	{
		if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0 && taskObjectObj.Require_Type_1 == 1)
		{
			return taskObjectObj.Require_Num_1;
		}
		if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0 && taskObjectObj.Require_Type_2 == 1)
		{
			return taskObjectObj.Require_Num_2;
		}

		return -1;
	}

    // 按钮关闭界面
    public void OnClose()
    {
		Globals.Instance.MSceneManager.mTaskCamera.enabled = false;

        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;   
        
        // 复位影响虚拟角色播放摄像机动画的父物体位置
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;

        if (this.character1 != null)
		{
            PoolManager.inst.DestoryCharacterCustomOne(this.character1);
            this.character1 = null;
		}
		if (this.mModelScene != null)
		{
			GameObject.DestroyObject(this.mModelScene);
		}

        if (mTaskCameraAnimation != null
            && mTaskCameraAnimation.GetComponent<Animation>() != null)
        {
            mTaskCameraAnimation.Stop(this.mTaskCameraAnimationName);
            Destroy(mTaskCameraAnimation.GetComponent<Animation>());
        }

        if (mCharacterCameraAnimation != null
            && mCharacterCameraAnimation.GetComponent<Animation>() != null)
        {
            mCharacterCameraAnimation.Stop(this.mCharacterCameraAnimationName);
            Destroy(mCharacterCameraAnimation.GetComponent<Animation>());
        }

        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);

        UIWindowMgr.close(this, true, true);
    }

    // 界面过程中的关闭
    public void DestroyThisGUI()
    {
		Globals.Instance.MSceneManager.mTaskCamera.enabled = false;

		if (this.mDialogSoundSource != null)
        {
            this.mDialogSoundSource.Stop();
        }
        if (this.mModelScene != null)
        {
            GameObject.DestroyObject(this.mModelScene);
            System.GC.Collect();
        }

        if (this.mTaskCameraPlaying)
        {
            this.mTaskCameraPlaying = false;
            this.mMustPlayEffect = false;

            if ((this.mTaskCameraAnimation != null && this.mTaskCameraAnimation.IsPlaying(this.mTaskCameraAnimationName)) ||
                (this.mCharacterCameraAnimation != null && this.mCharacterCameraAnimation.IsPlaying(this.mCharacterCameraAnimationName)))
            {
                ResetCamerapPosion();
            }
        }
    }

    /// <summary>
    /// Puts the task camera back into the dialogue pose. It also destroys both runtime Animation
    /// components so later scenes start clean, and turns the light back on.
    /// </summary>
    private void ResetCamerapPosion()
    {
        Globals.Instance.MSceneManager.mTaskCamera.transform.parent.localPosition = UI_Task.CAMERA_PARENT_POSITION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.parent.localEulerAngles = UI_Task.CAMERA_PARENT_ROTATION;

        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = UI_Task.CAMERA_POSITION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;

        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;

        Globals.Instance.MSceneManager.mTaskCamera.nearClipPlane = UI_Task.CLIPPING_PLANES_NEAR;

        if (this.mTaskCameraAnimation != null
            && this.mTaskCameraAnimation.GetComponent<Animation>() != null)
        {
            this.mTaskCameraAnimation.Stop(this.mTaskCameraAnimationName);
            Destroy(this.mTaskCameraAnimation.GetComponent<Animation>());
            this.mTaskCameraAnimation = null;
        }

        if (this.mCharacterCameraAnimation != null
            && this.mCharacterCameraAnimation.GetComponent<Animation>() != null)
        {
            this.mCharacterCameraAnimation.Stop(this.mCharacterCameraAnimationName);
            Destroy(this.mCharacterCameraAnimation.GetComponent<Animation>());
            this.mCharacterCameraAnimation = null;
        }

        LightObj.SetActive(true);
    }

    /// <summary>
    /// Runs when a tail effect finishes. It restores the camera, and advances only when the effect
    /// asks for it through isAutoJump.
    /// </summary>
    void OnTweenGroupFinishendEvent(GameObject gameObj, bool isAutoJump)
    {
        this.blockImage.SetActive(false);

        this.ResetCamerapPosion();
        TweenGroup group = Globals.Instance.MSceneManager.SpriteScenePreground.GetComponent<TweenGroup>();
        this.mMustPlayEffect = false;
		if(isAutoJump) {
			PressedButton(null);

		}
        
        Debug.Log("OnTweenGroupFinishendEvent tail ");

    }

    /// <summary>
    /// Waits in scaled game time, then runs the optional callback.
    /// </summary>
    private IEnumerator DoWaitForSeconds(float waitTime, Action completeDel = null)
    {
        yield return new WaitForSeconds(waitTime);

        if(completeDel != null)
        {
            completeDel();
        }
    }

    /// <summary>
    /// 重置数据
    /// </summary>
    public void ResetData()
    {
        this.curIndex = 1;
         this.CurTask = null;
        this.MEndTalkAction = null;
		
        this.mHeadEffected = false;

        if (this.talkList != null)
        {
            this.talkList = null;
        }

        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;

        NextBtn.gameObject.SetActive(false);
        NextBtn.enabled = true;

		TaskLabelGameObject.SetActive(false);
        FeatureObj.SetActive(false);
        this.gameObject.SetActive(true);

        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Acts only while a camera scene is running and one of its animations is still playing. It
    /// restores the camera, shows the canvas again and advances.
    /// </summary>
    private void OnPressedSkipBtn()
    {
        if(this.mTaskCameraPlaying)
        {
            this.blockImage.SetActive(false);
            this.mTaskCameraPlaying = false;
            this.mMustPlayEffect = false;

            if ((this.mTaskCameraAnimation != null && this.mTaskCameraAnimation.IsPlaying(this.mTaskCameraAnimationName)) ||
                (this.mCharacterCameraAnimation != null && this.mCharacterCameraAnimation.IsPlaying(this.mCharacterCameraAnimationName)))
            {
                ResetCamerapPosion();
                Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(true);

                PressedButton(null);
            }
        }
    }

    /// <summary>
    /// Jumps to just before the next battle entry, or to the last entry if there is none. Example:
    /// 5 entries, curIndex 2, entry 4 of type 6: curIndex becomes 3, and the next press lands on
    /// the battle.
    /// </summary>
    private void OnPressedSkipAllBtn()
    {
        this.blockImage.SetActive(false);

        // 跳过所有Talk类型会话
        for (int i = this.curIndex; i <= this.talkList.Count; i++)
        {
            if(this.talkList[i].Type == 6)
            {
                this.curIndex = i - 1;
                break;
            }

            this.curIndex = this.talkList.Count;
        }

        this.mMustPlayEffect = false;

            // Two presses are sent. If the first is spent finishing a typewriter tween, the second
            // still moves on. During a battle the second press is ignored.
            PressedButton(null);

        PressedButton(null);
    }

    /// <summary>
    /// 切换对话图片背景
    /// </summary>
    private void changeTalkImage(string talkBg)
    {
        this.GirlTalkBg.SetActive(talkBg.Equals("BG-78"));
        this.BoyTalkBg.SetActive(talkBg.Equals("BG-78-Lan"));
        this.NoneTalkBg.SetActive(talkBg.Equals("BG-78-Huang"));
    }

    /// <summary>
    /// Kept across scripts because ResetData doesn't touch it. It is sent with battle requests and
    /// stored as mapType.
    /// </summary>
    public void SetType(int type)
    {
        type_ = type;
    }

    private int type_ = 1;

    /// <summary>
    /// Starts a script. The client flag is taken from PlayCgTask and cleared at once, so later
    /// calls run as server tasks. A task with no dialogue goes straight to the end-of-script path.
    /// </summary>
    public void PlayTask(int taskId, int cellNum = 0, Action endAction = null)
    {
        this.mClientTask = this.mClientTaskNext;
        this.mClientTaskNext = false;
        this.ResetData();

        this.CurTask = GameMgr.inst.g_task_k[taskId];

        int talkID = CurTask.Talk_ID;

        this.MEndTalkAction = endAction;
        this.currentCellNum = cellNum;
        if (GameMgr.inst.g_task_dialog_k.ContainsKey(talkID))
        {
            this.talkList = GameMgr.inst.g_task_dialog_k[talkID];
            this.SetText(this.talkList[curIndex]);
        }
        else
        {
            this.PressedButton(null);
        }
        UIWindowMgr.HideLoading();
    }

    /// <summary>
    /// When true, battle entries are skipped and no completion request is sent.
    /// </summary>
    private bool mClientTask = false;
    private bool mClientTaskNext = false;
    public void PlayCgTask(int taskId, Action endAction)
    {
        this.mClientTaskNext = true;
        this.PlayTask(taskId, 0, endAction);
    }

	/// <summary>
	/// Routes a finished tween to the handler whose flag is pending. The CG flag is read first, so
	/// a CG effect that the head or tail handlers start during this same call is not treated as
	/// already finished.
	/// </summary>
	public void SetEventsFinish(GameObject gameObj, bool isAutoJump)
	{
		bool cgEffectStarted = IsOnCGTweenGroupFinishendEvent;
		if (IsOnHeadTweenGroupFinishendEvent) {
			IsOnHeadTweenGroupFinishendEvent = false;
			OnHeadTweenGroupFinishendEvent(gameObj, isAutoJump);
		}
		if (IsOnTweenGroupFinishendEvent) {
			IsOnTweenGroupFinishendEvent = false;
			OnTweenGroupFinishendEvent(gameObj, isAutoJump);
		}
		if (cgEffectStarted && IsOnCGTweenGroupFinishendEvent) {
			IsOnCGTweenGroupFinishendEvent = false;
			OnCGTweenGroupFinishendEvent(gameObj, isAutoJump);
		}
	}
}
