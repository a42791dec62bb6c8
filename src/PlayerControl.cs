using UnityEngine;

/// <summary>
/// Switched on and off by PlayerManagement for the sword, sleep and death.
/// </summary>
public class PlayerControl : MonoBehaviour
{
}
