using UnityEngine;

/// <summary>
/// Boiling water at the campfire; FireBurning switches it off when the fire is out.
/// </summary>
public class BoilWaterTrigger : MonoBehaviour
{
}
