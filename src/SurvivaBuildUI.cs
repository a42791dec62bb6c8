/*
 * Drives a second build HUD for a set of placeables with mixed material costs, using the same flow
 * as the stone build HUD. Awake caches the first EbsPlacement in the scene, and Update does
 * nothing until it exists. After that, each frame refreshes the selected-prefab label, a cost
 * string, one preview image and the key hints. The cost and the image are picked by exact
 * comparison of the label text built from the prefab name.
 */
using UnityEngine;
using UnityEngine.UI;
using EasyBuildSystem.Scripts.Internal;

public class SurvivaBuildUI : MonoBehaviour
{
    #region Fields

    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    public Text Resources;
    /// <summary>
    /// Preview objects indexed by branch order in UpdateControls, from Campfire at slot 0 through
    /// Raft at slot 8, so at least nine entries are needed.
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
    public EbsFirstPersonPlacement thescript;
    #endregion

    #region Private Variables

    private EbsPlacement Placement;

    #endregion

    #region Unity Methods

    private void Awake()
    {
        Placement = FindObjectOfType<EbsPlacement>();
    }

    public void Update()
    {
        if (Placement == null)
        {
            return;
        }

        UpdateControls();
        UpdateInformations();
    }
    #endregion
    #region Update UI

    private void UpdateControls()
    {
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }
        else
        {
            // The hidden label keeps its last text, so the previous selection's cost and image
            // stay in place while nothing is selected.
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }
        // Only nine names are recognised; any other prefab leaves the cost text and the active
        // image from the last match.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Campfire")
        {
            Resources.text = ("2 x 原木");
            
            // Each pass hides one object and then turns slot 0 back on, leaving slot 0 as the only
            // active preview once the loop ends.
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[0].SetActive(true);
            }
                
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : LongLeafBed")
        {
            Resources.text = ("5 x 长叶");


            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[1].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Sleeping Bag")
        {
            Resources.text = ("10 x 布料");

            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Tent & Sleeping Bag")
        {
            Resources.text = ("20 x 布料");

            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : AnimalTrap")
        {
            // A cost string can list several materials separated by commas; it is shown verbatim
            // and not parsed.
            Resources.text = ("10 x 木板, 1 x 布料");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : FishTrap")
        {
            Resources.text = ("10 x 木板, 1 x 布料");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Furnace")
        {
            Resources.text = ("20 x 石头");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : WorkBench")
        {
            Resources.text = ("20 x 木板");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Raft")
        {
            Resources.text = ("5 x 原木, 5 x 木板s, 5 x 布料");
            foreach (GameObject go in BuildItemsImages)
            {
                go.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }
        }
        TextControlMode.text = "放置模式：" + Placement.CurrentMode;
    }

    public void updatemenu()
    {
        // Slot 0 is enabled before the refresh. If the current label matches a branch, that
        // branch's loop hides slot 0 again unless the match is Campfire; if nothing matches, slot
        // 0 stays on alongside whichever preview was already active. There is no null check on
        // Placement here.
        BuildItemsImages[0].SetActive(true);
        UpdateControls();
        UpdateInformations();
    }



    /// <summary>
    /// Same hint refresh as the stone HUD: the first four labels need Placement, and the mode and
    /// menu hints are written only when thescript or UISelectionMenu.Instance is available.
    /// </summary>
    public void UpdateInformations()
    {
        TextInformationSwitchPrefab.text = "切换预制件" + "：鼠标滚轮 上/下";

        TextInformationValidatePrefab.text = "校验行为：" + Placement.ValidateActionKey;

        TextInformationCancelPrefab.text = "取消动作：" + Placement.CancelActionKey;

        TextInformationLockScreen.text = "锁定/解锁屏幕" + " : " + "右键 / Esc键";

        if (thescript != null)
        {
            TextInformationActivePlacementMode.text = "主动放置模式" + ":" + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "主动销毁模式" + ":" + thescript.DestructionModeActionKey;
        }

        if (UISelectionMenu.Instance != null)
        {
            TextInformationAdvancedSelectionMenu.text = "高级选择菜单：" + UISelectionMenu.Instance.TriggerKey;
        }
    }

    #endregion
}
