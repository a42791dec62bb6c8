using UnityEngine;

/// <summary>
/// Keeps Stair at setrot's rotation.
/// </summary>
public class SetDefaultRotation : MonoBehaviour
{
    public GameObject Stair;
    public GameObject setrot;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        fix();
    }

    public void fix()
    {
        // Copies world rotation only and runs every frame, so any rotation set elsewhere is
        // overwritten. Both fields must be assigned.
        Stair.transform.rotation = setrot.transform.rotation;
    }
}
