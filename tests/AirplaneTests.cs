/*
 * Builds an airplane, a player and a door scene with the same components the game uses, then
 * checks boarding, the engine, fuel use, saving and restoring the pilot, the fuel gauge and
 * crashes. Ownership, the pilot's seat and the fuel level are read from PlayerPrefs, so each test
 * sets those keys before Door.
 */
using UnityEngine;
using UnityStandardAssets.Vehicles.Aeroplane;
using Xunit;

public class AirplaneTests : HostTest
{
    /// <summary>
    /// The Door helper sets these three, and every test reads them afterwards.
    /// </summary>
    GameObject plane;
    GameObject player;
    GameObject seat;

    /// <summary>
    /// After Scene.Wire, the door's fuel convertor, exit point, enter button and fuel-fill message
    /// are objects the test can reach and arrange. The button and message are hidden so the tests
    /// can see them appear.
    /// </summary>
    EnterAirPlane Door(bool seatIsThePlane = false)
    {
        plane = Scene.Object("Airplane", "Airplane");
        plane.AddComponent<Rigidbody>();
        plane.AddComponent<AudioSource>();
        plane.AddComponent<CapsuleCollider>();
        plane.AddComponent<AeroplaneController>();
        plane.AddComponent<AeroplaneAudio>();
        plane.AddComponent<AeroplanePropellerAnimator>();
        plane.AddComponent<AeroplaneUserControl4Axis>();
        plane.AddComponent<crashit>();
        plane.AddComponent<AirplaneDamage>();
        seat = seatIsThePlane ? plane : Scene.Object("Seat");
        // With seatIsThePlane the plane stays at the root and the player sits on it directly;
        // otherwise the seat becomes a child of the plane, and worldPositionStays false keeps its
        // local pose.
        seat.transform.SetParent(seatIsThePlane ? null : plane.transform, false);
        player = Scene.Object("AdvancedPlayerMobile", "Player");
        player.AddComponent<CharacterController>();
        player.AddComponent<UFPSControlFreak2Input>();
        player.AddComponent<vp_FPController>();
        player.AddComponent<vp_SimpleHUD>();
        player.AddComponent<AudioListener>();
        EnterAirPlane door = Scene.Object("AirplaneDoor").AddComponent<EnterAirPlane>();
        door.AirPlane = plane;
        door.AdvancedPlayerMobile = player;
        door.sitpos = seat;
        door.stufftodisable = new[] { Scene.Object("PlayerControls") };
        door.stufftoenable = new[] { Scene.Object("PlaneControls") };
        Scene.Wire(door);
        door.myFuelConvertor.AddComponent<FuelNeedle>();
        // Exiting and crashing put the player here, so the tests compare the player's position
        // with (-5, 0, 0).
        door.exitpos.transform.position = new Vector3(-5, 0, 0);
        door.EnterPlaneBtn.SetActive(false);
        door.PlaneFuelFillMsg.SetActive(false);
        AirplaneDamage damage = plane.GetComponent<AirplaneDamage>();
        damage.EnterPlane = door.gameObject;
        damage.AirPlane = plane;
        return door;
    }

    [Fact]
    public void AnOwnerBoardsStartsTheEngineBurnsFuelAndLeaves()
    {
        // Only a value of 1 counts as owning the plane; the non-owner test leaves the key unset.
        PlayerPrefs.SetInt("OwnsAirplane", 1);
        EnterAirPlane door = Door();
        door.PlaneFuel = 50;
        Host.Frame();

        Scene.Enter(door, player);
        Assert.True(door.EnterPlaneBtn.activeSelf);

        door.EnterAirplane();

        // Boarding parents the player under the seat, saves the in-plane flag and turns off the
        // player's controller.
        Assert.Same(seat.transform, player.transform.parent);
        Assert.Equal(1, PlayerPrefs.GetInt("SavePlayerInPlane"));
        Assert.False(player.GetComponent<CharacterController>().enabled);

        // J starts the engine and M stops it.
        Host.Tap(KeyCode.J);

        Assert.True(door.IgnitionOn);
        Assert.True(plane.GetComponent<AeroplaneController>().isinplane);
        Assert.True(plane.GetComponent<AudioSource>().isPlaying);

        plane.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 25);
        Host.Run(10);

        // The speed is read in km/h: 25 m/s × 3.6 = 90.
        Assert.Equal(90, door.speed, 1);
        // 50 − 49.1 = 0.9 over 10 s gives 0.09 per second at 90 km/h, the same rate as at 200 km/h
        // in the speed-band theory.
        Assert.Equal(49.1, door.PlaneFuel, 2);

        Host.Tap(KeyCode.M);
        Assert.False(door.IgnitionOn);

        door.ExitPlane();

        Assert.Null(player.transform.parent);
        Assert.Equal(new Vector3(-5, 0, 0), player.transform.position);
        Assert.Equal(0, PlayerPrefs.GetInt("SavePlayerInPlane"));
        // Leaving undoes boarding: no parent, the player at the exit point, the flag saved as 0
        // and the player input enabled again.
        Assert.True(player.GetComponent<UFPSControlFreak2Input>().enabled);
    }

    [Fact]
    public void ANonOwnerGetsTheMessageInsteadOfTheButton()
    {
        EnterAirPlane door = Door();
        door.dontownairplane.SetActive(false);
        Host.Frame();

        Scene.Enter(door, player);

        Assert.False(door.EnterPlaneBtn.activeSelf);
        Assert.True(door.dontownairplane.activeSelf);
    }

    [Fact]
    public void TheEngineNeedsFuelAndAnEmptyTankStopsIt()
    {
        EnterAirPlane door = Door();
        Host.Frame();
        door.EnterAirplane();

        // No fuel was set, so the engine refuses to start.
        door.StartEngine();
        Assert.False(door.IgnitionOn);

        door.FuelFiller(5);
        // Filling stores the amount under PlaneFuel, and that is what lets the engine start.
        Assert.Equal(5, PlayerPrefs.GetFloat("PlaneFuel"));
        door.StartEngine();
        Assert.True(door.IgnitionOn);

        // An empty tank stops a running engine within one frame and shows the fill message.
        door.PlaneFuel = 0;
        Host.Frame();

        Assert.False(door.IgnitionOn);
        Assert.True(door.PlaneFuelFillMsg.activeSelf);
    }

    [Theory]
    [InlineData(5, 0.04)]
    [InlineData(50, 0.05)]
    [InlineData(70, 0.06)]
    [InlineData(79, 0.01)]
    [InlineData(200, 0.09)]
    public void FuelBurnsBySpeedBand(float kmh, double burnPerSecond)
    {
        EnterAirPlane door = Door();
        door.PlaneFuel = 50;
        Host.Frame();
        door.EnterAirplane();
        door.StartEngine();
        plane.GetComponent<Rigidbody>().velocity = new Vector3(kmh / 3.6f, 0, 0);
        Host.Run(100);

        Assert.Equal(50 - burnPerSecond * 100, door.PlaneFuel, 1);
    }

    [Fact]
    public void AStartAfterQuittingAboardPutsThePlayerBackInTheSeatWithTheSavedFuel()
    {
        PlayerPrefs.SetInt("SavePlayerInPlane", 1);
        PlayerPrefs.SetInt("isgameloadedfrommenu", 1);
        // These three keys together mark a game quit while aboard and loaded from the menu; Door
        // must read them on the first frame.
        PlayerPrefs.SetFloat("PlaneFuel", 30);
        EnterAirPlane door = Door();
        Host.Frame();

        Assert.True(door.inPlane);
        Assert.Same(seat.transform, player.transform.parent);
        Assert.Equal(30, door.PlaneFuel, 1);
    }

    [Fact]
    public void TheGaugeDrainsAndWarnsAt15()
    {
        AirPlaneFuel gauge = Scene.Wire(Scene.Object("PlaneFuel").AddComponent<AirPlaneFuel>());
        gauge.FuelLowWarning.SetActive(false);
        gauge.PlaneFuel = 20;
        // The warning appears between 1.9 and 2.1 s, when the gauge falls from 20 to 15, so it
        // drains by about 2.5 units per second.
        Host.Run(1.9f);

        Assert.False(gauge.FuelLowWarning.activeSelf);

        Host.Run(0.2f);

        Assert.True(gauge.FuelLowWarning.activeSelf);

        Host.Run(10);

        // After 12.1 s in all, a steady drain would go below zero, but the gauge stops at 0.
        Assert.Equal(0, gauge.PlaneFuel);
    }

    [Fact]
    public void AHitAt200KmhCrashesThePlaneAndEjectsThePilot()
    {
        EnterAirPlane door = Door();
        Host.Frame();
        door.EnterAirplane();
        plane.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 150 / 3.6f);
        Host.Frame();

        plane.SendMessage("OnCollisionEnter", new Collision(Scene.Object("Rock")));

        // A hit at 150 km/h neither crashes the plane nor ejects the pilot, so the crash speed
        // lies above 150 and at most 200.
        Assert.False(plane.GetComponent<crashit>().planecrash);
        Assert.True(door.inPlane);

        plane.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 200 / 3.6f);
        Host.Frame();
        plane.SendMessage("OnCollisionEnter", new Collision(Scene.Object("Rock")));

        Assert.True(plane.GetComponent<crashit>().planecrash);
        Assert.False(plane.GetComponent<CapsuleCollider>().enabled);
        Assert.False(door.inPlane);
        // The crash turns off the plane's collider and puts the pilot at the door's exit point, as
        // ExitPlane does.
        Assert.Equal(new Vector3(-5, 0, 0), player.transform.position);
    }

    [Fact]
    public void TheCrashZoneEjectsThePilotThenExplodesAndHidesThePlane()
    {
        EnterAirPlane door = Door(seatIsThePlane: true);
        CrashTrigger zone = Scene.Object("CrashZone").AddComponent<CrashTrigger>();
        zone.Airplane = plane;
        zone.player = player;
        zone.Exit = door.gameObject;
        zone.Explosion = Scene.Object("Explosion");
        // The explosion starts hidden under the plane.
        zone.Explosion.transform.SetParent(plane.transform, false);
        zone.Explosion.SetActive(false);
        zone.AirPlaneFuel = Scene.Object("PlaneFuel");
        Host.Frame();

        Scene.Enter(zone, plane);

        // An empty plane in the zone leaves everything as it was, so the zone acts only while
        // someone is aboard.
        Assert.True(plane.activeSelf);

        door.EnterAirplane();
        Scene.Enter(zone, plane);

        Assert.False(door.inPlane);

        Host.Run(2.1f);

        // The explosion can be active in the hierarchy while the plane is inactive only if it no
        // longer sits under the plane.
        Assert.True(zone.Explosion.activeInHierarchy);
        Assert.False(plane.activeSelf);
        Assert.False(zone.AirPlaneFuel.activeSelf);
    }
}
