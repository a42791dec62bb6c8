// Stand-in for Ultimate Status Bar (the HUD bars): not the package. It keeps each named bar's
// current and max values; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UltimateStatusBar : MonoBehaviour
{
    static readonly Dictionary<string, float[]> bars = new Dictionary<string, float[]>();

    public static void UpdateStatus(string statusName, float currentValue, float maxValue)
    {
        bars[statusName] = new[] { currentValue, maxValue };
    }
}
