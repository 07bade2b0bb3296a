/// <summary>
/// One shared instance per manager class. Initialize/Uninitialize are run by whoever owns the manager's
/// life (ClientProxy for the game's managers); a manager overrides them to register its handlers.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T s_instance;

    public static T Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new T();
            }
            return s_instance;
        }
    }

    public virtual void Initialize()
    {
    }

    public virtual void Uninitialize()
    {
    }
}
