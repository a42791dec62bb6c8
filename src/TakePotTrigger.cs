/*
 * Lets the player take the pot off a campfire. Trigger enter and exit events for the "Player" tag
 * set insideTrigger and swap the canvas message text. Update polls the pickup key through CF2Input
 * and acts only while the flag is set.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;

public class TakePotTrigger : MonoBehaviour
{

    public KeyCode pickupKey = KeyCode.E;
    public string ShowInfo;
    public string Hidenfo;

    GameObject GameCanvas;

    public bool insideTrigger;
    public GameObject DynamicCampFire;

    private void Start()
    {
        GameCanvas = GameObject.FindWithTag("GameCanvas");
    }

    // Update is called once per frame
    void Update()
    {
        // Both conditions must hold in the same frame. Pressing the key outside the trigger does
        // nothing.
        if (ControlFreak2.CF2Input.GetKeyDown(pickupKey) && insideTrigger)
        {
            takepotofffire();

        }
    }


    public void takepotofffire()
    {
        // The droppot flag is set before takepot is called, so it is already true when takepot
        // runs on the campfire's CookingPotTrigger.
        DynamicCampFire.GetComponent<CookingPotTrigger>().droppot = true;
        DynamicCampFire.GetComponent<CookingPotTrigger>().takepot();
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = ShowInfo;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = Hidenfo;
        }
    }
}
