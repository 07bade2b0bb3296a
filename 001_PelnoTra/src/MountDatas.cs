using Network.Messages;

/// <summary>
/// The mounts the server told of.
/// </summary>
public class MountDatas
{
    public static MountDatas datas = new MountDatas();

    public void OnRecvMessage(GS2U_LookMountInfo msg)
    {
    }

    public void OnRecvMessage(GS2U_MountShapeList msg)
    {
    }

    public void OnRecvMessage(GS2U_NewMountShape msg)
    {
    }

    public void OnRecvMessage(MountShapeShift msg)
    {
    }
}
