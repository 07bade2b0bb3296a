using UnityEngine;

/// <summary>
/// The activity column in the HUD's top-right corner (MainPanel's TopRight/ActivityOffset).
/// </summary>
public class ActivityPanel : MonoBehaviour
{
    public void Destroy()
    {
    }
}
