/*
 * Shows a help panel whose title and tip text depend on which of the four capture maps is active.
 * It opens from the info overlay's detail button and closes through its own close button.
 */
using UnityEngine;
using Common;
using PelnoTra;

namespace CrossSerCapture
{
    public class CrossSerCapTipPanel : UIScene
    {
        /// <summary>
        /// Reuses and reactivates the open instance, or loads the prefab when none exists.
        /// </summary>
        public static CrossSerCapTipPanel Open()
        {
            CrossSerCapTipPanel panel = Singleton<UIManager>.Instance.FindUISceneByType<CrossSerCapTipPanel>();
            if (panel == null)
            {
                panel = Singleton<UIManager>.Instance.OpenScene<CrossSerCapTipPanel>("UI/Panel/CrossSerCapture/CrossSerCapTipPanel", true, true, true);
            }
            else
            {
                panel.gameObject.SetActive(true);
            }
            return panel;
        }

        void Awake()
        {
            UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick
                = (GameObject _go) =>
                {
                    Singleton<UIManager>.Instance.CloseScene(this, true);
                };
            var label1 = transform.Find("Tittle1").GetComponent<UILabel>();
            var label2 = transform.Find("Tittle2").GetComponent<UILabel>();
            label1.text = string.Empty;
            label2.text = string.Empty;

			int mapId = 0;
			if (WorldState.activeScene != null)
            {
				mapId = WorldState.activeScene.mapId;
            }
			// The map id is 0 when there is no active scene. For that map, or any map other than
			// the four listed, both labels stay empty.
			switch (mapId)
            {
                case CrossSerCapInfoPanel.MapID1:
                    label1.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_Title);
                    label2.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_GenerateOutput);
                    break;
                case CrossSerCapInfoPanel.MapID2:
                    label1.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_OutDesert);
                    label2.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_OutDesertTip);
                    break;
                case CrossSerCapInfoPanel.MapID3:
                    label1.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_CrosInterlace);
                    label2.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_CrosInterlaceTip);
                    break;
                case CrossSerCapInfoPanel.MapID4:
                    label1.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_Desert);
                    label2.text = Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_DesertTip);
                    break;
            }
        }
    }
}
