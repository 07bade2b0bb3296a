/*
 * Controls the right-side HUD buttons: hang-up, new mail and make. Awake caches the buttons, wires
 * their clicks and subscribes to game signals; Destroy removes the same four subscriptions and is
 * called from MainPanel's teardown. The hang-up button's visibility follows the menu availability
 * check, rechecked on level changes and when tasks are accepted or completed. The hang-up labels
 * swap according to the local player's autoAttack flag whenever the hang-up mode changes.
 */
using Common;
using Database;
using PelnoTra;
using UnityEngine;
using Locale;

/// <summary>
///右下角一排按钮
/// </summary>

public class MainRight : UIScene
{
    private Transform offset;
    //挂机按钮
    private GameObject m_hangUpBtn = null;
    private UILabel m_hangUp = null;
    private UILabel m_hangingUp = null;
    //邮箱按钮
    private Transform m_newMail = null;


    void Awake()
    {
        offset = transform;
        // Every child lookup uses null-propagation or a null check, so a missing hang-up button or
        // label just leaves that feature unwired.
        m_hangUpBtn = offset.FindChild("Skill_6/Button")?.gameObject;
        m_newMail = offset.Find("NewMail");
        if (m_hangUpBtn != null)
        {
            UIEventListener.Get(m_hangUpBtn).onClick += OnClick_HangUP;
            Transform labelTrans = m_hangUpBtn.transform.FindChild("Label");
            m_hangUp = labelTrans != null ? labelTrans.GetComponent<UILabel>() : null;
            //lable可见
            if (m_hangUp != null)
            {
                // The idle label starts visible and the active label hidden, until the first
                // hang-up mode change sets them from autoAttack.
                m_hangUp.gameObject.SetActive(true);
            }

            labelTrans = m_hangUpBtn.transform.FindChild("UnLabel");
            m_hangingUp = labelTrans != null ? labelTrans.GetComponent<UILabel>() : null;
            //lable不可见
            if (m_hangingUp != null)
            {
                m_hangingUp.gameObject.SetActive(false);
            }
        }

        if (m_newMail !=null)
        {
            UIEventListener.Get(m_newMail.gameObject).onClick += OnClick_NewMail;
        }
        // Unlike the other buttons, MakeBtn is not null-checked, so it must exist under this
        // object.
        UIEventListener.Get(offset.Find("MakeBtn").gameObject).onClick += (GameObject go) => MakePanel.Open();


        // Each handler added here must be removed in Destroy, or the signals keep calling into a
        // destroyed panel.
        Game.Sig.scene.slot_HangUpModelChange += HangUpModelChange;
        Game.Sig.property.slot_AttributeChange_int += OnAttributeChangeInt;
        Game.Sig.mission.slot_AddNewCompleteTask += OnUpdateTask;
        Game.Sig.mission.slot_AddNewAcceptTask += OnUpdateTask;
        UpdateHangupEnable();
    }

    public void Destroy()
    {
        Game.Sig.scene.slot_HangUpModelChange -= HangUpModelChange;
        Game.Sig.property.slot_AttributeChange_int -= OnAttributeChangeInt;
        Game.Sig.mission.slot_AddNewCompleteTask -= OnUpdateTask;
        Game.Sig.mission.slot_AddNewAcceptTask -= OnUpdateTask;
    }

    void OnUpdateTask(int id)
    {
        UpdateHangupEnable();
    }

	public void OnAttributeChangeInt(Character character, RolebaseAttribute type, int value, bool relativeValue)
	{
		if (type == RolebaseAttribute.Level)
		{
            UpdateHangupEnable();
		}
	}

    /// <summary>
    /// Uses Unity's object truth test, so a destroyed button also skips the update.
    /// </summary>
    void UpdateHangupEnable()
    {
        // 查询挂机的屏蔽项
        if (m_hangUpBtn)
        {
            m_hangUpBtn.SetActive(MainMenuPanel.IsMenuActive(TMenuType.HangUp));
        }
    }


    /// <summary>
    /// 收信
    /// </summary>
    /// <param name="go"></param>
    private void OnClick_NewMail(GameObject go)
    {
        // Map id stays 0 without an active scene, and then no map setting is looked up, so the
        // mail panel opens.
        int id = 0;
        if (WorldState.activeScene != null)
        {
            id = WorldState.activeScene.mapId;
        }

        Mapsetting mapSetting = null;
        if (id > 0)
        {
            mapSetting = Mapsetting.Get(id);
        }
        
        // On a map that MapUtil marks as cross-server capture, a low-priority system prompt is
        // shown instead and the mail panel is not opened.
        if (mapSetting != null && MapUtil.MapIsCrossSerCapture(mapSetting))
        {
            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S((TextDef)413395), null, null, 200, MsgPriority.Low);
            return;
        }

        Singleton<SinglePanelMgr>.Instance.GetMailPanel();
    }

    private void HangUpModelChange(Character owner)
    {
        if (owner != null && owner.IsLocalPlayer())
        {
            ChangeHangUpShowState();
        }
    }

    private void ChangeHangUpShowState()
    {
        // The Background sprite only gates the update; its properties are not changed, and the
        // call assumes the hang-up button exists.
        UISprite sprite = m_hangUpBtn.transform.Find("Background").GetComponent<UISprite>();

        if (sprite != null)
        {
            LocalPlayer local = WorldState.activeScene.GetLocalPlayer();
            if (local != null && local.actionCmdController != null)
            {
                var controller = local.actionCmdController as PlayerController;
                if (controller != null && controller.blackboard != null)
                {
                    PelnoTra.PlayerBT.Blackboard blackboard = controller.blackboard;
                    if (m_hangingUp != null)
                    {
                        // While autoAttack is on, the active label shows and the idle label hides,
                        // and the reverse when it is off.
                        m_hangingUp.gameObject.SetActive(blackboard.autoAttack);
                    }
                    if ( m_hangUp!= null)
                    {
                        m_hangUp.gameObject.SetActive(!blackboard.autoAttack);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Finds the live MainPanel through UIManager and starts auto attack on its skill pad; nothing
    /// happens if either is missing.
    /// </summary>
    void OnClick_HangUP(GameObject go)
    {
        MainPanel mainPanel = Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>();
        ControlPadPanel controlPad = mainPanel != null ? mainPanel.m_controlSkill : null;

        if (controlPad)
        {
            controlPad.BeginAutoAttack();
        }
    }
}
