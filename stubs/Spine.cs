// Stands in for the Spine runtime's SkeletonAnimation component (spine-unity): nothing is animated here.
using UnityEngine;

public class SkeletonAnimation : MonoBehaviour
{
    // The animation playing (spine-unity sets it on the skeleton).
    public string AnimationName;
}
