using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Names the item that BasicInteraction looks at, on the text object named "MsgTextInteract".
/// </summary>
public class GetItemName : MonoBehaviour
{
    public string ItemName = string.Empty;

    public void ShowName()
    {
        GameObject.Find("MsgTextInteract").GetComponent<Text>().text = ItemName;
    }
}
