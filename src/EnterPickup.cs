using UnityEngine;

/// <summary>
/// The pickup truck's door; incar is true while the player drives it.
/// </summary>
public class EnterPickup : MonoBehaviour
{
    public bool incar;
}
