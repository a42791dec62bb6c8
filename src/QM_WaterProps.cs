/*
 * Marks a water object with a flag saying whether it can be fished.
 */
using UnityEngine;

public class QM_WaterProps : MonoBehaviour
{
    public bool canBeFished;
}
