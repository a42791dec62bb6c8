/*
 * Checks small world props, each built on its own with Scene helpers and driven by trigger
 * messages, frames or timed runs. The props are a gate, a cave and tree leaves reacting to the
 * player entering and leaving; cash and a car trigger; timed removal of bodies; taking a pot off
 * the fire; and the fishing buttons. They also include the logo's bullet holes, moving and
 * rotating objects, detaching objects from parents, player spawning and removing a UI item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PropsTests : HostTest
{
    [Fact]
    public void ThePlayerOpensTheGateSeesTheCaveAndPassesTheLeaves()
    {
        GameObject player = Scene.Object("AdvancedPlayerMobile", "Player");
        DoorTrigger gate = Scene.Wire(Scene.Object("GateTrigger").AddComponent<DoorTrigger>());
        CaveTrigger cave = Scene.Wire(Scene.Object("CaveTrigger").AddComponent<CaveTrigger>());
        cave.Cave.SetActive(false);
        cave.CaveFog.SetActive(false);
        DisableMeshOnTrees tree = Scene.Wire(Scene.Object("Tree").AddComponent<DisableMeshOnTrees>());
        tree.Leaf1.AddComponent<MeshCollider>();
        tree.Leaf2.AddComponent<MeshCollider>();

        // Entering opens the gate with its animation and sound, shows the cave and its fog, and
        // switches the leaf colliders off with the tag MS. Exiting reverses each of these.
        Scene.Enter(gate, player);
        Scene.Enter(cave, player);
        Scene.Enter(tree, player);

        Assert.True(gate.HuntersCamp.GetComponent<Animation>().IsPlaying("opengate"));
        Assert.True(gate.HuntersCamp.GetComponent<AudioSource>().isPlaying);
        Assert.True(cave.Cave.activeSelf && cave.CaveFog.activeSelf);
        Assert.False(tree.Leaf1.GetComponent<MeshCollider>().enabled || tree.Leaf2.GetComponent<MeshCollider>().enabled);
        Assert.Equal("MS", tree.Leaf1.tag);

        Scene.Exit(gate, player);
        Scene.Exit(cave, player);
        Scene.Exit(tree, player);

        Assert.True(gate.HuntersCamp.GetComponent<Animation>().IsPlaying("shutgate"));
        Assert.False(cave.Cave.activeSelf || cave.CaveFog.activeSelf);
        Assert.True(tree.Leaf1.GetComponent<MeshCollider>().enabled && tree.Leaf2.GetComponent<MeshCollider>().enabled);
        Assert.Equal("IOC", tree.Leaf2.tag);
    }

    [Fact]
    public void CashAdds500CoinsAndTheCarHurtsAnimals15()
    {
        // Coins start at 100, so the cash's 500 brings them to 600.
        PlayerPrefs.SetInt("PLAYER_COINS", 100);
        MoneyPickup money = Scene.Object("Cash").AddComponent<MoneyPickup>();
        money.Wallet = Scene.Object("Wallet");
        money.Wallet.AddComponent<playerMoney>();
        money.Cash = money.gameObject;
        CarKill car = Scene.Object("RoadKillTrigger").AddComponent<CarKill>();
        GameObject deer = Scene.Object("Deer", "Enemy");
        Emerald_Animal_AI animal = deer.AddComponent<Emerald_Animal_AI>();

        // An object tagged Truck leaves the cash in place; the Player-tagged object entering next
        // collects it.
        Scene.Enter(money, Scene.Object("Truck", "Truck"));
        Assert.True(money.Cash.activeSelf);

        Scene.Enter(money, Scene.Object("AdvancedPlayerMobile", "Player"));
        Scene.Enter(car, deer);
        // The rock has no animal AI, so after both entries the deer's CurrentHealth alone is
        // checked at 85.
        Scene.Enter(car, Scene.Object("Rock"));

        Assert.Equal(600, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.False(money.Cash.activeSelf);
        Assert.Equal(85, animal.CurrentHealth);
    }

    [Fact]
    public void BodiesAreRemovedAfterTenAndThirtySeconds()
    {
        RawImage hitmark = Scene.Object("HitMarker", "Hitmark").AddComponent<RawImage>();
        Scene.Object("Player").AddComponent<Animator>();
        CraftingAndHealthMsgs canvas = Scene.Canvas();
        PlayerMsgManager messages = Scene.Object("MiniMapCircle").AddComponent<PlayerMsgManager>();
        messages.MsgText = canvas.MsgText;
        messages.PlayerMessages = canvas.PlayerMessages;
        GameObject npc = Scene.Object("DeadBandit");
        npc.AddComponent<DeadNpc>();
        GameObject spider = Scene.Object("DeadSpider");
        spider.AddComponent<SpiderDeadMsgandCleanup>();
        Host.Frame();

        // The first frame hides the marker tagged Hitmark.
        Assert.False(hitmark.enabled);

        // Counting every run since the first frame: the bandit body is there at 9.9 s and gone at
        // 10.1 s, and the spider is there at 29.9 s (9.9 + 0.2 + 19.8) and gone at 30.1 s.
        Host.Run(9.9f);
        // A destroyed object converts to false.
        Assert.True(npc);
        Host.Run(0.2f);
        Assert.False(npc);

        Host.Run(19.8f);
        Assert.True(spider);
        Host.Run(0.2f);
        Assert.False(spider);
    }

    [Fact]
    public void EInsideThePotTriggerTakesThePotOffTheFire()
    {
        CraftingAndHealthMsgs canvas = Scene.Canvas();
        GameObject player = Scene.Object("AdvancedPlayerMobile", "Player");
        TakePotTrigger take = Scene.Object("PotTrigger").AddComponent<TakePotTrigger>();
        take.ShowInfo = "Take the pot";
        take.Hidenfo = string.Empty;
        take.DynamicCampFire = Scene.Object("DynamicCampFire");
        CookingPotTrigger pot = take.DynamicCampFire.AddComponent<CookingPotTrigger>();
        pot.PotOnFire = Scene.Object("Pot");
        Host.Frame();

        // Pressing E before the player enters the trigger leaves the pot on the fire.
        Host.Tap(KeyCode.E);
        Assert.True(pot.PotOnFire.activeSelf);

        Scene.Enter(take, player);
        Assert.Equal("Take the pot", canvas.MsgText.text);
        Host.Tap(KeyCode.E);

        Assert.False(pot.PotOnFire.activeSelf);
        // Taking the pot hides it and leaves droppot false.
        Assert.False(pot.droppot);

        Scene.Exit(take, player);
        // Exiting shows Hidenfo, which is empty here.
        Assert.Equal(string.Empty, canvas.MsgText.text);
    }

    [Fact]
    public void TheFishingGameShowsOneButtonAtATime()
    {
        CatchaFishGame game = Scene.Object("FishingGame").AddComponent<CatchaFishGame>();
        game.objectPool = new[] { Scene.Object("Button0"), Scene.Object("Button1"), Scene.Object("Button2") };
        // Every button starts hidden, so each check counts only what NewRandomObject showed.
        game.disableButtons();

        for (int i = 0; i < 10; i++)
        {
            game.NewRandomObject();
            // Across ten draws exactly one button shows each time, so every new pick also hides
            // the one before.
            Assert.Single(game.objectPool, button => button.activeSelf);
        }

        game.disableButtons();
        // CatchFish after disableButtons leaves every button hidden and marks the fish caught.
        game.CatchFish();

        Assert.DoesNotContain(game.objectPool, button => button.activeSelf);
        Assert.True(game.FishCaught);
    }

    [Fact]
    public void TheLogoGetsNineBulletHolesIn2_7Seconds()
    {
        CobraLogoBulletHit logo = Scene.Object("Logo").AddComponent<CobraLogoBulletHit>();
        Scene.Wire(logo);
        // Collects the Image of every public field whose name starts with bullethole; Wire filled
        // each one with a prop that carries an Image.
        Image[] holes = typeof(CobraLogoBulletHit).GetFields().Where(f => f.Name.StartsWith("bullethole")).Select(f => ((GameObject)f.GetValue(logo)).GetComponent<Image>()).ToArray();
        Array.ForEach(holes, hole => hole.enabled = false);

        // At 2.65 s eight holes show; the ninth appears by 2.75 s, along with the shot sound.
        Host.Run(2.65f);
        Assert.Equal(8, holes.Count(hole => hole.enabled));

        Host.Run(0.1f);
        Assert.Equal(9, holes.Count(hole => hole.enabled));
        Assert.True(logo.BulletSound.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void MovingPropsGoBackAndForthSpinAndHoldTheirRotation()
    {
        MovePointToPoint lift = Scene.Object("Lift").AddComponent<MovePointToPoint>();
        lift.Platform = Scene.Object("Platform").transform;
        Spin fan = Scene.Object("Fan").AddComponent<Spin>();
        SetDefaultRotation stair = Scene.Wire(Scene.Object("StairFix").AddComponent<SetDefaultRotation>());
        stair.setrot.transform.rotation = Quaternion.Euler(0, 45, 0);
        List<float> heights = new List<float>();
        // Runs 450 frames and records the platform's local height after each one.
        for (int i = 0; i < 450; i++)
        {
            Host.Frame();
            heights.Add(lift.Platform.localPosition.y);
        }

        // The first frame above 4.8 marks the top; any later height under 0.2 shows the platform
        // came back down.
        int top = heights.FindIndex(y => y > 4.8f);
        Assert.True(top >= 0);
        Assert.Contains(heights.Skip(top), y => y < 0.2f);
        // Unity's quaternion == compares by dot product within a tolerance, so the float drift
        // from spinning frame by frame still passes.
        Assert.True(fan.transform.rotation == Quaternion.Euler(0, 90, 0));
        // The stair takes setrot's rotation of 45 degrees about y.
        Assert.True(stair.Stair.transform.rotation == Quaternion.Euler(0, 45, 0));
    }

    [Fact]
    public void DetachedObjectsKeepTheirPlaceTheSpawnerPlacesThePlayerAndTheItemLosesItsUIItem()
    {
        GameObject parent = Scene.Object("Boat");
        parent.transform.position = new Vector3(5, 0, 0);
        GameObject oar = Scene.Object("Oar");
        // SetParent with false keeps the local position at zero, so the oar sits at the boat's (5,
        // 0, 0).
        oar.transform.SetParent(parent.transform, false);
        oar.AddComponent<DetachFromParent>();
        Detachchildren detach = Scene.Object("Dock").AddComponent<Detachchildren>();
        GameObject rope = Scene.Object("Rope");
        rope.transform.SetParent(parent.transform, false);
        detach.stufftodetach = new[] { rope };
        GameObject template = Scene.Object("Player");
        GameObject spawner = Scene.Object("Spawn");
        spawner.transform.position = new Vector3(0, 3, 9);
        // AddComponent on an inactive object defers Awake until the object is activated, so
        // playerObject is already set when the spawner starts up.
        spawner.SetActive(false);
        spawner.AddComponent<SpawnPlayer_Mobile>().playerObject = template;
        spawner.SetActive(true);
        GameObject house = Scene.Object("HouseItem");
        house.AddComponent<UI_Item>();
        house.AddComponent<UIItemDisable>();
        Host.Frame();

        Assert.Null(oar.transform.parent);
        Assert.Null(rope.transform.parent);
        // Detaching keeps the world position the oar had under the boat.
        Assert.Equal(new Vector3(5, 0, 0), oar.transform.position);
        // The spawned clone sits at the spawner's position.
        Assert.Equal(new Vector3(0, 3, 9), GameObject.Find("Player(Clone)").transform.position);
        // UIItemDisable removes the UI_Item component from its object during the first frame.
        Assert.Null(house.GetComponent<UI_Item>());
    }
}
