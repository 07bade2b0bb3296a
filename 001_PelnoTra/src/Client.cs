/// <summary>
/// How the client came to the logic server (0, the default, is an ordinary login).
/// </summary>
public class Client
{
    public enum GameLogicEnum
    {
        CrossToLogin = 1,
    }

    public static GameLogicEnum gameLogicEnum;
}
