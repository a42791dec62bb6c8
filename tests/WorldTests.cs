/*
 * Tests the remaining world parts: night lighting, time-of-day animals and lamps, danger and
 * weather zones, the survival timer, the rate prompt, the player's sword, sleep and movement,
 * weapon icons, and the camera and button switches. Each test builds its objects with Scene,
 * advances time with Host.Frame, Host.Run, Host.Tap or Host.Press, and checks active flags,
 * component states, positions or stored PlayerPrefs values. Character is shared by the sword and
 * sleep tests and keeps the camera and player in fields for their asserts.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WorldTests : HostTest
{
    [Fact]
    public void F1EasesTheSceneTowardTheNightSettings()
    {
        SimpleDayNight sky = Scene.Object("DayNight").AddComponent<SimpleDayNight>();
        sky.SceneLight = Scene.Object("Sun").AddComponent<Light>();
        sky.NightSkybox = new Material();
        sky.NightIntensity = 0.1f;
        Host.Frame();

        // Before any key is pressed the light is at full intensity.
        Assert.Equal(1, sky.SceneLight.intensity);

        Host.Tap(KeyCode.F1);
        // One second after F1 the skybox, light intensity and fog density have reached the night
        // values, checked to 3 decimals.
        Host.Run(1);

        Assert.Same(sky.NightSkybox, RenderSettings.skybox);
        Assert.Equal(0.1f, sky.SceneLight.intensity, 3);
        Assert.Equal(0.05f, RenderSettings.fogDensity, 3);
    }

    [Fact]
    public void TheWeatherHourPicksTheAnimalsAndTheNightLights()
    {
        UniStormMobileWeatherSystem_C weather = Scene.Object("UniStormSystemEditor").AddComponent<UniStormMobileWeatherSystem_C>();
        // The day is very long, so the hour only changes when the test sets it.
        weather.dayLength = 1e9f;
        UniStormTimeEventExample_Mobile events = Scene.Object("TimeEvents", "LightsOnOff").AddComponent<UniStormTimeEventExample_Mobile>();
        events.SceneLights = new[] { Scene.Object("StreetLamp") };
        Scene.Wire(events);
        Light lamp = Scene.Object("Torch", "NightLights").AddComponent<Light>();
        Scene.Object("ListLights").AddComponent<AddLightToList>();
        // Sets an hour, runs a frame, and returns the day animals, night animals, scene lamp and
        // tagged light states in that order.
        Func<int, bool[]> at = hour =>
        {
            weather.hourCounter = hour;
            Host.Frame();
            return new[] { events.DayAnimals.activeSelf, events.NightAnimals.activeSelf, events.SceneLights[0].activeSelf, lamp.enabled };
        };

        weather.hourCounter = 18;
        // The light scan waits 10 s: its flag is still unset at 9.9 s, and the hour checks run
        // after 10.1 s.
        Host.Run(9.9f);
        Assert.False(events.letschecklightsinscene);
        Host.Run(0.2f);

        // Across the hours: 18 has day animals with the lamps on, 16 and 5 have day animals with
        // the lamps off, and 20 and 3 have night animals with the lamps on.
        Assert.Equal(new[] { true, false, true, true }, at(18));
        Assert.Equal(new[] { true, false, false, false }, at(16));
        Assert.Equal(new[] { false, true, true, true }, at(20));
        Assert.Equal(new[] { false, true, true, true }, at(3));
        Assert.Equal(new[] { true, false, false, false }, at(5));

        Light later = Scene.Object("NewTorch", "NightLights").AddComponent<Light>();
        later.enabled = false;
        // A light tagged NightLights that is created later joins LightList within 5 s and is
        // switched on at night.
        Host.Run(5);

        Assert.Contains(later.gameObject, events.LightList);
        Assert.Equal(new[] { false, true, true, true }, at(22));
        Assert.True(later.enabled);
    }

    [Fact]
    public void ZonesSwapTheirPropsSetTheForecastAndTheWeatherFollowsThePlayer()
    {
        UniStormMobileWeatherSystem_C weather = Scene.Object("UniStormSystemEditor").AddComponent<UniStormMobileWeatherSystem_C>();
        UniStormTimeEventExample_Mobile events = Scene.Wire(Scene.Object("TimeEvents").AddComponent<UniStormTimeEventExample_Mobile>());
        GameObject player = Scene.Object("AdvancedPlayerMobile", "Player");
        DangerZoneTrigger danger = Scene.Object("DangerZone").AddComponent<DangerZoneTrigger>();
        danger.Plane1 = new[] { Scene.Object("Calm") };
        danger.Plane2 = new[] { Scene.Object("Danger") };
        danger.Plane2[0].SetActive(false);
        danger.Uni = events.gameObject;
        GameObject holder = Scene.Object("DangerAnimals", "DangerZoneAnimals");
        DangerZoneAnimalsHolder animal = Scene.Object("Bear").AddComponent<DangerZoneAnimalsHolder>();
        animal.Animal = animal.gameObject;
        WeatherZoneExample_C_Mobile storm = Scene.Object("StormZone").AddComponent<WeatherZoneExample_C_Mobile>();
        storm.zoneWeather = 7;
        FollowUniStorm follow = weather.gameObject.AddComponent<FollowUniStorm>();
        follow.player = player.transform;
        weather.transform.position = new Vector3(0, 50, 0);
        Host.Frame();

        // On start the animal moves itself under the object tagged DangerZoneAnimals.
        Assert.Same(holder.transform, animal.transform.parent);

        // Entering the danger zone swaps the calm props for the danger props and sets DangerZone;
        // leaving swaps them back.
        Scene.Enter(danger, player);

        Assert.True(danger.Plane2[0].activeSelf && events.DangerZone);
        Assert.False(danger.Plane1[0].activeSelf);

        Scene.Exit(danger, player);

        Assert.True(danger.Plane1[0].activeSelf);
        Assert.False(danger.Plane2[0].activeSelf || events.DangerZone);

        Scene.Enter(storm, player);
        player.transform.position = new Vector3(10, 2, -4);
        Host.Frame();

        Assert.Equal(7, weather.weatherForecaster);
        // The storm zone sets forecast 7, and the weather object copies the player's x and z while
        // keeping its own height of 50.
        Assert.Equal(new Vector3(10, 50, -4), weather.transform.position);
    }

    [Fact]
    public void TheSurvivalTimeShowsHoursAndMinutesAndIsStoredAtDeath()
    {
        SurvivalTime survival = Scene.Wire(Scene.Object("SurvivalTime").AddComponent<SurvivalTime>());
        survival.DeathScreen.SetActive(false);
        // 3720 s is 62 minutes, shown as 01h:02m.
        survival.timer = 3720;
        Host.Run(5);

        Assert.Equal("01h:02m", survival.timerFormatted);
        Assert.False(survival.DeathScreen.activeSelf);

        survival.playerdead();
        Host.Run(1);

        Assert.True(survival.DeathScreen.activeSelf);
        // Five seconds of run time bring the timer to 3725, and after death it stops counting; the
        // stored best and the text match it.
        Assert.Equal(3725, survival.timer, 1);
        Assert.Equal(survival.timer, PlayerPrefs.GetFloat("timer"));
        Assert.Equal("01h:02m", survival.BestSurvivalTimeText.text);

        // A shorter next run keeps the stored best.
        UnityEngine.Object.Destroy(survival.gameObject);
        SurvivalTime next = Scene.Wire(Scene.Object("SurvivalTime").AddComponent<SurvivalTime>());
        // The next run lasts about 1 s, shorter than the best, so the stored value and
        // BestSurvivalTime stay at the first run's time.
        Host.Run(1);
        next.playerdead();
        Host.Frame();

        Assert.Equal(survival.timer, PlayerPrefs.GetFloat("timer"));
        Assert.Equal(survival.timer, next.BestSurvivalTime);
    }

    [Fact]
    public void TheRatePromptShowsOnLaunches3_6_10And15ThenCountingStartsAgain()
    {
        GameObject prompt = Scene.Object("RateGame");
        // Each pass adds a new prompt component and runs one frame, standing for one launch; the
        // prompt is hidden first so that only that launch can show it.
        int[] shown = Enumerable.Range(1, 16).Where(launch =>
        {
            prompt.SetActive(false);
            Scene.Object("Launch").AddComponent<RateGamePopUp>().RateGame = prompt;
            Host.Frame();
            return prompt.activeSelf;
        }).ToArray();

        Assert.Equal(new[] { 3, 6, 10, 15 }, shown);
        // After launch 15 the count restarts, so launch 16 leaves timesplayed at 1.
        Assert.Equal(1, PlayerPrefs.GetInt("timesplayed"));
    }

    GameObject mainCamera;
    GameObject namedPlayer;

    PlayerManagement Character()
    {
        mainCamera = Scene.Object("MainCamera");
        mainCamera.AddComponent<PlayerWeapon>();
        namedPlayer = Scene.Object("Player", "Player");
        namedPlayer.AddComponent<PlayerControl>();
        // An object named sword1 with a renderer, which is hidden when the sword is drawn.
        Scene.Object("sword1").AddComponent<MeshRenderer>();
        GameObject body = Scene.Object("Elf");
        body.AddComponent<Animator>();
        PlayerManagement manager = body.AddComponent<PlayerManagement>();
        manager.sword = Scene.Object("sword");
        manager.sword.SetActive(false);
        return manager;
    }

    [Fact]
    public void TheSwordTakesASecondToDrawAndSheatheAndDeathLocksControl()
    {
        PlayerManagement manager = Character();
        PlayerWeapon weapon = mainCamera.GetComponent<PlayerWeapon>();
        Assert.False(weapon.enabled);

        Host.Press("TakeSwordOut");
        // Drawing takes a second: nothing has changed at 0.9 s, and the sword, weapon and
        // swordoutt are all on at 1.1 s.
        Host.Run(0.9f);
        Assert.False(manager.sword.activeSelf || weapon.enabled);
        Host.Run(0.2f);

        Assert.True(manager.sword.activeSelf && weapon.enabled && manager.swordoutt);
        Assert.False(GameObject.Find("sword1").GetComponent<MeshRenderer>().enabled);

        Host.Press("TakeSwordIn");
        // Sheathing reverses the draw within 1.1 s and sets swordinn.
        Host.Run(1.1f);

        Assert.False(manager.sword.activeSelf || weapon.enabled);
        Assert.True(manager.swordinn);

        // Death disables the PlayerControl on the object tagged Player.
        manager.playerDead();

        Assert.False(namedPlayer.GetComponent<PlayerControl>().enabled);
    }

    [Fact]
    public void SleepLocksControlAndTheWeaponForFiveSeconds()
    {
        PlayerManagement manager = Character();
        PlayerWeapon weapon = mainCamera.GetComponent<PlayerWeapon>();
        PlayerControl control = namedPlayer.GetComponent<PlayerControl>();
        weapon.enabled = true;
        manager.swordoutt = true;

        Host.Press("Sleep");
        // Sleep turns control and the weapon off for 5 s: still off at 4.9 s and back on by 5.1 s.
        Host.Run(4.9f);

        Assert.False(control.enabled || weapon.enabled);

        Host.Run(0.2f);

        Assert.True(control.enabled && weapon.enabled);
    }

    [Fact]
    public void MovementSetsTheBodysVelocityAndTheArmsSwimWhileMoving()
    {
        GameObject body = Scene.Object("Elf");
        body.AddComponent<Animator>();
        Rigidbody rigidbody = body.AddComponent<Rigidbody>();
        body.AddComponent<PlayerAnimation>();
        PlaySwimAnimation swim = body.AddComponent<PlaySwimAnimation>();
        swim.SwimmingArms = Scene.Object("Arms");
        Animation arms = swim.SwimmingArms.AddComponent<Animation>();
        Host.SetAxis("Horizontal", 1);
        Host.SetAxis("Vertical", 1);
        rigidbody.velocity = new Vector3(0, -3, 0);
        Host.Frame();

        // Unity's Vector3 == compares within a small tolerance, so float results pass. With both
        // axes at 1 the body moves at x 0.4 and z 1 and keeps its vertical speed of -3.
        Assert.True(new Vector3(0.4f, -3, 1) == rigidbody.velocity);

        Host.SetAxis("Vertical", -1);
        Host.Frame();

        // Moving backward gives z -1 and drops the sideways part to 0, even though Horizontal is
        // still 1.
        Assert.True(new Vector3(0, -3, -1) == rigidbody.velocity);

        // A position change since the last frame plays Swimanim at speed 0.5, and the next frame
        // without a move stops it.
        body.transform.position = new Vector3(0, 0, 1);
        Host.Frame();

        Assert.True(arms.IsPlaying("Swimanim"));
        Assert.Equal(0.5f, arms["Swimanim"].speed);

        Host.Frame();

        Assert.False(arms.IsPlaying("Swimanim"));
    }

    [Fact]
    public void WeaponIconsFollowTheirWeapons()
    {
        ShowWeaponIcon icons = Scene.Wire(Scene.Object("WeaponIcons").AddComponent<ShowWeaponIcon>());
        icons.Sniper.SetActive(false);
        icons.Axe.SetActive(false);
        Host.Frame();

        // The sniper and axe icons follow their hidden weapons, while the shotgun and torch icons
        // start shown.
        Assert.Equal(new[] { false, true, false, true }, new[] { icons.SniperImg.activeSelf, icons.ShotgunImg.activeSelf, icons.AxeImg.activeSelf, icons.TorchImg.activeSelf });

        icons.Sniper.SetActive(true);
        icons.Torch.SetActive(false);
        Host.Frame();

        // Showing the sniper and hiding the torch flips those two icons on the next frame.
        Assert.Equal(new[] { true, true, false, false }, new[] { icons.SniperImg.activeSelf, icons.ShotgunImg.activeSelf, icons.AxeImg.activeSelf, icons.TorchImg.activeSelf });
    }

    [Fact]
    public void GCyclesTheCameraThroughThreeViewsAndTheButtonsSwap()
    {
        SwitchCams cams = Scene.Wire(Scene.Object("Cams").AddComponent<SwitchCams>());
        cams.View1.transform.position = new Vector3(1, 0, 0);
        cams.View2.transform.position = new Vector3(2, 0, 0);
        cams.View3.transform.position = new Vector3(3, 0, 0);
        // Each G tap moves the camera to the next view, and the fourth tap wraps back to View1.
        float[] seen = Enumerable.Range(0, 4).Select(press =>
        {
            Host.Tap(KeyCode.G);
            return cams.Cam.transform.position.x;
        }).ToArray();

        Assert.Equal(new[] { 1f, 2f, 3f, 1f }, seen);

        ShowHideCamButtons buttons = Scene.Wire(Scene.Object("CamButtons").AddComponent<ShowHideCamButtons>());
        buttons.opencb.SetActive(false);
        // hidebuttons shows the open button and hides the close button, screen buttons and shot
        // icon; showbuttons brings back the close and screen buttons and hides the open one.
        buttons.hidebuttons();

        Assert.True(buttons.opencb.activeSelf);
        Assert.False(buttons.closecb.activeSelf || buttons.screenbtns.activeSelf || buttons.shoticon.activeSelf);

        buttons.showbuttons();

        Assert.True(buttons.closecb.activeSelf && buttons.screenbtns.activeSelf);
        Assert.False(buttons.opencb.activeSelf);

        Camonoff model = Scene.Wire(Scene.Object("CamModel").AddComponent<Camonoff>());
        RotateButton heater = Scene.Object("HeaterKnob").AddComponent<RotateButton>();
        Host.Frame();

        Assert.False(model.model.activeSelf);
        // On start the camera model is hidden and the knob is turned 90 degrees about z; HeaterOn
        // turns it back to zero within 0.04 s.
        Assert.True(heater.transform.rotation == Quaternion.Euler(0, 0, 90));

        heater.HeaterOn();
        Host.Run(0.04f);

        Assert.True(heater.transform.rotation == Quaternion.identity);
    }
}
