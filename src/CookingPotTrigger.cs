using UnityEngine;

/// <summary>
/// The cooking pot on the campfire. TakePotTrigger sets droppot and calls takepot to lift it off.
/// </summary>
public class CookingPotTrigger : MonoBehaviour
{
    public bool droppot;
    public GameObject PotOnFire;

    public void takepot()
    {
        if (droppot)
        {
            PotOnFire.SetActive(false);
            droppot = false;
        }
    }
}
