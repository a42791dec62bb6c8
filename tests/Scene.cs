using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test plays in a fresh scene of the stand-in host.
/// </summary>
public abstract class HostTest
{
    protected HostTest()
    {
        Host.Restart();
    }
}

/// <summary>
/// Builds what the game's scene would hold: objects by name and tag, and the scene fields of a
/// script filled in.
/// </summary>
public static class Scene
{
    public static GameObject Object(string name, string tag = "Untagged")
    {
        return new GameObject(name) { tag = tag };
    }

    /// <summary>
    /// Fills every scene field still empty: an object of that name for a GameObject (with a sound,
    /// an image, a text, a renderer and an animation, as the scripts use them), a new engine
    /// component of that type, or an empty array.
    /// </summary>
    public static T Wire<T>(T script) where T : Component
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(script) != null)
            {
                continue;
            }
            if (f.FieldType == typeof(GameObject))
            {
                f.SetValue(script, Prop(f.Name));
            }
            else if (f.FieldType == typeof(Transform))
            {
                f.SetValue(script, new GameObject(f.Name).transform);
            }
            else if (typeof(Component).IsAssignableFrom(f.FieldType) && f.FieldType.Namespace != null && f.FieldType.Namespace.StartsWith("UnityEngine"))
            {
                f.SetValue(script, new GameObject(f.Name).AddComponent(f.FieldType));
            }
            else if (f.FieldType.IsArray)
            {
                f.SetValue(script, Array.CreateInstance(f.FieldType.GetElementType(), 0));
            }
        }
        return script;
    }

    public static GameObject Prop(string name)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<AudioSource>();
        go.AddComponent<Image>();
        go.AddComponent<Text>();
        go.AddComponent<MeshRenderer>();
        go.AddComponent<Animation>();
        return go;
    }

    /// <summary>
    /// The canvas tagged GameCanvas with its message panel, hidden.
    /// </summary>
    public static CraftingAndHealthMsgs Canvas()
    {
        CraftingAndHealthMsgs messages = Wire(Object("GameCanvas", "GameCanvas").AddComponent<CraftingAndHealthMsgs>());
        messages.PlayerMessages.GetComponent<Image>().enabled = false;
        return messages;
    }

    /// <summary>
    /// The weather object at 45 degrees from 8:00, with its clock.
    /// </summary>
    public static UniStormMobileWeatherSystem_C Weather()
    {
        UniStormMobileWeatherSystem_C weather = Object("UniStormSystemEditor").AddComponent<UniStormMobileWeatherSystem_C>();
        weather.temperature = 45;
        weather.gameObject.AddComponent<UniStorm_Clock_C>();
        return weather;
    }

    /// <summary>
    /// The player tagged Player with its vitals, health and conditions, in the scene's weather and
    /// canvas (made if there are none yet).
    /// </summary>
    public static PlayerVitalsExample Player(string name = "AdvancedPlayerMobile")
    {
        UniStormMobileWeatherSystem_C weather = UnityEngine.Object.FindObjectOfType<UniStormMobileWeatherSystem_C>() ?? Weather();
        CraftingAndHealthMsgs canvas = UnityEngine.Object.FindObjectOfType<CraftingAndHealthMsgs>() ?? Canvas();
        GameObject player = Object(name, "Player");
        player.AddComponent<PlayerHealth1>();
        player.AddComponent<Starving>();
        player.AddComponent<Freezing>();
        player.AddComponent<Drowning>();
        player.AddComponent<Dehidrated>();
        PlayerVitalsExample vitals = player.AddComponent<PlayerVitalsExample>();
        vitals.AdvancedPlayerMobile = player;
        vitals.GameCanvas = canvas.gameObject;
        vitals.clock = weather.gameObject;
        vitals.ChangePlayerSpeeds = player.AddComponent<vp_FPController>();
        return Wire(vitals);
    }

    /// <summary>
    /// The shop, its player (tagged Player, with the HUD) and the daily rewards' coin display.
    /// </summary>
    public static Shopping Shop()
    {
        Shopping shop = Object("Shop").AddComponent<Shopping>();
        shop.player = Object("Player", "Player");
        shop.player.AddComponent<vp_SimpleHUD>();
        shop.DailyRewards = Object("DailyRewards");
        shop.DailyRewards.AddComponent<GameSlyce.PlayerData>();
        return Wire(shop);
    }

    public static UI_Inventory Inventory()
    {
        return Object("UltimateInventoryPro", "UltimateInv").AddComponent<UI_Inventory>();
    }

    /// <summary>
    /// An item as its prefab would be: not in the world, carrying its inventory id.
    /// </summary>
    public static GameObject Item(string name, int id)
    {
        GameObject item = Object(name);
        item.AddComponent<UI_Item>().itemID = id;
        item.SetActive(false);
        return item;
    }

    /// <summary>
    /// Gives the inventory that many of the item, as picking them up would.
    /// </summary>
    public static void Give(UI_Inventory inventory, int id, int count)
    {
        for (int i = 0; i < count; i++)
        {
            inventory.PickupItem(Item("item", id));
        }
    }

    public static T Enter<T>(T trigger, GameObject other) where T : Component
    {
        trigger.gameObject.SendMessage("OnTriggerEnter", Collider(other));
        return trigger;
    }

    public static void Stay(Component trigger, GameObject other)
    {
        trigger.gameObject.SendMessage("OnTriggerStay", Collider(other));
    }

    public static void Exit(Component trigger, GameObject other)
    {
        trigger.gameObject.SendMessage("OnTriggerExit", Collider(other));
    }

    static Collider Collider(GameObject other)
    {
        return other.GetComponent<Collider>() ?? other.AddComponent<BoxCollider>();
    }
}
