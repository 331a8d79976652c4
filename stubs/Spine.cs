// Stands in for the Spine runtime's SkeletonAnimation component (spine-unity): nothing is animated here.
using UnityEngine;

public class SkeletonAnimation : MonoBehaviour
{
}
