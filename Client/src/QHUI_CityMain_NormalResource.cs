using System;
using UnityEngine;

/// <summary>
/// One resource row: its label counts to a new amount over half a second, or shows it at once.
/// </summary>
public class QHUI_CityMain_NormalResource : MonoBehaviour
{
    public UILabel label;
    long from;
    long to;
    float progress = 1f;

    public void SetData(long count, bool immediately)
    {
        from = immediately ? count : Shown();
        to = count;
        progress = immediately ? 1f : 0f;
        label.text = Shown().ToString();
    }

    long Shown()
    {
        return from + (long)((to - from) * progress);
    }

    void Update()
    {
        if (progress < 1f)
        {
            progress = Math.Min(1f, progress + Time.deltaTime * 2f);
            label.text = Shown().ToString();
        }
    }
}
