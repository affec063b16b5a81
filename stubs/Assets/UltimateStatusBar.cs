// Stand-in for the Ultimate Status Bar asset (an outside asset): a bar in the scene, found by its
// name, keeps the fill that UpdateStatus gives it. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UltimateStatusBar : MonoBehaviour
{
    static readonly List<UltimateStatusBar> bars = new List<UltimateStatusBar>();

    public string statusBarName;
    public float fillAmount = 1;

    void Awake() { bars.Add(this); }

    public static void UpdateStatus(string statusBarName, float currentValue, float maxValue)
    {
        bars.RemoveAll(bar => !bar);
        foreach (UltimateStatusBar bar in bars)
            if (bar.statusBarName == statusBarName) bar.fillAmount = Mathf.Clamp01(currentValue / maxValue);
    }
}
