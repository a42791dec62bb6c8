/*
 * Slides this object between the FlapOpen and FlapClose local positions, one coroutine at a time;
 * CanUse blocks Interaction until a move ends, and FlapStatus starts true, so the first call goes
 * to FlapClose.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FlapScript : MonoBehaviour
{
    public float FlapSpeed;

    public AudioSource Source;
    public AudioClip FlapSound;

    public Vector3 FlapOpen;
    public Vector3 FlapClose;

    private bool FlapStatus = true;
    private bool CanUse = true;

    public void Interaction()
    {
        if (CanUse)
        {
            if (FlapStatus)
                StartCoroutine(MoveFlap(FlapClose));
            else
                StartCoroutine(MoveFlap(FlapOpen));
        }
    }

    public IEnumerator MoveFlap(Vector3 dest)
    {
        CanUse = false;

        if (Source != null && FlapSound != null)
        {
            Source.PlayOneShot(FlapSound);
        }

        while (Vector3.Distance(transform.localPosition, dest) > 0.001f)
        {
            // Each frame covers a deltaTime*FlapSpeed share of the remaining gap, about 8% with
            // FlapSpeed 5 at 60 fps, so the flap slows as it nears dest.
            transform.localPosition = Vector3.Lerp(transform.localPosition, dest, Time.deltaTime * FlapSpeed);
            yield return null;
        }

        FlapStatus = !FlapStatus;
        CanUse = true;
        yield return null;
    }
}
