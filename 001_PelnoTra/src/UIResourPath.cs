/// <summary>
/// The atlases that UI sprites are taken from.
/// </summary>
public enum ResourceType
{
    Public,
    Skill,
}

/// <summary>
/// Puts a sprite of one of the shared atlases on a UI sprite.
/// </summary>
public static class UIResourPath
{
    public static void SetAllSprite(ResourceType type, UISprite sprite, string spriteName)
    {
        if (sprite != null)
        {
            sprite.atlas = UnityEngine.Resources.Load<UIAtlas>(AtlasPath(type));
            sprite.spriteName = spriteName;
        }
    }

    /// <summary>
    /// Same as SetAllSprite, for icons (skills, items).
    /// </summary>
    public static void SetAllIcon(ResourceType type, UISprite sprite, string iconName)
    {
        SetAllSprite(type, sprite, iconName);
    }

    private static string AtlasPath(ResourceType type)
    {
        return "UI/Atlas/" + type.ToString();
    }
}
