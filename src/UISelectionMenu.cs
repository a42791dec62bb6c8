/*
 * Builds a panel of build-piece buttons and toggles it with TriggerKey. Start adds one slot for
 * each pairing of a registered prefab with a configured item of the same Id, in the manager's
 * prefab order; clicking a slot hands that prefab to the scene's placement in placement mode and
 * closes the panel. Opening the panel frees and shows the cursor, and closing it locks and hides
 * it.
 */
using EasyBuildSystem.Scripts.Internal;
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
using UnityEngine;using ControlFreak2;


public class UISelectionMenu : MonoBehaviour {

    /// <summary>
    /// Set in Awake, so other scripts can read it from their Start onward; with several menus, the
    /// last one to wake wins.
    /// </summary>
    public static UISelectionMenu Instance;
    
    public GameObject Entry;
    public GameObject Panel;
    public Transform Content;
    public KeyCode TriggerKey = KeyCode.I;
    public UISelectionMenuItem[] Items;

	void Awake ()
    {
        Instance = this;
	}

    void Start()
    {
        Panel.SetActive(false);

        EbsPrefab[] Prefabs = EbsManager.Instance.GetAllPrefabs();

        for (int i = 0; i < Prefabs.Length; i++)
        {
            EbsPrefab Prefab = Prefabs[i];

            foreach (UISelectionMenuItem Item in Items)
            {
                // A null item, or one without a prefab, is skipped; the other entries are still
                // built.
                if(Item == null)
                {
                    continue;
                }
                
                if(Item.Prefab == null)
                {
                    continue;
                }

                // Two items sharing an Id each get a slot, and both slots select the same prefab.
                if (Item.Prefab.Id == Prefab.Id)
                {
                    GameObject Slot = Instantiate(Entry, Content, false);

                    Slot.GetComponent<UISelectionMenuSlot>().SetUI(Item);

                    // Prefab is declared inside the loop body, so each listener keeps its own
                    // prefab rather than the last one.
                    Slot.GetComponent<UISelectionMenuSlot>().Handle.onClick.AddListener(() =>
                    {
                        OnHandleClick(Prefab);
                    });
                }
            }
        }
    }

    void Update()
    {
        if (CF2Input.GetKeyUp(TriggerKey))
        {
            if (Panel.activeSelf)
            {
                ClosePanel();
            }
            else
            {
                OpenPanel();
            }
        }
    }

    private void OnHandleClick(EbsPrefab prefab)
    {
        // The clicked piece becomes the selection of the scene's placement, ready to place.
        EbsPlacement Placement = FindObjectOfType<EbsPlacement>();
        Placement.SelectPrefab(prefab);
        Placement.ChangeMode(EbsModeEnum.Placement);
        ClosePanel();
    }

    private void ClosePanel()
    {
        Panel.SetActive(false);
        CFCursor.lockState = CursorLockMode.Locked;
        CFCursor.visible = false;
    }

    private void OpenPanel()
    {
        Panel.SetActive(true);
        CFCursor.lockState = CursorLockMode.None;
        CFCursor.visible = true;
    }
}
