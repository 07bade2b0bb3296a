using System;
using System.IO;
using Common;
using UnityEngine;

/// <summary>
/// Copies the resources bundled with the app (the engine's streaming assets folder, shipped from
/// 001_PelnoTra/StreamingAssets) into the writable assets folder, once: after a finished transfer (PlayerPrefs
/// AssetsTransed is 1) it only reports the end. The updating screen shows UpdateText's transfer
/// texts; a failed copy shows the error in a message box whose button tries again.
/// </summary>
public class ResourcesTransition
{
    private Action m_finishTrans;

    public void SetFinishTransDelegate(Action finishTrans)
    {
        m_finishTrans = finishTrans;
    }

    public void Do()
    {
        if (PlayerPrefs.GetInt("AssetsTransed") != 1)
        {
            UpdatingPanel.ShowTips(UpdateText.Update_TransferResource);
            try
            {
                CopyFolder(Application.streamingAssetsPath, FileUtils.WritableAssetsPath);
            }
            catch (IOException ex)
            {
                ULogFile.sharedInstance.LogErrorEx("UpdateLaunchFlow", ex.ToString());
                ButtonInformation retry = new ButtonInformation();
                retry.buttonName = UpdateText.TEXT_OK;
                retry.buttonFunc = Do;
                Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, UpdateText.common_ResourcesTransition_Message2, retry);
                return;
            }
        }
        if (m_finishTrans != null)
        {
            m_finishTrans();
        }
    }

    /// <summary>Copies every file under from into to, keeping the relative paths and overwriting.</summary>
    public static void CopyFolder(string from, string to)
    {
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
        }
    }
}
