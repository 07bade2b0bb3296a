/// <summary>
/// Keys of the role's server-kept values in GameSettingData, read with TryGetServerDataFromDict.
/// </summary>
public enum PlayerVariablesAsInt : ushort
{
    /// <summary>Growth gift: low 16 bits the claimed rows (bit n: gift id n+1), high 16 bits nonzero once bought.</summary>
    KoreaGiftRecv = 30001,
}
