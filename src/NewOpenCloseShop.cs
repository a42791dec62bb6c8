/*
 * Enables or disables the Shopping component on the assigned shop object through two public
 * methods.
 */
using UnityEngine;

public class NewOpenCloseShop : MonoBehaviour {

    public GameObject shop;

	// Use this for initialization
	void Start () {
	
	}

    public void openshop()
    {
        shop.GetComponent<Shopping>().enabled = true;

    }

    public void closeshop()
    {
        shop.GetComponent<Shopping>().enabled = false;
    }
}
