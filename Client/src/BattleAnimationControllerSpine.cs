/*
 * Switches the SkeletonAnimation's clip by setting AnimationName: empty to clear it, idle1, or one
 * of three at random.
 */
using UnityEngine;

/// <summary>
/// Plays a hero model's Spine animations.
/// </summary>
public class BattleAnimationControllerSpine : MonoBehaviour
{
    protected static readonly string[] mRandomAnimations = { "idle1", "attack", "skill" };
    public SkeletonAnimation mAnimation;

    public void Initialize()
    {
        mAnimation.AnimationName = string.Empty;
    }

    public void Idle1()
    {
        mAnimation.AnimationName = "idle1";
    }

    public void RandomAnimation()
    {
        // Random.Range with int bounds excludes the upper one, so the index runs 0 to 2.
        mAnimation.AnimationName = mRandomAnimations[Random.Range(0, mRandomAnimations.Length)];
    }
}
