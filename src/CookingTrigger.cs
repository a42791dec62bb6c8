using UnityEngine;

/// <summary>
/// Cooking at the campfire; FireBurning switches it off when the fire is out.
/// </summary>
public class CookingTrigger : MonoBehaviour
{
}
