/*
 * Applies two inspector flags to the scene every frame: lightson toggles the lights object, and
 * openshop swaps the closed and open object sets. While the shop is closed, each frame also closes
 * the Shopping menu, hides the open button and deactivates the voice trigger, and moves the player
 * to leavepos if playerinshop is set.
 */
using UnityEngine;

public class OpenCloseShop : MonoBehaviour {

    public bool lightson;
    public bool openshop;
    public GameObject VoiceTrigger;
    public GameObject[] ShopClosed;
    public GameObject[] ShopOpen;
    public GameObject lights;
    public GameObject Shop;
    public bool playerinshop;
    public GameObject player;
    public GameObject leavepos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (lightson == false)
        {
            lightoff();
            
        }

        if (lightson == true)
        {
            lighton();
        }


        if (openshop == false)
        {
            Shop.GetComponent<Shopping>().CloseShopMenu();
            VoiceTrigger.GetComponent<ShopVoiceTrigger>().close();
            VoiceTrigger.SetActive(false);
            closetheshop();
            // The flag is cleared right after the move, so the player is teleported once each time
            // it is set.
            if (playerinshop == true)
            {
                player.transform.position = leavepos.transform.position;
                playerinshop = false;
            }
        }


        if (openshop == true)
        {
            VoiceTrigger.SetActive(true);
            opentheshop();
        }
	}

    public void lighton()
    {
        lights.SetActive(true);
    }

    public void lightoff()
    {
        lights.SetActive(false);
    }

    public void closetheshop()
    {
        // Both arrays are set on each call, so an object listed in both ends up in the state of
        // the later loop.
        foreach (GameObject closeshop in ShopClosed)
        {
            closeshop.SetActive(true);
        }

        foreach (GameObject openshop in ShopOpen)
        {
            openshop.SetActive(false);
        }
    }
    public void opentheshop()
    {
        foreach (GameObject closeshop in ShopClosed)
        {
            closeshop.SetActive(false);
        }

        foreach (GameObject openshop in ShopOpen)
        {
            openshop.SetActive(true);
        }
    }
}
