/*
 * Plays the voice trigger's audio and shows the open-shop button while a Player-tagged collider is
 * inside this trigger; the button is hidden on exit or when close is called.
 */
using UnityEngine;

public class ShopVoiceTrigger : MonoBehaviour {

    public GameObject LeaveVoice;
    public GameObject VoiceTrigger;
    public GameObject OpenShopBtn;

	// Use this for initialization
	void Start () {
	
	}

    public void close()
    {
        OpenShopBtn.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            VoiceTrigger.GetComponent<AudioSource>().Play();
            OpenShopBtn.SetActive(true);
        }
    }

    void OnTriggerExit(Collider other)
    {
       
       if (other.tag == "Player")
        {
               OpenShopBtn.SetActive(false);
        }
    }
}
