using Common;
using UnityEngine;

namespace Daily
{
    /// <summary>
    /// The daily challenge list: the capture battlefield's entry (CrossSer, a CrossSerTemplate) and
    /// its outer ranking (OutRank, a CrossSerCapOutRank), each working by itself. CloseBtn closes it.
    /// </summary>
    public class ChallengePanel : UIScene
    {
        public static ChallengePanel Open()
        {
            return Singleton<UIManager>.Instance.OpenScene<ChallengePanel>("UI/Panel/Daily/ChallengePanel", true, true, true);
        }

        void Awake()
        {
            UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClickClose;
        }

        private void OnClickClose(GameObject go)
        {
            Singleton<UIManager>.Instance.CloseScene(this, true);
        }
    }
}
