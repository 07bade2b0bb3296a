using UnityEngine;

namespace CommonTools
{
    /// <summary>
    /// Puts effects on UI buttons.
    /// </summary>
    public class UIBtnEffectTool : Singleton<UIBtnEffectTool>
    {
        /// <summary>
        /// Adds the skill ring (a sprite of the given size drawn at the given depth) as a child of
        /// parent and returns it.
        /// </summary>
        public GameObject AddSkillRingAsChild(GameObject parent, int depth, Vector2 size)
        {
            GameObject ring = new GameObject("SkillRing");
            ring.transform.SetParent(parent.transform, false);
            UISprite sprite = ring.AddComponent<UISprite>();
            sprite.atlas = Resources.Load<UIAtlas>("UI/Atlas/Public");
            sprite.spriteName = "skill_ring";
            sprite.depth = depth;
            sprite.width = (int)size.x;
            sprite.height = (int)size.y;
            return ring;
        }
    }
}
