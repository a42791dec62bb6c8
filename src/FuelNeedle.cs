using UnityEngine;

/// <summary>
/// The airplane's fuel gauge needle, turned between MinAngle for an empty and MaxAngle for a full
/// tank.
/// </summary>
public class FuelNeedle : MonoBehaviour
{
    public float MinAngle = 90f;
    public float MaxAngle = -90f;

    public void ShowNeedle(float value, float min, float max)
    {
        float angle = Mathf.Lerp(MinAngle, MaxAngle, (value - min) / (max - min));
        transform.localRotation = Quaternion.Euler(0, 0, angle);
    }
}
