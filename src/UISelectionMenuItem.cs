/*
 * Pairs a build prefab with the icon its menu slot shows.
 */
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
using UnityEngine;

[System.Serializable]
public class UISelectionMenuItem
{
    public EbsPrefab Prefab;
    public Sprite Icon;
}
