/*
 * Crashes the airplane when it collides at 200 km/h or more, using the speed EnterAirPlane
 * measures. The capsule collider is turned off and crashit.planecrash is set. If the player is
 * aboard, EnterAirPlane.ExitPlane also runs.
 */
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class AirplaneDamage : MonoBehaviour
    {
        // Use this for initialization
        public GameObject EnterPlane;
        public GameObject AirPlane;

        void Start()
        {

        }

        public void spawn()
        {

        }

        void OnCollisionEnter(Collision collision)
        {
            // The checks run for each contact point, but ExitPlane clears inPlane, so ExitPlane
            // runs at most once per collision.
            foreach (ContactPoint contact in collision.contacts)
            {
                // 200 km/h is about 55.6 m/s of Rigidbody speed.
                if (EnterPlane.GetComponent<EnterAirPlane>().speed >= 200)
                {
                    AirPlane.GetComponent<CapsuleCollider>().enabled = false;
                    AirPlane.GetComponent<crashit>().planecrash = true;
                }
                if (EnterPlane.GetComponent<EnterAirPlane>().speed >= 200 && EnterPlane.GetComponent<EnterAirPlane>().inPlane)
                {
                    AirPlane.GetComponent<CapsuleCollider>().enabled = false;
                    AirPlane.GetComponent<crashit>().planecrash = true;
                    EnterPlane.GetComponent<EnterAirPlane>().ExitPlane();
                }
            }
        }
    }
}
