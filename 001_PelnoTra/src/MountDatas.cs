using System.Collections.Generic;
using Network.Messages;

/// <summary>
/// The mounts the server told of: the mount looked at, the list of mount shapes, the shapes won
/// since and the last shape change.
/// </summary>
public class MountDatas
{
    public static MountDatas datas = new MountDatas();

    public GS2U_LookMountInfo lookMountInfo = null;
    public GS2U_MountShapeList shapeList = null;
    public List<GS2U_NewMountShape> newShapes = new List<GS2U_NewMountShape>();
    public MountShapeShift shapeShift = null;

    public void OnRecvMessage(GS2U_LookMountInfo msg)
    {
        lookMountInfo = msg;
    }

    /// <summary>
    /// The whole list: the shapes won before it are in it.
    /// </summary>
    public void OnRecvMessage(GS2U_MountShapeList msg)
    {
        shapeList = msg;
        newShapes.Clear();
    }

    public void OnRecvMessage(GS2U_NewMountShape msg)
    {
        newShapes.Add(msg);
    }

    public void OnRecvMessage(MountShapeShift msg)
    {
        shapeShift = msg;
    }
}
