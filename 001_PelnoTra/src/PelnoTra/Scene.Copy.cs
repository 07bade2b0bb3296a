using Database;
using Locale;
using Network;
using Network.Messages;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The world scene's dungeon ("copy") prompts.
    /// </summary>
    public partial class Scene
    {
        /// <summary>
        /// Asks whether to enter the dungeon the server invites the player to; each button answers
        /// the server (1 enters, 0 declines). A dungeon without a map row is named by its id.
        /// </summary>
        void EnterCopyMapPrompt(uint copyMapId)
        {
            Mapsetting map = Mapsetting.Get((int)copyMapId);
            string name = (map != null) ? map.show_name : copyMapId.ToString();

            ButtonInformation confirm = new ButtonInformation();
            confirm.buttonName = TextManager.Instance.GetTextConfirm();
            confirm.buttonDelegate = (GameObject go) => AnswerCopyInvite(copyMapId, 1);

            ButtonInformation cancel = new ButtonInformation();
            cancel.buttonName = TextManager.Instance.GetTextCancel();
            cancel.buttonDelegate = (GameObject go) => AnswerCopyInvite(copyMapId, 0);

            string content = string.Format(TextManager.GetText_S(TextDef.Copy_InviteEnter), name);
            SinglePanelMgr.Instance.MessagePanel(MsgType.CommonMsg, content, confirm, cancel);
        }

        static void AnswerCopyInvite(uint copyMapId, byte result)
        {
            U2GS_InvateEnterCopyMapAck ack = new U2GS_InvateEnterCopyMapAck();
            ack.m_copyMapID = copyMapId;
            ack.m_result = result;
            Networker.Instance.SendMessage(ack);
        }
    }
}
