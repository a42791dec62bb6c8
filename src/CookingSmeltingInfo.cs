using UnityEngine;

/// <summary>
/// Whether a lit fire is ready for cooking; FireBurning clears it when the fire is out.
/// </summary>
public class CookingSmeltingInfo : MonoBehaviour
{
    public bool FireReadyForCooking;
}
