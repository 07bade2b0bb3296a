namespace NewMission
{
    // The mission trace screens. Only their type names are used yet: they are among the screens kept
    // open when a wedding begins.

    public class TraceMissionPanel : UIScene
    {
    }

    public class CycleTracePanel : UIScene
    {
    }

    public class EpicTracePanel : UIScene
    {
    }
}
