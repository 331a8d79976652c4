/*
 * Update moves the UIProgressBar on this object forward by 1/duration per second. Tween sets the
 * start value and replaces the lap count and end value. AddTween adds laps and changes the end
 * value without restarting. Stop halts the bar where it is.
 */
using UnityEngine;

/// <summary>
/// Runs its progress bar up to full count times (starting again from 0 each time), then to the end value.
/// </summary>
public class QH_TweenProgressBarEx : MonoBehaviour
{
    protected float mSpeed;
    protected int mCount;
    protected float mEndValue;
    protected bool mTweening;

    public bool isTween()
    {
        return mTweening;
    }

    public void Stop()
    {
        mTweening = false;
    }

    public void AddTween(int count, float endValue)
    {
        mCount += count;
        mEndValue = endValue;
    }

    public void Tween(float duration, int count, float startValue, float endValue)
    {
        GetComponent<UIProgressBar>().value = startValue;
        mSpeed = 1f / duration;
        mCount = count;
        mEndValue = endValue;
        mTweening = true;
    }

    void Update()
    {
        if (!mTweening)
        {
            return;
        }
        UIProgressBar bar = GetComponent<UIProgressBar>();
        bar.value += mSpeed * Time.deltaTime;
        // Only the value after the increment decides a lap. With speed 2, value 0.9 and deltaTime
        // 0.1, the value reaches 1.1 and wraps to 0, so the 0.1 overshoot is dropped.
        if (mCount > 0 && bar.value >= 1f)
        {
            bar.value = 0f;
            mCount--;
        }
        else if (mCount == 0 && bar.value >= mEndValue)
        {
            bar.value = mEndValue;
            mTweening = false;
        }
    }
}
