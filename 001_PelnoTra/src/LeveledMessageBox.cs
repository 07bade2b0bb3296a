/// <summary>Shows a log message to the player in a message box.</summary>
public static class LeveledMessageBox
{
    public static void LogMessageBox(string msg)
    {
        Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, msg);
    }
}
