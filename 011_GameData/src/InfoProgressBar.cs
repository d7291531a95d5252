/*
 * A bar showing a value against its maximum (the explore screen's HP and MP). SetValue can slide
 * from the old value to the new one over a number of seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoProgressBar : MonoBehaviour
{
    public Image Bar;

    private float mMaxValue = 1f;
    private float mShownValue;
    private float mTargetValue;
    private float mSpeed;

    public void SetMaxValue(float maxValue)
    {
        mMaxValue = maxValue;
        Show();
    }

    /// <summary>
    /// Shows value; when animate is set, the bar slides there from oldValue in the given seconds.
    /// </summary>
    public void SetValue(float value, float oldValue, float seconds, bool animate)
    {
        mTargetValue = value;
        if (animate && seconds > 0f)
        {
            mShownValue = oldValue;
            mSpeed = Mathf.Abs(value - oldValue) / seconds;
        }
        else
        {
            mShownValue = value;
            mSpeed = 0f;
        }
        Show();
    }

    void Update()
    {
        if (mShownValue != mTargetValue)
        {
            mShownValue = mSpeed > 0f ? Mathf.MoveTowards(mShownValue, mTargetValue, mSpeed * Time.deltaTime) : mTargetValue;
            Show();
        }
    }

    private void Show()
    {
        if (Bar != null)
        {
            Bar.fillAmount = mMaxValue > 0f ? Mathf.Clamp01(mShownValue / mMaxValue) : 0f;
        }
    }
}
