/*
 * Turns items dropped into the trigger volume into workstation resources. OnTriggerEnter maps the
 * entering collider's tag to a resource, adds one unit through the WorkStation on workStation,
 * then asks the item's PassToBin component to dispose of it. The helper methods each fix the
 * amount at one.
 */
using UnityEngine;
using ControlFreak2;

public class WorkStationAddRecourcesTrigger : MonoBehaviour
{
    GameObject DeadAnimals;

    public GameObject workStation;

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// The tag tests are separate ifs, but a collider has one tag, so at most one branch runs.
    /// Untagged or unknown colliders are ignored. The mapping is gunpowder, metalscrap to metal,
    /// Petrol to fuel, glassbottle to bottle, cloth, stone, and logs to wood.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {

        if (other.tag == "gunpowder")
        {
            addGunpowder();
            // The resource is credited before SendToBin is called. An item without PassToBin still
            // adds its unit before GetComponent returns null and the call throws.
            other.GetComponent<PassToBin>().SendToBin();
        }


        if (other.tag == "metalscrap")
        {
            addmetal();
            other.GetComponent<PassToBin>().SendToBin();
        }

        if (other.tag == "Petrol")
        {
            addfuel();
            other.GetComponent<PassToBin>().SendToBin();
        }

        if (other.tag == "glassbottle")
        {
            addbottle();
            other.GetComponent<PassToBin>().SendToBin();
        }

        if (other.tag == "cloth")
        {
            addcloth();
            other.GetComponent<PassToBin>().SendToBin();
        }

        if (other.tag == "stone")
        {
            addstone();
            other.GetComponent<PassToBin>().SendToBin();
        }

        if (other.tag == "logs")
        {
            addwood();
            other.GetComponent<PassToBin>().SendToBin();
        }
    }

    /// <summary>
    /// Each helper looks up the WorkStation component again on every call.
    /// </summary>
    public void addGunpowder()
    {
        workStation.GetComponent<WorkStation>().addGunpowder(1);
    }

    public void addmetal()
    {
        workStation.GetComponent<WorkStation>().addmetal(1);
    }

    public void addfuel()
    {
        workStation.GetComponent<WorkStation>().addfuel(1);
    }

    public void addbottle()
    {
        workStation.GetComponent<WorkStation>().addbottle(1);
    }

    public void addcloth()
    {
        workStation.GetComponent<WorkStation>().addcloth(1);
    }

    public void addstone()
    {
        workStation.GetComponent<WorkStation>().addstone(1);
    }

    public void addwood()
    {
        workStation.GetComponent<WorkStation>().addwood(1);
    }
}
