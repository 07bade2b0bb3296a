using UnityEngine;

/// <summary>
/// The quick item buttons beside the skill pad (MainPanel's BottomRight/OtherBtns).
/// </summary>
public class ItemUse : MonoBehaviour
{
    public void Destroy()
    {
    }
}
