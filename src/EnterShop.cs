/*
 * Moves the player between an outside and an inside area of a shop behind a black-screen fade, and
 * shows the enter or exit button while the player stands in this trigger. Whether the player is
 * inside is kept in PlayerPrefs under "playerinshop", so Start restores the inside view after a
 * reload, and the trigger handlers re-read the key instead of relying on the field. GoInShop and
 * GoOutShop start coroutines that hide both buttons, wait three seconds, teleport the player, then
 * update the stored flag and swap which area is active.
 */
using UnityEngine;
using System.Collections;

public class EnterShop : MonoBehaviour {

    public GameObject Player;
    public GameObject Inshop;
    public GameObject Outshop;
    public GameObject EnterButton;
    public GameObject ExitButton;
    public GameObject BlackScreen;
    public GameObject InshopPostion;
    public GameObject OutshopPostion;
    public int playerinshop;

	// Use this for initialization
	void Start () {
        // A missing key reads as 0, so a fresh save starts outside with the scene's default areas.
        playerinshop = PlayerPrefs.GetInt("playerinshop");
        if (playerinshop == 1)
        {
            Inshop.SetActive(true);
            Outshop.SetActive(false);
            
        }
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void GoInShop()
    {
       BlackScreen.SetActive(true);
       StartCoroutine(entertime());

        
    }

    public void GoOutShop()
    {
            BlackScreen.SetActive(true);
            StartCoroutine(exittime());
            
    }

    IEnumerator entertime()
    {
        Outshop.GetComponent<AudioSource>().Play();
        ExitButton.SetActive(false);
        EnterButton.SetActive(false);
        // The black screen stays up for these three seconds and covers the teleport.
        yield return new WaitForSeconds(3f);
        Player.transform.position = InshopPostion.transform.position;
        Player.transform.rotation = InshopPostion.transform.rotation;
        BlackScreen.SetActive(false);
        StopCoroutine(entertime());
        // The flag is stored only after the move, so until then the saved value still names the
        // old side.
        playerinshop = 1;
        PlayerPrefs.SetInt("playerinshop", playerinshop);
        Inshop.SetActive(true);
        Outshop.SetActive(false);


    }

    IEnumerator exittime()
    {
        Inshop.GetComponent<AudioSource>().Play();
        ExitButton.SetActive(false);
        EnterButton.SetActive(false);
        yield return new WaitForSeconds(3f);
        Player.transform.position = OutshopPostion.transform.position;
        Player.transform.rotation = OutshopPostion.transform.rotation;
        BlackScreen.SetActive(false);
        StopCoroutine(exittime());
        playerinshop = 0;
        PlayerPrefs.SetInt("playerinshop", playerinshop);
        Outshop.SetActive(true);
        Inshop.SetActive(false);
       
    }

    void OnTriggerEnter(Collider other)
    {
        playerinshop = PlayerPrefs.GetInt("playerinshop");
        if (other.tag == "Player" && playerinshop == 0)
        {
            EnterButton.SetActive(true);
            
            
        }else
        if (other.tag == "Player" && playerinshop == 1)
        {
            ExitButton.SetActive(true);
            
        }
        
    }

    void OnTriggerExit(Collider other)
    {
      playerinshop = PlayerPrefs.GetInt("playerinshop");
     if (other.tag == "Player")
        {
               ExitButton.SetActive(false);
               EnterButton.SetActive(false);
          
        }
    }

   

}
