using UnityEngine;

/// <summary>
/// Destroys its object after a time, in game time or (realTime) in real time.
/// </summary>
public class AutoDestroyObject : MonoBehaviour
{
    protected float mEndTime;
    protected bool mRealTime;

    public void Initialize(float time, bool realTime = false)
    {
        mRealTime = realTime;
        mEndTime = Now() + time;
    }

    protected float Now()
    {
        return mRealTime ? Time.realtimeSinceStartup : Time.time;
    }

    void Update()
    {
        if (Now() >= mEndTime)
        {
            Destroy(gameObject);
        }
    }
}
