/// <summary>
/// The login server the client chose.
/// </summary>
public partial class LoginLogic
{
    public LoginInfo loginInfo = new LoginInfo();
}

public class LoginInfo
{
    public LoginServerInfo selectedLSInfo = new LoginServerInfo();
}

public class LoginServerInfo
{
    public int serverid;
    public string name;
}
