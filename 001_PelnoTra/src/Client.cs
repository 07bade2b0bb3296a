/// <summary>
/// How the client came to the logic server.
/// </summary>
public class Client
{
    public enum GameLogicEnum
    {
        CrossToLogin,
    }

    public static GameLogicEnum gameLogicEnum;
}
