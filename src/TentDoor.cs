/*
 * Turns the zip door to the rotation of an open or closed marker object, plays the door's
 * AudioSource and records the state in open, which BasicInteraction reads to choose between
 * opening and closing.
 */
using UnityEngine;
using ControlFreak2;


public class TentDoor : MonoBehaviour
{
    public GameObject TentZipDoor;
    public GameObject DoorOpenPos;
    public GameObject DoorClosedPos;
    public bool open = false;

    

    [Header("Interaction Settings")]
    public float InteractionDistance = 3f;
    public KeyCode InteractionKey = KeyCode.E;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void openzip(){
        // Only the rotation is copied, and the door's position stays as it is.
        TentZipDoor.transform.rotation = DoorOpenPos.transform.rotation;
        TentZipDoor.GetComponent<AudioSource>().Play();
        open = true;
    }
    public void closezip(){
        TentZipDoor.transform.rotation = DoorClosedPos.transform.rotation;
        TentZipDoor.GetComponent<AudioSource>().Play();
        open = false;
    }

}
