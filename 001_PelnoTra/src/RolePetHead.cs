using UnityEngine;

/// <summary>
/// The local player's pet head in the HUD's top-left corner (MainPanel's TopLeft/PetHeadOffset).
/// </summary>
public class RolePetHead : MonoBehaviour
{
    public void Destroy()
    {
    }
}
