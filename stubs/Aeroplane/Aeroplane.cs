// Stand-in for Unity Standard Assets' aeroplane (controller, audio, propeller, input): not the
// package. The controller keeps whether a pilot is aboard and Reset stops the plane's Rigidbody;
// the audio plays and stops the plane's engine sound; the propeller keeps its blur flag.
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class AeroplaneController : MonoBehaviour
    {
        public bool isinplane;

        public void Reset()
        {
            GetComponent<Rigidbody>().velocity = Vector3.zero;
        }
    }

    public class AeroplaneAudio : MonoBehaviour
    {
        public void startaudio()
        {
            GetComponent<AudioSource>().Play();
        }

        public void resetaudio()
        {
            GetComponent<AudioSource>().Stop();
        }
    }

    public class AeroplanePropellerAnimator : MonoBehaviour
    {
        public bool blurred = true;

        public void Resetblur()
        {
            blurred = false;
        }
    }

    public class AeroplaneUserControl4Axis : MonoBehaviour
    {
    }
}
