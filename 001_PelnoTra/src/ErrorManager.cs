/*
 * Registers a GS2U_Error handler in Initialize and releases it in Uninitialize. Between those
 * calls, each error is looked up in ErrorDesc and skipped when unknown or hidden. Otherwise its
 * text is formatted once and sent to every output whose flag is set, so one code can show as a
 * tip, a chat line and a box together.
 */
using GameLogic;
using Network;
using Network.Messages;
using UnityEngine;

/// <summary>
/// Shows the server's error codes to the player: the code's text in the current language, as a
/// tip, a chat line and/or a message box as its DescType flags say; Hide shows nothing.
/// </summary>
public class ErrorManager : Singleton<ErrorManager>
{
    private NetMessageReg m_msgReg = null;

    public override void Initialize()
    {
        m_msgReg = new NetMessageReg(NetMessageReg.Bind<GS2U_Error>(OnRecv_Error));
    }

    public override void Uninitialize()
    {
        // The null check and reset make a second Uninitialize, or one before Initialize, do
        // nothing.
        if (m_msgReg != null)
        {
            m_msgReg.Dispose();
            m_msgReg = null;
        }
    }

    void OnRecv_Error(GS2U_Error msg)
    {
        ErrorDesc.Desc desc = ErrorDesc.GetDesc(msg.m_errorCode);
        if (desc == null)
        {
            Debug.LogWarning("ErrorManager: no text for error code " + msg.m_errorCode);
            return;
        }
        // Hide is checked before the other flags and overrides them: a code flagged Hide and Tips
        // shows nothing.
        if ((desc.enumValue & ErrorDesc.DescType.Hide) != 0)
        {
            return;
        }
        string text = ErrorDesc.Format(msg.m_errorCode, msg.m_params.ToArray());
        if ((desc.enumValue & ErrorDesc.DescType.Tips) != 0)
        {
            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, text);
        }
        if ((desc.enumValue & ErrorDesc.DescType.Chat) != 0)
        {
            MainPanel mainPanel = Singleton<Common.UIManager>.Instance.FindUISceneByType<MainPanel>();
            // With no MainPanel or no chat panel the chat line is dropped, but the other flags
            // still apply.
            if (mainPanel != null && mainPanel.m_chatPanel != null)
            {
                GS2U_Chatinfo chat = new GS2U_Chatinfo();
                chat.m_content = text;
                mainPanel.m_chatPanel.ShowMessage(chat);
            }
        }
        if ((desc.enumValue & ErrorDesc.DescType.Msgbox) != 0)
        {
            ButtonInformation confirm = new ButtonInformation();
            confirm.buttonName = Locale.TextManager.Instance.GetTextConfirm();
            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, text, confirm);
        }
    }
}
