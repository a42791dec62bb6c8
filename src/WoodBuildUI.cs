/*
 * Copies the state of the scene's placement component onto on-screen text and a set of preview
 * images every frame. Awake looks up the placement component once. Update then refreshes the
 * selected-prefab label, a cost line, the highlighted image and the mode line, and after that a
 * block of key-binding hints. The cost and image are picked by comparing the label's exact text
 * against a fixed list of prefab names, so the label must be written before that comparison runs.
 * updatemenu runs the same refresh on demand.
 */
using EasyBuildSystem.Scripts.Internal;
using UnityEngine;
using UnityEngine.UI;

public class WoodBuildUI : MonoBehaviour
{
    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    /// <summary>
    /// Receives the material cost of the selected prefab. It is only rewritten when a name in the
    /// chain matches; otherwise it keeps its last value.
    /// </summary>
    public Text Resources;
    /// <summary>
    /// The name chain below indexes this array at fixed positions 0 through 46. Its order in the
    /// Inspector must match that chain, and it needs at least 47 entries before the last name can
    /// be shown without an IndexOutOfRangeException.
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
    /// Assigned in the Inspector rather than looked up. When left empty, the placement and
    /// destruction mode hints are not written.
    /// </summary>
    public EbsFirstPersonPlacement thescript;

    /// <summary>
    /// Found once in Awake and never looked up again, so a placement component created later in the
    /// scene is not picked up.
    /// </summary>
    private EbsPlacement Placement;

    private void Awake()
    {
        // FindObjectOfType returns the first active EbsPlacement it finds, or null when there is
        // none.
        Placement = FindObjectOfType<EbsPlacement>();
    }

    public void Update()
    {
        // With no placement component every refresh is skipped, so all labels keep whatever text
        // they had in the scene.
        if (Placement == null)
            return;

        // The controls are refreshed before the hints, and both read from the same placement
        // reference.
        UpdateControls();
        UpdateInformations();
    }

    private void UpdateControls()
    {
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            // The prefab's GameObject name becomes part of the label text that the comparisons
            // below key on, so prefab names must stay exactly as listed there.
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }
        else
        {
            // Hiding the label does not clear its text. The comparisons below still match the
            // previously selected prefab, so its cost and image stay as they were.
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }


        // Each comparison uses the full label text, including the "Selected Prefab : " prefix. A
        // change to that prefix or to a prefab's name makes its branch unreachable and leaves the
        // cost and image unchanged. Each branch sets one cost string and one image index.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Log Wall")
        {
            Resources.text = "5 x 原木";
            // Every image is turned off, but the chosen one is turned back on after each step, so
            // only the chosen image ends up active. With three images and index 0: step 0 turns
            // image 0 off and on again, step 1 turns image 1 off and image 0 on, and step 2 turns
            // image 2 off, so only image 0 stays visible. An empty array skips the loop and
            // activates nothing.
            foreach(GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[0].SetActive(true);
            }
        }
        else if(TextControlSelectedPrefab.text==
                "Selected Prefab : Log Pillar")
        {
            Resources.text = "1 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[1].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log DoorWay")
        {
            Resources.text = "3 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Foundation")
        {
            Resources.text = "5 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Window")
        {
            Resources.text = "3 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Floor Roof")
        {
            Resources.text = "4 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Pillar")
        {
            Resources.text = "1 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Wall")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Window")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[9].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood DoorWay")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[10].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Door")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[11].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Stair")
        {
            Resources.text = "16 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[12].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Floor")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[13].SetActive(true);
            }
        }

        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood1 Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[14].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood2 Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[15].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood1 Floor")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[16].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood2 Floor")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[17].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseWall")
        {
            // This branch and the next two list two materials in one string, separated by commas.
            Resources.text = "5 x 原木 , 5 x 石头";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[18].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseWallPillar")
        {
            Resources.text = "1 x 原木, 1 x 石头";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[19].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseGate")
        {
            Resources.text = "12 x 原木, 2 x 石头";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[20].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Foundation Stairs")
        {
            Resources.text = "5 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[21].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wooden Ladder")
        {
            Resources.text = "17 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[22].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Log Roof")
        {
            Resources.text = "5 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[23].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Door")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[24].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood DoorWay")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[25].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Floor")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[26].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[27].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Stair")
        {
            Resources.text = "18 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[28].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Wall")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[29].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Window")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[30].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Pillar")
        {
            Resources.text = "1 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[31].SetActive(true);
            }
        }

        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Door")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[32].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean DoorWay")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[33].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Floor")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[34].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[35].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Wall")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[36].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Window")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[37].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Pillar")
        {
            Resources.text = "1 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[38].SetActive(true);
            }
        }

        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Door")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[39].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine DoorWay")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[40].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Floor")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[41].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Foundation")
        {
            Resources.text = "5 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[42].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Wall")
        {
            Resources.text = "3 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[43].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Window")
        {
            Resources.text = "2 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[44].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Pillar")
        {
            Resources.text = "1 x 原木";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[45].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Stair")
        {
            // Index 46 is the highest position used, which is why the image array needs at least
            // 47 entries.
            Resources.text = "19 x 木板";
            foreach (GameObject I in BuildItemsImages)
            {
                I.SetActive(false);
                BuildItemsImages[46].SetActive(true);
            }
        }

        // Written on every call whether or not any name matched. CurrentMode is shown through its
        // string conversion.
        TextControlMode.text = "放置模式：" + Placement.CurrentMode;
    }

    /// <summary>
    /// Refreshes the UI outside the frame loop. Image 0 is switched on first; UpdateControls turns
    /// it off again when a different listed name matches, and leaves it on next to any previously
    /// active image when nothing matches. Unlike Update, it does not check Placement for null, so
    /// calling it before Awake, or in a scene without a placement component, throws a
    /// NullReferenceException.
    /// </summary>
    public void updatemenu()
    {
        BuildItemsImages[0].SetActive(true);
        UpdateControls();
        UpdateInformations();
    }

    /// <summary>
    /// Rewrites every hint on each call, including the fixed ones, so text set on these components
    /// elsewhere is overwritten on the next frame. The validate and cancel keys are read from the
    /// placement component, which must be non-null here.
    /// </summary>
    public void UpdateInformations()
    {
        TextInformationSwitchPrefab.text = "切换预制件：鼠标滚轮 上/下";
        TextInformationValidatePrefab.text = "校验行为：" + Placement.ValidateActionKey;
        TextInformationCancelPrefab.text = "取消动作：" + Placement.CancelActionKey;
        TextInformationLockScreen.text = "锁定/解锁屏幕 : 右键 / Esc键";

        if (thescript != null)
        {
            TextInformationActivePlacementMode.text = "主动放置模式:" + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "主动销毁模式:" + thescript.DestructionModeActionKey;
        }

        // The selection-menu hint depends on a static singleton. While no instance exists, this
        // label keeps its previous text.
        if (UISelectionMenu.Instance != null)
        {
            TextInformationAdvancedSelectionMenu.text = "高级选择菜单：" + UISelectionMenu.Instance.TriggerKey;
        }
    }
}
