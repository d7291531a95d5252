/*
 * Holds one judge slot's score, scoring type and evaluated flag. Setting Score also rewrites
 * ScoreText; the other two values are stored with no display effect.
 */
using UnityEngine;

public class JudgesItem : MonoBehaviour
{
    #region Member

    public int JudgesNum;
    public GameObject FunctionBtn;
    public GameObject VoteWords;
    public UIText ScoreText;

    private int mScore;
    private int mAddScoreType;
    private bool mIsEvaluate;
    #endregion

    #region CustomMethod
    void Awake()
    {
    }

    /// <summary>
    /// The setter picks the label by JudgesNum. Slot 0 shows a fixed text without the number. Slot
    /// 5 uses its own prefix. Any other slot uses a shared prefix, so JudgesNum 2 with value 7
    /// shows that prefix followed by "7".
    /// </summary>
    public int Score
    {
        get { return mScore; }
        set
        {
            mScore = value;
            if (JudgesNum == 0)
            {
                ScoreText.text = Localization.findLocText("19149");
            }
            else if (JudgesNum == 5)
            {
                ScoreText.text = Localization.findLocText("19155") + mScore.ToString();
            }
            else
            {
                ScoreText.text = Localization.findLocText("19154") + mScore.ToString();
            }
        }
    }

    public int AddScoreType
    {
        get { return mAddScoreType; }
        set { mAddScoreType = value; }
    }

    public bool IsEvaluate
    {
        get { return mIsEvaluate; }
        set { mIsEvaluate = value; }
    }
    #endregion
}
