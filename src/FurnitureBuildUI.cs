/*
 * Keeps the build HUD in step with the scene's EbsPlacement: each frame it shows the selected
 * prefab's name, its resource cost and picture, the placement mode and the control hints. The cost
 * and picture are chosen by comparing the displayed label against fixed piece names, so
 * BuildItemsImages must be ordered to match those branches. If Awake finds no EbsPlacement, Update
 * does nothing.
 */
using EasyBuildSystem.Scripts.Internal;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine;

public class FurnitureBuildUI : MonoBehaviour
{
    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    public Text Resources;
    /// <summary>
    /// The branches in UpdateControls index this from 0 to 19, one picture per piece, so every
    /// branch needs at least 20 entries here to have its picture.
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
    /// Optional; when set, its placement and destruction keys are added to the hints.
    /// </summary>
    public  EbsFirstPersonPlacement thescript;


    /// <summary>
    /// Checked only in Update; UpdateControls and UpdateInformations read it directly.
    /// </summary>
    private EbsPlacement Placement;

    /// <summary>
    /// Looked up once, so a placement component created after this Awake is never picked up.
    /// </summary>
    void Awake()
    {
        Placement = FindObjectOfType<EbsPlacement>();
    }

    public void Update()
    {
        if (Placement == null)
        {
            return;
        }

        // The two steps write to separate texts, so their order carries no dependency.
        UpdateControls();
        UpdateInformations();
    }

    private void UpdateControls()
    {
        // With no selection the label is hidden, but its text keeps the last name, so the cost and
        // picture below stay on the previous piece.
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);

            // Example: a prefab named Chair gives "Selected Prefab : Chair", which is the exact
            // string the branches below compare against.
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }
        else
        {
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }


        // Matching is on the whole label, prefix included, so a prefab whose name matches none of
        // these leaves the cost text and pictures as they were.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Storage Crate")

        {
            Resources.text = "20 x 木板s";
            // Every pass hides its picture and then re-shows the chosen index, so after the loop
            // only index 0 is active.
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[0].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Bed")

        {
            // Example: selecting the wood bed shows this two-part cost and leaves only picture 1
            // visible.
            Resources.text = "20 x 布料 , 20 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[1].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Chair")

        {
            Resources.text = "10 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Table")

        {
            Resources.text = "20 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Bookcase")

        {
            Resources.text = "20 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Pailing")

        {
            Resources.text = "5 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Rug")

        {
            Resources.text = "10 x 布料";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Carpet")

        {
            Resources.text = "10 x 布料";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Fire Place")

        {
            Resources.text = "5 x 石头 , 2 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Torch Stand")

        {
            Resources.text = "10 x 金属";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[9].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Candle")

        {
            Resources.text = "1 x 动物油脂 , 1 x 布料";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[10].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Ceiling Light")

        {
            Resources.text = "5 x 金属";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[11].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Bookcase")

        {
            Resources.text = "20 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[12].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Chair")

        {
            Resources.text = "11 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[13].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Pailing")

        {
            Resources.text = "5 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[14].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Table")

        {
            Resources.text = "20 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[15].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Target")

        {
            Resources.text = "12 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[16].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Wooden Dummy")

        {
            Resources.text = "13 x 木板";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[17].SetActive(true);
            }

        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Piano")
        {
            Resources.text = "50 x 木板 ,10 x 布料 , 10 x 金属";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[18].SetActive(true);
            }
        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Ceiling Candle Light")
        {
            Resources.text = "10 x 金属 , 1 x 动物油脂 , 1 x 布料";
            foreach (GameObject thisitem in BuildItemsImages)
            {
                thisitem.SetActive(false);
                BuildItemsImages[19].SetActive(true);
            }
        }

        // The mode line updates whether or not a prefab is selected.
        TextControlMode.text = "放置模式：" + Placement.CurrentMode;
    }

    /// <summary>
    /// Shows the first picture, then refreshes at once rather than waiting for Update; if the label
    /// matches a piece, UpdateControls swaps in that piece's picture, and otherwise the first one
    /// stays visible.
    /// </summary>
    public void updatemenu()
    {
        BuildItemsImages[0].SetActive(true);
        UpdateControls();
        UpdateInformations();
    }


    /// <summary>
    /// The key names come from the placement component's fields each call, so rebinding them there
    /// updates these hints on the next frame.
    /// </summary>
    public void UpdateInformations()
    {
        TextInformationSwitchPrefab.text = "切换预制件：鼠标滚轮 上/下";
        TextInformationValidatePrefab.text = "校验行为：" + Placement.ValidateActionKey;
        TextInformationCancelPrefab.text = "取消动作：" + Placement.CancelActionKey;
        TextInformationLockScreen.text = "锁定/解锁屏幕 : 右键 / Esc键";

        if(thescript != null)
        {
            TextInformationActivePlacementMode.text = "主动放置模式:" + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "主动销毁模式:" + thescript.DestructionModeActionKey; 
            
        }

        // Instance is set in UISelectionMenu's Awake; with no menu in the scene this hint keeps
        // its previous text.
        if (UISelectionMenu.Instance != null)
        {
            TextInformationAdvancedSelectionMenu.text = "高级选择菜单：" + UISelectionMenu.Instance.TriggerKey;
        }
    }

    
}
