using UnityEngine;

/// <summary>
/// The city's system bar (UIManager.mSystemOperation).
/// </summary>
public class QHUI_SystemOperation : MonoBehaviour
{
}
