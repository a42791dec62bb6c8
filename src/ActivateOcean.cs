/*
 * Switches between two water setups depending on what is inside this trigger. While a Player- or
 * Truck-tagged collider is inside, the ocean object's underwater check and swim trigger are off,
 * and the other water object's pair is on. When one of them leaves, cktriggerfalse turns the ocean
 * pair back on. Start applies the same outside layout, because insideTrigger begins false.
 */
using UnityEngine;

public class ActivateOcean : MonoBehaviour
{
    bool insideTrigger;
    public GameObject WaterTriggerOcean;
    public GameObject WaterTrigger;
    // Use this for initialization
    void Start()
    {
        if (!insideTrigger)
        {
            cktriggerfalse();
        }
        if (insideTrigger)
        {
            cktriggertrue();
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            cktriggertrue();
        }
        else if(other.tag == "Truck")
        {
            insideTrigger = true;
            cktriggertrue();
        }
    }
    /// <summary>
    /// No count of occupants is kept, so either tag leaving restores ocean mode even while the
    /// other is still inside.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            cktriggerfalse();
        }
        else if(other.tag == "Truck")
        {
            insideTrigger = false;
            cktriggerfalse();
        }
    }

    public void cktriggertrue()
    {
        WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().enabled = false;
        WaterTriggerOcean.GetComponent<SwimTriggerOcean>().enabled = false;
        WaterTrigger.GetComponent<CheckIfUnderWater>().enabled = true;
        WaterTrigger.GetComponent<vp_SwimmingTrigger>().enabled = true;
    }
    public void cktriggerfalse()
    {
        WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().enabled = true;
        WaterTriggerOcean.GetComponent<SwimTriggerOcean>().enabled = true;
        WaterTrigger.GetComponent<CheckIfUnderWater>().enabled = false;
        WaterTrigger.GetComponent<vp_SwimmingTrigger>().enabled = false;
    }
}
