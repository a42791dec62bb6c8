/*
 * Moves the camera object through three viewpoints, copying each view's position and rotation,
 * advancing one step per G key press read through ControlFreak2 input.
 */
using UnityEngine;

public class SwitchCams : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public GameObject Cam;
    public GameObject View1;
    public GameObject View2;
    public GameObject View3;

    /// <summary>
    /// Starts at 1, so the first press makes it 2 and shows View1; reaching 4 shows View3 and
    /// resets to 1, giving the cycle View1, View2, View3.
    /// </summary>
    public int Switch = 1;

    // Update is called once per frame
    void Update()
    {

        if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.G))
        {
            Switch++;
            switchcams();
        }
    }


    /// <summary>
    /// Any Switch value other than 2, 3 or 4 leaves the camera where it is.
    /// </summary>
    public void switchcams()
    {
        if (Switch == 2)
        {
            Cam.transform.position = View1.transform.position;
            Cam.transform.rotation = View1.transform.rotation;
        }
        if (Switch == 3)
        {
            Cam.transform.position = View2.transform.position;
            Cam.transform.rotation = View2.transform.rotation;
        }
        if (Switch == 4)
        {
            Cam.transform.position = View3.transform.position;
            Cam.transform.rotation = View3.transform.rotation;
            Switch = 1;
        }
    }
}
