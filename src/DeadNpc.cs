/*
 * When this object starts, it finds the Hitmark-tagged object and hides its RawImage. The KillNpc
 * coroutine then destroys this object ten seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class DeadNpc : MonoBehaviour
{
    public GameObject HitMarker;
    // Use this for initialization
    void Start()
    {
        HitMarker = GameObject.FindWithTag("Hitmark");
        disableHitMark();
        StartCoroutine(KillNpc());
    }

    IEnumerator KillNpc()
    {
        yield return new WaitForSeconds(10);
        StopCoroutine(KillNpc());
        Destroy(this.gameObject);
    }

    void disableHitMark()
    {
        HitMarker.GetComponent<RawImage>().enabled = false;
    }
}
