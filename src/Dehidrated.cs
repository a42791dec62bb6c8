using UnityEngine;

/// <summary>
/// Switched on by PlayerVitalsExample while its vital is empty, and off again once it refills.
/// </summary>
public class Dehidrated : MonoBehaviour
{
}
