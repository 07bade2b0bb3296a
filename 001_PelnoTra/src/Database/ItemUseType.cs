namespace Database
{
    /// <summary>
    /// What using an item does.
    /// </summary>
    public enum ItemUseType
    {
        ItemUse_ReduceKillValue,
        ItemUse_ModifyRoleName,
        ItemUse_HPMP,
    }
}
