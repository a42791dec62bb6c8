/*
 * Blows up the airplane when it enters this trigger while the player is parented directly to it.
 * blowup first calls EnterAirPlane.ExitPlane. Two seconds later the coroutine shows Explosion and
 * hides the airplane and its fuel object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class CrashTrigger : MonoBehaviour
    {
        public GameObject Airplane;
        public GameObject Explosion;
        public GameObject player;
        public GameObject Exit;
        public GameObject AirPlaneFuel;
        public bool insideTrigger;
        // Use this for initialization
        void Start()
        {
        }

        void OnTriggerEnter(Collider other)
        {
            if (other.tag == "Airplane")
            {
                insideTrigger = true;
                blowup();
            }
        }

        IEnumerator playerinputon()
        {
            yield return new WaitForSeconds(2);
            // Unparenting first keeps the explosion visible if it is a child of the airplane,
            // because deactivating a parent also hides its children.
            Explosion.transform.parent = null;
            Explosion.SetActive(true);
            Airplane.SetActive(false);
            AirPlaneFuel.SetActive(false);
            StopCoroutine(playerinputon());

        }

        public void blowup()
        {
            if (player.transform.parent == Airplane.transform)
            {
                Exit.GetComponent<EnterAirPlane>().ExitPlane();
                StartCoroutine(playerinputon());
            }
        }
    }
}
