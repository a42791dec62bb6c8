/*
 * Drives an on-screen building panel from a placement component found in the scene. Every frame it
 * shows the selected prefab's name, a cost string and one matching icon, plus the current mode and
 * several key-binding hints. Awake looks up the placement component once. Update skips all work
 * while that lookup is null; otherwise it refreshes the control panel and then the information
 * panel. The cost and icon are chosen by comparing the label text that UpdateControls has just
 * written, so that label string is the shared state linking a prefab name to an icon index.
 * updatemenu runs the same two refreshes on demand.
 */
using UnityEngine;
using UnityEngine.UI;

public class SimpleUI : MonoBehaviour
{
    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    /// <summary>
    /// Receives the fixed cost string of the matched branch and is left unchanged when no branch
    /// matches.
    /// </summary>
    public Text Resources;
    /// <summary>
    /// Icons addressed by position: the branch for a prefab activates one fixed index from 0 to 80,
    /// so the array order must follow the branch order. When the array is non-empty, any branch
    /// whose index is at or beyond its length throws IndexOutOfRangeException.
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
    /// Optional component read for the placement and destruction mode keys; if it is left
    /// unassigned, those two labels are never written and keep whatever text they already had.
    /// </summary>
    public EasyBuildSystem.Scripts.Internal.EbsFirstPersonPlacement thescript;

    /// <summary>
    /// Assigned only in Awake; if it stays null there, Update does nothing for the lifetime of this
    /// component.
    /// </summary>
    private EasyBuildSystem.Scripts.Internal.EbsPlacement Placement;

    void Awake()
    {
        // FindObjectOfType returns an active instance or null when the scene has none, and the
        // lookup is not repeated, so a placement component created after Awake is never picked up.
        Placement = FindObjectOfType<EasyBuildSystem.Scripts.Internal.EbsPlacement>();
    }

    /// <summary>
    /// Unity calls this once per frame while the component is enabled; all labels and icons are
    /// rebuilt from Placement each time, so the panel follows a prefab switch on the next frame.
    /// </summary>
    public void Update()
    {
        // Both refresh methods dereference Placement without their own check, so this guard is
        // what keeps them from throwing when no placement component was found.
        if (Placement == null) return;

        UpdateControls();
        UpdateInformations();
    }

    private void UpdateControls()
    {
        // Example: a prefab named Wood Wall produces the label text "Selected Prefab : Wood Wall",
        // which the chain below matches to icon index 2.
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }
        else
        {
            // Only hides the label and does not clear its text, so the chain below still matches
            // the last selected prefab and keeps its cost and icon showing even with nothing
            // selected.
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }




        // Matching uses exact, case-sensitive string equality on the full label text, so the
        // prefab name must equal the quoted name character for character. A name with no branch
        // leaves Resources and the icons as the last match set them.
        if(TextControlSelectedPrefab.text == "Selected Prefab : Wood Foundation")
        {
            Resources.text = "5 x 木板";
            // With an empty array the loop body never runs, so no index is read and no icon is
            // shown; otherwise every entry is hidden as the loop passes it.
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                // Because this runs on every pass, the hide above is undone even when obj is entry
                // 0 itself. After the loop, entry 0 is active and the other entries are inactive,
                // unless they refer to the same GameObject.
                BuildItemsImages[0].SetActive(true);
            }


        }
        else if(TextControlSelectedPrefab.text == "Selected Prefab : Wood Pillar")
        {
            // Same pattern as the branch above: a fixed cost string, then the icon at this
            // branch's index, here 1, is left as the only active one.
            Resources.text = "1 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[1].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Wall")
        {
            Resources.text = "3 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Window")
        {
            Resources.text = "2 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Window Flap")
        {
            // Each branch's icon index is one more than the previous branch's, so a branch
            // inserted in the middle of the chain shifts every later index and needs the icon
            // array reordered to match.
            Resources.text = "1 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood DoorWay")
        {
            Resources.text = "3 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Door")
        {
            Resources.text = "2 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Stair")
        {
            // Example: selecting Wood Stair writes this 14-unit cost string and leaves icon 7
            // active; the amounts are display text only and nothing here checks them against any
            // stock.
            Resources.text = "14 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Floor")
        {
            Resources.text = "3 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Chest")
        {
            Resources.text = "5 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[9].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Torch")
        {
            // A cost with several resources is just a longer fixed string; it is written as is and
            // never parsed.
            Resources.text = "2 x 木板 , 1 x 生物燃料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[10].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Barricade")
        {
            Resources.text = "4 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[11].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Campfire")
        {
            // Campfire uses a logs-based cost and icon 12, right after the wooden pieces, which
            // fill indices 0 through 11.
            Resources.text = "2 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[12].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Furnace")
        {
            Resources.text = "20 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[13].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : WorkBench")
        {
            Resources.text = "20 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[14].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Foundation")
        {
            Resources.text = "5 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[15].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Pillar")
        {
            Resources.text = "2 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[16].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[17].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[18].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Floor")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[19].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[20].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Stair")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[21].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Metal Door")
        {
            // This cost string is identical to the Torch Stand branch, but the two are kept
            // separate because they activate different icons, 22 and 27.
            Resources.text = "10 x 金属";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[22].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Tent & Sleeping Bag")
        {
            // Tent & Sleeping Bag and the separate Sleeping Bag branch differ both in cost and in
            // icon, 23 versus 25, so the two names must not be merged.
            Resources.text = "20 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[23].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Bed")
        {
            Resources.text = "20 x 布料 , 20 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[24].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Sleeping Bag")
        {
            Resources.text = "10 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[25].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fire Place")
        {
            Resources.text = "5 x 石头 , 2 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[26].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Torch Stand")
        {
            Resources.text = "10 x 金属";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[27].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Candle")
        {
            Resources.text = "1 x 动物油脂 , 1 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[28].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Table")
        {
            Resources.text = "20 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[29].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Chair")
        {
            Resources.text = "15 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[30].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Stool")
        {
            Resources.text = "5 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[31].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Bookcase")
        {
            Resources.text = "20 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[32].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Carpet")
        {
            Resources.text = "10 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[33].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Rug")
        {
            Resources.text = "10 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[34].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pailing")
        {
            Resources.text = "5 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[35].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseWall")
        {
            Resources.text = "5 x 原木 , 5 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[36].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseWallPillar")
        {
            Resources.text = "1 x 原木, 1 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[37].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseGate")
        {
            Resources.text = "12 x 原木, 2 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[38].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Raft")
        {
            Resources.text = "5 x 原木, 5 x 木板s, 5 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[39].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : AnimalTrap")
        {
            Resources.text = "10 x 木板, 1 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[40].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : FishTrap")
        {
            // Same cost string as AnimalTrap; only the icon index differs, 41 here against 40.
            Resources.text = "10 x 木板, 1 x 布料";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[41].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : LongLeafBed")
        {
            Resources.text = "5 x 长叶";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[42].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Storage Crate")
        {
            Resources.text = "20 x 木板s";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[43].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Wall")
        {
            // The Log pieces occupy icons 44 through 50 in the order listed, which is not the same
            // order as the Wood or Stone groups.
            Resources.text = "5 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[44].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Pillar")
        {
            Resources.text = "1 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[45].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log DoorWay")
        {
            Resources.text = "3 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[46].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Foundation")
        {
            Resources.text = "5 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[47].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Window")
        {
            Resources.text = "3 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[48].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Floor Roof")
        {
            Resources.text = "4 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[49].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Door")
        {
            Resources.text = "3 x 原木";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[50].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 DoorWay")
        {
            // From here through index 74, the brick variants share one cost string and differ only
            // in icon index. The icon array must therefore follow this exact sequence; for
            // example, Brick2 Window is index 54 and Brick2 Wall is 55.
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[51].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[52].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[53].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[54].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[55].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[56].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick1 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[57].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick1 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[58].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick1 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[59].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[60].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[61].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[62].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[63].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[64].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[65].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[66].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[67].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[68].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[69].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[70].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[71].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 DoorWay")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[72].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 Window")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[73].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 Wall")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[74].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Concrete Foundation")
        {
            // Foundation and floor variants close the chain at indices 75 to 80, with stone-based
            // concrete and plank-based fine wood pieces mixed in.
            Resources.text = "5 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[75].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood1 Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[76].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood2 Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[77].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Concrete Floor")
        {
            Resources.text = "3 x 石头";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[78].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood1 Floor")
        {
            Resources.text = "3 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                BuildItemsImages[79].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood2 Floor")
        {
            Resources.text = "3 x 木板";
            foreach (var obj in BuildItemsImages)
            {
                obj.SetActive(false);
                // Fine Wood2 Floor is the last branch, so 80 is the largest index the chain can
                // read; an icon array of 81 or more entries covers every branch.
                BuildItemsImages[80].SetActive(true);
            }
        }





        // Written after the chain on every call, whichever branch matched and whether or not a
        // prefab is selected; CurrentMode is turned into text by concatenation, so its ToString
        // result is shown.
        TextControlMode.text = "放置模式：" + Placement.CurrentMode;
    }
    /// <summary>
    /// Public entry point running the same two refreshes as Update for callers outside the frame
    /// loop. It has no null check of its own, so it depends on Awake having found a placement
    /// component.
    /// </summary>
    public void updatemenu()
    {
        UpdateControls();
        UpdateInformations();
    }

    /// <summary>
    /// Rewrites the hint labels on every call; two are constant strings, while the validate and
    /// cancel labels append the key values read from Placement at that moment.
    /// </summary>
    public void UpdateInformations()
    {
        TextInformationSwitchPrefab.text = "切换预制件：鼠标滚轮 上/下";
        TextInformationValidatePrefab.text = "校验行为：" + Placement.ValidateActionKey;
        TextInformationCancelPrefab.text = "取消动作：" + Placement.CancelActionKey;
        TextInformationLockScreen.text = "锁定/解锁屏幕 : 右键 / Esc键";

        // When thescript is unassigned, these two labels are skipped and keep their previous or
        // editor-set text.
        if (thescript != null)
        {
            TextInformationActivePlacementMode.text = "主动放置模式:" + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "主动销毁模式:" + thescript.DestructionModeActionKey;
        }

        // The static Instance is read on every call, so this label starts updating as soon as an
        // instance exists; while it is null, the label keeps its last text.
        if (UISelectionMenu.Instance != null)
        {
            TextInformationAdvancedSelectionMenu.text = "高级选择菜单：" + UISelectionMenu.Instance.TriggerKey;
        }
    }
}
