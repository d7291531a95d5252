using UnityEngine;

/// <summary>
/// The spa session panel of UI_Spa_Login. A visit lasts GameSeconds; each tap on the girl
/// (OnClickGirl) while it lasts earns a point of liking, every third tap a point of charm too. When
/// the time is up the session's liking and charm go to the server (ACTIVICY_SPA_REQ), and once it
/// has granted the reward (its reply) the result panel shows them.
/// </summary>
public class UI_Spa_StartGame : MonoBehaviour
{
    public UI_Spa_GameOver GameOverPanel;
    public UIText TextGirlName;
    public UIText TextTime;
    public UIText TextLiking;
    public UIText TextCharm;
    public int GameSeconds = 10;

    [HideInInspector]
    public int Liking;
    [HideInInspector]
    public int Charm;

    private int mActivityId;
    private GirlData mGirl;
    private float mTimeLeft;
    private bool mPlaying;

    public void StartGame(int activityId, GirlData girl)
    {
        mActivityId = activityId;
        mGirl = girl;
        Liking = 0;
        Charm = 0;
        TextGirlName.text = girl.BasicData.Name;
        GameOverPanel.gameObject.SetActive(false);
        gameObject.SetActive(true);
        mTimeLeft = GameSeconds;
        mPlaying = true;
        ShowScore();
    }

    void Update()
    {
        if (!mPlaying)
        {
            return;
        }
        mTimeLeft -= Time.deltaTime;
        TextTime.text = Mathf.CeilToInt(Mathf.Max(mTimeLeft, 0f)).ToString();
        if (mTimeLeft <= 0f)
        {
            mPlaying = false;
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestActivitySpa(mActivityId, mGirl.WarShipID, Liking, Charm);
        }
    }

    public void OnClickGirl()
    {
        if (!mPlaying)
        {
            return;
        }
        Liking++;
        if (Liking % 3 == 0)
        {
            Charm++;
        }
        ShowScore();
    }

    void ShowScore()
    {
        TextLiking.text = Liking.ToString();
        TextCharm.text = Charm.ToString();
    }

    public void GameReward()
    {
        UIWindowMgr.hideWaiting();
        GameOverPanel.Init(Liking, Charm);
    }
}
