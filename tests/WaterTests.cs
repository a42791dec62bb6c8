/*
 * Checks the lake and ocean components: the underwater look and air meter when the camera drops
 * below the surface, the truck's gravity and mass once it sinks, the ocean recover button, and the
 * zone that switches between lake and ocean. Player adds the player and a rigid-body truck tagged
 * Truck at height 1, and Check adds a lake or ocean check wired to both. The tests then move the
 * camera or the truck across height 0 and run frames so the checks can react.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WaterTests : HostTest
{
    PlayerVitalsExample vitals;
    GameObject truck;

    void Player()
    {
        vitals = Scene.Player();
        truck = Scene.Object("Pickup", "Truck");
        truck.AddComponent<Rigidbody>();
        truck.transform.position = new Vector3(0, 1, 0);
    }

    /// <summary>
    /// The lake's or the ocean's check, with the camera and the truck above its surface at 0.
    /// </summary>
    T Check<T>() where T : Component
    {
        T check = Scene.Object(typeof(T).Name).AddComponent<T>();
        // Reading and setting the fields by name lets one helper serve both check types; if a
        // field is missing, GetField returns null and the call throws.
        typeof(T).GetField("AdvancedPlayerMobile").SetValue(check, vitals.gameObject);
        typeof(T).GetField("pickup").SetValue(check, truck);
        Scene.Wire(check);
        GameObject enter = (GameObject)typeof(T).GetField("EnterTrigger").GetValue(check);
        // An EnterPickup on the enter trigger lets the ocean tests set incar.
        enter.AddComponent<EnterPickup>();
        ((GameObject)typeof(T).GetField("FPSCamera").GetValue(check)).transform.position = new Vector3(0, 1, 0);
        return check;
    }

    [Fact]
    public void TheCameraUnderTheSurfaceInWaterGivesTheUnderwaterLookAndAirMeter()
    {
        Player();
        CheckIfUnderWater lake = Check<CheckIfUnderWater>();
        Host.Frame();

        // Both the in-water flag and a camera below 0 are set before the frame.
        lake.playerinwater = true;
        lake.FPSCamera.transform.position = new Vector3(0, -1, 0);
        Host.Frame();

        Assert.True(lake.BubblesParticle.activeSelf && lake.UnderWaterFog.activeSelf && lake.UnderWaterSurface.activeSelf);
        Assert.False(lake.Ambiance.activeSelf || lake.AboveWaterSurface.GetComponent<MeshRenderer>().enabled);
        Assert.True(lake.AirBar.GetComponent<Image>().enabled && lake.AirTxt.GetComponent<Text>().enabled);
        Assert.True(vitals.underwater);

        // Clearing the flag and lifting the camera undoes each change.
        lake.playerinwater = false;
        lake.FPSCamera.transform.position = new Vector3(0, 1, 0);
        Host.Frame();

        Assert.False(lake.BubblesParticle.activeSelf || lake.UnderWaterFog.activeSelf || lake.AirBar.GetComponent<Image>().enabled);
        Assert.True(lake.Ambiance.activeSelf && lake.AboveWaterSurface.GetComponent<MeshRenderer>().enabled);
        Assert.False(vitals.underwater);
    }

    [Fact]
    public void ATruckInTheLakeLosesGravityOnceUnderTheSurface()
    {
        Player();
        CheckIfUnderWater lake = Check<CheckIfUnderWater>();
        TruckOutWaterCheck shore = Scene.Object("Shore").AddComponent<TruckOutWaterCheck>();
        shore.WaterTrigger = lake.gameObject;
        Host.Frame();

        Scene.Enter(lake, truck);
        Host.Frame();

        Assert.True(truck.GetComponent<Rigidbody>().useGravity);
        // Entering the lake alone leaves gravity on and the mass at 1500; the truck must also be
        // below the surface.
        Assert.Equal(1500, truck.GetComponent<Rigidbody>().mass);

        truck.transform.position = new Vector3(0, -2, 0);
        // At a height of -2 the truck loses gravity and its mass becomes 2500.
        Host.Run(0.1f);

        Assert.False(truck.GetComponent<Rigidbody>().useGravity);
        Assert.Equal(2500, truck.GetComponent<Rigidbody>().mass);

        // The shore trigger clears the lake's sunken flag when the truck leaves it.
        Scene.Exit(shore, truck);
        Assert.False(lake.truckundnwater);
    }

    [Fact]
    public void TheRecoverButtonShowsForAnEmptyTruckInTheOcean()
    {
        Player();
        CheckIfUnderWaterOcean ocean = Check<CheckIfUnderWaterOcean>();
        TruckOutOceanCheck shore = Scene.Object("Shore").AddComponent<TruckOutOceanCheck>();
        shore.WaterTriggerOcean = ocean.gameObject;
        Host.Frame();

        Assert.False(ocean.recoverbutton.activeSelf);

        // The button shows once the shore sees the truck in the water, and hides once the enter
        // trigger reports someone in the car.
        Scene.Enter(shore, truck);
        Host.Frame();

        Assert.True(ocean.truckinwater);
        Assert.True(ocean.recoverbutton.activeSelf);

        ocean.EnterTrigger.GetComponent<EnterPickup>().incar = true;
        Host.Frame();

        Assert.False(ocean.recoverbutton.activeSelf);
    }

    [Fact]
    public void ATruckDrivenUnderTheOceanAndOutFallsAgain()
    {
        Player();
        CheckIfUnderWaterOcean ocean = Check<CheckIfUnderWaterOcean>();
        // The truck is being driven here, so the recover button plays no part.
        ocean.EnterTrigger.GetComponent<EnterPickup>().incar = true;
        Scene.Enter(ocean, truck);
        truck.transform.position = new Vector3(0, -2, 0);
        Host.Run(0.1f);

        Assert.False(truck.GetComponent<Rigidbody>().useGravity);

        // Leaving the ocean above the surface restores gravity and the 1500 mass.
        Scene.Exit(ocean, truck);
        truck.transform.position = new Vector3(0, 1, 0);
        Host.Frame();

        Assert.True(truck.GetComponent<Rigidbody>().useGravity);
        Assert.Equal(1500, truck.GetComponent<Rigidbody>().mass);
    }

    [Fact]
    public void TheLakeAndOceanChecksTakeTurns()
    {
        Player();
        CheckIfUnderWater lake = Check<CheckIfUnderWater>();
        lake.gameObject.AddComponent<vp_SwimmingTrigger>();
        CheckIfUnderWaterOcean ocean = Check<CheckIfUnderWaterOcean>();
        ocean.gameObject.AddComponent<SwimTriggerOcean>();
        ActivateOcean zone = Scene.Object("LakeZone").AddComponent<ActivateOcean>();
        zone.WaterTrigger = lake.gameObject;
        zone.WaterTriggerOcean = ocean.gameObject;
        Host.Frame();

        // With nobody in the zone, the ocean check and its swim trigger are on and the lake's are
        // off.
        Assert.True(ocean.enabled && ocean.GetComponent<SwimTriggerOcean>().enabled);
        Assert.False(lake.enabled || lake.GetComponent<vp_SwimmingTrigger>().enabled);

        Scene.Enter(zone, vitals.gameObject);

        Assert.True(lake.enabled && lake.GetComponent<vp_SwimmingTrigger>().enabled);
        Assert.False(ocean.enabled || ocean.GetComponent<SwimTriggerOcean>().enabled);

        // The exit is made by the truck, not the player, and it still switches back to the ocean.
        Scene.Exit(zone, truck);

        Assert.True(ocean.enabled);
        Assert.False(lake.enabled);
    }
}
