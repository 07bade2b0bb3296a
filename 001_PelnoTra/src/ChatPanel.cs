using System.Collections.Generic;
using Network.Messages;
using UnityEngine;

/// <summary>
/// The chat box at the bottom of the HUD (MainPanel's Bottom/Chat): the last lines of chat, newest
/// at the bottom.
/// </summary>
public class ChatPanel : MonoBehaviour
{
    /// <summary>
    /// Channels that exist only on the client; their numbers follow the server's chat types.
    /// </summary>
    public enum ChatChannelType
    {
        CrossSerArena = 100,
    }

    private const int MaxLines = 5;

    /// <summary>
    /// True for the joystick style of the HUD.
    /// </summary>
    public bool isOne = true;
    private UILabel m_content = null;
    private List<string> m_lines = new List<string>();

    void Awake()
    {
        Transform trans = transform.FindChild("Label");
        m_content = trans != null ? trans.GetComponent<UILabel>() : null;
    }

    public void SetMainStyle(bool isOne)
    {
        this.isOne = isOne;
    }

    /// <summary>
    /// Adds the message's text as the newest line; the oldest line goes once there are MaxLines.
    /// </summary>
    public void ShowMessage(GS2U_Chatinfo msg)
    {
        m_lines.Add(msg.m_content);
        if (m_lines.Count > MaxLines)
        {
            m_lines.RemoveAt(0);
        }
        if (m_content != null)
        {
            m_content.text = string.Join("\n", m_lines.ToArray());
        }
    }

    /// <summary>
    /// A voice message shows as a line naming its speaker and length.
    /// </summary>
    public void OnNetMessage(GS2U_RespChatVoice msg)
    {
        GS2U_Chatinfo line = new GS2U_Chatinfo();
        line.m_content = msg.m_name + ": " + string.Format(Locale.TextManager.GetText_S(Locale.TextDef.Chat_Voice), msg.m_voiceSeconds);
        ShowMessage(line);
    }

    /// <summary>
    /// A voice error shows its code's text as a line; a code without a text shows nothing.
    /// </summary>
    public void OnNetMessage(GS2U_RespChatVoiceError msg)
    {
        if (GameLogic.ErrorDesc.GetDesc(msg.m_errorCode) != null)
        {
            GS2U_Chatinfo line = new GS2U_Chatinfo();
            line.m_content = GameLogic.ErrorDesc.Format(msg.m_errorCode);
            ShowMessage(line);
        }
    }
}
