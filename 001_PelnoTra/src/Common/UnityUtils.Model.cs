using UnityEngine;

namespace Common
{
    public static partial class UnityUtils
    {
        /// <summary>Puts the object back at its parent's origin, unturned and unscaled.</summary>
        public static void Reset(Transform trans)
        {
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }
    }
}
