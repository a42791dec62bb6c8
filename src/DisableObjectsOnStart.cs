/*
 * On start, deactivates the object found with the EmeraldAi tag and shows an interstitial ad
 * through AdsManager. While DeadMan is true, Update starts Example. After five seconds, Example
 * deactivates each object in stufftodisable and sets DeadMan false as it goes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using AppAdvisory.Ads;

public class DisableObjectsOnStart : MonoBehaviour
{
    public GameObject[] stufftodisable;

    public bool DeadMan;

    // Use this for initialization
    void Start()
    {
        GameObject.FindWithTag("EmeraldAi").SetActive(false);
        AdsManager.instance.ShowInterstitial();
    }

    IEnumerator Example()
    {

        yield return new WaitForSeconds(5);

        foreach (GameObject thing in stufftodisable)
        {
            thing.SetActive(false);
            DeadMan = false;
            StopCoroutine(Example());
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (DeadMan)
        {
            StartCoroutine(Example());
        }
    }
}
