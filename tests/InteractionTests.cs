/*
 * Checks the look-and-press-E interactions. BasicInteraction looks from the camera at whatever
 * sits 2 units ahead and shows the hand or the item's name. Pressing E toggles a tent door, a
 * campfire, a door or a flap, or starts a loot search. Aimed puts each object in that path, and
 * the previous object is deactivated first so only one collider is there to hit.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class InteractionTests : HostTest
{
    BasicInteraction look;
    Image hand;
    Text name;

    /// <summary>
    /// The player's view: the main camera and the look script at the origin, facing +z, with the
    /// hand and the interaction text.
    /// </summary>
    void View()
    {
        Scene.Object("MainCamera", "MainCamera").AddComponent<Camera>();
        hand = Scene.Object("Hand").AddComponent<Image>();
        name = Scene.Object("MsgTextInteract").AddComponent<Text>();
        look = Scene.Object("FPSCamera").AddComponent<BasicInteraction>();
        // All bits are set, so the look script's layer mask accepts every layer.
        look.Layers = ~0;
    }

    /// <summary>
    /// Places a named object 2 units straight ahead of the view, which sits at the origin facing
    /// +z, with a box collider for the look to hit.
    /// </summary>
    static GameObject Aimed(string name)
    {
        GameObject thing = Scene.Object(name);
        thing.transform.position = new Vector3(0, 0, 2);
        thing.AddComponent<BoxCollider>();
        return thing;
    }

    [Fact]
    public void TheHandShowsOnATentDoorAndEOpensAndClosesIt()
    {
        View();
        TentDoor door = Scene.Wire(Aimed("TentDoor").AddComponent<TentDoor>());
        door.DoorOpenPos.transform.rotation = Quaternion.Euler(0, 90, 0);
        // Turned off first so that the frame is what shows it.
        hand.enabled = false;
        Host.Frame();

        Assert.True(hand.enabled);

        Host.Tap(KeyCode.E);

        Assert.True(door.open);
        Assert.True(door.TentZipDoor.transform.rotation == Quaternion.Euler(0, 90, 0));

        Host.Tap(KeyCode.E);

        Assert.False(door.open);
        Assert.True(door.TentZipDoor.transform.rotation == Quaternion.identity);

        // Deactivating the door takes its collider out of the look's path, so the hand hides
        // again.
        door.gameObject.SetActive(false);
        Host.Frame();

        Assert.False(hand.enabled);

        hand.enabled = true;
        // An object with no interaction script in the look's path keeps the hand hidden.
        Aimed("Rock");
        Host.Frame();

        Assert.False(hand.enabled);
    }

    [Fact]
    public void EPutsOutACampfireAndRelightsIt()
    {
        View();
        SimpleCampfire campfire = Aimed("Campfire").AddComponent<SimpleCampfire>();
        campfire.FireLight = Scene.Object("FireLight").AddComponent<Light>();
        campfire.FireParticles = new[] { Scene.Object("Flames").AddComponent<ParticleSystem>() };
        Host.Frame();

        Host.Tap(KeyCode.E);

        Assert.False(campfire.FireLight.enabled);
        Assert.False(campfire.FireParticles[0].isPlaying);

        Host.Tap(KeyCode.E);

        Assert.True(campfire.FireLight.enabled);
        Assert.True(campfire.FireParticles[0].isPlaying);
    }

    [Fact]
    public void EOpensADoorMovesAFlapAndSearchesLoot()
    {
        View();
        DoorScript door = Aimed("Door").AddComponent<DoorScript>();
        Host.Tap(KeyCode.E);

        Assert.True(door.DoorOpen);
        Assert.True(door.transform.rotation == Quaternion.Euler(0, 90, 0));

        door.gameObject.SetActive(false);
        FlapScript flap = Aimed("Flap").AddComponent<FlapScript>();
        flap.FlapSpeed = 10;
        flap.FlapClose = new Vector3(0, 1, 2);
        Host.Tap(KeyCode.E);
        // At speed 10, two seconds bring the flap within 0.001 of FlapClose.
        Host.Run(2);

        Assert.True(Vector3.Distance(new Vector3(0, 1, 2), flap.transform.localPosition) <= 0.001f);

        flap.gameObject.SetActive(false);
        SearchLoot loot = Aimed("Crate").AddComponent<SearchLoot>();
        loot.Loot = "Pistol";
        loot.LootPickups = Scene.Object("BanditCamp");
        BanditCampsLootPickups camp = loot.LootPickups.AddComponent<BanditCampsLootPickups>();
        GetItemName label = loot.gameObject.AddComponent<GetItemName>();
        label.ItemName = "Crate";
        Host.Frame();

        // The text shown comes from the aimed object's GetItemName.
        Assert.Equal("Crate", name.text);

        Host.Tap(KeyCode.E);

        // E hands the crate's Loot string to the camp's pickups and starts its search.
        Assert.True(camp.Searching);
        Assert.Equal("Pistol", camp.LootName);

        loot.gameObject.SetActive(false);
        Aimed("Rock");
        Host.Frame();

        // Aiming at something with no item name clears the text.
        Assert.Equal(string.Empty, name.text);
    }
}
