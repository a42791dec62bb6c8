/*
 * Checks that materials dropped into the add-resources trigger raise the workstation's counts and
 * are destroyed, and that the pistol-ammo recipe spends them only when there are enough. Station
 * wires a WorkStation and places its spawn point, and Material makes an object that the trigger
 * counts by its tag.
 */
using UnityEngine;
using Xunit;

public class WorkStationTests : HostTest
{
    WorkStation Station()
    {
        WorkStation station = Scene.Wire(Scene.Object("WorkStation").AddComponent<WorkStation>());
        station.PistolAmmo = Scene.Object("PistolAmmo");
        station.SpawnPos.transform.position = new Vector3(3, 1, 2);
        return station;
    }

    static GameObject Material(string tag)
    {
        GameObject material = Scene.Object(tag, tag);
        material.AddComponent<PassToBin>();
        return material;
    }

    [Fact]
    public void DroppedMaterialsCountAndPayForARecipe()
    {
        WorkStation station = Station();
        WorkStationAddRecourcesTrigger trigger = Scene.Object("AddResources").AddComponent<WorkStationAddRecourcesTrigger>();
        trigger.workStation = station.gameObject;
        // Three gunpowder and one metal scrap.
        GameObject[] dropped = { Material("gunpowder"), Material("gunpowder"), Material("gunpowder"), Material("metalscrap") };
        foreach (GameObject material in dropped)
        {
            Scene.Enter(trigger, material);
        }
        Host.Frame();

        Assert.Equal(3, station.gunpowder);
        Assert.Equal(1, station.metal);
        Assert.Equal("3", station.gunpowderText.text);
        Assert.All(dropped, material => Assert.True(material == null));

        // The recipe costs 2 gunpowder and 1 metal, so 3 becomes 1 and 1 becomes 0, and one ammo
        // copy appears at SpawnPos.
        station.CreatePistolAmmo();

        Assert.Equal(1, station.gunpowder);
        Assert.Equal(0, station.metal);
        Assert.Equal("你制作了手枪弹药", station.msgText.text);
        GameObject ammo = GameObject.Find("PistolAmmo(Clone)");
        Assert.Equal(new Vector3(3, 1, 2), ammo.transform.position);
    }

    [Fact]
    public void ARecipeWithTooFewMaterialsSpendsNothing()
    {
        WorkStation station = Station();
        // Five gunpowder with no metal is not enough, so nothing is spent or spawned.
        station.gunpowder = 5;

        station.CreatePistolAmmo();

        Assert.Equal(5, station.gunpowder);
        Assert.Equal("你没有足够的资源", station.msgText.text);
        Assert.Null(GameObject.Find("PistolAmmo(Clone)"));
    }
}
