using UnityEngine;

/// <summary>
/// Set by AirplaneDamage when the plane hits something at 200 km/h or more.
/// </summary>
public class crashit : MonoBehaviour
{
    public bool planecrash;
}
