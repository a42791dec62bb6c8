/*
 * Lets the player eat berries from a bush. Entering the trigger shows a prompt in the shared
 * message text and sets insideTrigger. While it is set, each press of eatberrykey, read through
 * CF2Input, adds one to the bush's BerrysAte and calls eatberrys(1) on the player's vitals.
 * Leaving clears the flag and the prompt.
 */
using UnityEngine;
using ControlFreak2;

public class EatBerryTrigger : MonoBehaviour
{
    public bool insideTrigger;
    public KeyCode eatberrykey = KeyCode.E;
    private GameObject player;
    private GameObject GameCanvas;
    public GameObject BerryBush;

    void Start()
    {
        // The player and the canvas are looked up only once, so both must already exist with these
        // tags when Start runs.
        player = GameObject.FindWithTag("Player");
        GameCanvas = GameObject.FindWithTag("GameCanvas");
    }

    void Update()
    {
        if (insideTrigger)
        {
            if (CF2Input.GetKeyDown(eatberrykey))
            {
                // Each key press counts as one berry, both on the bush and in the player's vitals.
                BerryBush.GetComponent<BerryBushTrigger>().BerrysAte++;
                player.GetComponent<PlayerVitalsExample>().eatberrys(1);
            }

            if (!insideTrigger)
            {
                GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = string.Empty;
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = "按下手按键吃浆果";
            insideTrigger = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = string.Empty;
        }
    }
}
