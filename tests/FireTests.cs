/*
 * Runs fire scripts through simulated time and checks what they switch on and off. The scenarios
 * are a campfire burning down to ash, a fireplace that takes one wood from the inventory and
 * leaves charcoal, a spreading fire that burns a tent, and a thrown fire that sticks to an animal.
 * Each test builds its own scene with the Scene helpers. It then advances that scene with
 * Host.Frame, Host.Run or direct trigger and collision messages, so every assertion reads state
 * after a known number of seconds.
 */
using UnityEngine;
using Xunit;

public class FireTests : HostTest
{
    [Fact]
    public void ACampfireBurnsItsLogsDownToAshAndStopsWarmingAndCooking()
    {
        // Scene.Player also makes the canvas object named GameCanvas, which is why the Find on the
        // next line succeeds.
        Scene.Player();
        CookingSmeltingInfo cooking = GameObject.Find("GameCanvas").AddComponent<CookingSmeltingInfo>();
        // Set true here so the burnout can be seen clearing it.
        cooking.FireReadyForCooking = true;
        GameObject campfire = Scene.Object("DynamicCampFire");
        campfire.AddComponent<PlayerVitalsFire>();
        campfire.AddComponent<CookingTrigger>();
        campfire.AddComponent<BoilWaterTrigger>();
        FireBurning fire = campfire.AddComponent<FireBurning>();
        fire.DynamicCampFire = campfire;
        fire.CraftedCampfire = Scene.Object("CraftedCampfire");
        // Disabled so the crafted campfire survives until the burnout switches its remover on.
        fire.CraftedCampfire.AddComponent<vp_Remover>().enabled = false;
        Scene.Wire(fire);
        // Wire leaves every prop active, so the ash and effects are turned off here and the first
        // frame must light the effects itself.
        fire.Ashpile.SetActive(false);
        fire.FireEffects.SetActive(false);
        fire.FireWoodLit = 460;
        Host.Frame();

        // With 460 set, one frame is enough for the label to show the remaining time as a whole
        // number after its prefix.
        Assert.Equal("剩余时间：460", fire.FireWoodLitText.text);
        Assert.True(fire.FireEffects.activeSelf && fire.normallog1.activeSelf);

        // Just over 10 s is enough for the first log to turn burnt while the second still shows
        // unburnt.
        Host.Run(10.1f);

        Assert.False(fire.normallog1.activeSelf);
        Assert.True(fire.burntlog1.activeSelf);
        Assert.True(fire.normallog2.activeSelf);
        Assert.False(fire.burntlog2.activeSelf);

        // Setting the fuel to 0.5 and then running 1 s takes it past zero, so every burnout step
        // below has run.
        fire.FireWoodLit = 0.5f;
        Host.Run(1);

        Assert.True(fire.Ashpile.activeSelf);
        Assert.False(fire.FireEffects.activeSelf || fire.FireWood.activeSelf);
        Assert.False(campfire.GetComponent<PlayerVitalsFire>().enabled || campfire.GetComponent<CookingTrigger>().enabled || campfire.GetComponent<BoilWaterTrigger>().enabled);
        Assert.False(cooking.FireReadyForCooking);
        Assert.True(fire.CraftedCampfire.GetComponent<vp_Remover>().enabled);
        Assert.False(fire.enabled);

        // The remover takes the burnt campfire away 10 s after it is switched on.
        Host.Run(9);
        // A destroyed Unity object converts to false, so this tells "still there at 9 s" apart
        // from "removed by 10.1 s".
        Assert.True(fire.CraftedCampfire);
        Host.Run(1.1f);
        Assert.False(fire.CraftedCampfire);
    }

    PlayerVitalsExample player;
    UI_Inventory inventory;

    /// <summary>
    /// Builds a player, an inventory and a wired fireplace, with charcoal spawning at (1, 0, 1) and
    /// a 5 s burn, so a test can run a whole fire quickly.
    /// </summary>
    FirePlaceBurning FirePlace()
    {
        player = Scene.Player();
        inventory = Scene.Inventory();
        FirePlaceBurning fireplace = Scene.Wire(Scene.Object("FirePlace").AddComponent<FirePlaceBurning>());
        fireplace.spawncharcpos.transform.position = new Vector3(1, 0, 1);
        fireplace.AddWoodButton.SetActive(false);
        fireplace.DontHaveWood.SetActive(false);
        fireplace.Flames.SetActive(false);
        fireplace.FireWoodLitTime = 5;
        return fireplace;
    }

    [Fact]
    public void AFireplaceBurnsOneLogWarmsThePlayerAndLeavesCharcoal()
    {
        FirePlaceBurning fireplace = FirePlace();
        Scene.Give(inventory, (int)Item.ItemType.Wood, 1);
        Host.Frame();

        Scene.Stay(fireplace, player.gameObject);
        Assert.True(fireplace.AddWoodButton.activeSelf);

        // givewood takes the single wood given above, and the next Stay then finds the fire lit
        // and marks the player as at the fire.
        fireplace.givewood();
        Host.Frame();
        Scene.Stay(fireplace, player.gameObject);

        Assert.Equal(0, inventory.CountItem(12));
        Assert.False(fireplace.AddWoodButton.activeSelf);
        Assert.True(fireplace.Flames.activeSelf);
        Assert.True(player.isAtFire);

        // Running exactly FireWoodLitTime, which is 5 s, burns the log out.
        Host.Run(5);

        Assert.Equal(new Vector3(1, 0, 1), GameObject.Find("Charcoal(Clone)").transform.position);
        Assert.False(fireplace.Flames.activeSelf || fireplace.FirePlaceLit);
        // After burnout the burn time is back at 500, not the 5 set in FirePlace.
        Assert.Equal(500, fireplace.FireWoodLitTime);
    }

    [Fact]
    public void WithoutWoodTheNoticeShowsUntilThePlayerLeaves()
    {
        FirePlaceBurning fireplace = FirePlace();
        Host.Frame();

        fireplace.givewood();
        Scene.Stay(fireplace, player.gameObject);

        Assert.True(fireplace.DontHaveWood.activeSelf);
        Assert.False(fireplace.AddWoodButton.activeSelf || fireplace.FireHasWood);

        // isAtFire is set first so that the Exit below can be seen clearing it.
        player.AtFire();
        Scene.Exit(fireplace, player.gameObject);

        Assert.False(fireplace.DontHaveWood.activeSelf || player.isAtFire);
    }

    [Fact]
    public void AFireCatchesTheTentAndBurnsItToAshAndPoles()
    {
        GameObject template = Scene.Object("Sheltertent");
        template.AddComponent<MeshRenderer>();
        template.AddComponent<MeshCollider>();
        template.AddComponent<BoxCollider>();
        BurnShelter burn = template.AddComponent<BurnShelter>();
        burn.enabled = false;
        Scene.Wire(burn);
        burn.FireEffectstent.SetActive(false);
        burn.FireEffectstent1.SetActive(false);
        burn.FireEffectstent2.SetActive(false);
        burn.Ashpile.SetActive(false);
        burn.Burntpole1.SetActive(false);
        // The template is inactive, so its copy's scripts first run when the copy is activated.
        // The copy's BurnShelter starts disabled, like the template's. The wired props are not
        // children of the template, so both share them, which is why the assertions read burn's
        // fields.
        template.SetActive(false);
        GameObject tent = Object.Instantiate(template);
        tent.SetActive(true);
        CatchFireTrigger spread = Scene.Object("FireSpread").AddComponent<CatchFireTrigger>();
        Host.Frame();

        // The player entering the spread trigger sets nothing alight; the object tagged
        // Camoshelter entering afterwards does.
        Scene.Enter(spread, Scene.Object("Player", "Player"));
        Host.Frame();
        Assert.False(burn.FireEffectstent.activeSelf);

        Scene.Enter(spread, Scene.Object("Camo", "Camoshelter"));
        // Timeline from the Camoshelter entering: at 20.1 s two effects burn, at 35.1 s the third
        // does, at 58.1 s the tent is ash and poles, and at 88.2 s it is destroyed.
        Host.Run(20.1f);

        Assert.True(burn.FireEffectstent.activeSelf && burn.FireEffectstent1.activeSelf);
        Assert.False(burn.FireEffectstent2.activeSelf);

        Host.Run(15);
        Assert.True(burn.FireEffectstent2.activeSelf);

        Host.Run(23);

        Assert.False(tent.GetComponent<MeshRenderer>().enabled || tent.GetComponent<BoxCollider>().enabled);
        Assert.True(burn.Ashpile.activeSelf && burn.Burntpole1.activeSelf);
        Assert.False(burn.FireEffectstent.activeSelf || burn.cover.activeSelf);

        Host.Run(30.1f);

        // Unity's == treats a destroyed object as null.
        Assert.True(tent == null);
    }

    [Fact]
    public void AFireThatHitsAnAnimalSticksToIt()
    {
        AttachFireTrigger molotov = Scene.Object("Molotov").AddComponent<AttachFireTrigger>();
        molotov.Fire = Scene.Object("Fire");
        molotov.Fire.AddComponent<Rigidbody>();
        GameObject wolf = Scene.Object("Wolf", "EmeraldAi");

        molotov.gameObject.SendMessage("OnCollisionEnter", new Collision(Scene.Object("Rock")));
        // An untagged rock leaves the fire unparented; the wolf tagged EmeraldAi is what catches
        // it below.
        Assert.Null(molotov.Fire.transform.parent);

        molotov.gameObject.SendMessage("OnCollisionEnter", new Collision(wolf));

        Assert.Same(wolf.transform, molotov.Fire.transform.parent);
        // Once parented and made kinematic with no gravity, the fire moves with the wolf instead
        // of falling away.
        Assert.True(molotov.Fire.GetComponent<Rigidbody>().isKinematic);
        Assert.False(molotov.Fire.GetComponent<Rigidbody>().useGravity);
    }
}
