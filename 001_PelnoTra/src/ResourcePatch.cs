using System;
using System.Collections.Generic;
using System.IO;
using Common;

/// <summary>
/// Brings in a resource patch: the patch folder named by the settings (patchFolder, inside the
/// data folder) holds the patch's files and its LocalVersion.txt. When that version is newer than
/// LocalVersion's, every file of the folder is copied into the writable assets folder. The
/// updating screen shows UpdateText's patch texts; then the handlers run in the order they were
/// added.
/// </summary>
public class ResourcePatch
{
    /// <summary>Set on the first start, where a patch needs no restart of the game.</summary>
    public bool bFirstDontNeedRestart = false;

    private List<Action> m_updateOverHandlers = new List<Action>();

    public static string PatchPath
    {
        get { return Path.Combine(FileUtils.DataFolder, Settings.Get("patchFolder")); }
    }

    public void AddUpdateOverHandler(Action handler)
    {
        m_updateOverHandlers.Add(handler);
    }

    public void Do()
    {
        UpdatingPanel.ShowTips(UpdateText.Update_ResourceCheck);

        LocalVersion.Instance.LoadFile();
        string current = LocalVersion.Instance.version;
        string patchVersionFile = Path.Combine(PatchPath, LocalVersion.k_fileName);
        if (File.Exists(patchVersionFile))
        {
            string next = File.ReadAllText(patchVersionFile).Trim();
            if (Version.Parse(next) > Version.Parse(current))
            {
                UpdatingPanel.ShowTips(UpdateText.Update_ResourceUpdate + " " + UpdateText.TEXT_CURRENT_PATCH_VERSION + current
                                       + " " + UpdateText.TEXT_NEXT_PATCH_VERSION + next);
                ResourcesTransition.CopyFolder(PatchPath, FileUtils.WritableAssetsPath);
                LocalVersion.Instance.LoadFile();
            }
        }

        UpdatingPanel.ShowTips(UpdateText.STATE_UPDATE_FINISH);
        for (int i = 0; i < m_updateOverHandlers.Count; ++i)
        {
            m_updateOverHandlers[i]();
        }
    }
}
