namespace Database
{
    /// <summary>
    /// What using an item does (Item.useType; 0 is an item without a use effect).
    /// </summary>
    public enum ItemUseType
    {
        ItemUse_ReduceKillValue = 1,
        ItemUse_ModifyRoleName = 2,
        ItemUse_HPMP = 3,
    }
}
