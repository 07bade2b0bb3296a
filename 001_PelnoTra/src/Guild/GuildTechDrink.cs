namespace Guild
{
    /// <summary>
    /// The guild wine window, opened when a drink needs the player's choice.
    /// </summary>
    public class GuildTechDrink : UIScene
    {
        const string k_path = "UI/Panel/Guild/GuildTechDrink";

        public static void Open()
        {
            Singleton<Common.UIManager>.Instance.OpenScene<GuildTechDrink>(k_path, true, true);
        }
    }
}
