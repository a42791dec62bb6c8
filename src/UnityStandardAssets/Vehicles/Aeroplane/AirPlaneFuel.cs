/*
 * Drains PlaneFuel by 2.5 units a second and reports it to the PlaneFuel status bar every frame.
 * At 15 or below, FuelLowWarning is switched on, and once the fuel runs out the value is held at
 * zero.
 */
using UnityEngine;
namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class AirPlaneFuel : MonoBehaviour
    {
        public float PlaneFuel;
        public GameObject FuelLowWarning;
        public GameObject Airplane;

        public float maxPlaneFuel = 100;

        // Use this for initialization
        void Start()
        {
            UltimateStatusBar.UpdateStatus("PlaneFuel", PlaneFuel, maxPlaneFuel);
        }

        // Update is called once per frame
        void Update()
        {
            PlaneFuel -= Time.deltaTime * 2.5f;
            UltimateStatusBar.UpdateStatus("PlaneFuel", PlaneFuel, maxPlaneFuel);
            if (PlaneFuel <= 15)
            {
                // The warning is only switched on here. Starting from 100, it appears after (100 −
                // 15) / 2.5 = 34 seconds.
                FuelLowWarning.SetActive(true);
            }

            if (PlaneFuel <= 0)
            {
                PlaneFuel = 0;
            }
        }
    }
}
