using System;
using System.Collections.Generic;
using UnityEngine;

public enum MsgType
{
    SystemMsg,
    SystemPrompt,
    TeamInvite,
    CommonMsg,
}

public enum MsgPriority
{
    Low,
}

/// <summary>
/// One button of a message box: its text and what a click on it runs (buttonDelegate gets the
/// button's object, buttonFunc nothing; both run when set).
/// </summary>
public class ButtonInformation
{
    public string buttonName;
    public UIEventListener.VoidDelegate buttonDelegate;
    public Action buttonFunc;
}

/// <summary>
/// Shows messages one at a time in a message box screen (layout UI/Panel/Common/MessageBoxPanel):
/// the text and up to two buttons. A click on a button closes the box, runs the button's
/// delegates, then the next waiting message is shown. A message without buttons (a prompt)
/// closes by itself after a short time.
/// </summary>
public class SinglePanelMgr : Singleton<SinglePanelMgr>
{
    private const string k_panelPath = "UI/Panel/Common/MessageBoxPanel";

    private class Message
    {
        public MsgType type;
        public string content;
        public ButtonInformation button1;
        public ButtonInformation button2;
    }

    private Queue<Message> m_waiting = new Queue<Message>();
    private MessageBoxPanel m_current;

    /// <summary>
    /// extra (callers pass 0 or 200), priority (always Low) and flag: no present code tells what
    /// they change, so they are taken and not used.
    /// </summary>
    public void MessagePanel(MsgType type, string content, ButtonInformation button1 = null, ButtonInformation button2 = null,
                             int extra = 0, MsgPriority priority = MsgPriority.Low, bool flag = false)
    {
        Message message = new Message();
        message.type = type;
        message.content = content;
        message.button1 = button1;
        message.button2 = button2;
        m_waiting.Enqueue(message);
        ShowNext();
    }

    /// <summary>
    /// The npc dialogue screen if it is open, else null.
    /// </summary>
    public NewMission.NewNpcDialoguePanel GetNewNpcDialoguePanel()
    {
        return Singleton<Common.UIManager>.Instance.FindUISceneByType<NewMission.NewNpcDialoguePanel>();
    }

    /// <summary>
    /// Opens the mail box (one at a time).
    /// </summary>
    public void GetMailPanel()
    {
        Singleton<Common.UIManager>.Instance.OpenScene<MailPanel>(MailPanel.Path, true, true);
    }

    private void ShowNext()
    {
        if (m_current != null || m_waiting.Count == 0)
        {
            return;
        }
        Message message = m_waiting.Dequeue();
        m_current = Singleton<Common.UIManager>.Instance.OpenScene<MessageBoxPanel>(k_panelPath, false, true);
        m_current.Show(message.content, message.button1, message.button2, OnBoxClosed);
    }

    private void OnBoxClosed(MessageBoxPanel box)
    {
        if (m_current == box)
        {
            m_current = null;
        }
        ShowNext();
    }
}

/// <summary>The message box screen of SinglePanelMgr.</summary>
public class MessageBoxPanel : UIScene
{
    private const float k_promptSeconds = 2f;

    private UILabel m_content;
    private GameObject[] m_buttons = new GameObject[2];
    private ButtonInformation[] m_infos = new ButtonInformation[2];
    private Action<MessageBoxPanel> m_onClosed;

    void Awake()
    {
        m_content = transform.Find("Content").GetComponent<UILabel>();
        m_buttons[0] = transform.Find("Button1").gameObject;
        m_buttons[1] = transform.Find("Button2").gameObject;
        UIEventListener.Get(m_buttons[0]).onClick = OnButton1;
        UIEventListener.Get(m_buttons[1]).onClick = OnButton2;
    }

    public void Show(string content, ButtonInformation button1, ButtonInformation button2, Action<MessageBoxPanel> onClosed)
    {
        m_content.text = content;
        m_infos[0] = button1;
        m_infos[1] = button2;
        m_onClosed = onClosed;
        for (int i = 0; i < m_buttons.Length; ++i)
        {
            m_buttons[i].SetActive(m_infos[i] != null);
            if (m_infos[i] != null)
            {
                m_buttons[i].transform.Find("Label").GetComponent<UILabel>().text = m_infos[i].buttonName;
            }
        }
        if (button1 == null && button2 == null)
        {
            Invoke("CloseBox", k_promptSeconds);
        }
    }

    void OnButton1(GameObject go)
    {
        OnButton(0, go);
    }

    void OnButton2(GameObject go)
    {
        OnButton(1, go);
    }

    void OnButton(int index, GameObject go)
    {
        ButtonInformation info = m_infos[index];
        CloseBox();
        if (info.buttonDelegate != null)
        {
            info.buttonDelegate(go);
        }
        if (info.buttonFunc != null)
        {
            info.buttonFunc();
        }
    }

    void CloseBox()
    {
        Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        if (m_onClosed != null)
        {
            Action<MessageBoxPanel> onClosed = m_onClosed;
            m_onClosed = null;
            onClosed(this);
        }
    }
}
