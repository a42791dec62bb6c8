/*
 * Drives first-person building on top of EbsPlacement by reading keys through
 * ControlFreak2.CF2Input each frame. In creative mode Update switches between placement and
 * destruction on key release, cycles the selection through EbsManager.Instance.Collection.Prefabs
 * with F11 and F12, and reselects Prefabs[Index] every frame. In placement mode a release of the
 * inherited validate key walks a long chain of near-identical blocks. Each compares the
 * SelectedPrefab label with one fixed "Selected Prefab : ..." string and, on a match with enough
 * stock in the UI_Inventory found by the "UltimateInv" tag, deducts the cost, refreshes the
 * inventory UI and calls PlacePrefab. Start must cache the tagged objects before they are used,
 * and base.Update runs after all of this input handling.
 */
using UnityEngine;
using EasyBuildSystem.Scripts.Internal;
using MadLevelManager;
using UnityEngine.UI;
using System.IO.IsolatedStorage;


namespace EasyBuildSystem.Scripts.Internal
{
    public class EbsFirstPersonPlacement : EbsPlacement
    {
        /// <summary>
        /// Holds the object tagged "UltimateInv"; Start caches it and Update looks it up again at
        /// two points. Every purchase reads and lowers stock through its UI_Inventory component, so
        /// that component must be on the tagged object or each stock check throws.
        /// </summary>
        GameObject UltimateInventoryPro;
        /// <summary>
        /// Holds the object tagged "messagetext", cached once in Start. Failed stock checks and the
        /// Wood Foundation cancel path write ItemName or noname into its Text component, so that
        /// component must exist on the tagged object.
        /// </summary>
        GameObject msgText;
        /// <summary>
        /// Public, so it can be wired in the Inspector. The Wood Foundation block reads its text on
        /// every placement-mode frame, before any block has re-found it, so it must already
        /// reference a Text by then. On each validate release, later blocks replace it with the
        /// Text on the object named "TextInformationSelectedPrefab".
        /// </summary>
        public Text SelectedPrefab;
        GameObject CheckUi;
        public bool woodUI;
        public GameObject EbsUIWoodBuild;
        /// <summary>
        /// Current position in EbsManager.Instance.Collection.Prefabs. The arrow methods and
        /// F11/F12 wrap it within 0 to Count - 1, and setindex resets it to 0. In creative mode
        /// Update passes Prefabs[Index] to SelectPrefab every frame, so this value is what the
        /// preview follows.
        /// </summary>
        int Index;
        /// <summary>
        /// Written to msgText only by the Wood Foundation block when its stock check fails; every
        /// other failing block writes noname instead, so this text only appears for that one
        /// prefab.
        /// </summary>
        string ItemName = "Not Enough Building Recources";
        /// <summary>
        /// Written to msgText by the failing branch of every block after Wood Foundation and by the
        /// Wood Foundation cancel path; the message object shows whatever this field holds.
        /// </summary>
        string noname = string.Empty;

        /// <summary>
        /// Read with GetKeyUp, so the switch to placement fires once, on release rather than on
        /// press, and only while UseCreativeMode is true.
        /// </summary>
        public KeyCode PlacementModeActionKey = KeyCode.E;
        /// <summary>
        /// Also read on release. It is tested in an else-if after the placement key, so if both
        /// keys are released in the same frame, placement wins and this key is ignored for that
        /// frame.
        /// </summary>
        public KeyCode DestructionModeActionKey = KeyCode.R;

        /// <summary>
        /// Gates only the mode keys and the F11/F12 cycling. The purchase blocks and the
        /// destruction handling below run whatever its value. With it false, the only mode changes
        /// made in this file go to None, through a cancel key release or cancelthis.
        /// </summary>
        public bool UseCreativeMode = true;
        /// <summary>
        /// Caches the two tagged objects once. FindWithTag returns null when no active object
        /// carries the tag, and Update then dereferences these fields on the first key release that
        /// reaches them.
        /// </summary>
        public void Start()
        {

            UltimateInventoryPro = GameObject.FindWithTag("UltimateInv");
            msgText = GameObject.FindWithTag("messagetext");
        }

        /// <summary>
        /// Calls PlacePrefab directly, without the label match, stock check or deduction that the
        /// validate path in Update performs, so nothing is charged for this placement.
        /// </summary>
        public void placeonstart()
        {
            PlacePrefab();
        }

        /// <summary>
        /// Sets woodUI to true; SetUioff below sets it back to false. Neither method touches Index,
        /// the mode or the preview.
        /// </summary>
        public void SetwoodUi()
        {
            woodUI = true;  
            
        }
        public void SetUioff()
        {
           
            woodUI = false; 
        }

        /// <summary>
        /// Resets the cycle to the first prefab without selecting it. In creative mode the next
        /// Update passes Prefabs[0] to SelectPrefab; otherwise the new Index only takes effect when
        /// lfttarrow next selects.
        /// </summary>
        public void setindex()
        {

            Index = 0;
        }


        /// <summary>
        /// Moves Index one step forward with wrap-around but does not call SelectPrefab. The change
        /// only reaches the preview when creative-mode Update reselects Prefabs[Index]. Example
        /// with 4 prefabs: Index 2 becomes 3, and Index 3 becomes 0.
        /// </summary>
        public void rghtarrow()
        {


            // Count - 1 is the last valid index, so the increment never leaves the list. With an
            // empty collection the test is 0 < -1, which fails, and Index is set to 0.
            if (Index < EbsManager.Instance.Collection.Prefabs.Count - 1)
            {
                Index++;
            }

            else
            {
                Index = 0;
            }
        }


        /// <summary>
        /// Moves Index one step back with wrap-around and, unlike rghtarrow, selects the new prefab
        /// at once. Example with 4 prefabs: Index 1 becomes 0, and Index 0 becomes 3, so
        /// SelectPrefab receives Prefabs[3].
        /// </summary>
        public void lfttarrow()
        {
            if (Index > 0)
            {
                Index = Index - 1;
            }

            else
            {
                // With an empty collection this yields -1, and the indexer on the selection line
                // below is then out of range, so the collection must hold at least one prefab
                // before this is called.
                Index = EbsManager.Instance.Collection.Prefabs.Count - 1;
            }

            SelectPrefab(EbsManager.Instance.Collection.Prefabs[Index]);
        }



        /// <summary>
        /// Runs once per frame. It handles the mode keys and prefab cycling first, then every
        /// purchase block in file order, then the destruction branch, and finally base.Update. All
        /// purchase blocks test the same key release, so one release of the validate key is seen by
        /// each of them in the same frame, and only the label string decides which block places.
        /// </summary>
        public override void Update()
        {
            // Everything inside this branch depends on UseCreativeMode; the ValidateActionKey and
            // CancelActionKey handling further down does not.
            if (UseCreativeMode)
            {
                // Check Placement Mode Actions
                if (ControlFreak2.CF2Input.GetKeyUp(PlacementModeActionKey))
                {
                    // ChangeMode is inherited from EbsPlacement. This is the only call in this
                    // file that enters placement mode, and it is what lets the purchase blocks
                    // below act on later frames.
                    ChangeMode(EbsModeEnum.Placement);
                }
                // Check Destruction Mode Actions
                else if (ControlFreak2.CF2Input.GetKeyUp(DestructionModeActionKey))
                {
                    // This is the only call in this file that enters destruction mode. It routes
                    // later frames into the RemovePrefab branch near the end of Update.
                    ChangeMode(EbsModeEnum.Destruction);
                }


                // GetKeyDown fires on the frame the key goes down, unlike the key-up tests used
                // for modes and purchases. F11 and F12 sit in an if/else-if, so if both go down in
                // one frame only F11 counts.
                if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.F11))
                {
                    // Example with 6 prefabs: Index 4 passes 4 < 5 and becomes 5, while Index 5
                    // fails 5 < 5 and wraps to 0 in the else branch.
                    if (Index < EbsManager.Instance.Collection.Prefabs.Count - 1)
                    {
                        Index++;
                    }

                    else
                    {
                        Index = 0;
                    }

                }
                else if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.F12))
                {
                    // Example with 6 prefabs: Index 3 becomes 2, while Index 0 is not above 0 and
                    // wraps to 5 in the else branch.
                    if (Index > 0)
                    {
                        Index--;
                    }

                    else
                    {
                        Index = EbsManager.Instance.Collection.Prefabs.Count - 1;
                    }
                }


                // Runs on every creative-mode frame, even when no key was pressed, so the preview
                // always follows Index. Prefabs must hold at least one entry, since Index starts
                // at 0 and is read here on the first frame.
                SelectPrefab(EbsManager.Instance.Collection.Prefabs[Index]);
            }
            
            
            //PLACE WOODEN FOUNDATION
            if (CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Foundation")
            {
                // This first block tests the label in its outer condition and uses the
                // SelectedPrefab field as it stands rather than re-finding it. It is also the only
                // block whose failure text is ItemName.
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {

                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Foundation costs 5 of item 14. Example: with 7 in stock the test passes
                    // and DecreaseItem(14, 5) leaves 2; with 4 it fails and the branch below shows
                    // ItemName. The label is tested again here after the outer condition.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Wood Foundation")
                    {
                        // Every purchase block in this method follows the same order: deduct,
                        // refresh the inventory UI, then place. The UI therefore already shows the
                        // lowered count when PlacePrefab runs.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);


                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab(); // place the building
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // For whole counts, 4 or less is exactly the failing side of 5 or more, so
                        // every failed release on this prefab reaches this line.
                        msgText.GetComponent<Text>().text = ItemName;
                    }
                }

                // Unlike the cancel paths below, this one also writes noname to msgText before
                // ending the preview.
                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    // Every later block re-tests CurrentMode, so whether they also handle this
                    // release depends on whether ChangeMode has already moved CurrentMode off
                    // Placement.
                    ChangeMode(EbsModeEnum.None);
                    msgText.GetComponent<Text>().text = noname;
                    // CancelPreview is inherited and runs after the mode change; every placement
                    // cancel path in this method uses that same order.
                    CancelPreview();
                }
            }

            // From here on, each block handles one prefab name in the same shape: re-find the
            // label, test stock and label, deduct, refresh and place. Adding a prefab means adding
            // a block whose label string matches the shown text exactly, because string ==
            // compares ordinally, including case and spaces.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {

                    // GameObject.Find only returns active objects, so the object named
                    // "TextInformationSelectedPrefab" must be active whenever validate is released
                    // in placement mode, or this line throws.
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    // Replaces the object cached in Start, so this block and the ones after it in
                    // the same frame use the object found now.
                    UltimateInventoryPro = GameObject.FindWithTag("UltimateInv"); // find the tag with UltimateInv
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Wood Pillar costs 1 of item 12. Example: 1 in stock passes and DecreaseItem
                    // leaves 0, so the next release fails. The counts are tested before the label,
                    // so && skips the label read when stock is short.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) && SelectedPrefab.text == "Selected Prefab : Wood Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) == 0)
                    {
                        // This else-if tests stock only, not the label, so with no item 12 it
                        // writes noname on every validate release, whichever prefab is selected.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                // The label plays no part in cancelling. Any block that still sees Placement mode
                // answers the release, and this one leaves msgText untouched.
                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Wall costs 3 of item 14. Example: 7 in stock passes and leaves 4, a
                    // second release leaves 1, and a third fails with nothing deducted.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        // For whole counts, 2 or less is the exact complement of 3 or more. Like
                        // every such branch, it ignores the label, so any selection with fewer
                        // than 3 of item 14 reaches it.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Window costs 2 of item 14. Example: 3 in stock passes and leaves 1.
                    // After that this test fails and the complement below holds.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Wood Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        // Reached whenever stock of item 14 is at most 1, regardless of which
                        // prefab is selected.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Window Flap costs a single item 14, the lowest price on that item in
                    // this chain. Example: 1 in stock passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 1) && SelectedPrefab.text == "Selected Prefab : Wood Window Flap")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) == 0)
                    {
                        // If counts never go below zero, == 0 is the complement of >= 1, so this
                        // runs on every validate release while item 14 is absent.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood DoorWay costs 3 of item 14, the same as Wood Wall. Example: 5 in stock
                    // passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        // Fewer than 3 of item 14 lands here, whatever label is shown.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Door costs 2 of item 14. Example: exactly 2 in stock passes and leaves
                    // 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Wood Door")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        // Runs whenever item 14 stock is 0 or 1.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Stair costs 10 of item 14. Example: 12 in stock passes and leaves 2,
                    // while 9 fails and nothing is deducted.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Wood Stair")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Floor costs 3 of item 14. Example: 3 in stock passes and leaves 0, so a
                    // second floor needs more stock first.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);

                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab(); // place the building
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        // Fewer than 3 of item 14 reaches this line on every validate release.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Chest costs 5 of item 14. Example: 10 in stock pays for two chests,
                    // leaving 5 and then 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Wood Chest")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // 4 or less is the failing side of 5 or more for whole counts.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Torch needs 2 of item 14 and 1 of item 16 together. Example: 3 and 0
                    // fail on the second test, so neither count is deducted, while 3 and 1 pass
                    // and leave 1 and 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(16) >= 1) && SelectedPrefab.text == "Selected Prefab : Wood Torch")
                    {
                        // The two deductions follow the order of the tests above, and both run
                        // only when every test passed.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(16, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(16) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Barricade costs 4 of item 14. Example: 6 in stock passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 4) && SelectedPrefab.text == "Selected Prefab : Wood Barricade")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 4);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 3)
                    {
                        // 3 or less is the complement of 4 or more.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // Unlike the wood pieces above, the Campfire block charges item 12 instead of item 14.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Campfire costs 2 of item 12. Example: 5 in stock passes and leaves 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 2) && SelectedPrefab.text == "Selected Prefab : Campfire")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 1)
                    {
                        // One or zero of item 12 reaches this line, whatever is selected.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // Furnace is the first block that charges item 33.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Furnace costs 10 of item 33. Example: 14 in stock passes and leaves 4.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 10) && SelectedPrefab.text == "Selected Prefab : Furnace")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 9)
                    {
                        // 9 or less is the complement of 10 or more.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // WorkBench costs 20 of item 14. Example: 25 passes and leaves 5, while 19
                    // fails.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : WorkBench")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        // Reached with 19 or fewer of item 14. This is the widest failing range
                        // among the single-item checks on that item, and the other 20-unit pieces
                        // share it.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // The stone pieces from here through Stone Stair all charge item 33 alone.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone Foundation costs 5 of item 33. Example: 8 in stock passes and leaves
                    // 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5) && SelectedPrefab.text == "Selected Prefab : Stone Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 4)
                    {
                        // 4 or less of item 33 lands here.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone Pillar costs 2 of item 33. Example: 2 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Stone Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        // Zero or one of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone Wall costs 3 of item 33. Example: 9 in stock allows three walls in a
                    // row, leaving 6, 3 and then 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Stone Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // 2 or less is the complement of 3 or more.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone DoorWay costs 3 of item 33, the same as Stone Wall. Example: 4 passes
                    // and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Stone DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // Reached with fewer than 3 of item 33, whatever the selection.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone Floor costs 3 of item 33. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Stone Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // This uses the same complement as the wall and doorway blocks: 2 or less.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone Window costs 2 of item 33. Example: 5 passes and leaves 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Stone Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        // One or none of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Stone Stair costs 10 of item 33. Example: exactly 10 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 10) && SelectedPrefab.text == "Selected Prefab : Stone Stair")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 9)
                    {
                        // 9 or less is the complement of 10 or more.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // Metal Door is the first block that charges item 37.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37);
                    // Metal Door costs 10 of item 37. Example: 15 passes and leaves 5.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10) && SelectedPrefab.text == "Selected Prefab : Metal Door")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) <= 9)
                    {
                        // 9 or less of item 37 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    // Tent & Sleeping Bag costs 20 of item 13. The ampersand and spaces must
                    // appear in the shown label exactly as written here. Example: 30 passes and
                    // leaves 10.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 20) && SelectedPrefab.text == "Selected Prefab : Tent & Sleeping Bag")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 19)
                    {
                        // 19 or less of item 13 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    // Wood Bed needs 20 of item 13 and 20 of item 14 together. Example: 25 and 18
                    // fail on the second test and nothing is deducted, while 25 and 20 pass and
                    // leave 5 and 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 20) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : Wood Bed")
                    {
                        // Both deductions run only after every test passed, so a shortfall in
                        // either resource leaves both counts unchanged.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 19 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    // Sleeping Bag costs 10 of item 13, half the price of the tent. Example: 10
                    // passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10) && SelectedPrefab.text == "Selected Prefab : Sleeping Bag")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 9)
                    {
                        // 9 or less of item 13 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Fire Place needs 5 of item 33 and 2 of item 14 together. Example: 6 and 2
                    // pass and leave 1 and 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Fire Place")
                    {
                        // The item 33 deduction runs first, then item 14, and neither runs unless
                        // both counts passed.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 4 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37);
                    // Torch Stand costs 10 of item 37, the same as Metal Door. Example: 20 in
                    // stock pays for two.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10) && SelectedPrefab.text == "Selected Prefab : Torch Stand")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) <= 9)
                    {
                        // 9 or less of item 37 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17);
                    // Candle needs 1 of item 17 and 1 of item 13 together. Example: 1 and 1 pass
                    // and leave 0 and 0, while 2 and 0 fail and keep both.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17) >= 1) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1) && SelectedPrefab.text == "Selected Prefab : Candle")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(17, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17) <= 1 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Table costs 20 of item 14. Example: 40 in stock pays for two tables.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : Table")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        // 19 or less of item 14, the range shared with the other 20-unit pieces.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Chair costs 10 of item 14. Example: 13 passes and leaves 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Chair")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9)
                    {
                        // 9 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Stool costs 5 of item 14. Example: exactly 5 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Stool")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // 4 or less is the complement of 5 or more.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Bookcase costs 20 of item 14. Example: 21 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : Bookcase")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        // This is the same 19-or-less range as Table and WorkBench.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    // Carpet costs 10 of item 13. Example: 12 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10) && SelectedPrefab.text == "Selected Prefab : Carpet")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 9)
                    {
                        // 9 or less of item 13 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    // Rug costs the same 10 of item 13 as Carpet; only the label string tells the
                    // two blocks apart.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10) && SelectedPrefab.text == "Selected Prefab : Rug")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 9)
                    {
                        // The condition is identical to the Carpet block's failing branch, so both
                        // write noname on the same release.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Pailing costs 5 of item 14, and the label is matched with exactly this
                    // spelling. Example: 7 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Pailing")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // 4 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // ExternalBaseWall needs 5 of item 12 and 5 of item 33 together. Example: 5
                    // and 4 fail on the second test and nothing is deducted.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5) && SelectedPrefab.text == "Selected Prefab : ExternalBaseWall")
                    {
                        // The deductions run in test order, and only after both counts passed.
                        // Example: 7 and 9 in stock leave 2 and 4.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 4 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // ExternalBaseWallPillar needs 1 of item 12 and 1 of item 33. Example: 1 and 1
                    // pass and leave 0 and 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 1) && SelectedPrefab.text == "Selected Prefab : ExternalBaseWallPillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) == 0 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) == 0)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // ExternalBaseGate needs 12 of item 12 and 2 of item 33. Example: 15 and 2
                    // pass and leave 3 and 0, while 11 and 5 fail and keep both.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 12) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : ExternalBaseGate")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 12);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 11 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Raft needs 5 each of items 12, 14 and 13. Example: 5, 5 and 4 fail on the
                    // third test, so all three counts stay as they were.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 5) && SelectedPrefab.text == "Selected Prefab : Raft")
                    {
                        // The three deductions run only after all three counts passed, in the same
                        // order as the tests.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 4 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    // Looks up the inventory object by tag a second time in this frame; this block
                    // and the ones after it use this result.
                    UltimateInventoryPro = GameObject.FindWithTag("UltimateInv");
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // AnimalTrap needs 10 of item 14 and 1 of item 13. Example: 10 and 1 pass and
                    // leave 0 and 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1) && SelectedPrefab.text == "Selected Prefab : AnimalTrap")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) == 0)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // FishTrap has the same cost as AnimalTrap, 10 of item 14 and 1 of item 13, so
                    // only the label separates the two blocks.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1)  && SelectedPrefab.text == "Selected Prefab : FishTrap")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) == 0)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15);
                    // LongLeafBed is the only block that charges item 15, taking 6 of it. Example:
                    // 8 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 6) && SelectedPrefab.text == "Selected Prefab : LongLeafBed")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 6);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) <= 5)
                    {
                        // 5 or less of item 15 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Storage Crate costs 20 of item 14. Example: exactly 20 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : Storage Crate")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        // This is the same 19-or-less range as the other 20-unit pieces.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // The Log pieces through Log Door all charge item 12 alone: wall and foundation cost
            // 5, pillar 1, doorway, window and door 3, and floor roof 4.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Wall costs 5 of item 12. Example: 6 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5) && SelectedPrefab.text == "Selected Prefab : Log Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 4)
                    {
                        // 4 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Pillar costs 1 of item 12, as Wood Pillar does. Example: 3 in stock pays
                    // for three pillars in a row.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) && SelectedPrefab.text == "Selected Prefab : Log Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) == 0)
                    {
                        // While item 12 is absent, this runs on each validate release.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log DoorWay costs 3 of item 12. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 3) && SelectedPrefab.text == "Selected Prefab : Log DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 2)
                    {
                        // 2 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Foundation costs 5 of item 12. Example: 10 in stock pays for two.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5) && SelectedPrefab.text == "Selected Prefab : Log Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 4)
                    {
                        // 4 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Window costs 3 of item 12. Example: exactly 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 3) && SelectedPrefab.text == "Selected Prefab : Log Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 2)
                    {
                        // 2 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Floor Roof costs 4 of item 12. Example: 9 passes twice and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 4) && SelectedPrefab.text == "Selected Prefab : Log Floor Roof")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 4);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 3)
                    {
                        // 3 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Door costs 3 of item 12. Example: 5 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 3) && SelectedPrefab.text == "Selected Prefab : Log Door")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 2)
                    {
                        // 2 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // From Brick1 DoorWay through Pattern Brick4 Wall, every block charges 3 of item 33
            // and differs only in its label string.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick1 DoorWay costs 3 of item 33. Example: 7 passes and leaves 4.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick1 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // Every block in this run shares this failing condition, 2 or less of item
                        // 33, so each of them writes noname on the same release.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick1 Wall costs 3 of item 33. Example: exactly 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick1 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick1 Window costs 3 of item 33. Example: 6 in stock pays for two windows.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick1 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick2 Window costs 3 of item 33. Example: 5 passes and leaves 2, after
                    // which this test fails.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick2 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick2 Wall costs 3 of item 33. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick2 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick2 DoorWay costs 3 of item 33. Example: 8 passes twice and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick2 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Round Stone DoorWay costs 3 of item 33. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Round Stone DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Round Stone Wall costs 3 of item 33. Example: 10 passes three times and
                    // leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Round Stone Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                        // Writes to the Unity console after each placement of this prefab; no
                        // other block in the method logs.
                        Debug.Log("place prefab");
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Round Stone Window costs 3 of item 33. Example: 11 passes and leaves 8.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Round Stone Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Round Brick2 Window costs 3 of item 33. Example: 2 fails, and nothing is
                    // deducted or placed.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Round Brick2 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Round Brick2 Wall costs 3 of item 33. Example: 12 pays for four walls and
                    // leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Round Brick2 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Round Brick2 DoorWay costs 3 of item 33. Example: 4 passes once and leaves
                    // 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Round Brick2 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick1 Wall costs 3 of item 33. Example: 5 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick1 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick1 Window costs 3 of item 33. Example: 6 passes twice and leaves
                    // 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick1 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick1 DoorWay costs 3 of item 33. Example: 7 passes twice and
                    // leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick1 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick2 DoorWay costs 3 of item 33. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick2 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick2 Window costs 3 of item 33. Example: 9 passes and leaves 6.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick2 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick2 Wall costs 3 of item 33. Example: 1 fails, so stock stays at
                    // 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick2 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick3 Wall costs 3 of item 33. Example: 15 pays for five walls.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick3 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick3 Window costs 3 of item 33. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick3 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick3 DoorWay costs 3 of item 33. Example: 8 passes and leaves 5.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick3 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick4 DoorWay costs 3 of item 33. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick4 DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick4 Window costs 3 of item 33. Example: 6 passes and leaves 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick4 Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Pattern Brick4 Wall is the last block in this 3-of-item-33 run. Example: 10
                    // passes and leaves 7.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Pattern Brick4 Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Concrete Foundation costs 5 of item 33, the same as Stone Foundation.
                    // Example: 9 passes and leaves 4.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5) && SelectedPrefab.text == "Selected Prefab : Concrete Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);

                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab(); // place the building
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 4)
                    {
                        // 4 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Fine Wood1 Foundation costs 5 of item 14, like Wood Foundation, but any
                    // failure here writes noname rather than ItemName. Example: 6 passes and
                    // leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Fine Wood1 Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // 4 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Fine Wood2 Foundation costs 5 of item 14. Example: 10 pays for two.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Fine Wood2 Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // This condition is the same as the Fine Wood1 Foundation failure branch.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Concrete Floor costs 3 of item 33, like Stone Floor. Example: 5 passes and
                    // leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Concrete Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // 2 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Fine Wood1 Floor costs 3 of item 14. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Fine Wood1 Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        // 2 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Fine Wood2 Floor costs 3 of item 14. Example: 6 passes twice and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Fine Wood2 Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        // This condition is the same as the Fine Wood1 Floor failure branch.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37);
                    // Ceiling Light costs 5 of item 37, half the price of Metal Door. Example: 7
                    // passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 5) && SelectedPrefab.text == "Selected Prefab : Ceiling Light")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) <= 4)
                    {
                        // 4 or less of item 37 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Foundation Stairs costs 5 of item 12. Its label starts with "Log
                    // Foundation", but == compares whole strings, so this block and the Log
                    // Foundation block never match the same label.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5) && SelectedPrefab.text == "Selected Prefab : Log Foundation Stairs")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 4)
                    {
                        // 4 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wooden Ladder costs 10 of item 14. Example: 14 passes and leaves 4.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Wooden Ladder")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9)
                    {
                        // 9 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // Plywood, Wood Clean and Wood Fine variants run from here to Wood Fine Door with
            // shared prices per shape: foundations cost 5 of item 14, pillars 1 of item 12, walls,
            // floors and doorways 3 of item 14, and windows and doors 2 of item 14.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Foundation costs 5 of item 14. Example: 8 passes and leaves 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Plywood Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // 4 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Clean Foundation costs 5 of item 14. Example: exactly 5 passes and
                    // leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Wood Clean Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Fine Foundation costs 5 of item 14. Example: 4 fails, and nothing is
                    // placed.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Wood Fine Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Plywood Pillar charges item 12, not item 14 like the other plywood pieces.
                    // Example: 2 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) && SelectedPrefab.text == "Selected Prefab : Plywood Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) == 0)
                    {
                        // While item 12 is absent, this runs on each validate release.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Wood Clean Pillar costs 1 of item 12. Example: 1 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) && SelectedPrefab.text == "Selected Prefab : Wood Clean Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) == 0)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Wood Fine Pillar costs 1 of item 12. Example: 4 pays for four pillars.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) && SelectedPrefab.text == "Selected Prefab : Wood Fine Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) == 0)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Wall costs 3 of item 14. Example: 7 passes and leaves 4.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Plywood Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        // 2 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Clean Wall costs 3 of item 14. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Clean Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Fine Wall costs 3 of item 14. Example: 9 pays for three walls.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Fine Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Floor costs 3 of item 14. Example: 5 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Plywood Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Clean Floor costs 3 of item 14. Example: 2 fails, so stock stays at 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Clean Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Window costs 2 of item 14. Example: 3 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Plywood Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        // 1 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Clean Window costs 2 of item 14. Example: 4 pays for two windows.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Wood Clean Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Fine Window costs 2 of item 14. Example: exactly 2 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Wood Fine Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood DoorWay costs 3 of item 14. Example: 6 passes and leaves 3.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Plywood DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Clean DoorWay costs 3 of item 14. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Clean DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Fine DoorWay costs 3 of item 14. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3) && SelectedPrefab.text == "Selected Prefab : Wood Fine DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Door costs 2 of item 14. Example: 5 passes twice and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Plywood Door")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        // 1 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Clean Door costs 2 of item 14. Example: 1 fails, and nothing is
                    // deducted.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Wood Clean Door")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Fine Door closes the group of shared prices. It costs 2 of item 14.
                    // Example: 2 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2) && SelectedPrefab.text == "Selected Prefab : Wood Fine Door")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Stair costs 10 of item 14, as Wood Stair does. Example: 11 passes
                    // and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Plywood Stair")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wood Fine Stair also costs 10 of item 14. Example: 20 pays for two stairs.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Wood Fine Stair")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            // Brick Facade, Brick Mixed and Red Brick pieces from here through Red Brick Window
            // charge item 33: doorways and walls cost 3, and pillars and windows cost 2.
            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Facade DoorWay costs 3 of item 33. Example: 5 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick Facade DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // 2 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Mixed DoorWay costs 3 of item 33. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick Mixed DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Red Brick DoorWay costs 3 of item 33. Example: 7 passes twice and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Red Brick DoorWay")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Facade Pillar costs 2 of item 33. Example: 3 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Brick Facade Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        // 1 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Mixed Pillar costs 2 of item 33. Example: 4 pays for two pillars.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Brick Mixed Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Red Brick Pillar costs 2 of item 33. Example: 1 fails, so stock stays at 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Red Brick Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Facade Wall costs 3 of item 33. Example: 6 passes twice and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick Facade Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Mixed Wall costs 3 of item 33. Example: 8 passes and leaves 5.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Brick Mixed Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Red Brick Wall costs 3 of item 33. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Red Brick Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Facade Window costs 2 of item 33. Example: 2 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Brick Facade Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        // 1 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Brick Mixed Window costs 2 of item 33. Example: 5 passes twice and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Brick Mixed Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Red Brick Window costs 2 of item 33. Example: 6 pays for three windows.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : Red Brick Window")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12);
                    // Log Roof costs 5 of item 12, one more than Log Floor Roof. Example: 5 passes
                    // and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5) && SelectedPrefab.text == "Selected Prefab : Log Roof")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) <= 4)
                    {
                        // 4 or less of item 12 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Blue White Tiled Floor costs 3 of item 33. Example: 4 passes and leaves 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Blue White Tiled Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        // 2 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Checkered Floor costs 3 of item 33. Example: 9 pays for three floors.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Checkered Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Marble Floor costs 3 of item 33. Example: 3 passes and leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3) && SelectedPrefab.text == "Selected Prefab : Marble Floor")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 2)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // Marble Foundation costs 5 of item 33, like the stone and concrete
                    // foundations. Example: 7 passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5) && SelectedPrefab.text == "Selected Prefab : Marble Foundation")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);

                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab(); // place the building
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 4)
                    {
                        // 4 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // External Base Brick Wall costs 5 of item 33 alone, unlike ExternalBaseWall,
                    // which also needs item 12. Example: 10 pays for two.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5) && SelectedPrefab.text == "Selected Prefab : External Base Brick Wall")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 4)
                    {
                        // 4 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33);
                    // External Brick Wall Pillar costs 2 of item 33. Example: 3 passes and leaves
                    // 1.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2) && SelectedPrefab.text == "Selected Prefab : External Brick Wall Pillar")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) <= 1)
                    {
                        // 1 or less of item 33 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Bookcase costs 20 of item 14, the same as Bookcase. Example: 22
                    // passes and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : Plywood Bookcase")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        // 19 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Chair costs 10 of item 14, the same as Chair. Example: 10 passes and
                    // leaves 0.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Plywood Chair")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9)
                    {
                        // 9 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Pailing costs 5 of item 14, the same as Pailing. Example: 12 passes
                    // twice and leaves 2.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) && SelectedPrefab.text == "Selected Prefab : Plywood Pailing")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 4)
                    {
                        // 4 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Plywood Table costs 20 of item 14, the same as Table. Example: 19 fails, and
                    // nothing is deducted.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20) && SelectedPrefab.text == "Selected Prefab : Plywood Table")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 19)
                    {
                        // 19 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Target costs 10 of item 14. Example: 15 passes and leaves 5.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Target")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9)
                    {
                        // 9 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    // Wooden Dummy costs 10 of item 14, the same as Target. Example: 30 pays for
                    // three.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10) && SelectedPrefab.text == "Selected Prefab : Wooden Dummy")
                    {
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 9)
                    {
                        // 9 or less of item 14 reaches this line.
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37);
                    // Piano needs 50 of item 14, 10 of item 13 and 10 of item 37 together, the
                    // largest single amount in the method. Example: 50, 10 and 9 fail on the third
                    // test, and all three counts stay.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 50) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10) && SelectedPrefab.text == "Selected Prefab : Piano")
                    {
                        // All three deductions run only after every test passed, in the same order
                        // as the tests. Example: 60, 12 and 10 leave 10, 2 and 0.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 50);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) <= 49 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) <= 9 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) <= 9)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    SelectedPrefab = GameObject.Find("TextInformationSelectedPrefab").GetComponent<Text>();
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37);
                    // Ceiling Candle Light needs 10 of item 37, 1 of item 13 and 1 of item 17.
                    // Example: 10, 1 and 1 pass and leave 0, 0 and 0, while 10, 1 and 0 fail and
                    // keep all three.
                    if ((UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1) && (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17) >= 1) && SelectedPrefab.text == "Selected Prefab : Ceiling Candle Light")
                    {
                        // The deductions start with item 17 while the tests start with item 37;
                        // since the deductions only run after every test passed, the order does
                        // not change the result.
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(17, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                        UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                        PlacePrefab();
                    }

                    else if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17) == 0 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) == 0 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) <= 9)
                    {
                        msgText.GetComponent<Text>().text = noname;
                    }
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            else if (CurrentMode == EbsModeEnum.Destruction)
            {
                // This else-if hangs off the last placement block, so it is reached only when
                // CurrentMode is not Placement. In destruction mode, a validate release calls the
                // inherited RemovePrefab.
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    RemovePrefab();
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    // Cancelling destruction ends the removal preview with CancelRemovePreview
                    // rather than CancelPreview, after the mode change, as in the placement paths.
                    ChangeMode(EbsModeEnum.None);
                    CancelRemovePreview();
                }
            }

            else if (CurrentMode == EbsModeEnum.Placement)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    PlacePrefab();
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelPreview();
                }
            }

            else if (CurrentMode == EbsModeEnum.Destruction)
            {
                if (ControlFreak2.CF2Input.GetKeyUp(ValidateActionKey))
                {
                    RemovePrefab();
                }

                if (ControlFreak2.CF2Input.GetKeyUp(CancelActionKey))
                {
                    ChangeMode(EbsModeEnum.None);
                    CancelRemovePreview();
                }
            }

            // The base EbsPlacement update runs after all the input handling above, in the same
            // frame, so it sees any mode or selection changed earlier in this method.
            base.Update();
        }
        
        /// <summary>
        /// Sets the mode to None, then ends both the placement preview and the removal preview, so
        /// it can be called from either mode.
        /// </summary>
        public void cancelthis()
        {

            ChangeMode(EbsModeEnum.None);
            CancelPreview();

            CancelRemovePreview();
        }


        /// <summary>
        /// Unity calls Awake before Start. This one is empty, so the tagged lookups all wait for
        /// Start.
        /// </summary>
        void Awake()
        {
        }
    }
}
