namespace AresResources
{
    /// <summary>The parameters of a queued asset action. AssetsManager's collections only name the type.</summary>
    public class UnlockedActionParams
    {
    }

    /// <summary>The kind of an asset file (AssetClasses.m_type). No kind is named by the code yet.</summary>
    public enum ClassesType
    {
    }
}
