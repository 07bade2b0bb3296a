using UnityEngine;

namespace NewMission
{
    /// <summary>
    /// The dialogue screen of an npc.
    /// </summary>
    public class NewNpcDialoguePanel : UIScene
    {
        public void OnClosePanel(GameObject go)
        {
            Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        }
    }
}
