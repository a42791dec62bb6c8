/*
 * Plays a timed bullet-hole reveal. Start launches bulletshoot, which waits 0.3 seconds, enables
 * the next hole's Image and plays BulletSound, nine times in all. The last hole appears 2.7
 * seconds after Start. The holes must start with their Image disabled for them to appear one by
 * one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CobraLogoBulletHit : MonoBehaviour
{


    // Use this for initialization
    public GameObject bullethole1;
    public GameObject bullethole2;
    public GameObject bullethole3;
    public GameObject bullethole4;
    public GameObject bullethole5;
    public GameObject bullethole6;
    public GameObject bullethole7;
    public GameObject bullethole8;
    public GameObject bullethole9;
    public GameObject BulletSound;
    void Start ()
    {
        StartCoroutine(bulletshoot());
	}

    public IEnumerator bulletshoot()
    {
        // Each wait comes before its reveal, so hole n appears at n × 0.3 seconds; for example,
        // the fifth appears at 1.5 seconds.
        yield return new WaitForSeconds(0.3f);
        bullethole1.GetComponent<Image>().enabled = true;
        // Play restarts the single shared AudioSource, so a clip longer than 0.3 seconds is cut
        // off by the next shot.
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole2.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole3.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole4.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole5.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole6.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole7.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole8.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        bullethole9.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();
    }
}
