/*
 * Runs a crafting bench that keeps resource counts as integers. Each Create method checks a recipe
 * against the counts, deducts the cost, updates the matching Text labels and spawns the product
 * prefab at SpawnPos. The add methods, which WorkStationAddRecourcesTrigger drives, raise one
 * count, refresh its label and play AddSound. The show and close methods toggle the menu panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorkStation : MonoBehaviour
{

	[Header("Craftable Ammo")]
	[Space(5f)]

	[Header("Weapons , Ammo , Explsives")]
	[Space(10f)]
	public int Pistolammo;
	public int Sniperammo;
	public int Shotgunammo;


	[Space(5f)]

	[Header("Craftable Melee Weapons")]
	[Space(10f)]
	public int BroadSword;
	public int LongSword;
	public int Mace;
	public int MetalSpear;


	[Space(5f)]

	[Header("Craftable Firearms")]
	[Space(10f)]
	public int Pistol;
	public int Sniper;
	public int Shotgun;


	[Space(5f)]

	[Header("Craftable Explosives")]
	[Space(10f)]
	public int C4;
	public int Grenade;
	public int Biofuelbomb;


	[Space(5f)]
	[Header("Resources")]
	[Space(10f)]
	public int gunpowder;
	public int metal;
	public int fuel;
	public int bottle;
	public int cloth;
	public int stone;
	public int wood;

	[Space(5f)]
	[Header("Resources UI")]
	[Space(10f)]
	public Text gunpowderText;
	public Text metalText;
	public Text fuelText;
	public Text bottleText;
	public Text clothText;
	public Text stoneText;
	public Text woodText;

	[Space(5f)]
	[Header("Craft Items Buttons")]
	[Space(10f)]
	public GameObject CreatePistolAmmoBtn;
	public GameObject CreateSniperAmmoBtn;
	public GameObject CreateShotgunAmmoBtn;
	public GameObject CreateBroadSwordBtn;
	public GameObject CreateLongSwordBtn;
	public GameObject CreateMaceBtn;
	public GameObject CreateMetalSpearBtn;
	public GameObject CreateC4Btn;
	public GameObject CreateGrenadeBtn;
	public GameObject CreateBiofuelbombBtn;


	[Space(5f)]
	[Header("Audio")]
	[Space(10f)]
	public GameObject AddSound;
	public GameObject HammerSound;

	[Space(5f)]
	[Header("WorkStation Menu Panels")]
	[Space(10f)]

	public GameObject WorkStationCraftingGuide;
	public GameObject WorkStationInfo;
	public GameObject CraftMenu;
	public GameObject WeaponsBenchCanvas;

	[Space(5f)]
	[Header("Crafting Message")]
	[Space(10f)]
	public Text msgText;

	[Space(5f)]
	[Header("Items To Spawn")]
	[Space(10f)]
	public GameObject SpawnPos;
	public GameObject PistolAmmo;
	public GameObject SniperAmmo;
	public GameObject ShotgunAmmo;
	public GameObject broadSword;
	public GameObject longSword;
	public GameObject C4Ammo;
	public GameObject GrenadeAmmo;
	public GameObject MotoloveAmmo;

	public string ShowMsg = string.Empty;
	public string HideMsg = string.Empty;

	// Use this for initialization
	void Start()
	{

	

	}

	// Update is called once per frame
	void Update()
	{
	

	}

	/// <summary>
	/// Each show and close pair toggles a single panel with SetActive and leaves the other panels
	/// alone, so several panels can be open together.
	/// </summary>
	public void showCraftingGuide()
	{
		WorkStationCraftingGuide.SetActive(true);
	}

	public void closeCraftingGuide()
	{
		WorkStationCraftingGuide.SetActive(false);
	}

	public void showStationInfo()
	{
		WorkStationInfo.SetActive(true);
	}

	public void closeStationInfo()
	{
		WorkStationInfo.SetActive(false);
	}

	public void showCraftMenu()
	{
		CraftMenu.SetActive(true);
	}


	public void closeCraftMenu()
	{
		CraftMenu.SetActive(false);
	}


public void CreatePistolAmmo()
{


    // Recipe of two gunpowder and one metal. With gunpowder 5 and metal 1, one craft leaves 3 and
    // 0, and a second attempt fails on metal with the not-enough-resources message.
    if (gunpowder >= 2 && metal >= 1)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        
        msgText.text = "手枪弹药制作中";
        // The checks use >= before any subtraction, so a craft never drives a count below zero.
        gunpowder = gunpowder - 2;
        metal = metal - 1;
        gunpowderText.text = gunpowder.ToString();
        metalText.text = metal.ToString();

        // The spawn comes after the deduction and the label updates, so the counts are already
        // lowered when the item appears.
        Instantiate(PistolAmmo, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了手枪弹药";
       
    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}


public void CreateSniperAmmo()
{


    // Costs three gunpowder and three metal. Only those two labels are refreshed.
    if (gunpowder >= 3 && metal >= 3)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "狙击枪弹药制作中";
        gunpowder = gunpowder - 3;
        metal = metal - 3;
        gunpowderText.text = gunpowder.ToString();
        metalText.text = metal.ToString();

        Instantiate(SniperAmmo, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了狙击枪弹药";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}

public void CreateShotgunAmmo()
{


    // Costs six gunpowder and two metal. This is the most gunpowder any recipe here needs.
    if (gunpowder >= 6 && metal >= 2)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "散弹枪弹药制作中";
        gunpowder = gunpowder - 6;
        metal = metal - 2;
        gunpowderText.text = gunpowder.ToString();
        metalText.text = metal.ToString();

        Instantiate(ShotgunAmmo, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了散弹枪弹药";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}

public void CreateBroadSword()
{


    // Costs two wood, eight metal and one cloth. All three must be available, or nothing is
    // deducted.
    if (wood >= 2 && metal >= 8 && cloth >= 1)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "大刀制作中";
        wood = wood - 2;
        metal = metal - 8;
        cloth = cloth - 1;

        clothText.text = cloth.ToString();
        woodText.text = wood.ToString();
        metalText.text = metal.ToString();

        Instantiate(broadSword, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了一把大刀";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}


public void CreateLongSword()
{


    // Costs one wood, five metal and one cloth, three metal fewer than the broadsword.
    if (wood >= 1 && metal >= 5 && cloth >= 1)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "长剑制作中";
        wood = wood - 1;
        metal = metal - 5;
        cloth = cloth - 1;

        clothText.text = cloth.ToString();
        woodText.text = wood.ToString();
        metalText.text = metal.ToString();

        Instantiate(longSword, SpawnPos.transform.position, SpawnPos.transform.rotation);

        msgText.text = "你制作了一把长剑";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}

public void CreateMetalSpear()
{

}


public void CreateC4()
{


    // Needs one each of gunpowder, metal, cloth and fuel, and refreshes all four labels.
    if (gunpowder >= 1 && metal >= 1 && cloth >= 1 && fuel >= 1)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "C4炸药制作中";
        gunpowder = gunpowder - 1;
        metal = metal - 1;
        cloth = cloth - 1;
        fuel = fuel - 1;
        gunpowderText.text = gunpowder.ToString();
        metalText.text = metal.ToString();
        fuelText.text = fuel.ToString();
        clothText.text = cloth.ToString();

        Instantiate(C4Ammo, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了1份C4炸药";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}

public void CreateGrenade()
{


    // Costs two gunpowder and two metal.
    if (gunpowder >= 2 && metal >= 2)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "单片手雷制作中";
        gunpowder = gunpowder - 2;
        metal = metal - 2;
        gunpowderText.text = gunpowder.ToString();
        metalText.text = metal.ToString();

        Instantiate(GrenadeAmmo, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了1个手榴弹";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}

public void CreateMotolovCocktail()
{


    // Costs one bottle, one fuel and one cloth. Gunpowder and metal are not used.
    if (bottle >= 1 && fuel >= 1 && cloth >= 1)
    {
				// sound effect
				HammerSound.GetComponent<AudioSource> ().Play ();
        msgText.text = "鸡尾酒制作中";
        bottle = bottle - 1;
        fuel = fuel - 1;
        cloth = cloth - 1;
        bottleText.text = bottle.ToString();
        fuelText.text = fuel.ToString();
        clothText.text = cloth.ToString();

        Instantiate(MotoloveAmmo, SpawnPos.transform.position, SpawnPos.transform.rotation);
        msgText.text = "你制作了鸡尾酒";

    }

    else
    {
        msgText.text = "你没有足够的资源";

    }

}

/// <summary>
/// The add methods apply no limit or sign check, so a negative amount lowers the count, and the
/// sound plays either way.
/// </summary>
public void addGunpowder(int Gunpowdertoadd)
{
    gunpowder = gunpowder + Gunpowdertoadd;
    gunpowderText.text = gunpowder.ToString();
    AddSound.GetComponent<AudioSource>().Play();
    
}


public void addmetal(int metaltoadd)
{
    metal = metal + metaltoadd;
    metalText.text = metal.ToString();
    AddSound.GetComponent<AudioSource>().Play();

}

public void addfuel(int fueltoadd)
{
    fuel = fuel + fueltoadd;
    fuelText.text = fuel.ToString();
    AddSound.GetComponent<AudioSource>().Play();

}

public void addbottle(int bottletoadd)
{
    bottle = bottle + bottletoadd;
    bottleText.text = bottle.ToString();
    AddSound.GetComponent<AudioSource>().Play();

}


public void addcloth(int clothtoadd)
{
    cloth = cloth + clothtoadd;
    clothText.text = cloth.ToString();
    AddSound.GetComponent<AudioSource>().Play();

}

public void addstone(int stonetoadd)
{
    stone = stone + stonetoadd;
    stoneText.text = stone.ToString();
    AddSound.GetComponent<AudioSource>().Play();

}

public void addwood(int woodtoadd)
{
    wood = wood + woodtoadd;
    woodText.text = wood.ToString();
    AddSound.GetComponent<AudioSource>().Play();

}
}
