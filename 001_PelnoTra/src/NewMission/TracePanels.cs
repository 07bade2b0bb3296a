namespace NewMission
{
    /// <summary>The main mission trace beside the main screen.</summary>
    public class TraceMissionPanel : UIScene
    {
    }

    /// <summary>The cycle mission trace beside the main screen.</summary>
    public class CycleTracePanel : UIScene
    {
    }

    /// <summary>The epic mission trace beside the main screen.</summary>
    public class EpicTracePanel : UIScene
    {
    }
}
