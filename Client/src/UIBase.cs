using UnityEngine;

/// <summary>
/// Base of the windows: Start runs OnStart once, and base.OnStart marks the window initialized.
/// </summary>
public class UIBase : MonoBehaviour
{
    public bool isUIInitialized = false;

    void Start()
    {
        OnStart();
    }

    public virtual void OnStart()
    {
        isUIInitialized = true;
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDisable()
    {
    }

    public virtual void Refresh()
    {
    }
}
