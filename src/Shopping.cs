/*
 * Runs an in-game coin shop. One MonoBehaviour holds the coin balance, the shop panels and the
 * item prefabs wired in the Inspector, and offers public methods for UI buttons to call. Opening
 * the shop sets GamePaused, which Update turns into a frozen time scale, and the category methods
 * show one item panel at a time. Each item follows three steps: a show method reveals its Check
 * and Cancel buttons, a buy method spends coins, and a cancel method hides the pair again. A
 * purchase lowers the balance, saves it to PlayerPrefs under COINS, refreshes CoinsText and hands
 * cloned prefabs to a UI_Inventory component, while vehicles only set a saved ownership flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

/// <summary>
/// Every public method here takes no arguments, so each can be bound directly to a UI Button's
/// OnClick list in the Inspector.
/// </summary>
public class Shopping : MonoBehaviour {

	[Header("Coins / Coins UI Text")]	[Space(10)]
	public GameObject DailyRewards;
	/// <summary>
	/// Current balance. The Inspector value matters only while nothing is saved: Start passes it to
	/// PlayerPrefs.GetInt as the default, so once PLAYER_COINS has been written, the stored value
	/// replaces it.
	/// </summary>
	public int Coins;
	/// <summary>
	/// Label for Coins; every method that changes or re-reads the balance rewrites it with
	/// Coins.ToString().
	/// </summary>
	public Text CoinsText;
	public Text adsucces;
	/// <summary>
	/// Polled by Update. When it equals 1, Update calls GiveRewardcoins and sets it back to 0, so
	/// each time it is set to 1 pays out once, on the next Update.
	/// </summary>
	public int adwatched = 0;
	private bool finishAd = false;
	[Header("Reward Faled Icons")]	[Space(10)]
	[Space(5)]
	public GameObject RewardIcon;
	/// <summary>
	/// HideIcons switches both icons off. GiveRewardcoins switches RewardIcon on, while this class
	/// only ever switches FailedIcon off.
	/// </summary>
	public GameObject FailedIcon;

	[Space(5)]	[Space(10)]
	[Header("Get Coins UI Buttons")]
	public GameObject GetCoins;
	/// <summary>
	/// Confirmation pair for the reward video: ConfirmRewardVideo shows both, and CancelRewardVideo
	/// and HideIcons hide both.
	/// </summary>
	public GameObject GetCoinsConfirmed;
	public GameObject GetCoinsCancel;

	[Space(5)]	[Space(10)]
	[Header("Open / Close Shop Buttons")]
	public GameObject GoAwaySound;
	public GameObject CashSound;
	/// <summary>
	/// Root of the shop UI. OpenShopMenu and CloseShopMenu toggle it and always set OpenShopBtn to
	/// the opposite state.
	/// </summary>
	public GameObject ShopMenu;
	public GameObject OpenShopBtn;
	public GameObject CloseShopBtn;
	
	[Space(10)]	[Space(5)]
	[Header("Food Item Categories")]
	public GameObject FoodItems;	
	/// <summary>
	/// Item prefabs. Buy methods pass PickupItem a fresh Instantiate clone on every purchase, so
	/// the referenced object itself is never handed to the inventory.
	/// </summary>
	public GameObject Banana;
	public GameObject GreenApple;
	public GameObject PurifiedWaterBottle;
	public GameObject FizzyLoca;
	public GameObject TunaFish;

	[Space(5)]	[Space(10)]
	[Header("Buy / Cancel Buttons")]
	public GameObject BuyBannanaCheck;
	public GameObject BuyBannanaCancel;
	public GameObject BuyAppleCheck;
	public GameObject BuyAppleCancel;
	public GameObject BuyWaterCheck;
	public GameObject BuyWaterCancel;
	public GameObject BuyFizzyLocaCheck;
	public GameObject BuyFizzyLocaCancel;
	public GameObject BuyTunaCheck;
	public GameObject BuyTunaCancel;


	[Space(10)]	[Space(5)]
	[Header("Building Item Categories")]
	public GameObject BuildingItems;
	public GameObject WoodPlank;
	public GameObject LogPickup;
	public GameObject Stone;
	public GameObject Metal;
	[Space(10)]	[Space(5)]
	[Header("Buy / Cancel Buttons")]
	public GameObject BuyWoodPlankCheck;
	public GameObject BuyWoodPlankCancel;
	public GameObject BuyWoodLogCheck;
	public GameObject BuyWoodLogCancel;
	public GameObject BuyStoneCheck;
	public GameObject BuyStoneCancel;
	public GameObject BuyMetalCheck;
	public GameObject BuyMetalCancel;

	[Header("Health Item Categories")]
	[Space(10)]	[Space(5)]
	public GameObject HealthItems;
	public GameObject Medkit;
	public GameObject Cloth;
	[Space(10)]	[Header("Buy / Cancel Buttons")]	[Space(5)]
	public GameObject BuyMedKitCheck;
	public GameObject BuyMedKitCancel;
	public GameObject BuyClothCheck;
	public GameObject BuyClothCancel;

	[Space(10)]	[Header("Special Item Categories")]	[Space(5)]
	public GameObject SpecialItems;
	public GameObject Truck;
	public GameObject Airplane;
	public GameObject Boat;
	/// <summary>
	/// Ownership flags that Start reads from the keys OwnsTruck, OwnsAirplane and OwnsBoat. A key
	/// never saved reads as 0, and the vehicle buy methods store 1.
	/// </summary>
	public int OwnsTruck;
	public int OwnsAirplane;
	public int OwnsBoat;
	[Header("Buy / Cancel Buttons")]	[Space(10)]	[Space(5)]
	public GameObject BuyTruckCheck;
	public GameObject BuyTruckCancel;
	public GameObject BuyAirplaneCheck;
	public GameObject BuyAirplaneCancel;
	public GameObject BuyBoatCheck;
	public GameObject BuyBoatCancel;

	[Header("Ammo /Fuel Item Categories")]	[Space(10)]	[Space(5)]
	public GameObject AmmoItems;
	public GameObject ShotGunShells;
	public GameObject Fuel;
	public GameObject SniperBullets;
	public GameObject PistolBullets;
	public GameObject SMGBullets;
	public GameObject RevolverBullets;
	public GameObject AssaultRifleBullets;
	[Header("Buy / Cancel Buttons")]	[Space(10)]	[Space(5)]
	public GameObject BuyShotGunShellsCheck;
	public GameObject BuyShotGunShellsCancel;
	public GameObject BuyFuelCheck;
	public GameObject BuyFuelCancel;
	public GameObject BuySniperBulletsCheck;
	public GameObject BuySniperBulletsCancel;
	public GameObject BuyPistolBulletsCheck;
	public GameObject BuyPistolBulletsCancel;
	public GameObject BuySMGBulletsCheck;
	public GameObject BuySMGBulletsCancel;
	public GameObject BuyRevolverBulletsCheck;
	public GameObject BuyRevolverBulletsCancel;
	public GameObject BuyAssaultRifleBulletsCheck;
	public GameObject BuyAssaultRifleBulletsCancel;

	[Header("Tools Weapons Item Categories")]	[Space(10)]	[Space(5)]
	public GameObject ToolWeaponsItems;
	public GameObject Hammer;
	public GameObject Axe;
	public GameObject Pickaxe;
	public GameObject FishingRod;
	[Space(10)]	[Space(5)]
	[Header("Buy / Cancel Buttons")]
	public GameObject BuyHammerCheck;
	public GameObject BuyHammerCancel;
	public GameObject BuyAxeCheck;
	public GameObject BuyAxeCancel;
	public GameObject BuyPickaxeCheck;
	public GameObject BuyPickaxeCancel;
	public GameObject BuyFishingRodCheck;
	public GameObject BuyFishingRodCancel;

	[Space(10)]	[Header("Guns Item Categories")]	[Space(5)]
	public GameObject GunsItems;
	public GameObject SniperRifle;
	public GameObject Shotgun;
	public GameObject Pistol;
	public GameObject SMG;
	public GameObject Revolver;
	public GameObject AssaultRifle;
	[Space(10)]	[Header("Buy / Cancel Buttons")]	[Space(5)]
	public GameObject BuySniperRifleCheck;
	public GameObject BuySniperRifleCancel;
	public GameObject BuyShotgunCheck;
	public GameObject BuyShotgunCancel;
	public GameObject BuyPistolCheck;
	public GameObject BuyPistolCancel;
	public GameObject BuySMGCheck;
	public GameObject BuySMGCancel;
	public GameObject BuyRevolverCheck;
	public GameObject BuyRevolverCancel;
	public GameObject BuyAssaultRifleCheck;
	public GameObject BuyAssaultRifleCancel;

	[Space(10)]	[Header("Player Inventory")]	[Space(5)]
	public bool nospace = false;
	/// <summary>
	/// Must carry the UI_Inventory component. Item purchases fetch it with GetComponent for each
	/// PickupItem call and once more for UpdateInventoryUI.
	/// </summary>
	public GameObject UltimateInventoryPro;
	/// <summary>
	/// Shared status line. Purchases write a thank-you text, NoCoins writes a not-enough-coins text
	/// and showWoodPlankConfirm may write an inventory-full text; cancels, category switches and
	/// CloseShopMenu clear it.
	/// </summary>
	public Text GivePlayerItemText;

	/// PAUSE GAME IF PLAYERS OPEN SHOP
	public GameObject SpawnPos;
	/// <summary>
	/// Must carry a vp_SimpleHUD component; OpenShopMenu disables it and CloseShopMenu enables it
	/// again.
	/// </summary>
	public GameObject player;
	/// <summary>
	/// OpenShopMenu sets it and CloseShopMenu clears it. Update turns it into Time.timeScale on
	/// every frame: 0 while true, 1 while false.
	/// </summary>
	public bool GamePaused = false;

	/// <summary>
	/// PlayerPrefs key for the balance. Every save and reload of Coins uses it, so changing the
	/// string would make existing saves fall back to the Inspector value.
	/// </summary>
	public const string COINS = "PLAYER_COINS";
	public bool playerwatchedad;
	
	// Use this for initialization
	void Start(){
		// The second argument is the fallback when the key is absent. With no save and an
		// Inspector value of 200, Coins stays 200; with a saved 750, it becomes 750.
		Coins = PlayerPrefs.GetInt (COINS, Coins);
		CoinsText.text = Coins.ToString ();
		// No default is passed for the flags, so one never saved reads as 0.
		OwnsBoat = PlayerPrefs.GetInt ("OwnsBoat");
		OwnsAirplane = PlayerPrefs.GetInt ("OwnsAirplane");
		OwnsTruck = PlayerPrefs.GetInt ("OwnsTruck");
	}

	void Update () {
		// Because this runs on every frame, any other code that sets Time.timeScale is overwritten
		// on the next frame. With the scale at 0, time-scaled movement and physics stop, but
		// Update keeps running, so closing the shop can still restore the scale.
		if (GamePaused == true) {
			Time.timeScale = 0; AudioListener.pause = false;	}
		if (GamePaused == false) {
			// Outside the shop the listener plays, so the game's audio is heard.
			Time.timeScale = 1; AudioListener.pause = false;	}
		// Resetting to 0 straight after the call keeps the next frame from paying another 500.
		if (adwatched == 1) {
			GiveRewardcoins (); adwatched = 0; }
		// Refreshes the label only when the balance is exactly 0; other values are shown by the
		// methods that change them.
		if (Coins == 0) {
			Coins = 0; CoinsText.text = Coins.ToString();	}
		// The list covers wood plank, banana, apple, cloth, fizzy drink, fuel, medkit, tuna,
		// water, wood log and stone; metal, tools, guns and every ammo type except fuel keep their
		// Check buttons. Only Check buttons are touched, so Cancel stays usable.
		if (nospace == true) {
			BuyWoodPlankCheck.SetActive (false);
			BuyBannanaCheck.SetActive (false);
			BuyAppleCheck.SetActive (false);
			BuyClothCheck.SetActive (false);
			BuyClothCheck.SetActive (false);
			BuyFizzyLocaCheck.SetActive (false);
			BuyFuelCheck.SetActive (false);
			BuyMedKitCheck.SetActive (false);
			BuyTunaCheck.SetActive (false);
			BuyWaterCheck.SetActive (false);
			BuyWoodLogCheck.SetActive (false);
			BuyWoodPlankCheck.SetActive (false);
			BuyStoneCheck.SetActive (false);
		}
	}
		/// <summary>
		/// Adds a fixed 500 coins, saves and re-reads the total, shows it and switches RewardIcon
		/// on; 40 coins become 540. It then calls CheckCoins here and on a GameSlyce.PlayerData
		/// component that must be attached to DailyRewards, or GetComponent returns null and the
		/// call throws.
		/// </summary>
		public void GiveRewardcoins () {
			Coins = Coins + 500;
			PlayerPrefs.SetInt (COINS, Coins);
			// Reading the value straight back makes Coins match what PlayerPrefs now holds; every
			// buy method repeats this write-then-read step.
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			RewardIcon.SetActive (true);
			CheckCoins ();
			DailyRewards.GetComponent<GameSlyce.PlayerData> ().CheckCoins ();
		}
	/// <summary>
	/// Reloads Coins and its label from the saved value. Any change saved under PLAYER_COINS
	/// elsewhere appears here, and any unsaved change to the Coins field is overwritten.
	/// </summary>
	public void CheckCoins () {
		Coins = PlayerPrefs.GetInt (COINS, Coins);
		CoinsText.text = Coins.ToString ();
	}
	/// <summary>
	/// Clears the reward feedback and the reward-video pair; every category switch and
	/// CloseShopMenu call it.
	/// </summary>
	public void HideIcons() {
		RewardIcon.SetActive (false); FailedIcon.SetActive (false);
		GetCoinsConfirmed.SetActive (false); GetCoinsCancel.SetActive (false);
	}
	/// <summary>
	/// Only reveals the pair; no coins change here.
	/// </summary>
	public void ConfirmRewardVideo() {
		GetCoinsConfirmed.SetActive (true); GetCoinsCancel.SetActive (true);
	}
	public void CancelRewardVideo() {
		GetCoinsConfirmed.SetActive (false); GetCoinsCancel.SetActive (false);
	}
	/// <summary>
	/// Shows Food and hides the other six panels. All seven Open methods share this body with a
	/// different panel active. Each closes only the banana Check/Cancel pair, so the pairs of other
	/// items keep whatever state they had.
	/// </summary>
	public void OpenFoodItems() {
		FoodItems.SetActive (true); HealthItems.SetActive (false);
		SpecialItems.SetActive (false); AmmoItems.SetActive (false);
		BuildingItems.SetActive (false);ToolWeaponsItems.SetActive (false);
		GunsItems.SetActive (false);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Same switch as OpenFoodItems with only HealthItems left active, which holds the medkit and
	/// cloth purchases.
	/// </summary>
	public void OpenHealthItems() {
		FoodItems.SetActive (false); HealthItems.SetActive (true);
		SpecialItems.SetActive (false); AmmoItems.SetActive (false);
		BuildingItems.SetActive (false);ToolWeaponsItems.SetActive (false);
		GunsItems.SetActive (false);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Leaves only SpecialItems active; the vehicle purchases linked to its fields set ownership
	/// flags and do not add inventory items.
	/// </summary>
	public void OpenSpecialItems() {
		FoodItems.SetActive (false); HealthItems.SetActive (false);
		SpecialItems.SetActive (true); AmmoItems.SetActive (false);
		BuildingItems.SetActive (false);ToolWeaponsItems.SetActive (false);
		GunsItems.SetActive (false);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Leaves only AmmoItems active; every ammo and fuel purchase costs 500 coins.
	/// </summary>
	public void OpenAmmoItems() {
		FoodItems.SetActive (false); HealthItems.SetActive (false);
		SpecialItems.SetActive (false); AmmoItems.SetActive (true);
		BuildingItems.SetActive (false);ToolWeaponsItems.SetActive (false);
		GunsItems.SetActive (false);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Leaves only BuildingItems active; these purchases add 10 or 20 clones in one go.
	/// </summary>
	public void OpenBuildingItems() {
		FoodItems.SetActive (false); HealthItems.SetActive (false);
		SpecialItems.SetActive (false); AmmoItems.SetActive (false);
		BuildingItems.SetActive (true);ToolWeaponsItems.SetActive (false);
		GunsItems.SetActive (false);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Leaves only ToolWeaponsItems active; each tool purchase costs 500 coins and adds one clone.
	/// </summary>
	public void OpenToolItems() {
		FoodItems.SetActive (false); HealthItems.SetActive (false);
		SpecialItems.SetActive (false); AmmoItems.SetActive (false);
		BuildingItems.SetActive (false);ToolWeaponsItems.SetActive (true);
		GunsItems.SetActive (false);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Leaves only GunsItems active; gun prices range from 2000 to 6000 coins.
	/// </summary>
	public void OpenGunsItems() {
		FoodItems.SetActive (false); HealthItems.SetActive (false);
		SpecialItems.SetActive (false); AmmoItems.SetActive (false);
		BuildingItems.SetActive (false);ToolWeaponsItems.SetActive (false);
		GunsItems.SetActive (true);
		HideIcons ();	CancelshowBannanaConfirm ();	GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// First step of a banana purchase. It changes only visibility; nothing is spent until
	/// buyBannana runs.
	/// </summary>
	public void showBannanaConfirm() {
		BuyBannanaCheck.SetActive (true);
		BuyBannanaCancel.SetActive (true);
	}
	/// <summary>
	/// Also called by every Open...Items method, so it clears the status line as well as hiding the
	/// pair.
	/// </summary>
	public void CancelshowBannanaConfirm() {
		BuyBannanaCheck.SetActive (false);
		BuyBannanaCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 50. The test is &gt;=, so an exact balance is enough: 50 coins buys it and leaves 0,
	/// while 49 goes to NoCoins and changes nothing. The Check/Cancel pair stays visible
	/// afterwards, so each further press buys again while coins last.
	/// </summary>
	public void buyBannana() {
		if (Coins >= 50) {
			Coins = Coins - 50;
			// The deduction is already in PlayerPrefs before any inventory call, so it stays
			// recorded even if a later step throws.
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 香蕉已添加到库存中";
			// Instantiate makes a new scene copy for the inventory to take. UpdateInventoryUI
			// follows so the display matches the new contents.
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Banana));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showAppleConfirm() {
		BuyAppleCheck.SetActive (true);
		BuyAppleCancel.SetActive (true);
	}
	public void CancelshowAppleConfirm() {
		BuyAppleCheck.SetActive (false);
		BuyAppleCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 50, same flow as buyBannana with GreenApple. From 120 coins: 120 &gt;= 50, and the
	/// balance becomes 70.
	/// </summary>
	public void buyApple() {
		if (Coins >= 50) {
			Coins = Coins - 50;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 青苹果已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(GreenApple));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showWaterConfirm() {
		BuyWaterCheck.SetActive (true);
		BuyWaterCancel.SetActive (true);
	}
	public void CancelshowWaterConfirm() {
		BuyWaterCheck.SetActive (false);
		BuyWaterCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 100. From 70 coins, 70 &lt; 100 fails the test and only NoCoins runs, so neither the
	/// balance nor the inventory changes.
	/// </summary>
	public void buyWater() {
		if (Coins >= 100) {
			Coins = Coins - 100;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 水瓶已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(PurifiedWaterBottle));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showFizzyLocaConfirm() {
		BuyFizzyLocaCheck.SetActive (true);
		BuyFizzyLocaCancel.SetActive (true);
	}
	public void CancelshowFizzyLocaConfirm() {
		BuyFizzyLocaCheck.SetActive (false);
		BuyFizzyLocaCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 150, adding one FizzyLoca clone; 400 coins leave 250.
	/// </summary>
	public void buyFizzyLoca() {
		if (Coins >= 150) {
			Coins = Coins - 150;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 碳酸水已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(FizzyLoca));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showTunaConfirm() {
		BuyTunaCheck.SetActive (true);
		BuyTunaCancel.SetActive (true);
	}
	public void CancelshowTunaConfirm() {
		BuyTunaCheck.SetActive (false);
		BuyTunaCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 250 for one TunaFish clone; 250 coins buy it exactly and leave 0.
	/// </summary>
	public void buyTuna() {
		if (Coins >= 250) {
			Coins = Coins - 250;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 金枪鱼罐头已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(TunaFish));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showMedKitConfirm() {
		BuyMedKitCheck.SetActive (true);
		BuyMedKitCancel.SetActive (true);
	}
	public void CancelshowMedKitConfirm() {
		BuyMedKitCheck.SetActive (false);
		BuyMedKitCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 250 for one Medkit clone, the same as tuna.
	/// </summary>
	public void buyMedKit() {
		if (Coins >= 250) {
			Coins = Coins - 250;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 医药包已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Medkit));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showClothConfirm() {
		BuyClothCheck.SetActive (true);
		BuyClothCancel.SetActive (true);
	}
	public void CancelshowClothConfirm() {
		BuyClothCheck.SetActive (false);
		BuyClothCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 50 for one Cloth clone; with the banana and the apple, the cheapest items in the shop.
	/// </summary>
	public void buyCloth() {
		if (Coins >= 50) {
			Coins = Coins - 50;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 布料已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Cloth));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showTruckConfirm() {
		BuyTruckCheck.SetActive (true);
		BuyTruckCancel.SetActive (true);
	}
	public void CancelshowTruckConfirm() {
		BuyTruckCheck.SetActive (false);
		BuyTruckCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 3000. Nothing goes to the inventory: success sets OwnsTruck to 1 and saves it under
	/// the key OwnsTruck, which Start reads back on the next load.
	/// </summary>
	public void buyTruck() {
		if (Coins >= 3000) {
			Coins = Coins - 3000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 你现在有自己的卡车了";
			// Saved and then re-read, like the balance, so the field matches PlayerPrefs.
			OwnsTruck = 1; PlayerPrefs.SetInt ("OwnsTruck", OwnsTruck);
			OwnsTruck = PlayerPrefs.GetInt ("OwnsTruck");
		}
		else
			NoCoins();
	}
	public void showAirplaneConfirm() {
		BuyAirplaneCheck.SetActive (true);
		BuyAirplaneCancel.SetActive (true);
	}
	public void CancelshowAirplaneConfirm() {
		BuyAirplaneCheck.SetActive (false);
		BuyAirplaneCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 6000, the highest of the vehicles; 6500 coins leave 500. Success saves OwnsAirplane as
	/// 1.
	/// </summary>
	public void buyAirplane() {
		if (Coins >= 6000) {
			Coins = Coins - 6000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 你现在有自己的飞机了";
			OwnsAirplane = 1; PlayerPrefs.SetInt ("OwnsAirplane", OwnsAirplane);
			OwnsAirplane = PlayerPrefs.GetInt ("OwnsAirplane");
		}
		else
			NoCoins();
	}
	public void showBoatConfirm() {
		BuyBoatCheck.SetActive (true);
		BuyBoatCancel.SetActive (true);
	}
	public void CancelshowBoatConfirm() {
		BuyBoatCheck.SetActive (false);
		BuyBoatCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 1500, the cheapest vehicle; success saves OwnsBoat as 1 under its own key.
	/// </summary>
	public void buyBoat() {
		if (Coins >= 1500) {
			Coins = Coins - 1500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 你现在有自己的船了";
			OwnsBoat = 1; PlayerPrefs.SetInt ("OwnsBoat", OwnsBoat);
			OwnsBoat = PlayerPrefs.GetInt ("OwnsBoat");
		}
		else
			NoCoins();
	}
	public void showShotGunAmmoConfirm() {
		BuyShotGunShellsCheck.SetActive (true);
		BuyShotGunShellsCancel.SetActive (true);
	}
	public void CancelshowShotGunAmmoConfirm() {
		BuyShotGunShellsCheck.SetActive (false);
		BuyShotGunShellsCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one ShotGunShells clone. All seven ammo and fuel purchases cost 500 and add a
	/// single clone each.
	/// </summary>
	public void buyShotGunShells() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 添加了散弹枪子弹";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(ShotGunShells));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showSniperAmmoConfirm() {
		BuySniperBulletsCheck.SetActive (true);
		BuySniperBulletsCancel.SetActive (true);
	}
	public void CancelshowSniperAmmoConfirm() {
		BuySniperBulletsCheck.SetActive (false);
		BuySniperBulletsCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one SniperBullets clone.
	/// </summary>
	public void buySniperBullets() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 添加了狙击枪子弹";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(SniperBullets));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showPistolAmmoConfirm() {
		BuyPistolBulletsCheck.SetActive (true);
		BuyPistolBulletsCancel.SetActive (true);
	}
	public void CancelshowPistolAmmoConfirm() {
		BuyPistolBulletsCheck.SetActive (false);
		BuyPistolBulletsCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one PistolBullets clone.
	/// </summary>
	public void buyPistolBullets() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 添加了手枪子弹";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(PistolBullets));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showSMGAmmoConfirm() {
		BuySMGBulletsCheck.SetActive (true);
		BuySMGBulletsCancel.SetActive (true);
	}
	public void CancelshowSMGAmmoConfirm() {
		BuySMGBulletsCheck.SetActive (false);
		BuySMGBulletsCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one SMGBullets clone.
	/// </summary>
	public void buySMGBullets() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 添加了SMG枪子弹";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(SMGBullets));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showRevolverAmmoConfirm() {
		BuyRevolverBulletsCheck.SetActive (true);
		BuyRevolverBulletsCancel.SetActive (true);
	}
	public void CancelshowRevolverAmmoConfirm() {
		BuyRevolverBulletsCheck.SetActive (false);
		BuyRevolverBulletsCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one RevolverBullets clone.
	/// </summary>
	public void buyRevolverBullets() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 添加了左轮手枪子弹";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(RevolverBullets));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showAssaultRifleAmmoConfirm() {
		BuyAssaultRifleBulletsCheck.SetActive (true);
		BuyAssaultRifleBulletsCancel.SetActive (true);
	}
	public void CancelshowAssaultRifleAmmoConfirm() {
		BuyAssaultRifleBulletsCheck.SetActive (false);
		BuyAssaultRifleBulletsCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one AssaultRifleBullets clone.
	/// </summary>
	public void buyAssaultRifleBullets() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 添加了突击步枪子弹";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(AssaultRifleBullets));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showFuelConfirm() {
		BuyFuelCheck.SetActive (true);
		BuyFuelCancel.SetActive (true);
	}
	public void CancelshowFuelConfirm() {
		BuyFuelCheck.SetActive (false);
		BuyFuelCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one Fuel clone. Fuel is the only ammo-panel item whose Check button Update
	/// hides while nospace is true.
	/// </summary>
	public void buyFuel() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 燃料已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Fuel));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	/// <summary>
	/// The only show method that looks at nospace. With a full flag it writes the full-inventory
	/// text but still activates both buttons; Update switches the Check button off again on its
	/// next run, leaving only Cancel visible.
	/// </summary>
	public void showWoodPlankConfirm() {
		if (nospace == true) {
			GivePlayerItemText.text = "抱歉，您的库存已满!";
		}
		BuyWoodPlankCheck.SetActive (true);
		BuyWoodPlankCancel.SetActive (true);
	}
	public void CancelsWoodPlankConfirm() {
		BuyWoodPlankCheck.SetActive (false);
		BuyWoodPlankCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 250 for ten WoodPlank clones, each passed to PickupItem in its own call, then one
	/// UpdateInventoryUI. The balance falls before any clone is added and no capacity test happens
	/// here, so how many are kept depends on PickupItem. Changing the count means editing the
	/// repeated lines and the number in the message together.
	/// </summary>
	public void buyWoodPlank() {
		if (Coins >= 250) {
			Coins = Coins - 250;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 10 x 木板已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(WoodPlank));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showWoodLogConfirm() {
		BuyWoodLogCheck.SetActive (true);
		BuyWoodLogCancel.SetActive (true);
	}
	public void CancelsWoodLogkConfirm() {
		BuyWoodLogCheck.SetActive (false);
		BuyWoodLogCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for twenty LogPickup clones, added one call at a time; the message names the same
	/// count of 20.
	/// </summary>
	public void buyWoodLog() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 20 x 原木已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(LogPickup));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showStoneConfirm() {
		BuyStoneCheck.SetActive (true);
		BuyStoneCancel.SetActive (true);
	}
	public void CancelsStoneConfirm() {
		BuyStoneCheck.SetActive (false);
		BuyStoneCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for twenty Stone clones. As with logs and planks, the number of PickupItem lines
	/// is the stack size.
	/// </summary>
	public void buystone() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 20 x 石头已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Stone));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showMetalConfirm() {
		BuyMetalCheck.SetActive (true);
		BuyMetalCancel.SetActive (true);
	}
	public void CancelsMetalConfirm() {
		BuyMetalCheck.SetActive (false);
		BuyMetalCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for twenty Metal clones. Update does not hide this Check button while nospace is
	/// true.
	/// </summary>
	public void buyMetal() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 20 x 金属已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Metal));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showHammerConfirm() {
		BuyHammerCheck.SetActive (true);
		BuyHammerCancel.SetActive (true);
	}
	public void CancelsHammerConfirm() {
		BuyHammerCheck.SetActive (false);
		BuyHammerCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one Hammer clone.
	/// </summary>
	public void buyHammer() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 施工锤已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Hammer));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showAxeConfirm() {
		BuyAxeCheck.SetActive (true);
		BuyAxeCancel.SetActive (true);
	}
	public void CancelsAxeConfirm() {
		BuyAxeCheck.SetActive (false);
		BuyAxeCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one Axe clone.
	/// </summary>
	public void buyAxe() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 斧头已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Axe));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showPickaxeConfirm() {
		BuyPickaxeCheck.SetActive (true);
		BuyPickaxeCancel.SetActive (true);
	}
	public void CancelsPickaxeConfirm() {
		BuyPickaxeCheck.SetActive (false);
		BuyPickaxeCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one Pickaxe clone.
	/// </summary>
	public void buyPickaxe() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 鹤嘴锄已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Pickaxe));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showFishingRodConfirm() {
		BuyFishingRodCheck.SetActive (true);
		BuyFishingRodCancel.SetActive (true);
	}
	public void CancelsFishingRodConfirm() {
		BuyFishingRodCheck.SetActive (false);
		BuyFishingRodCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 500 for one FishingRod clone; the message gives the count as 1.
	/// </summary>
	public void buyFishingRod() {
		if (Coins >= 500) {
			Coins = Coins - 500;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 1 x 鱼竿已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(FishingRod));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showSniperRifleConfirm() {
		BuySniperRifleCheck.SetActive (true);
		BuySniperRifleCancel.SetActive (true);
	}
	public void CancelsSniperRifleConfirm() {
		BuySniperRifleCheck.SetActive (false);
		BuySniperRifleCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 4000 for one SniperRifle clone; 4200 coins leave 200.
	/// </summary>
	public void buySniperRifle() {
		if (Coins >= 4000) {
			Coins = Coins - 4000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 狙击步枪已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(SniperRifle));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showShotgunConfirm() {
		BuyShotgunCheck.SetActive (true);
		BuyShotgunCancel.SetActive (true);
	}
	public void CancelsShotgunConfirm() {
		BuyShotgunCheck.SetActive (false);
		BuyShotgunCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 4000 for one Shotgun clone, the same as the sniper rifle.
	/// </summary>
	public void buyShotgun() {
		if (Coins >= 4000) {
			Coins = Coins - 4000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 散弹枪已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Shotgun));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showPistolConfirm() {
		BuyPistolCheck.SetActive (true);
		BuyPistolCancel.SetActive (true);
	}
	public void CancelsPistolConfirm() {
		BuyPistolCheck.SetActive (false);
		BuyPistolCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 2000, the cheapest gun; one Pistol clone.
	/// </summary>
	public void buyPistol() {
		if (Coins >= 2000) {
			Coins = Coins - 2000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 手枪已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Pistol));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showSMGConfirm() {
		BuySMGCheck.SetActive (true);
		BuySMGCancel.SetActive (true);
	}
	public void CancelsSMGConfirm() {
		BuySMGCheck.SetActive (false);
		BuySMGCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 3000 for one SMG clone.
	/// </summary>
	public void buySMG() {
		if (Coins >= 3000) {
			Coins = Coins - 3000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / SMG 已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(SMG));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showRevolverConfirm() {
		BuyRevolverCheck.SetActive (true);
		BuyRevolverCancel.SetActive (true);
	}
	public void CancelsRevolverConfirm() {
		BuyRevolverCheck.SetActive (false);
		BuyRevolverCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 3000 for one Revolver clone.
	/// </summary>
	public void buyRevolver() {
		if (Coins >= 3000) {
			Coins = Coins - 3000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 左轮手枪已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(Revolver));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	public void showAssaultRifleConfirm() {
		BuyAssaultRifleCheck.SetActive (true);
		BuyAssaultRifleCancel.SetActive (true);
	}
	public void CancelsAssaultRifleConfirm() {
		BuyAssaultRifleCheck.SetActive (false);
		BuyAssaultRifleCancel.SetActive (false);
		GivePlayerItemText.text = string.Empty;
	}
	/// <summary>
	/// Price 6000, the most expensive gun and equal to the airplane; one AssaultRifle clone.
	/// </summary>
	public void buyAssaultRifle() {
		if (Coins >= 6000) {
			Coins = Coins - 6000;
			PlayerPrefs.SetInt (COINS, Coins);
			Coins = PlayerPrefs.GetInt (COINS, Coins);
			CoinsText.text = Coins.ToString ();
			CashSound.GetComponent<AudioSource> ().Play ();
			GivePlayerItemText.text = "谢谢 / 突击步枪已添加到库存中";
			UltimateInventoryPro.GetComponent<UI_Inventory> ().PickupItem (Instantiate(AssaultRifle));
			UltimateInventoryPro.GetComponent<UI_Inventory> ().UpdateInventoryUI ();
		}
		else
			NoCoins();
	}
	/// <summary>
	/// Failure path shared by every buy method: it writes the not-enough-coins text and plays
	/// GoAwaySound, changes no balance and leaves the confirmation buttons as they are.
	/// </summary>
	public void NoCoins() {
		GivePlayerItemText.text = "你没有足够的金币";
		GoAwaySound.GetComponent<AudioSource>().Play ();
	}
	/// <summary>
	/// Disables the HUD, shows the shop and sets GamePaused, which takes effect on Update's next
	/// run. The balance is reloaded from PlayerPrefs, so changes saved by other components while
	/// the shop was closed appear.
	/// </summary>
	public void OpenShopMenu() {
		player.GetComponent<vp_SimpleHUD>().enabled = false;
		ShopMenu.SetActive (true);	OpenShopBtn.SetActive (false);	GamePaused = true;
		Coins = PlayerPrefs.GetInt (COINS, Coins);	CoinsText.text = Coins.ToString ();
	}
	/// <summary>
	/// Reverses OpenShopMenu: clears the reward icons and the status line, swaps the shop for its
	/// open button, unpauses and enables the HUD again. Item Check/Cancel pairs are not reset here.
	/// </summary>
	public void CloseShopMenu() {
		HideIcons ();	GivePlayerItemText.text = string.Empty;
		OpenShopBtn.SetActive (true);	ShopMenu.SetActive (false);	GamePaused = false;
		player.GetComponent<vp_SimpleHUD>().enabled = true;
	}
}
