/*
 * Builds the building-placement scene with a camera, an inventory, a message label, a two-piece
 * collection and a panel, then uses key taps to select, place, cancel and destroy pieces, and to
 * check what each piece costs. Each panel type is reached through reflection because the types
 * differ but share field names. The last test also covers the selection menu.
 */
using System;
using EasyBuildSystem.Scripts.Internal;
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BuildingTests : HostTest
{
    /// <summary>
    /// Inventory item ids: a pillar costs one log and a foundation five planks, as the tests below
    /// show.
    /// </summary>
    const int Log = 12;
    const int Plank = 14;

    UI_Inventory inventory;
    Text message;
    Text selected;
    EbsManager manager;

    /// <summary>
    /// Each template is inactive, so neither a raycast nor a search by name meets it; only its
    /// clones appear in the scene. Its BoxCollider is copied onto each clone, which lets the
    /// destruction ray hit a placed piece.
    /// </summary>
    static EbsPrefab Piece(string name, int id)
    {
        GameObject piece = Scene.Object(name);
        piece.AddComponent<BoxCollider>();
        EbsPrefab prefab = piece.AddComponent<EbsPrefab>();
        prefab.Id = id;
        prefab.Name = name;
        piece.SetActive(false);
        return prefab;
    }

    /// <summary>
    /// The building placement as the game's scene holds it: the camera, the inventory, the message
    /// text, the prefab collection, the placement and its panel, which share the selection label.
    /// </summary>
    EbsFirstPersonPlacement Placement()
    {
        // The MainCamera tag is what Camera.main looks for. The camera stays at the origin facing
        // +z, so a placed piece lands at (0, 0, 5).
        Scene.Object("MainCamera", "MainCamera").AddComponent<Camera>();
        inventory = Scene.Inventory();
        // The placement finds its message label by this tag.
        message = Scene.Object("MsgText", "messagetext").AddComponent<Text>();
        manager = Scene.Object("EbsManager").AddComponent<EbsManager>();
        manager.Collection.Prefabs.Add(Piece("Wood Foundation", 1));
        manager.Collection.Prefabs.Add(Piece("Wood Pillar", 2));
        // The placement and the panel share one label, so the text the panel writes is the one the
        // tests read.
        selected = Scene.Object("TextInformationSelectedPrefab").AddComponent<Text>();
        EbsFirstPersonPlacement placement = Scene.Object("BuildingPlacement").AddComponent<EbsFirstPersonPlacement>();
        placement.SelectedPrefab = selected;
        SimpleUI panel = Scene.Object("BuildPanel").AddComponent<SimpleUI>();
        panel.TextControlSelectedPrefab = selected;
        Scene.Wire(panel);
        return placement;
    }

    /// <summary>
    /// With one log: placement mode (E), the next piece (F11), and a frame for the panel's label.
    /// </summary>
    EbsFirstPersonPlacement PillarChosen()
    {
        EbsFirstPersonPlacement placement = Placement();
        Scene.Give(inventory, Log, 1);
        Host.Tap(KeyCode.E);
        // F11 steps from the first piece, Wood Foundation, to Wood Pillar.
        Host.Tap(KeyCode.F11);
        Host.Frame();
        return placement;
    }

    [Fact]
    public void APieceIsPlacedOnlyWhileTheInventoryHoldsItsCost()
    {
        EbsFirstPersonPlacement placement = PillarChosen();

        Assert.Equal("Selected Prefab : Wood Pillar", selected.text);

        Host.Tap(placement.ValidateActionKey);

        GameObject pillar = GameObject.Find("Wood Pillar(Clone)");
        Assert.Equal(new Vector3(0, 0, 5), pillar.transform.position);
        // Placing the pillar spends the single log.
        Assert.Equal(0, inventory.CountItem(Log));

        // The first pillar is renamed, so finding a clone by its default name afterwards means a
        // second pillar was placed, which cannot happen with no logs left.
        pillar.name = "First Pillar";
        Host.Tap(placement.ValidateActionKey);

        Assert.Null(GameObject.Find("Wood Pillar(Clone)"));
    }

    [Fact]
    public void TooFewPlanksForAFoundationPlaceNothingAndClearTheMessage()
    {
        EbsFirstPersonPlacement placement = Placement();
        Scene.Give(inventory, Plank, 4);
        Host.Tap(KeyCode.E);
        Host.Frame();
        // The message is preset so the test can see it cleared.
        message.text = "Wood Pillar placed";

        Host.Tap(placement.ValidateActionKey);

        // The foundation's own shortage line is written first, then every later piece short of
        // planks writes its empty one.
        Assert.Equal(string.Empty, message.text);
        Assert.Null(GameObject.Find("Wood Foundation(Clone)"));
        // Four planks are too few: nothing is placed and none are spent.
        Assert.Equal(4, inventory.CountItem(Plank));

        Scene.Give(inventory, Plank, 1);
        Host.Tap(placement.ValidateActionKey);

        Assert.NotNull(GameObject.Find("Wood Foundation(Clone)"));
        // With 4 + 1 = 5 planks the foundation is placed and all five are spent.
        Assert.Equal(0, inventory.CountItem(Plank));
    }

    [Fact]
    public void CancelEndsThePreviewAndDestructionRemovesTheAimedPiece()
    {
        EbsFirstPersonPlacement placement = PillarChosen();

        // The preview carries the piece's own name, without (Clone).
        Assert.Equal("Wood Pillar", placement.CurrentPreview.name);

        Host.Tap(placement.ValidateActionKey);
        Host.Tap(placement.CancelActionKey);

        Assert.Equal(EbsModeEnum.None, placement.CurrentMode);
        // Cancel leaves no mode and no preview.
        Assert.Null(placement.CurrentPreview);

        Host.Tap(KeyCode.R);
        Assert.Equal(EbsModeEnum.Destruction, placement.CurrentMode);
        // In destruction mode, validating removes the piece that the camera's ray meets, which is
        // the pillar at (0, 0, 5).
        Host.Tap(placement.ValidateActionKey);

        Assert.Null(GameObject.Find("Wood Pillar(Clone)"));
    }

    [Fact]
    public void TheArrowsAndF12StepAroundTheCollection()
    {
        EbsFirstPersonPlacement placement = Placement();
        // F12 selects the next piece, Wood Pillar; with two pieces, the arrows wrap around in
        // either direction.
        Host.Tap(KeyCode.F12);

        Assert.Equal("Wood Pillar", placement.CurrentPrefab.name);

        placement.lfttarrow();
        Assert.Equal("Wood Foundation", placement.CurrentPrefab.name);

        placement.rghtarrow();
        Host.Frame();
        Assert.Equal("Wood Pillar", placement.CurrentPrefab.name);

        placement.rghtarrow();
        Host.Frame();
        Assert.Equal("Wood Foundation", placement.CurrentPrefab.name);
    }

    /// <summary>
    /// Each case gives a panel type, a piece name and the cost text that panel must show. Every
    /// piece has id 1, so each panel shows picture 1 and hides pictures 0 and 2.
    /// </summary>
    [Theory]
    [InlineData(typeof(SimpleUI), "Wood Pillar", "1 x 原木")]
    [InlineData(typeof(WoodBuildUI), "Log Pillar", "1 x 原木")]
    [InlineData(typeof(StoneBuildUi), "Stone Pillar", "2 x 石头")]
    [InlineData(typeof(SurvivaBuildUI), "LongLeafBed", "5 x 长叶")]
    [InlineData(typeof(FurnitureBuildUI), "Wood Bed", "20 x 布料 , 20 x 木板")]
    public void APanelShowsTheSelectedPiecesCostAndItsOnePicture(Type panelType, string piece, string cost)
    {
        EbsFirstPersonPlacement placement = Scene.Object("BuildingPlacement").AddComponent<EbsFirstPersonPlacement>();
        placement.UseCreativeMode = false;
        placement.SelectPrefab(Piece(piece, 1));
        Component panel = Scene.Object("BuildPanel").AddComponent(panelType);
        panelType.GetField("BuildItemsImages").SetValue(panel, new[] { Scene.Object("Picture0"), Scene.Object("Picture1"), Scene.Object("Picture2") });
        panelType.GetField("thescript").SetValue(panel, placement);
        Scene.Wire(panel);
        Host.Frame();

        // The label is read back from the panel because the test never sets it; Scene.Wire
        // supplied it.
        Text label = (Text)panelType.GetField("TextControlSelectedPrefab").GetValue(panel);
        GameObject[] pictures = (GameObject[])panelType.GetField("BuildItemsImages").GetValue(panel);
        Assert.Equal("Selected Prefab : " + piece, label.text);
        Assert.Equal(cost, ((Text)panelType.GetField("Resources").GetValue(panel)).text);
        Assert.Equal(new[] { false, true, false }, Array.ConvertAll(pictures, p => p.activeSelf));
        // These lines show the default mode, None, and the default keys, E and Mouse0.
        Assert.Equal("放置模式：None", ((Text)panelType.GetField("TextControlMode").GetValue(panel)).text);
        Assert.Equal("主动放置模式:E", ((Text)panelType.GetField("TextInformationActivePlacementMode").GetValue(panel)).text);
        Assert.Equal("校验行为：Mouse0", ((Text)panelType.GetField("TextInformationValidatePrefab").GetValue(panel)).text);
    }

    [Fact]
    public void TheSelectionMenuListsThePiecesTogglesWithIAndAClickSelects()
    {
        manager = Scene.Object("EbsManager").AddComponent<EbsManager>();
        EbsPrefab wall = Piece("Wood Wall", 1);
        EbsPrefab door = Piece("Wood Door", 2);
        manager.Collection.Prefabs.AddRange(new[] { wall, door, Piece("Wood Stair", 3) });
        EbsFirstPersonPlacement placement = Scene.Object("BuildingPlacement").AddComponent<EbsFirstPersonPlacement>();
        placement.UseCreativeMode = false;
        placement.SelectedPrefab = Scene.Object("TextInformationSelectedPrefab").AddComponent<Text>();
        UISelectionMenuSlot entry = Scene.Object("Entry").AddComponent<UISelectionMenuSlot>();
        entry.Title = Part<Text>(entry, "Title");
        entry.Icon = Part<Image>(entry, "Icon");
        entry.Handle = Part<Button>(entry, "Handle");
        UISelectionMenu menu = Scene.Object("SelectionMenu").AddComponent<UISelectionMenu>();
        menu.Entry = entry.gameObject;
        // The items are listed as door, wall, while the menu shows wall first and door second, so
        // the slots are built in reverse order. The second slot therefore shows the door and
        // Items[0]'s icon.
        menu.Items = new[] { new UISelectionMenuItem { Prefab = door, Icon = new Sprite() }, new UISelectionMenuItem { Prefab = wall, Icon = new Sprite() } };
        Scene.Wire(menu);
        Host.Frame();

        Assert.Equal(2, menu.Content.childCount);
        UISelectionMenuSlot second = menu.Content.GetChild(1).GetComponent<UISelectionMenuSlot>();
        Assert.Equal("Wood Wall", menu.Content.GetChild(0).GetComponent<UISelectionMenuSlot>().Title.text);
        Assert.Equal("Wood Door", second.Title.text);
        Assert.Same(menu.Items[0].Icon, second.Icon.sprite);
        Assert.False(menu.Panel.activeSelf);

        Host.Tap(KeyCode.I);

        Assert.True(menu.Panel.activeSelf);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        // An open menu frees the cursor and shows it.
        Assert.True(Cursor.visible);

        second.Handle.onClick.Invoke();

        Assert.Same(door, placement.CurrentPrefab);
        Assert.Equal(EbsModeEnum.Placement, placement.CurrentMode);
        Assert.False(menu.Panel.activeSelf);
        // Clicking the door's slot selects the door, enters placement mode, closes the panel and
        // locks the cursor again.
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
    }

    /// <summary>
    /// Makes each part a child of the entry, so that when the entry is copied, Instantiate copies
    /// the part with it. It also points the copy's references to the copied parts, giving every
    /// slot its own title, icon and button.
    /// </summary>
    static T Part<T>(Component owner, string name) where T : Component
    {
        GameObject part = Scene.Object(name);
        part.transform.SetParent(owner.transform, false);
        return part.AddComponent<T>();
    }
}
