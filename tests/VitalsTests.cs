/*
 * Checks the player vitals component: how food, water, warmth, air and stamina fall and refill
 * over simulated time, how saved values come back, and how eating, triggers and damage feed into
 * them. World creates the weather system and message canvas, Player adds the player itself, and
 * Vitals does both in that order. The tests change vitals by setting fields or calling the
 * component's methods, advance time with Host.Run or Host.Frame, then compare values. Where a
 * value comes from a per-second rate, the comparison allows a tolerance.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class VitalsTests : HostTest
{
    UniStormMobileWeatherSystem_C weather;
    CraftingAndHealthMsgs canvas;

    void World()
    {
        weather = Scene.Weather();
        canvas = Scene.Canvas();
    }

    /// <summary>
    /// Adds only the player; SavedVitals... calls it again after destroying the first player, so
    /// the same world is reused.
    /// </summary>
    static PlayerVitalsExample Player(string name = "AdvancedPlayerMobile")
    {
        return Scene.Player(name);
    }

    PlayerVitalsExample Vitals(string name = "AdvancedPlayerMobile")
    {
        World();
        return Player(name);
    }

    [Fact]
    public void ColdWaterAndRunningWearTheVitalsDownAndRestRefillsThem()
    {
        PlayerVitalsExample vitals = Vitals();
        // The player is under water and running for the same 10 s.
        vitals.UnderWater();
        Host.Press("Run");
        Host.Run(10);

        // 1.5 warmth a second in the cold, 0.1 back for running.
        Assert.Equal(86, vitals.wwarmth, 1);
        // The expected values match 3.5 air and 1.5 stamina lost per second: 100 minus 35 gives
        // 65, and 100 minus 15 gives 85.
        Assert.Equal(65, vitals.air, 1);
        Assert.Equal(85, vitals.stamina, 1);
        // Food stays at 100 over these 10 s.
        Assert.Equal(100, vitals.ffood);

        vitals.HeadAbovewater();
        Host.Release("Run");
        Host.Run(2);

        // Two seconds above water bring air back to 100, and stamina rises 5.5 a second at rest:
        // 85 plus 11 gives 96.
        Assert.Equal(100, vitals.air, 1);
        Assert.Equal(96, vitals.stamina, 1);
    }

    [Fact]
    public void FoodAndWaterFallOncePerInGameHour()
    {
        PlayerVitalsExample vitals = Vitals();
        // Each 60 s costs 2 food and 3 water in this world, and the second 60 s costs the same
        // again (96 and 94), so the loss is steady.
        Host.Run(60);

        Assert.Equal(98, vitals.ffood);
        Assert.Equal(97, vitals.water);

        Host.Run(60);

        Assert.Equal(96, vitals.ffood);
        Assert.Equal(94, vitals.water);
    }

    [Fact]
    public void EmptyVitalsSwitchOnTheirWarningsUntilRefilled()
    {
        PlayerVitalsExample vitals = Vitals();
        Host.Frame();
        // All four vitals are emptied and the player is put under water, so after one frame every
        // warning, including drowning, should be on.
        vitals.ffood = 0;
        vitals.water = 0;
        vitals.wwarmth = 0;
        vitals.air = 0;
        vitals.UnderWater();
        Host.Frame();

        Assert.True(vitals.GetComponent<Starving>().enabled && vitals.StarvingWarningMsg.activeSelf);
        Assert.True(vitals.GetComponent<Dehidrated>().enabled && vitals.ThirstWarningMsg.activeSelf);
        Assert.True(vitals.GetComponent<Freezing>().enabled && vitals.FreezingWarningMsg.activeSelf);
        Assert.True(vitals.GetComponent<Drowning>().enabled && vitals.DrowningWarningMsg.activeSelf);

        // Refilling, surfacing and running 0.1 s turn each warning component and message off
        // again.
        vitals.RestoreVitals();
        vitals.HeadAbovewater();
        Host.Run(0.1f);

        Assert.False(vitals.GetComponent<Starving>().enabled || vitals.StarvingWarningMsg.activeSelf);
        Assert.False(vitals.GetComponent<Dehidrated>().enabled || vitals.ThirstWarningMsg.activeSelf);
        Assert.False(vitals.GetComponent<Freezing>().enabled || vitals.FreezingWarningMsg.activeSelf);
        Assert.False(vitals.GetComponent<Drowning>().enabled || vitals.DrowningWarningMsg.activeSelf);
    }

    [Fact]
    public void SavedVitalsComeBackOnTheNextStartAndRestoreFillsThem()
    {
        PlayerVitalsExample vitals = Vitals();
        Host.Frame();
        vitals.ffood = 40;
        vitals.water = 30;
        vitals.wwarmth = 20;
        vitals.ddryness = 10;
        vitals.stamina = 50;
        // SaveVitals writes the values, and the first player is destroyed so that the next one can
        // only get them from storage.
        vitals.SaveVitals();
        Object.Destroy(vitals.gameObject);
        // The menu flag must be 1 for a new player to load saved vitals;
        // AStartNotLoadedFromTheMenu... shows that a start without it keeps them full.
        PlayerPrefs.SetInt("isgameloadedfrommenu", 1);

        PlayerVitalsExample next = Player();
        Host.Frame();

        Assert.Equal(40, next.ffood, 0);
        Assert.Equal(30, next.water, 0);
        Assert.Equal(20, next.wwarmth, 0);
        Assert.Equal(10, next.ddryness, 0);
        Assert.Equal(50, next.stamina, 0);

        next.RestoreVitals();

        // RestoreVitals sets all five vitals to 100 at once.
        Assert.Equal(new[] { 100f, 100f, 100f, 100f, 100f }, new[] { next.ffood, next.water, next.wwarmth, next.ddryness, next.stamina });
    }

    [Fact]
    public void AStartNotLoadedFromTheMenuKeepsTheVitalsFull()
    {
        World();
        // The stored food of 40 is not used, because this test does not set the menu-load flag.
        PlayerPrefs.SetFloat("ffood", 40);
        PlayerVitalsExample vitals = Player();
        Host.Frame();

        Assert.Equal(100, vitals.ffood);
    }

    [Fact]
    public void EatingAndDrinkingChangeTheVitalsWithSoundAndMessage()
    {
        PlayerVitalsExample vitals = Vitals();
        PlayerHealth1 health = vitals.GetComponent<PlayerHealth1>();
        vitals.ffood = 50;
        vitals.water = 50;

        // Cooked meat adds its argument, 50 plus 30 giving 80, plays the eat sound and enables the
        // message panel.
        vitals.eatmeat(30);

        Assert.Equal(80, vitals.ffood);
        Assert.True(vitals.EatAudio.GetComponent<AudioSource>().isPlaying);
        Assert.True(canvas.PlayerMessages.GetComponent<Image>().enabled);
        Assert.Equal("你吃了一块熟牛排, + 100食物", canvas.MsgText.text);

        // Clean water adds 20 (50 to 70) and leaves health untouched.
        vitals.drinkwater(20);

        Assert.Equal(70, vitals.water);
        Assert.True(vitals.DrinkAudio.GetComponent<AudioSource>().isPlaying);
        Assert.Equal("你喝了淡水, + 100水", canvas.MsgText.text);
        Assert.Equal(100, health.health);

        // Raw meat adds 25 (80 to 105, above 100 until the next frame) and dirty water takes 25
        // (70 to 45); together they cost 20 health, 100 to 80.
        vitals.eatrawmeat(25);
        vitals.drinkdirtywater(25);

        Assert.Equal(105, vitals.ffood);
        Assert.Equal(45, vitals.water);
        Assert.True(vitals.BurpAudio.GetComponent<AudioSource>().isPlaying);
        Assert.Equal("你喝了盐水感到恶心, - 25水", canvas.MsgText.text);
        Assert.Equal(80, health.health);

        Host.Frame();

        // One frame clamps food back to 100.
        Assert.Equal(100, vitals.ffood);
    }

    [Fact]
    public void WaterFireAndShelterTriggersFollowThePlayer()
    {
        PlayerVitalsExample vitals = Vitals();
        GameObject player = vitals.gameObject;
        PlayerVitalsWater lake = Scene.Object("Lake").AddComponent<PlayerVitalsWater>();
        lake.AdvancedPlayerMobile = player;
        PlayerVitalsFire fire = Scene.Object("CampFire").AddComponent<PlayerVitalsFire>();
        ShelterTrigger shelter = Scene.Object("Shelter").AddComponent<ShelterTrigger>();
        // farpos is where the weather follower is sent while the player is sheltered.
        vitals.farpos.transform.position = new Vector3(0, 1000, 0);
        Host.Frame();

        // An object tagged Truck entering the lake does not set isInWater; only the player does.
        Scene.Enter(lake, Scene.Object("Truck", "Truck"));
        Assert.False(vitals.isInWater);
        Scene.Enter(lake, player);
        Assert.True(vitals.isInWater);
        Scene.Exit(lake, player);
        Assert.False(vitals.isInWater);

        Scene.Enter(fire, player);
        Assert.True(vitals.isAtFire);
        Scene.Exit(fire, player);
        Assert.False(vitals.isAtFire);

        // Shelter is detected on stay rather than on enter.
        Scene.Stay(shelter, player);
        Assert.True(vitals.isSheltered);
        Assert.Equal(new Vector3(0, 1000, 0), vitals.playerWeather.transform.position);
        Scene.Exit(shelter, player);
        Assert.False(vitals.isSheltered);
        // Leaving the shelter puts the weather object back at the origin.
        Assert.Equal(Vector3.zero, vitals.playerWeather.transform.position);
    }

    [Fact]
    public void EachPressAtTheBerryBushEatsOneBerry()
    {
        PlayerVitalsExample vitals = Vitals();
        GameObject bush = Scene.Object("BerryBush");
        BerryBushTrigger berries = bush.AddComponent<BerryBushTrigger>();
        EatBerryTrigger eat = bush.AddComponent<EatBerryTrigger>();
        eat.BerryBush = bush;
        Host.Frame();
        vitals.ffood = 50;
        vitals.water = 50;

        // Entering shows the prompt, and each E tap eats one berry for 1 food and 1 water: 50
        // becomes 52 after two taps, and BerrysAte counts 2.
        Scene.Enter(eat, vitals.gameObject);
        Assert.Equal("按下手按键吃浆果", canvas.MsgText.text);
        Host.Tap(KeyCode.E);
        Host.Tap(KeyCode.E);

        Assert.Equal(52, vitals.ffood);
        Assert.Equal(52, vitals.water);
        Assert.Equal(2, berries.BerrysAte);

        Scene.Exit(eat, vitals.gameObject);
        // After the player leaves, the prompt is cleared and a tap eats nothing.
        Host.Tap(KeyCode.E);

        Assert.Equal(string.Empty, canvas.MsgText.text);
        Assert.Equal(2, berries.BerrysAte);
    }

    [Fact]
    public void AnAppleHealsAndFreezingAndStarvingEndTheSurvivalTime()
    {
        PlayerVitalsExample vitals = Vitals("Player");
        vitals.gameObject.AddComponent<Animator>();
        PlayerHealth1 health = vitals.GetComponent<PlayerHealth1>();
        PlayerMsgManager messages = Scene.Object("MiniMapCircle").AddComponent<PlayerMsgManager>();
        messages.gameObject.AddComponent<AudioSource>();
        // The manager gets one clip plus the same text and panel that the asserts read.
        messages.playersounds = new[] { new AudioClip() };
        messages.MsgText = canvas.MsgText;
        messages.PlayerMessages = canvas.PlayerMessages;
        SurvivalTime survival = Scene.Wire(Scene.Object("SurvivalTime").AddComponent<SurvivalTime>());
        survival.DeathScreen.SetActive(false);
        Host.Frame();
        health.health = 80;
        vitals.ffood = 50;

        // The apple adds 5 health (80 to 85) and 15 food (50 to 65).
        messages.ateapple();

        Assert.Equal(85, health.health);
        Assert.Equal(65, vitals.ffood);

        // The apple message stays up for about 7 s: on at 6.9 s and off by 7.1 s.
        Host.Run(6.9f);
        Assert.True(canvas.MsgText.enabled);
        Host.Run(0.2f);
        Assert.False(canvas.MsgText.enabled);

        // The apple's timer is spent: the next message keeps its own time.
        messages.spiderdead();
        Host.Run(3.9f);
        Assert.True(canvas.MsgText.enabled);

        // Cold and hunger each take 10 health every 5 s while warmth and food are empty.
        vitals.wwarmth = 0;
        vitals.ffood = 0;
        // After 6 s one cold tick and one hunger tick have landed: 85 minus 20 gives 65.
        Host.Run(6);

        Assert.Equal(65, health.health);
        Assert.False(survival.DeathScreen.activeSelf);

        // The next 20 s add four more pairs of ticks, 80 health in all, which is enough to take 65
        // to zero, so the death screen is up and the survival timer is stored.
        Host.Run(20);

        Assert.True(survival.DeathScreen.activeSelf);
        Assert.Equal(survival.timer, PlayerPrefs.GetFloat("timer"));
        Assert.True(survival.timer > 0);
    }

    [Fact]
    public void ColdHurtsOnlyOutsideShelterAndAwayFromFire()
    {
        PlayerVitalsExample vitals = Vitals();
        PlayerHealth1 health = vitals.GetComponent<PlayerHealth1>();

        // Each of the first three damageplayer calls has one protection (shelter, fire, or a
        // temperature of 70), and none of them costs health.
        vitals.inshelter();
        vitals.damageplayer();
        vitals.notinshelter();
        vitals.AtFire();
        vitals.damageplayer();
        vitals.NotAtFire();
        weather.temperature = 70;
        vitals.damageplayer();

        Assert.Equal(100, health.health);

        weather.temperature = 45;
        // At 45, with no shelter or fire, one call costs 10 health.
        vitals.damageplayer();

        Assert.Equal(90, health.health);
    }

    [Fact]
    public void ATiredPlayerTiresFasterAndWakingResetsTheClock()
    {
        PlayerVitalsExample vitals = Vitals();
        UniStorm_Clock_C clock = weather.GetComponent<UniStorm_Clock_C>();
        vitals.SleepWarningMsg.SetActive(false);

        // A tired, running player loses 4.5 stamina a second (100 to 91 in 2 s), three times the
        // rested 1.5, and motor acceleration drops to 0.16.
        vitals.Tired();
        Host.Press("Run");
        Host.Run(2);

        Assert.True(vitals.SleepWarningMsg.activeSelf);
        Assert.Equal(91, vitals.stamina, 1);
        Assert.Equal(0.16f, vitals.ChangePlayerSpeeds.MotorAcceleration);

        Host.Release("Run");
        Host.Run(2);

        // At rest a tired player gains 2.5 a second, 91 plus 5 giving 96, against 5.5 when rested.
        Assert.Equal(96, vitals.stamina, 1);

        vitals.asleep();
        Assert.True(clock.sleeping);
        // The hour is set to 23 before waking; NotTired moves it to 6, ends the clock's sleep,
        // puts acceleration back to 0.18 and hides the warning.
        weather.hourCounter = 23;

        vitals.NotTired();

        Assert.Equal(0.18f, vitals.ChangePlayerSpeeds.MotorAcceleration);
        Assert.Equal(6, weather.hourCounter);
        Assert.False(clock.sleeping);
        Assert.False(vitals.SleepWarningMsg.activeSelf);
    }
}
