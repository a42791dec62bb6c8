// Stand-in for Easy Build System (building placement): not the package. PlacePrefab puts a copy of
// the selected piece into the scene at the aim point in front of the main camera; RemovePrefab
// destroys the placed piece that the camera aims at. The previews are what the Cancel methods
// clear. Nothing here sits in Awake or Start, which EbsFirstPersonPlacement declares itself.
using System.Collections.Generic;
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
using UnityEngine;

namespace EasyBuildSystem.Scripts.Internal
{
    public enum EbsModeEnum
    {
        None,
        Placement,
        Destruction
    }

    public class EbsPlacement : MonoBehaviour
    {
        public KeyCode ValidateActionKey = KeyCode.Mouse0;
        public KeyCode CancelActionKey = KeyCode.Mouse1;
        public float ActionDistance = 5f;

        public EbsPrefab CurrentPrefab { get; private set; }
        public EbsModeEnum CurrentMode { get; private set; }
        public EbsPrefab CurrentPreview { get; private set; }
        public EbsPrefab CurrentRemovePreview { get; private set; }

        public void ChangeMode(EbsModeEnum mode)
        {
            CurrentMode = mode;
        }

        public void SelectPrefab(EbsPrefab prefab)
        {
            CurrentPrefab = prefab;
        }

        public void PlacePrefab()
        {
            if (CurrentPrefab == null || Camera.main == null)
            {
                return;
            }
            Transform view = Camera.main.transform;
            EbsPrefab placed = Instantiate(CurrentPrefab, view.position + view.forward * ActionDistance, CurrentPrefab.transform.rotation);
            placed.gameObject.SetActive(true);
            placed.Placed = true;
        }

        public void RemovePrefab()
        {
            EbsPrefab aimed = Aimed();
            if (aimed != null)
            {
                Destroy(aimed.gameObject);
            }
        }

        public void CancelPreview()
        {
            CurrentPreview = null;
        }

        public void CancelRemovePreview()
        {
            CurrentRemovePreview = null;
        }

        /// <summary>
        /// Keeps the preview on the selected piece in placement mode, and on the aimed piece in
        /// destruction mode.
        /// </summary>
        public virtual void Update()
        {
            if (CurrentMode == EbsModeEnum.Placement)
            {
                CurrentPreview = CurrentPrefab;
            }
            else if (CurrentMode == EbsModeEnum.Destruction)
            {
                CurrentRemovePreview = Aimed();
            }
        }

        EbsPrefab Aimed()
        {
            Camera view = Camera.main;
            RaycastHit hit;
            if (view != null && Physics.Raycast(new Ray(view.transform.position, view.transform.forward), out hit, ActionDistance + 1))
            {
                EbsPrefab piece = hit.collider.GetComponent<EbsPrefab>();
                if (piece != null && piece.Placed)
                {
                    return piece;
                }
            }
            return null;
        }
    }

    public class EbsCollection
    {
        public List<EbsPrefab> Prefabs = new List<EbsPrefab>();
    }

    public class EbsManager : MonoBehaviour
    {
        public static EbsManager Instance;

        public EbsCollection Collection = new EbsCollection();

        void Awake()
        {
            Instance = this;
        }

        public EbsPrefab[] GetAllPrefabs()
        {
            return Collection.Prefabs.ToArray();
        }
    }
}

namespace EasyBuildSystem.Scripts.Internal.Components.Prefab
{
    /// <summary>
    /// A buildable piece; the one in the collection stays inactive, as a prefab asset would, and
    /// its placed copies are marked.
    /// </summary>
    public class EbsPrefab : MonoBehaviour
    {
        public int Id;
        public string Name;
        public bool Placed;
    }
}
