using UnityEngine;

/// <summary>
/// Counts the berries eaten from this bush; EatBerryTrigger adds one per bite.
/// </summary>
public class BerryBushTrigger : MonoBehaviour
{
    public int BerrysAte;
}
