/*
 * Fills a menu slot's title from the item's prefab name and its picture from the item's icon.
 */
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine;

public class UISelectionMenuSlot : MonoBehaviour
{
    public Text Title;
    public Image Icon;
    public Button Handle;

    public void SetUI(UISelectionMenuItem item)
    {
        Title.text = item.Prefab.Name;
        Icon.sprite = item.Icon;
    }
}
