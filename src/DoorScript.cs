using UnityEngine;

/// <summary>
/// A door that BasicInteraction opens and closes, turning it by OpenAngle.
/// </summary>
public class DoorScript : MonoBehaviour
{
    public Vector3 OpenAngle = new Vector3(0, 90, 0);

    /// <summary>
    /// Starts closed, so the first interaction opens the door.
    /// </summary>
    public bool DoorOpen;

    public void Interaction()
    {
        if (DoorOpen)
            transform.Rotate(-OpenAngle);
        else
            transform.Rotate(OpenAngle);

        DoorOpen = !DoorOpen;
    }
}
