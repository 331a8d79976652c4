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
    float time = 1f;

    public void SetData(long count, bool immediately)
    {
        from = immediately ? count : Shown();
        to = count;
        time = immediately ? 1f : 0f;
        label.text = Shown().ToString();
    }

    long Shown()
    {
        return from + (long)((to - from) * time);
    }

    void Update()
    {
        if (time < 1f)
        {
            time = Math.Min(1f, time + Time.deltaTime * 2f);
            label.text = Shown().ToString();
        }
    }
}
