using UnityEngine;

namespace Common.CommonHelper
{
    /// <summary>Helpers on the UI.</summary>
    public static class UIHelps
    {
        /// <summary>Sets the content size of the UI root (the object named "UIRoot").</summary>
        public static void SetUIRootContentSize(int width, int height)
        {
            GameObject go = GameObject.Find("UIRoot");
            UIRoot uiRoot = go != null ? go.GetComponent<UIRoot>() : null;
            if (uiRoot != null)
            {
                uiRoot.manualWidth = width;
                uiRoot.manualHeight = height;
            }
        }
    }
}
