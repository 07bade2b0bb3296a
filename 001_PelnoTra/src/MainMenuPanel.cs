using PelnoTra;

/// <summary>
/// The game's menus that unlock as the role grows (auto-battle, transform...).
/// </summary>
public enum TMenuType
{
    HangUp = 1,
    TransformP = 2,
}

/// <summary>
/// The main menu. IsMenuActive tells whether a menu is unlocked: the role has reached the level
/// its row of data/MenuOpen.txt asks for (a menu without a row is always unlocked).
/// </summary>
public partial class MainMenuPanel : UIScene
{
    public static bool IsMenuActive(TMenuType type)
    {
        Database.MenuOpen rule = Database.MenuOpen.Get((int)type);
        if (rule == null)
        {
            return true;
        }
        int level = LPersistentData.props != null ? LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Level) : 0;
        return level >= rule.level;
    }
}
