/*
 * Drives a build-mode HUD that, each frame, reads the selected prefab and mode from the first
 * EbsPlacement found in the scene and shows four things: the prefab's name, a material cost
 * string, one matching preview image, and the current key-binding hints. Awake caches the
 * placement component. Update does nothing until that component exists, then calls UpdateControls
 * and UpdateInformations. The cost and the image are chosen by comparing the label text built from
 * the prefab name against fixed strings, so that label is the only link between the selected
 * prefab and its slot in BuildItemsImages. updatemenu runs the same two refreshes on demand.
 */
using UnityEngine;
using UnityEngine.UI;
using EasyBuildSystem.Scripts.Internal;

public class StoneBuildUi : MonoBehaviour
{
    #region Fields

    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    /// <summary>
    /// Receives the cost string for the matched prefab; it keeps its previous text when no entry
    /// matches.
    /// </summary>
    public Text Resources;
    /// <summary>
    /// One preview object per buildable prefab, in the order the UpdateControls branches expect:
    /// slot 0 is Stone Foundation and each later branch uses the next slot.
    /// </summary>
    public GameObject[] BuildItemsImages;
    public Text TextControlMode;

    [Header("UI Informations Settings")]
    public Text TextInformationSwitchPrefab;
    public Text TextInformationValidatePrefab;
    public Text TextInformationCancelPrefab;
    public Text TextInformationLockScreen;
    public Text TextInformationActivePlacementMode;
    public Text TextInformationActiveDestructionMode;
    public Text TextInformationAdvancedSelectionMenu;
    /// <summary>
    /// Optional source of the placement and destruction mode key hints; when it is left unassigned,
    /// those two labels are not written.
    /// </summary>
    public EbsFirstPersonPlacement thescript;
    #endregion

    #region Private Variables

    /// <summary>
    /// Cached in Awake and read every frame; null means no EbsPlacement was found when this
    /// component woke, and it is not searched for again.
    /// </summary>
    private EbsPlacement Placement;

    #endregion

    #region Unity Methods

    private void Awake()
    {
        // FindObjectOfType returns the first active instance it finds, so with several
        // EbsPlacement components in the scene only one of them drives this HUD.
        Placement = FindObjectOfType<EbsPlacement>();
    }

    public void Update()
    {
        // Both refresh methods dereference Placement, so returning early here keeps a scene
        // without a placement component from throwing every frame.
        if (Placement == null)
        {
            return;
        }

        // Runs every frame rather than only when the selection changes, so the HUD tracks the
        // current prefab and mode without any callback from the placement component.
        UpdateControls();
        UpdateInformations();
    }
    #endregion
    #region Update UI

    private void UpdateControls()
    {
        // With no prefab selected, the label is hidden but its text is left as it was, so the
        // matching below still sees the last selected name and keeps that cost and image on
        // screen.
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }
        else
        {
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }
        // Matching is an exact, case-sensitive comparison on the whole label, including the
        // "Selected Prefab : " prefix, so a prefab whose name differs in any character falls
        // through every case and leaves the previous cost and image showing.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Foundation")
        {
            Resources.text = ("5 x 石头");

            // Each pass hides the current object and then re-enables the target slot, so after the
            // last pass only slot 0 is active; for example, with five images, slot 0 is switched
            // off on the first pass and back on at once, and slots 1 to 4 end off. An empty array
            // skips the loop body entirely, so no image is shown and no index is touched.
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[0].SetActive(true);
            }
            
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Pillar")
        {
            // Pillar entries show a cost of 2, foundation entries 5, and most wall, doorway,
            // window and floor entries 3; these numbers are display text only, and nothing in this
            // class checks or spends them.
            Resources.text = ("2 x 石头");


            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[1].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Wall")
        {
            // Stone Wall is the third case and shows slot 2; each following branch advances the
            // slot by one, so inserting a new case in the middle means shifting every later index
            // and reordering the array to match.
            Resources.text = ("3 x 石头");

            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Floor")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[9].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[10].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[11].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Stone DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[12].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Stone Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[13].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Stone Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[14].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[15].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[16].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[17].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[18].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[19].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[20].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[21].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[22].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[23].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[24].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[25].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[26].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[27].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[28].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[29].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Concrete Foundation")
        {
            // Concrete Foundation, at slot 30, shares the foundation cost of 5 with the stone,
            // marble and external base entries.
            Resources.text = ("5 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[30].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Concrete Floor")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[31].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Metal Door")
        {
            // Metal Door is the only case in this chain whose cost string names a different
            // material, with a count of 10.
            Resources.text = ("10 x 金属");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[32].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[33].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade Pillar")
        {
            Resources.text = ("2 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[34].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[35].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[36].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[37].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed Pillar")
        {
            Resources.text = ("2 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[38].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[39].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[40].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick DoorWay")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[41].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick Pillar")
        {
            Resources.text = ("2 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[42].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick Wall")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[43].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick Window")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[44].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Blue White Tiled Floor")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[45].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Checkered Floor")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[46].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Marble Floor")
        {
            Resources.text = ("3 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[47].SetActive(true);
            }
        }
        // The else-if chain ends at Marble Floor, and this case and the next two are separate if
        // statements evaluated on every call. Because all the compared labels are distinct, at
        // most one case across the whole method can match in a given frame.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Marble Foundation")
        {
            Resources.text = ("5 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[48].SetActive(true);
            }
        }

        if (TextControlSelectedPrefab.text == "Selected Prefab : External Base Brick Wall")
        {
            // External Base Brick Wall is priced like a foundation, at 5, and uses slot 49.
            Resources.text = ("5 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[49].SetActive(true);
            }

        }

        // Slot 50 is the highest index used, so BuildItemsImages must hold at least 51 objects for
        // this case to run without an IndexOutOfRangeException.
        if (TextControlSelectedPrefab.text == "Selected Prefab : External Brick Wall Pillar")
        {
            Resources.text = ("2 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[50].SetActive(true);
            }
        }
        // Written on every call whether or not any prefab matched, so the mode label always
        // reflects Placement.CurrentMode in its default string form.
        TextControlMode.text = "放置模式：" + Placement.CurrentMode;
    }

    /// <summary>
    /// Public hook that refreshes the HUD immediately. Unlike Update, it does not check Placement,
    /// so it must only be called once an EbsPlacement has been found; otherwise UpdateControls
    /// throws on the null reference.
    /// </summary>
    public void updatemenu()
    {
       
        UpdateControls();
        UpdateInformations();
    }



    /// <summary>
    /// Rewrites the hint labels from the current key bindings on every call, so a changed binding
    /// on Placement, thescript or the selection menu shows on the next frame. The first four labels
    /// require Placement to be non-null; the last three are optional and keep their previous text
    /// when their source is missing.
    /// </summary>
    public void UpdateInformations()
    {
        // The switch and lock hints are fixed text not read from any binding, so changing those
        // inputs elsewhere does not update them.
        TextInformationSwitchPrefab.text = "切换预制件" + "：鼠标滚轮 上/下";
        TextInformationValidatePrefab.text = "校验行为：" + Placement.ValidateActionKey;
        TextInformationCancelPrefab.text = "取消动作：" + Placement.CancelActionKey;
        TextInformationLockScreen.text = "锁定/解锁屏幕" + " : " + "右键 / Esc键";

        if (thescript != null)
        {
            // Both mode hints come from the assigned first-person placement component, not from
            // the cached Placement.
            TextInformationActivePlacementMode.text = "主动放置模式" + ":" + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "主动销毁模式" + ":" + thescript.DestructionModeActionKey;
        }

        // UISelectionMenu is reached through its static Instance; while Instance is null, the
        // label is left untouched.
        if (UISelectionMenu.Instance != null)
        {
            TextInformationAdvancedSelectionMenu.text = "高级选择菜单：" + UISelectionMenu.Instance.TriggerKey;
        }
    }

    #endregion

}
