/*
 * Rebuilds a magazine photo scene from a Magazine_Info and lets the player save the screen as a
 * PNG. ShowMagazineInfo looks up the theme and its pose data and samples the task camera's clip at
 * posTime. It poses one or two pooled characters, frozen at that same moment, and routes the task
 * camera's output into MagazineRenderTexture, which the new magazine style displays. Clips come
 * from Resources and are added once per name, with a list beside each Animation recording which
 * names are present. OnClose undoes the scene changes and returns the characters to the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;
using System;
using System.IO;
using UnityEngine.UI;

public class UI_Magazine : MonoBehaviour
{
    /// <summary>
    /// Shared target: the task camera renders into it and the style's photo displays it.
    /// </summary>
    public RenderTexture MagazineRenderTexture;
    /// <summary>
    /// Clip names already added to TaskCameramControlAnimation, so each clip is loaded and added
    /// only once.
    /// </summary>
    List<string> mCacheCameraAnimation = new List<string>();
    Animation TaskCameramControlAnimation;

    /// <summary>
    /// Pooled holder of character one; it is kept until OnClose so that later calls reuse it.
    /// </summary>
    CharacterSetPositionFromHeight mCharacterGameObjectOne;
    public GameObject FunctionBtn;
    /// <summary>
    /// Clip names already added to character one's Animation component.
    /// </summary>
    List<string> mCacheAnimationOne = new List<string>();
    CharacterCustomizeOne2 gCharacterOne;
    Animation TaskCharacterOneAnimition;

    CharacterSetPositionFromHeight mCharacterGameObjectTwo;
    List<string> mCacheAnimationTwo = new List<string>();
    CharacterCustomizeOne2 gCharacterTwo;
    Animation TaskCharacterTwoAnimition;

    int mCurrentThemNum = 0;

    public Transform MagazineStyleParent;
    public MagazineStyle MagazineStyle1;

    public UnityEngine.UI.Button BackBtn;


	void Start ()
    {
	
	}

    /// <summary>
    /// 显示杂志内容
    /// </summary>
    public void ShowMagazineInfo(rennotia.Magazine_Info info)
    {
        // Indexing throws when themeId is not in the theme table. Only the entry that getFrist
        // returns from that theme's dictionary is used.
        Dictionary<int, g_model_round_theme> themInfo_k = GameMgr.inst.g_model_round_theme_k[info.themeId];
        g_model_round_theme themInfo = GameDataManager.getFrist<int, g_model_round_theme>(themInfo_k, true).Value;
        // This pose entry supplies both characters' positions, rotations, model names, clips and
        // the Act_Len state timeline.
        g_pos_score posInfo = GameMgr.inst.g_pos_score_k[themInfo.Posture_Group];

        //设置摄像机
        LoadTaskCameraAnimation(themInfo.CameraAnimition, info.posTime);

        //设置任务角色1
        LoadCharacterOneInfo(posInfo, info.posTime, info.girlId, info.girlCloths);

        //设置任务角色2
        if (info.partnerGirlid > 0)
            LoadCharacterTwoInfo(posInfo, info.posTime, info.partnerGirlid, info.partnerGirlcloths);

        //设置杂志包装
        MagazineStyle style = Instantiate(MagazineStyle1);
        // A new style instance is created and parented on every call.
        style.transform.SetParent(MagazineStyleParent, false);
        style.InitMagazineInfo(info.girlName, info.roleName, info.companyName);
        //设置背景框
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl(style.BgPath);

        //设置摄像机ReneTexture
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = MagazineRenderTexture;
        //设置UIRenderTexture
        style.PhotoTexture.texture = MagazineRenderTexture;
    }

    void LoadTaskCameraAnimation(string mTaskCameramControlAnimationName, float posTime)
    {
        // A null or empty clip name leaves the camera as it is.
        if (mTaskCameramControlAnimationName == null || mTaskCameramControlAnimationName == string.Empty)
        {
            return;
        }
        if (!mCacheCameraAnimation.Contains(mTaskCameramControlAnimationName))
        {
            // The Animation component is added to the scene's camera control object only once;
            // OnClose destroys it.
            if (TaskCameramControlAnimation == null)
            {
                TaskCameramControlAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.AddComponent<Animation>();
            }
            // The clip is loaded from Resources/CameraAnimation, and a copy is added under its own
            // name.
            UnityEngine.Object userObj = Resources.Load("CameraAnimation/" + mTaskCameramControlAnimationName, typeof(UnityEngine.Object));
            AnimationClip oClip = Instantiate(userObj, Vector3.one, Quaternion.identity) as AnimationClip;
            TaskCameramControlAnimation.AddClip(oClip, mTaskCameramControlAnimationName);
            mCacheCameraAnimation.Add(mTaskCameramControlAnimationName);
        }

        TaskCameramControlAnimation[mTaskCameramControlAnimationName].enabled = true;
        TaskCameramControlAnimation[mTaskCameramControlAnimationName].weight = 1;
        // posTime is divided by 1000 to match the clip length in seconds, then wrapped into one
        // loop. For example, posTime 5500 on a 2 s clip gives 5.5 % 2 = 1.5, so normalizedTime is
        // 0.75.
        TaskCameramControlAnimation[mTaskCameramControlAnimationName].normalizedTime 
                    = ((posTime / 1000) % TaskCameramControlAnimation[mTaskCameramControlAnimationName].length) / TaskCameramControlAnimation[mTaskCameramControlAnimationName].length;
        // Sample applies the pose at that time once; the state is then disabled, so the camera
        // holds that pose instead of playing on.
        TaskCameramControlAnimation.Sample();
        TaskCameramControlAnimation[mTaskCameramControlAnimationName].enabled = false;
    }


    void LoadCharacterOneInfo(g_pos_score posInfo, float posTime, int girlId, string girlCloths)
    {
        // The character is taken from the pool and placed by girlId only the first time; later
        // calls move and rebuild the same object.
        if (gCharacterOne == null)
        {
            mCharacterGameObjectOne = PoolManager.inst.getCharacterSetPosition();
            mCharacterGameObjectOne.SetPositionFromHeight(girlId);
            gCharacterOne = mCharacterGameObjectOne.CharacterCustomize;
            gCharacterOne.name = "CharacterOne";
        }

        // Position and rotation are parsed from text fields of the pose entry.
        gCharacterOne.transform.localPosition = StrParser.ParseVec3(posInfo.Pos1_Position);
        gCharacterOne.transform.localEulerAngles = StrParser.ParseVec3(posInfo.Pos1_Rotation);
        gCharacterOne.transform.localScale = Vector3.one;

        // The delegate runs after the character is built, so posing waits until its Animator
        // exists.
        gCharacterOne.IEgenerateCharacterFromConfig(girlId,
                                                    posInfo.Pos1_NvName,
                                                    girlCloths,
                                                    false,
                                                    delegate
                                                    {
                                                        Animator posAnimation = gCharacterOne.getCharacterAnimator();
                                                        string nowName;
                                                        float nor;
                                                        // Act_Len picks the Animator state and the progress
                                                        // for posTime; speed 0 then freezes that frame.
                                                        GetAnimatorInfo(posInfo.Act_Len, posTime, out nowName, out nor);
                                                        posAnimation.Play(nowName, 0, nor);
                                                        posAnimation.speed = 0;

                                                        //播放动作
                                                        if (posInfo.Pos1_Animition != null && posInfo.Pos1_Animition != string.Empty)
                                                        {
                                                            string AnimitionName = posInfo.Pos1_Animition;
                                                            // TaskCharacterOneAnimition is assigned only when a
                                                            // new clip name is added; a name already cached
                                                            // reuses the component stored earlier.
                                                            if (!mCacheAnimationOne.Contains(AnimitionName))
                                                            {
                                                                TaskCharacterOneAnimition = gCharacterOne.gameObject.GetComponent<Animation>();
                                                                if (TaskCharacterOneAnimition == null)
                                                                {
                                                                    TaskCharacterOneAnimition = gCharacterOne.gameObject.AddComponent<Animation>();
                                                                }
                                                                // The pose clip is loaded from
                                                                // Resources/Character/Animation and added under its
                                                                // own name.
                                                                UnityEngine.Object userObj = Resources.Load("Character/Animation/" + AnimitionName, typeof(UnityEngine.Object));
                                                                AnimationClip oClip = Instantiate(userObj, Vector3.one, Quaternion.identity) as AnimationClip;
                                                                TaskCharacterOneAnimition.AddClip(oClip, AnimitionName);
                                                                mCacheAnimationOne.Add(AnimitionName);
                                                            }
                                                            TaskCharacterOneAnimition[AnimitionName].enabled = true;
                                                            TaskCharacterOneAnimition[AnimitionName].weight = 1;
                                                            // Uses the same millisecond-to-loop mapping as the
                                                            // camera clip.
                                                            TaskCharacterOneAnimition[AnimitionName].normalizedTime = ((posTime / 1000) % TaskCharacterOneAnimition[AnimitionName].length) / TaskCharacterOneAnimition[AnimitionName].length;
                                                            TaskCharacterOneAnimition.Sample();
                                                            TaskCharacterOneAnimition[AnimitionName].enabled = false;
                                                        }
                                                    }
                                                   );
    }

    /// <summary>
    /// Same steps as LoadCharacterOneInfo, using the Pos2 fields and character two's own component
    /// and cache.
    /// </summary>
    void LoadCharacterTwoInfo(g_pos_score posInfo, float posTime, int girlId, string girlCloths)
    {

        if (gCharacterTwo == null)
        {
            mCharacterGameObjectTwo = PoolManager.inst.getCharacterSetPosition();
            mCharacterGameObjectTwo.SetPositionFromHeight(girlId);
            gCharacterTwo = mCharacterGameObjectTwo.CharacterCustomize;
            gCharacterTwo.name = "CharacterTwo";
        }

        gCharacterTwo.transform.localPosition = StrParser.ParseVec3(posInfo.Pos2_Position);
        gCharacterTwo.transform.localEulerAngles = StrParser.ParseVec3(posInfo.Pos2_Rotation);
        gCharacterTwo.transform.localScale = Vector3.one;

        gCharacterTwo.IEgenerateCharacterFromConfig(girlId,
                                                    posInfo.Pos2_NvName,
                                                    girlCloths,
                                                    false,
                                                    delegate
                                                    {
                                                        Animator posAnimation = gCharacterTwo.getCharacterAnimator();
                                                        string nowName;
                                                        float nor;
                                                        GetAnimatorInfo(posInfo.Act_Len, posTime, out nowName, out nor);
                                                        posAnimation.Play(nowName, 0, nor);
                                                        posAnimation.speed = 0;
                                                        //播放动作
                                                        if (posInfo.Pos2_Animition != null && posInfo.Pos2_Animition != string.Empty)
                                                        {
                                                            string AnimitionName = posInfo.Pos2_Animition;
                                                            if (!mCacheAnimationTwo.Contains(AnimitionName))
                                                            {
                                                                TaskCharacterTwoAnimition = gCharacterTwo.gameObject.GetComponent<Animation>();
                                                                if (TaskCharacterTwoAnimition == null)
                                                                {
                                                                    TaskCharacterTwoAnimition = gCharacterTwo.gameObject.AddComponent<Animation>();
                                                                }
                                                                UnityEngine.Object userObj = Resources.Load("Character/Animation/" + AnimitionName, typeof(UnityEngine.Object));
                                                                AnimationClip oClip = Instantiate(userObj, Vector3.one, Quaternion.identity) as AnimationClip;
                                                                TaskCharacterTwoAnimition.AddClip(oClip, AnimitionName);
                                                                mCacheAnimationTwo.Add(AnimitionName);
                                                            }
                                                            TaskCharacterTwoAnimition[AnimitionName].enabled = true;
                                                            TaskCharacterTwoAnimition[AnimitionName].weight = 1;
                                                            TaskCharacterTwoAnimition[AnimitionName].normalizedTime = ((posTime / 1000) % TaskCharacterTwoAnimition[AnimitionName].length) / TaskCharacterTwoAnimition[AnimitionName].length;
                                                            TaskCharacterTwoAnimition.Sample();
                                                            TaskCharacterTwoAnimition[AnimitionName].enabled = false;
                                                        }
                                                    }
                                                   );
    }

    /// <summary>
    /// Act_Len is a comma-separated list of name:duration pairs, with durations in posTime's units;
    /// every pair needs a colon, or reading index 1 throws. The time is wrapped by the total
    /// duration, and the segment that contains it gives the state name and the progress within it.
    /// </summary>
    void GetAnimatorInfo(string Act_Len, float posTime, out string nowName, out float nor)
    {
        nowName = string.Empty;
        nor = 0;
        Dictionary<int, string[]> actInfo = new Dictionary<int, string[]>();
        string[] actArr = Act_Len.Split(',');
        for (int i = 0; i < actArr.Length; i++)
        {
            string[] aSg = actArr[i].Split(':');
            actInfo.Add(i, aSg);
        }
        float startTime = 0;
        float sumTime = 0;
        for (int i = 0; i < actInfo.Count; i++)
        {
            sumTime += StrParser.ParseFloat(actInfo[i][1], 0);
        }
        // Example: "a:2,b:3" sums to 5. posTime 8 wraps to 3, passes a (0 + 2 < 3) and lands in b
        // with nor = (3 - 2) / 3 ≈ 0.33. If the durations sum to 0, xPosTime is NaN, no segment
        // matches, and the outputs stay empty and 0.
        float xPosTime = posTime % sumTime;
        for (int i = 0; i < actInfo.Count; i++)
        {
            float aaTime = StrParser.ParseFloat(actInfo[i][1], 0);
            // Because the test is >=, a time that falls exactly on a boundary belongs to the
            // earlier segment, with nor 1.
            if ((startTime + aaTime) >= xPosTime)
            {
                nowName = actInfo[i][0];
                nor = ((xPosTime - startTime) / aaTime);
                break;
            }
            else
            {
                startTime += aaTime;
            }
        }
    }

    #region GUI操作

    //分享
    public void OnClickShareBtn()
    {
    }

    //保存截图
    public void OnClickSaveBtn()
    {
        // The buttons are hidden so they stay out of the screenshot; GetCapture shows them again
        // after the file is written.
        FunctionBtn.SetActive(false);
        StartCoroutine(GetCapture());
    }

    //关闭
    public void OnClose()
    {
        // Destroying the Animation components also drops the clips that were added to them.
        if (TaskCharacterOneAnimition != null)
        {
            Destroy(TaskCharacterOneAnimition);
        }
        if (TaskCharacterTwoAnimition != null)
        {
            Destroy(TaskCharacterTwoAnimition);
        }
        // The characters go back to the pool and the references are cleared, so the next
        // ShowMagazineInfo takes new ones.
        if (gCharacterOne != null)
        {
            if (mCharacterGameObjectOne != null)
            {
                PoolManager.inst.DestoryCharacterSetPosition(mCharacterGameObjectOne);
                mCharacterGameObjectOne = null;
            }
            gCharacterOne = null;
        }
        if (gCharacterTwo != null)
        {
            if (mCharacterGameObjectTwo != null)
            {
                PoolManager.inst.DestoryCharacterSetPosition(mCharacterGameObjectTwo);
                mCharacterGameObjectTwo = null;
            }
            gCharacterTwo = null;
        }

        if (TaskCameramControlAnimation != null)
        {
            Destroy(TaskCameramControlAnimation);
        }


        // Resets the shared task camera's control transform and its field of view (15), disables
        // the camera, hides the task canvas and detaches MagazineRenderTexture.
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15f;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;

        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;

        UIWindowMgr.close(this, true);
    }

    #endregion

    IEnumerator GetCapture()
    {
        // Waiting for the end of the frame lets ReadPixels copy the finished frame.
        yield return new WaitForEndOfFrame();
        int width = Screen.width;
        int height = Screen.height;

        // RGB24 drops alpha; the whole screen is read, starting from its bottom-left corner.
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        byte[] imagebytes = tex.EncodeToPNG();
        tex.Compress(false);
        Destroy(tex);
        // The name carries the capture's date and time to the second, so each capture keeps its
        // own file unless two fall in the same second.
        string texName = "PNG" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
        // The file is written to persistentDataPath, the app's writable data folder.
        string fileName = Application.persistentDataPath + "/" + texName;
        File.WriteAllBytes(fileName, imagebytes);
        Debug.Log(string.Format("截取了一张照片：{0}", fileName));
        FunctionBtn.SetActive(true);
    }

    void OnDestroy()
    {
        // Frees assets loaded through Resources that nothing references any more.
        Resources.UnloadUnusedAssets();
    }
}
