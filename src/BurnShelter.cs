/*
 * Burns down the shelter tent once this component runs. Update counts Firetimer down by frame time
 * and switches on a second and then a third fire effect as it passes set thresholds. Near zero it
 * hides the tent's renderer and box collider, swaps in the ash pile and burnt poles, and starts
 * endfire. Start must run first, since it finds the tent by its clone name and lights the first
 * effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BurnShelter : MonoBehaviour
{
    /// <summary>
    /// Seconds left. With the default 60, the second fire shows after 20 seconds (below 40), the
    /// third after 35 (below 25), and the tent burns out after 58 (below 2).
    /// </summary>
    public float Firetimer = 60;

    public GameObject Burntpole1;
    public GameObject Burntpole2;
    public GameObject Burntpole3;

    public GameObject FireEffectstent;
    public GameObject FireEffectstent1;
    public GameObject FireEffectstent2;

    public GameObject cover;
    private GameObject ShelterTent;

    public GameObject Ashpile;

    MeshRenderer burnbabyburn;
    MeshCollider burnbabyburn1;
    BoxCollider burnbabyburn2;

    void Start()
    {
        // An object named exactly Sheltertent(Clone) must exist when Start runs, because
        // GameObject.Find returns null otherwise and the GetComponent calls below read through it.
        ShelterTent = GameObject.Find("Sheltertent(Clone)");
        burnbabyburn = ShelterTent.GetComponent<MeshRenderer>();
        burnbabyburn1 = ShelterTent.GetComponent<MeshCollider>();
        burnbabyburn2 = ShelterTent.GetComponent<BoxCollider>();
        FireEffectstent.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        Firetimer -= Time.deltaTime;
        if (Firetimer < 40)
        {
            FireEffectstent1.SetActive(true);
            if (Firetimer < 25)
            {
                FireEffectstent2.SetActive(true);
                if (Firetimer < 2)
                {
                    GameObject.Find("Sheltertent(Clone)").GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("Sheltertent(Clone)").GetComponent<BoxCollider>().enabled = false;
                    cover.SetActive(false);
                    Ashpile.SetActive(true);
                    Burntpole1.SetActive(true);
                    Burntpole2.SetActive(true);
                    Burntpole3.SetActive(true);
                    FireEffectstent.SetActive(false);
                    FireEffectstent1.SetActive(false);
                    FireEffectstent2.SetActive(false);
                    StartCoroutine(endfire());
                }
            }
        }
    }

    IEnumerator endfire()
    {
        // Thirty seconds after the burn-out, the whole GameObject holding this component is
        // destroyed.
        yield return new WaitForSeconds(30);
        Destroy(this.gameObject);
    }
}
