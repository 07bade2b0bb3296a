/// <summary>
/// Small number helpers.
/// </summary>
public static class MathLib
{
    /// <summary>
    /// cur / max kept within 0..1; 0 when max is not positive.
    /// </summary>
    public static float CalculateRatio(int cur, int max)
    {
        if (max <= 0)
        {
            return 0f;
        }
        float ratio = (float)cur / max;
        return ratio < 0f ? 0f : (ratio > 1f ? 1f : ratio);
    }
}
