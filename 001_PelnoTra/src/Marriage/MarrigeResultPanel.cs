/*
 * Shows the end of the couple event: a success or failure sprite and the progress reached, from
 * the final sync message. Open always opens a new screen, unlike MarriageMissPanel.Open, which
 * reuses one. UpdateResult writes to the sprite and label that Awake found.
 */
using UnityEngine;

namespace Marriage
{
    /// <summary>The end of the couple event: completed or failed, and the progress reached.</summary>
    public class MarrigeResultPanel : UIScene
    {
        private const string k_path = "UI/Panel/Marriage/MarrigeResultPanel";

        private UISprite m_result;
        private UILabel m_progress;

        public static MarrigeResultPanel Open()
        {
            return Singleton<Common.UIManager>.Instance.OpenScene<MarrigeResultPanel>(k_path, true, true);
        }

        void Awake()
        {
            m_result = transform.Find("Result").GetComponent<UISprite>();
            m_progress = transform.Find("Progress").GetComponent<UILabel>();
            UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClose;
        }

        public void UpdateResult(Network.Messages.GS2U_MarriageFastrackAllEnd_Sync msg)
        {
            // Only these two sprite names are used, one for success and one for failure.
            m_result.spriteName = msg.m_success ? "marriage_success" : "marriage_fail";
            m_progress.text = msg.m_progress.ToString();
        }

        void OnClose(GameObject go)
        {
            Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        }
    }
}
