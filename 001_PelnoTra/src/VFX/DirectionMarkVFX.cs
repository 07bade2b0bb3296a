namespace VFX
{
    /// <summary>
    /// The marks drawn at an entity's feet.
    /// </summary>
    public static class DirectionMarkVFX
    {
        /// <summary>The radius of the ring effect at scale 1.</summary>
        const float k_ringRadius = 1f;

        /// <summary>
        /// The scale of the selection ring around an allied (non-hostile) entity of body radius
        /// radius, for the owner's own scale.
        /// </summary>
        public static float GetAlliedRingScale(UniScene.Entity owner, float radius)
        {
            float scale = owner != null ? owner.transform.localScale.x : 1f;
            return radius * scale / k_ringRadius;
        }
    }
}
