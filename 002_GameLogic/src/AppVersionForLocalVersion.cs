/// <summary>
/// Holds the app version string as a compile-time constant.
/// </summary>
public class AppVersionForLocalVersion 
{
	/*****MARK**** DO NOT MODIFY VERSION LABEL MANUALLY ********/
	public const string APP_VERSION = "3.6.1";
	/*********************/
}
