/*
 * Drives the shop components through Host frames and checks coins, PlayerPrefs keys, inventory
 * counts and which menu objects are active. Shop builds a Shopping component over a fresh
 * inventory and hides its panels, so each panel can only turn on through a call the test makes.
 * Purchases are read back from the component and from the PLAYER_COINS and OwnsTruck keys. A
 * second Shop call in the same test starts a new component that reads those keys, which is how the
 * tests show that the saved balance outlives the instance. Door and Recovery set up the shop
 * entrance and the vehicle recovery shop the same way.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Vehicles.Aeroplane;
using Xunit;

public class ShopTests : HostTest
{
    /// <summary>
    /// Item id passed both to Scene.Item and to CountItem, so the inventory count the tests read is
    /// for the same item the shop hands out.
    /// </summary>
    const int Banana = 1;

    GameObject player;
    UI_Inventory inventory;

    Shopping Shop(int coins)
    {
        inventory = Scene.Inventory();
        Shopping shop = Scene.Shop();
        player = shop.player;
        // Coins is set before the first Host.Frame, and AVehicleIsOwnedOnce... shows that a stored
        // PLAYER_COINS replaces this value when the component starts.
        shop.Coins = coins;
        shop.UltimateInventoryPro = inventory.gameObject;
        shop.Banana = Scene.Item("Banana", Banana);
        // The panels start hidden, so the asserts after OpenShopMenu and OpenFoodItems prove that
        // those calls switched them on.
        shop.ShopMenu.SetActive(false);
        shop.FoodItems.SetActive(false);
        shop.BuyBannanaCheck.SetActive(false);
        return shop;
    }

    [Fact]
    public void OpeningPausesTimeAndAPurchaseTakesThePriceAndGivesTheItem()
    {
        Shopping shop = Shop(200);
        // This frame lets the component start before the menu is opened.
        Host.Frame();

        shop.OpenShopMenu();
        Host.Frame();

        // While the menu is open the shop pauses the game with timeScale 0 and disables the HUD.
        Assert.Equal(0, Time.timeScale);
        Assert.False(player.GetComponent<vp_SimpleHUD>().enabled);
        Assert.True(shop.ShopMenu.activeSelf);

        shop.OpenFoodItems();
        shop.showBannanaConfirm();

        Assert.True(shop.FoodItems.activeSelf && shop.BuyBannanaCheck.activeSelf);
        Assert.False(shop.GunsItems.activeSelf);

        shop.buyBannana();

        // The banana costs 50: 200 coins minus 50 leaves 150, which is saved to PLAYER_COINS and
        // shown in CoinsText.
        Assert.Equal(150, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal("150", shop.CoinsText.text);
        Assert.Equal(1, inventory.CountItem(Banana));
        Assert.Equal("谢谢 / 香蕉已添加到库存中", shop.GivePlayerItemText.text);

        shop.CloseShopMenu();
        Host.Frame();

        // Closing the menu restores timeScale 1, unpauses audio and re-enables the HUD.
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.True(player.GetComponent<vp_SimpleHUD>().enabled);
        Assert.False(shop.ShopMenu.activeSelf);
    }

    [Fact]
    public void TooFewCoinsBuyNothing()
    {
        Shopping shop = Shop(40);
        Host.Frame();

        // 40 coins is below both prices (50 for the banana, 3000 for the truck), so both calls
        // fail and the message checked is the one the last call left.
        shop.buyBannana();
        shop.buyTruck();

        Assert.Equal("你没有足够的金币", shop.GivePlayerItemText.text);
        Assert.Equal(40, shop.Coins);
        Assert.Equal(0, inventory.CountItem(Banana));
        Assert.Equal(0, PlayerPrefs.GetInt("OwnsTruck"));
        // A refused purchase also plays the GoAwaySound source.
        Assert.True(shop.GoAwaySound.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void AVehicleIsOwnedOnceBoughtAndTheSavedBalanceWinsOnTheNextStart()
    {
        Shopping shop = Shop(3500);
        Host.Frame();

        shop.buyTruck();

        Assert.Equal(1, PlayerPrefs.GetInt("OwnsTruck"));
        // The truck costs 3000: 3500 minus 3000 leaves 500.
        Assert.Equal(500, PlayerPrefs.GetInt("PLAYER_COINS"));

        // This shop is given 9999 coins, yet the test expects 500 after its first frame, so the
        // stored balance and OwnsTruck flag override the field that Shop sets.
        Shopping next = Shop(9999);
        Host.Frame();

        Assert.Equal(500, next.Coins);
        Assert.Equal(1, next.OwnsTruck);
    }

    [Fact]
    public void TheShopFollowsItsHoursAndSendsAPlayerOutOnce()
    {
        Shopping shop = Shop(100);
        ShopVoiceTrigger voice = Scene.Wire(Scene.Object("VoiceTrigger").AddComponent<ShopVoiceTrigger>());
        OpenCloseShop hours = Scene.Object("ShopHours").AddComponent<OpenCloseShop>();
        hours.Shop = shop.gameObject;
        hours.VoiceTrigger = voice.gameObject;
        hours.player = player;
        hours.ShopClosed = new[] { Scene.Object("ClosedSign") };
        hours.ShopClosed[0].SetActive(false);
        hours.ShopOpen = new[] { Scene.Object("OpenSign") };
        // Scene.Wire supplies leavepos, and the test places it so that a player sent out lands on
        // a known point.
        Scene.Wire(hours).leavepos.transform.position = new Vector3(0, 0, -10);
        isplayershoppingtrigger floor = Scene.Object("ShopFloor").AddComponent<isplayershoppingtrigger>();
        floor.Shop = hours.gameObject;
        Host.Frame();

        // The test never sets openshop, so the shop is closed: entering the floor moves the player
        // to leavepos and hides the open sign, voice trigger, menu and lights.
        Scene.Enter(floor, player);
        Host.Frame();

        Assert.Equal(new Vector3(0, 0, -10), player.transform.position);
        Assert.True(hours.ShopClosed[0].activeSelf);
        Assert.False(hours.ShopOpen[0].activeSelf || voice.gameObject.activeSelf || shop.ShopMenu.activeSelf || hours.lights.activeSelf);

        // Putting the player back inside and running a frame checks that nobody is sent out again
        // without a new entry.
        player.transform.position = new Vector3(5, 0, 5);
        Host.Frame();

        Assert.Equal(new Vector3(5, 0, 5), player.transform.position);

        // Setting both flags is enough for the next frame to show the open sign, voice trigger and
        // lights and to hide the closed sign.
        hours.openshop = true;
        hours.lightson = true;
        Host.Frame();

        Assert.True(hours.ShopOpen[0].activeSelf && voice.gameObject.activeSelf && hours.lights.activeSelf);
        Assert.False(hours.ShopClosed[0].activeSelf);

        Scene.Enter(voice, player);

        Assert.True(voice.VoiceTrigger.GetComponent<AudioSource>().isPlaying);
        Assert.True(voice.OpenShopBtn.activeSelf);

        NewOpenCloseShop door = Scene.Object("ShopDoorSign").AddComponent<NewOpenCloseShop>();
        door.shop = shop.gameObject;
        // closeshop and openshop toggle the enabled flag of the Shopping component.
        door.closeshop();
        Assert.False(shop.enabled);
        door.openshop();
        Assert.True(shop.enabled);
    }

    /// <summary>
    /// Builds an EnterShop whose inside and outside spots sit at fixed, different positions, with
    /// every panel hidden; a second call in one test reads the stored playerinshop flag when it
    /// starts.
    /// </summary>
    EnterShop Door()
    {
        EnterShop door = Scene.Object("ShopDoor").AddComponent<EnterShop>();
        door.Player = player;
        Scene.Wire(door);
        door.InshopPostion.transform.position = new Vector3(10, 0, 10);
        door.OutshopPostion.transform.position = new Vector3(0, 0, -3);
        door.Inshop.SetActive(false);
        door.EnterButton.SetActive(false);
        door.ExitButton.SetActive(false);
        door.BlackScreen.SetActive(false);
        return door;
    }

    [Fact]
    public void EnteringTheShopTakesThreeSecondsAndIsRestoredOnTheNextStart()
    {
        // The door takes its Player from this field, so the field must be set before Door runs.
        player = Scene.Object("Player", "Player");
        EnterShop door = Door();
        Host.Frame();

        Scene.Enter(door, player);
        Assert.True(door.EnterButton.activeSelf);
        Assert.False(door.ExitButton.activeSelf);

        door.GoInShop();
        // At 2.9 s the screen is still black and the player has not moved; 0.2 s later (3.1 s) the
        // move is done, so the switch falls between those times.
        Host.Run(2.9f);

        Assert.True(door.BlackScreen.activeSelf);
        Assert.Equal(Vector3.zero, player.transform.position);

        Host.Run(0.2f);

        Assert.False(door.BlackScreen.activeSelf);
        Assert.Equal(new Vector3(10, 0, 10), player.transform.position);
        Assert.Equal(1, PlayerPrefs.GetInt("playerinshop"));

        // A fresh door reads playerinshop = 1 on start and shows the inside object instead of the
        // outside one.
        EnterShop next = Door();
        Host.Frame();

        Assert.True(next.Inshop.activeSelf);
        Assert.False(next.Outshop.activeSelf);

        Scene.Enter(next, player);
        Assert.True(next.ExitButton.activeSelf);

        next.GoOutShop();
        // 3.1 s covers the same delay on the way out, and the flag returns to 0.
        Host.Run(3.1f);

        Assert.Equal(new Vector3(0, 0, -3), player.transform.position);
        Assert.Equal(0, PlayerPrefs.GetInt("playerinshop"));
        Assert.True(next.Outshop.activeSelf);
    }

    /// <summary>
    /// The balance is stored before the component is added so that its start reads it; Truck and
    /// TruckPos are set apart so that a recovery shows up as a change of position.
    /// </summary>
    RecoveryShop Recovery(int coins)
    {
        PlayerPrefs.SetInt("PLAYER_COINS", coins);
        RecoveryShop recovery = Scene.Object("RecoveryShop").AddComponent<RecoveryShop>();
        Scene.Wire(recovery);
        recovery.TruckPos.transform.position = new Vector3(1, 2, 3);
        recovery.Truck.transform.position = new Vector3(50, -4, 50);
        recovery.RecoverTruckCheck.SetActive(false);
        recovery.NoVehicleTxt.SetActive(false);
        return recovery;
    }

    [Fact]
    public void AnOwnedVehicleIsRecoveredForItsPrice()
    {
        // Ownership comes from the OwnsTruck key, set before the component starts.
        PlayerPrefs.SetInt("OwnsTruck", 1);
        RecoveryShop recovery = Recovery(300);
        Host.Frame();

        recovery.OpenShopMenu();
        recovery.RecoverTruck();

        Assert.Equal("300", recovery.CoinsText.text);
        Assert.True(recovery.RecoverTruckCheck.activeSelf);

        recovery.BuyRecoverTruck();

        // Recovery costs 250: 300 minus 250 leaves 50, and the truck moves to TruckPos.
        Assert.Equal(50, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(new Vector3(1, 2, 3), recovery.Truck.transform.position);
        Assert.Equal("卡车恢复了/你的卡车停在商店外面", recovery.RecoverySucces.text);
    }

    [Fact]
    public void NoVehicleOrTooFewCoinsMoveNothing()
    {
        // 249 is one coin under the 250 price, and this test does not set OwnsTruck, so
        // RecoverTruck shows the no-vehicle text instead of the confirm panel.
        RecoveryShop recovery = Recovery(249);
        Host.Frame();

        recovery.RecoverTruck();

        Assert.True(recovery.NoVehicleTxt.activeSelf);
        Assert.False(recovery.RecoverTruckCheck.activeSelf);

        recovery.BuyRecoverTruck();

        Assert.Equal("你没有足够金币", recovery.RecoverySucces.text);
        Assert.Equal(249, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(new Vector3(50, -4, 50), recovery.Truck.transform.position);
    }

    [Fact]
    public void ARecoveredAirplaneIsBackAndStopped()
    {
        RecoveryShop recovery = Recovery(250);
        GameObject plane = Scene.Object("Airplane");
        // The plane starts inactive, still moving and flagged as flown, so the recovery must
        // reactivate it, place it, stop it and clear isinplane.
        plane.AddComponent<Rigidbody>().velocity = new Vector3(0, -30, 40);
        plane.AddComponent<AudioSource>();
        plane.AddComponent<AeroplaneAudio>();
        plane.AddComponent<AeroplaneController>().isinplane = true;
        plane.AddComponent<AeroplanePropellerAnimator>();
        plane.SetActive(false);
        recovery.AirPlane = plane;
        recovery.AirPlanePos.transform.position = new Vector3(7, 0, 7);
        Host.Frame();

        recovery.BuyRecoverAirPlane();

        Assert.True(plane.activeSelf);
        Assert.Equal(new Vector3(7, 0, 7), plane.transform.position);
        Assert.Equal(Vector3.zero, plane.GetComponent<Rigidbody>().velocity);
        Assert.False(plane.GetComponent<AeroplaneController>().isinplane);
        // 250 minus 250 is 0, so the exact price is enough.
        Assert.Equal(0, PlayerPrefs.GetInt("PLAYER_COINS"));
    }
}
