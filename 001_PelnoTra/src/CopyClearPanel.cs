using Network.Messages;

/// <summary>
/// The dungeon sweep screen (opened from the dungeon screens, reachable through Game.GlobalUI
/// while it is open): the items a sweep brought, by name, one a line. An item id without a row is
/// shown as the id.
/// </summary>
public class CopyClearPanel : UIScene
{
    public const string Path = "UI/Panel/Copy/CopyClearPanel";

    private UILabel m_items;

    void Awake()
    {
        m_items = transform.Find("Items").GetComponent<UILabel>();
        Game.GlobalUI.sharedInstance.Add(Game.GlobalUI.GroupId.Default, this);
    }

    protected override void OnPreDestroy()
    {
        Game.GlobalUI.sharedInstance.Remove(Game.GlobalUI.GroupId.Default, this);
    }

    public void SetSweepResult(GS2U_RequestAutoDealAck msg)
    {
        System.Text.StringBuilder lines = new System.Text.StringBuilder();
        for (int i = 0; msg.m_itemIDs != null && i < msg.m_itemIDs.Count; i++)
        {
            if (i > 0)
            {
                lines.Append('\n');
            }
            Database.Item item = Database.Item.Get((int)msg.m_itemIDs[i]);
            lines.Append(item != null ? item.name : msg.m_itemIDs[i].ToString());
        }
        m_items.text = lines.ToString();
    }
}
