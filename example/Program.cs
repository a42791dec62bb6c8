/*
 * Main wires the scene in order: weather and a main camera, the canvas and inventory, then the
 * player with its vitals. It then plays the session's steps one after another: an hour in the
 * cold, a berry bush, a felled tree, a building piece, the shop and the workstation. The steps
 * share one inventory, whose counts after looting, building and buying are read back by id. They
 * also share the canvas's MsgText, which each step's message overwrites. Prop, Item and Piece
 * build the objects that the scripts show, pick up or place.
 */
using System;
using EasyBuildSystem.Scripts.Internal;
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: builds the scene in code, as the game's scene holds it, and plays a
/// short session through the stand-in host, printing what the scripts compute.
/// </summary>
public static class Example
{
    /// <summary>
    /// These ids are the keys the inventory counts by: 12 and 15 match its log and long-leaf ids.
    /// Item puts each id on the UI_Item that PickupItem reads, and CountItem reads it back.
    /// </summary>
    const int Log = 12;
    const int LongLeaf = 15;
    const int Banana = 1;

    public static void Main()
    {
        Host.Restart();
        // UTF8 lets any character outside ASCII in the scripts' texts print as written.
        Console.OutputEncoding = System.Text.Encoding.UTF8;

        // The weather: 45 degrees, one in-game minute a second, from 8:00.
        GameObject weather = new GameObject("UniStormSystemEditor");
        // 45 replaces the default of 70; the clock keeps its defaults.
        weather.AddComponent<UniStormMobileWeatherSystem_C>().temperature = 45;

        // Camera.main finds the camera by this tag. Without it, PlacePrefab places nothing and the
        // aim check finds no piece.
        GameObject camera = new GameObject("MainCamera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();

        // The canvas with its message panel, and the inventory.
        CraftingAndHealthMsgs messages = new GameObject("GameCanvas") { tag = "GameCanvas" }.AddComponent<CraftingAndHealthMsgs>();
        messages.MsgText = Prop("MsgText").GetComponent<Text>();
        messages.PlayerMessages = Prop("PlayerMessages");
        UI_Inventory inventory = new GameObject("UltimateInventoryPro") { tag = "UltimateInv" }.AddComponent<UI_Inventory>();

        // The player with its vitals.
        GameObject player = new GameObject("AdvancedPlayerMobile") { tag = "Player" };
        player.AddComponent<BoxCollider>();
        player.AddComponent<PlayerHealth1>();
        // Starving and Freezing look up PlayerVitalsExample on their own object each time their
        // five-second timer runs out, so they must share the player object. Adding them before the
        // vitals is fine because the lookup happens only then.
        player.AddComponent<Starving>();
        player.AddComponent<Freezing>();
        player.AddComponent<Drowning>();
        player.AddComponent<Dehidrated>();
        player.AddComponent<vp_SimpleHUD>();
        PlayerVitalsExample vitals = player.AddComponent<PlayerVitalsExample>();
        vitals.AdvancedPlayerMobile = player;
        vitals.GameCanvas = messages.gameObject;
        // The controller keeps its default motor acceleration of 0.18.
        vitals.ChangePlayerSpeeds = player.AddComponent<vp_FPController>();
        vitals.EatAudio = Prop("EatAudio");
        vitals.HeavyBreathingAudio = Prop("HeavyBreathingAudio");
        vitals.DrowningAudio = Prop("DrowningAudio");
        vitals.FreezingWarningMsg = Prop("FreezingWarningMsg");
        vitals.StarvingWarningMsg = Prop("StarvingWarningMsg");
        vitals.ThirstWarningMsg = Prop("ThirstWarningMsg");
        vitals.DrowningWarningMsg = Prop("DrowningWarningMsg");

        Host.Frame();
        Console.WriteLine("Start:            food " + vitals.ffood + ", water " + vitals.water + ", warmth " + vitals.wwarmth);

        // An in-game hour passes in the cold.
        Host.Run(60);
        Console.WriteLine("After an hour:    food " + vitals.ffood + ", water " + vitals.water + ", warmth " + vitals.wwarmth.ToString("0.0"));

        // The player eats at a berry bush.
        GameObject bush = new GameObject("BerryBush");
        bush.AddComponent<BerryBushTrigger>();
        EatBerryTrigger berries = bush.AddComponent<EatBerryTrigger>();
        berries.BerryBush = bush;
        Host.Frame();
        // SendMessage calls OnTriggerEnter on every component of the bush. The collider passed is
        // the player's BoxCollider, the one GetComponent<Collider> finds.
        bush.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
        Console.WriteLine("At the bush:      \"" + messages.MsgText.text + "\"");
        Host.Tap(KeyCode.E);
        Console.WriteLine("Ate a berry:      food " + vitals.ffood + ", water " + vitals.water + ", \"" + messages.MsgText.text + "\"");
        bush.SendMessage("OnTriggerExit", player.GetComponent<Collider>());

        // A felled tree gives its logs.
        AddLogsInventory logs = new GameObject("FelledTree").AddComponent<AddLogsInventory>();
        logs.log = Item("Log", Log);
        logs.leaf = Item("LongLeaf", LongLeaf);
        Host.Frame();
        // CountItem gives 0 for an id never picked up, so the counts print even if the tree gave
        // nothing.
        Console.WriteLine("Looted the tree:  logs " + inventory.CountItem(Log) + ", long leaves " + inventory.CountItem(LongLeaf) + ", \"" + messages.MsgText.text + "\"");

        // Building: the prefab collection, the placement and its panel.
        EbsManager manager = new GameObject("EbsManager").AddComponent<EbsManager>();
        // GetAllPrefabs copies the list in this order, so the foundation (id 1) comes before the
        // pillar (id 2).
        manager.Collection.Prefabs.Add(Piece("Wood Foundation", 1));
        manager.Collection.Prefabs.Add(Piece("Wood Pillar", 2));
        Text selected = new GameObject("TextInformationSelectedPrefab").AddComponent<Text>();
        new GameObject("MsgText") { tag = "messagetext" }.AddComponent<Text>();
        EbsFirstPersonPlacement placement = new GameObject("BuildingPlacement").AddComponent<EbsFirstPersonPlacement>();
        placement.SelectedPrefab = selected;
        SimpleUI panel = new GameObject("BuildPanel").AddComponent<SimpleUI>();
        panel.TextControlSelectedPrefab = selected;
        panel.Resources = new GameObject("Resources").AddComponent<Text>();
        panel.BuildItemsImages = new GameObject[0];
        panel.TextControlMode = new GameObject("TextControlMode").AddComponent<Text>();
        panel.TextInformationSwitchPrefab = new GameObject("TextInformationSwitchPrefab").AddComponent<Text>();
        panel.TextInformationValidatePrefab = new GameObject("TextInformationValidatePrefab").AddComponent<Text>();
        panel.TextInformationCancelPrefab = new GameObject("TextInformationCancelPrefab").AddComponent<Text>();
        panel.TextInformationLockScreen = new GameObject("TextInformationLockScreen").AddComponent<Text>();
        panel.TextInformationActivePlacementMode = new GameObject("TextInformationActivePlacementMode").AddComponent<Text>();
        panel.TextInformationActiveDestructionMode = new GameObject("TextInformationActiveDestructionMode").AddComponent<Text>();
        panel.TextInformationAdvancedSelectionMenu = new GameObject("TextInformationAdvancedSelectionMenu").AddComponent<Text>();
        Host.Tap(KeyCode.E);
        Host.Tap(KeyCode.F11);
        Host.Frame();
        Console.WriteLine("Chose a piece:    " + selected.text + ", costs " + panel.Resources.text + ", " + panel.TextControlMode.text);
        // Reading the key from the placement keeps the tap in step with whatever key it is set to;
        // EbsPlacement's default is Mouse0.
        Host.Tap(placement.ValidateActionKey);
        // Instantiate names a copy with "(Clone)" after its source, and PlacePrefab activates it
        // so Find can return it. If nothing was placed, Find returns null and the next line
        // throws.
        GameObject pillar = GameObject.Find("Wood Pillar(Clone)");
        // With the camera at the origin facing forward, the copy stands ActionDistance ahead, at
        // (0, 0, 5) for the default of 5.
        Console.WriteLine("Placed:           " + pillar.name + " at " + pillar.transform.position + ", logs left " + inventory.CountItem(Log));

        // The shop: open it, buy a banana, close it.
        GameObject shopObject = new GameObject("Shop");
        Shopping shop = shopObject.AddComponent<Shopping>();
        shop.Coins = 200;
        shop.player = player;
        shop.UltimateInventoryPro = inventory.gameObject;
        shop.Banana = Item("Banana", Banana);
        shop.CoinsText = new GameObject("CoinsText").AddComponent<Text>();
        shop.GivePlayerItemText = new GameObject("GivePlayerItemText").AddComponent<Text>();
        shop.CashSound = Prop("CashSound");
        shop.ShopMenu = Prop("ShopMenu");
        shop.OpenShopBtn = Prop("OpenShopBtn");
        shop.RewardIcon = Prop("RewardIcon");
        shop.FailedIcon = Prop("FailedIcon");
        shop.GetCoinsConfirmed = Prop("GetCoinsConfirmed");
        shop.GetCoinsCancel = Prop("GetCoinsCancel");
        Host.Frame();
        shop.OpenShopMenu();
        Host.Frame();
        Console.WriteLine("Opened the shop:  coins " + shop.CoinsText.text + ", time scale " + Time.timeScale);
        shop.buyBannana();
        Console.WriteLine("Bought a banana:  coins " + shop.CoinsText.text + ", bananas " + inventory.CountItem(Banana) + ", \"" + shop.GivePlayerItemText.text + "\"");
        shop.CloseShopMenu();
        Host.Frame();
        Console.WriteLine("Closed the shop:  time scale " + Time.timeScale);

        // The workstation: drop gunpowder and metal, then craft pistol ammo.
        WorkStation station = new GameObject("WorkStation").AddComponent<WorkStation>();
        station.gunpowderText = new GameObject("gunpowderText").AddComponent<Text>();
        station.metalText = new GameObject("metalText").AddComponent<Text>();
        station.msgText = new GameObject("msgText").AddComponent<Text>();
        station.AddSound = Prop("AddSound");
        station.HammerSound = Prop("HammerSound");
        station.SpawnPos = new GameObject("SpawnPos");
        station.PistolAmmo = new GameObject("PistolAmmo");
        WorkStationAddRecourcesTrigger bench = new GameObject("AddResources").AddComponent<WorkStationAddRecourcesTrigger>();
        bench.workStation = station.gameObject;
        // Gunpowder is listed twice, so two objects with that tag arrive.
        foreach (string tag in new[] { "gunpowder", "gunpowder", "metalscrap" })
        {
            // The tag equals the name, one object per entry.
            GameObject material = new GameObject(tag) { tag = tag };
            material.AddComponent<PassToBin>();
            // AddComponent returns the new collider, which becomes OnTriggerEnter's argument on
            // the bench's components. The PassToBin added first lets a counted material remove
            // itself through SendToBin.
            bench.gameObject.SendMessage("OnTriggerEnter", material.AddComponent<BoxCollider>());
        }
        Host.Frame();
        Console.WriteLine("Dropped:          gunpowder " + station.gunpowder + ", metal " + station.metal);
        station.CreatePistolAmmo();
        // As at the pillar, Find returns null and this line throws if no copy of PistolAmmo was
        // made.
        Console.WriteLine("Crafted:          \"" + station.msgText.text + "\", gunpowder " + station.gunpowder + ", metal " + station.metal + ", " + GameObject.Find("PistolAmmo(Clone)").name);
    }

    /// <summary>
    /// A scene object that the scripts switch, show or play.
    /// </summary>
    static GameObject Prop(string name)
    {
        // AudioSource, Image and Text all sit on one object, so the script can find whichever of
        // them it needs.
        GameObject go = new GameObject(name);
        go.AddComponent<AudioSource>();
        go.AddComponent<Image>();
        go.AddComponent<Text>();
        return go;
    }

    /// <summary>
    /// An item's prefab: not in the world, carrying its inventory id.
    /// </summary>
    static GameObject Item(string name, int id)
    {
        // The copy, not this object, ends up counted.
        GameObject item = new GameObject(name);
        item.AddComponent<UI_Item>().itemID = id;
        // Inactive keeps the prefab out of the world, and any copy made from it by Instantiate
        // starts inactive too.
        item.SetActive(false);
        return item;
    }

    /// <summary>
    /// A building piece's prefab in the collection.
    /// </summary>
    static EbsPrefab Piece(string name, int id)
    {
        GameObject piece = new GameObject(name);
        // The collider is what the aim raycast hits. A placed copy can then be found through its
        // EbsPrefab and removed.
        piece.AddComponent<BoxCollider>();
        EbsPrefab prefab = piece.AddComponent<EbsPrefab>();
        prefab.Id = id;
        prefab.Name = name;
        // Keeping the collection's piece inactive means only its copies, which PlacePrefab
        // activates and marks Placed, stand in the world or count as aimed at.
        piece.SetActive(false);
        return prefab;
    }
}
