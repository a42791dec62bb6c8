using UnityEngine;

/// <summary>
/// A material dropped at the workstation; once counted it leaves the world.
/// </summary>
public class PassToBin : MonoBehaviour
{
    public void SendToBin()
    {
        Destroy(gameObject);
    }
}
