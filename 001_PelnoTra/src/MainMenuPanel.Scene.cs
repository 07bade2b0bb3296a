using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The way back to the start of the game, as the world scene asks for it.
/// </summary>
public partial class MainMenuPanel
{
    /// <summary>
    /// Shows the reason; its OK tells scene.slot_QuitToLogin, ends ClientProxy (its managers and the
    /// connection), closes the screens and loads the first scene again, whose Start logs in anew.
    /// The world scene goes with the scene load.
    /// </summary>
    public static void QuitToStartGame(string reason)
    {
        ButtonInformation confirm = new ButtonInformation();
        confirm.buttonName = Locale.TextManager.Instance.GetTextConfirm();
        confirm.buttonFunc = delegate()
        {
            Game.Sig.scene.emit_QuitToLogin();
            Object.Destroy(ClientProxy.sharedInstance.gameObject);
            Singleton<Common.UIManager>.Instance.CloseAllSceneButTypeOf(new List<string>());
            Application.LoadLevel(0);
        };
        Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, reason, confirm);
    }
}
