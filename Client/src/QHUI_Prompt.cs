using UnityEngine;

/// <summary>
/// The prompt line under the UI root: shows a message for a few seconds.
/// </summary>
public class QHUI_Prompt : MonoBehaviour
{
    public UILabel label;
    public float showTime = 3f;
    protected float mTimeLeft;

    public void Show(string message)
    {
        label.text = message;
        mTimeLeft = showTime;
        gameObject.SetActive(true);
    }

    void Update()
    {
        mTimeLeft -= Time.deltaTime;
        if (mTimeLeft <= 0)
        {
            gameObject.SetActive(false);
        }
    }
}
