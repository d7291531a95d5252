/*
 * Shows a rank-up panel for a girl and plays a promotion cutscene with a camera animation.
 * InitInfo turns the panel on, plays a level-up sound, fills the tip text and sets the lock and on
 * state of each relationship toggle. LoadPromoteUpEffect spawns a model scene and a character,
 * adds an Animation to the task camera object, plays a clip on it, hides the task canvas and runs
 * firstAction at once. It stores the second callback, which Update runs when the clip stops
 * playing. Clear then destroys the spawned objects and the Animation component.
 */
using UnityEngine;

public class GirlPromoteInfo : MonoBehaviour
{
    public GameObject PromoteInfo;
    public UIText PromoteTips;
    public UnityEngine.UI.Toggle[] Relationship = new UnityEngine.UI.Toggle[7];
    public GameObject ModelScenePrefab;
    public CharacterCustomizeOne2 girl3DMode;

    private CharacterCustomizeOne2 character;
    private GameObject mModelScene;

    #region 好感度动画 CameraAnimation
    private bool mTaskCameraPlaying;
    private string mTaskCameraAnimationName = string.Empty;
    private Animation mTaskCameraAnimation;

    public void InitInfo(GirlData girlData, int newRank)
    {
        PromoteInfo.SetActive(true);
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
        PromoteTips.text = string.Format(Localization.findLocText("12108"), girlData.BasicData.Name);
        for (int i = 0; i < Relationship.Length; i++)
        {
            GameObject obj = Relationship[i].transform.Find("ImageLock").gameObject;
            // The lock is hidden once newRank reaches i + 2. With newRank 3, toggles 0 and 1 are
            // unlocked, while toggle 2 keeps its lock and gets the pulse below.
            obj.SetActive(i + 2 > newRank);
            // Toggles are switched on up to IntimateLevel. With IntimateLevel 2, toggles 0 and 1
            // are on.
            bool isOn = girlData.BasicData.IntimateLevel >= i + 1;
            Relationship[i].isOn = isOn;
            if (newRank == i + 1)
            {
                UnLockEffect(obj);
            }
        }
    }

    void UnLockEffect(GameObject obj)
    {
        // Fades the lock image's alpha from 1 to 0 over 0.8 seconds in ping-pong style.
        UITween.begin(obj, new UITweenAlpha { style = UITween.Style.PingPong, @from = 1f, to = 0f, duration = 0.8f });
    }

    public void LoadPromoteUpEffect(GirlData data, System.Action firstAction, System.Action action)
    {
        // Destroys the previous scene so that repeated calls don't stack copies. The character, by
        // contrast, is reused if it already exists.
        if (mModelScene != null) Destroy(mModelScene);
        mModelScene = GameObject.Instantiate(ModelScenePrefab, Vector3.one, Quaternion.identity);
        if (character == null)
        {
            character = GameObject.Instantiate(girl3DMode) as CharacterCustomizeOne2;
        }
        character.generageCharacterFormGirlDataChoise(data, "Texie_Jinjie");
        character.transform.localPosition = Vector3.zero;
        character.transform.localEulerAngles = Vector3.zero;

        // Adds a fresh Animation when none is held, for example after Clear has destroyed the last
        // one.
        if (mTaskCameraAnimation == null || mTaskCameraAnimation.GetComponent<Animation>() == null)
        {
            mTaskCameraAnimation = Globals.Instance.MSceneManager.mTaskCameramControl.AddComponent<Animation>();
        }
        mTaskCameraAnimationName = "Texie_Jinjie";
        AnimationClip clip = Resources.Load("CameraAnimation/" + mTaskCameraAnimationName,
            typeof(AnimationClip)) as AnimationClip;
        // The clip is registered under its asset name, but it is played by
        // mTaskCameraAnimationName, so the two names need to match.
        mTaskCameraAnimation.AddClip(clip, clip.name);
        // 播放
        mTaskCameraAnimation.Play(mTaskCameraAnimationName);
        // Update watches this flag to detect when the clip ends.
        mTaskCameraPlaying = true;

        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);

        PromoteInfo.SetActive(false);
        gameObject.SetActive(true);
        if (firstAction != null)
        {
            firstAction();
        }
        // Stored only after firstAction has run; Update calls it once the clip has stopped.
        mAction = action;
    }

    void Update()
    {
        if (mTaskCameraPlaying && mTaskCameraAnimation != null)
        {
            // IsPlaying turns false when the clip finishes or is stopped. Only then are the
            // callback and the cleanup run.
            if (!mTaskCameraAnimation.IsPlaying(mTaskCameraAnimationName))
            {
                if (mAction != null)
                {
                    mAction();
                }
                Clear();
                mTaskCameraPlaying = false;
            }
        }
    }

    void Clear()
    {
        if (character != null)
        {
            Destroy(character.gameObject);
            character = null;
        }
        if (mModelScene != null)
        {
            Destroy(mModelScene.gameObject);
            mModelScene = null;
        }
        if (mTaskCameraAnimation != null)
        {
            mTaskCameraAnimation.Stop(mTaskCameraAnimationName);
            // Removes the Animation component itself, so the next LoadPromoteUpEffect adds a new
            // one.
            Destroy(mTaskCameraAnimation);
            mTaskCameraAnimation = null;
        }
    }


    #endregion 好感度动画 CameraAnimation

    /// <summary>
    /// Callback run when the promotion camera clip ends.
    /// </summary>
    System.Action mAction;
    public void OnClickBtnNull()
    {
        // Update is not called while the object is inactive, so hiding it mid-clip holds back the
        // callback until the object is active again.
        gameObject.SetActive(false);
    }
}
