/*
 * Extends the daily challenge panel for cross-server capture, so that one button sends a join
 * request. UpdateUI greys out and disables that button unless the player's join-state property is
 * 0 and the daily entry is valid, and swaps its labels by join state. The panel re-runs UpdateUI
 * whenever it is enabled and whenever the local character's join state changes, through a property
 * signal. It subscribes to that signal in Awake and unsubscribes in OnPreDestroy.
 */
using UnityEngine;
using Common;
using PelnoTra;

public class CrossSerTemplate : Daily.ChallengePanelTemplate
{
    private Transform m_buttonBid;
    private Transform m_buttonOld;

    void Awake()
    {
        base.Awake();
        m_buttonBid = transform.Find("Button");
        UIEventListener.Get(m_buttonBid.gameObject).onClick += OnOpenBid;
        m_buttonOld = transform.Find("ButtonChallenge");
        
        // Must be matched by the removal in OnPreDestroy; otherwise the signal would keep calling
        // into a destroyed panel.
        Game.Sig.property.slot_AttributeChange_int += OnAttributeChange;
        // Starts the resource check for the capture map early. The empty callback means nothing
        // happens when it finishes.
        Singleton<Daily.DailyManager>.Instance.NeedUpdateResource(CrossSerCapture.CrossSerCapInfoPanel.MapID1,
            () =>
            {});
    }

    protected override void OnPreDestroy()
    {
        base.OnPreDestroy();
        Game.Sig.property.slot_AttributeChange_int -= OnAttributeChange;
    }

    void OnEnable()
    {
        base.OnEnable();
        UpdateUI();
    }

    void UpdateUI()
    {
        m_buttonOld.gameObject.SetActive(false);
        // Defaults to 1 when no player properties exist, which the code treats as already joined.
        // The button is then disabled and Label1 is shown.
        int join_state = 1;
        if (LPersistentData.props != null)
        {
            join_state = LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.PriProp_PlayerJoinState);
        }
        Singleton<Daily.DailyManager>.Instance.ChangeDailyInfo(Daily.DailyType.CrossSerCapture);
        // Both conditions are needed. A player who has not joined still gets a grey, unclickable
        // button when the daily check fails.
        bool valid = join_state == 0 && Singleton<Daily.DailyManager>.Instance.CheckValid(Daily.DailyType.CrossSerCapture);
        var sprite = m_buttonBid.GetComponent<UISprite>();
        if (sprite != null)
        {
            sprite.color = !valid ? Color.gray : Color.white;
        }
        var collider = m_buttonBid.GetComponent<BoxCollider>();
        if (collider != null)
        {
            collider.enabled = valid;
        }
        var label = m_buttonBid.Find("Label").GetComponent<UILabel>();
        if (label != null)
        {
            label.color = !valid ? Color.gray : Color.white;            
        }
        // Label is shown for a player who has not joined and Label1 for one who has, whatever the
        // validity colour.
        label.gameObject.SetActive(join_state == 0);
        var label1 = m_buttonBid.Find("Label1").GetComponent<UILabel>();
        if (label1 != null)
        {
            label1.color = !valid ? Color.gray : Color.white;
        }
        label1.gameObject.SetActive(join_state != 0);
    }

    private void OnOpenBid(GameObject go)
    {
        // Returns without sending when the common operation cooldown rejects the click, which
        // throttles repeated join requests.
        if (!OperateCD.OpCdHandle((uint)OperateCD.CDType.Common, true))
        {
            return;
        }
        var req = new Network.Messages.U2GS_InterJoin();
        Network.Networker.Instance.SendMessage(req);
    }

    private void OnAttributeChange(Character character, RolebaseAttribute type, int value, bool relativeValue)
    {
        // Ignores every other attribute and every non-local character, so only the player's own
        // join-state change refreshes the button.
        if (type == RolebaseAttribute.PriProp_PlayerJoinState && character != null && character.IsLocal())
        {
            UpdateUI();
        }
    }
}
