/*
 * Toggles the on-screen camera controls. showbuttons reveals screenbtns and the close button and
 * hides the open button. hidebuttons does the reverse and also hides shoticon, which showbuttons
 * leaves untouched.
 */
using UnityEngine;

public class ShowHideCamButtons : MonoBehaviour
{
    public GameObject shoticon;
    public GameObject opencb;
    public GameObject closecb;
    public GameObject screenbtns;
    // Use this for initialization
    void Start()
    {
    }

    public void showbuttons()
    {
        screenbtns.SetActive(true);
        closecb.SetActive(true);
        opencb.SetActive(false);
    }
    public void hidebuttons()
    {
        opencb.SetActive(true);
        closecb.SetActive(false);
        shoticon.SetActive(false);
        screenbtns.SetActive(false);
    }
}
