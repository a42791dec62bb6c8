/*
 * Sets playerinshop on the Shop object's OpenCloseShop component to true while a collider tagged
 * Player is inside this trigger.
 */
using UnityEngine;

public class isplayershoppingtrigger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public GameObject Shop; 

    public void inshop()
    {

        Shop.GetComponent<OpenCloseShop>().playerinshop = true;
    }

    public void outshop()
    {

        Shop.GetComponent<OpenCloseShop>().playerinshop = false;
    }



    /// <summary>
    /// Only the Player tag counts, so other objects entering or leaving change nothing.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            inshop();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            outshop();
        }
    }
}
