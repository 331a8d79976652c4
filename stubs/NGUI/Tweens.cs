// Stands in for NGUI's tweens: Play moves the value from `from` to `to` over `duration`, then runs onFinished.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    float mFactor;
    float mDirection;

    public float tweenFactor
    {
        get { return mFactor; }
        set { mFactor = Math.Clamp(value, 0f, 1f); }
    }

    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        Update();
    }

    protected void Update()
    {
        if (mDirection == 0f)
        {
            return;
        }
        // The factor moves linearly by Time.deltaTime, with no delay, loop style or curve, unlike
        // NGUI's UITweener, which runs the factor through its animationCurve.
        mFactor = duration > 0f ? Math.Clamp(mFactor + mDirection * Time.deltaTime / duration, 0f, 1f) : (mDirection > 0f ? 1f : 0f);
        OnUpdate(mFactor);
        if (mFactor == (mDirection > 0f ? 1f : 0f))
        {
            mDirection = 0f;
            EventDelegate.Execute(onFinished);
        }
    }

    protected virtual void OnUpdate(float factor)
    {
    }

    protected static Vector3 Lerp(Vector3 a, Vector3 b, float f)
    {
        return new Vector3(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localPosition = Lerp(from, to, factor);
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localEulerAngles = Lerp(from, to, factor);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1f, 1f, 1f);
    public Vector3 to = new Vector3(1f, 1f, 1f);

    protected override void OnUpdate(float factor)
    {
        transform.localScale = Lerp(from, to, factor);
    }
}

// Nothing is drawn, so the fade has nothing to change; it only keeps time and runs onFinished.
public class TweenAlpha : UITweener
{
}
