using UnityEngine;

/// <summary>
/// Swimming in the ocean; ActivateOcean switches it on outside the lake and off inside.
/// </summary>
public class SwimTriggerOcean : MonoBehaviour
{
}
