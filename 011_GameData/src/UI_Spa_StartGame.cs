using UnityEngine;

/// <summary>
/// The spa session panel of UI_Spa_Login. It keeps the girl and the liking and charm the session
/// has earned; when the server has granted the reward (ACTIVICY_SPA_REQ reply) the result panel
/// shows them.
/// </summary>
public class UI_Spa_StartGame : MonoBehaviour
{
    public UI_Spa_GameOver GameOverPanel;
    public UIText TextGirlName;

    [HideInInspector]
    public int Liking;
    [HideInInspector]
    public int Charm;

    private int mActivityId;
    private GirlData mGirl;

    public void StartGame(int activityId, GirlData girl)
    {
        mActivityId = activityId;
        mGirl = girl;
        Liking = 0;
        Charm = 0;
        TextGirlName.text = girl.BasicData.Name;
        GameOverPanel.gameObject.SetActive(false);
        gameObject.SetActive(true);
    }

    public void GameReward()
    {
        UIWindowMgr.hideWaiting();
        GameOverPanel.Init(Liking, Charm);
    }
}
