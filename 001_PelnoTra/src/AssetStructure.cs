/*
 * Groups one asset's own path with lists of dependency paths by kind: textures, materials, meshes,
 * audio, animator controllers, animation clip dicts, and atlas, font and UE font dicts. Any list
 * may be null, and each method skips null lists rather than creating them. GetAllFiles builds on
 * GetDependenciesFiles and appends the asset's own path last. AssetsCount sums the same sources
 * without removing duplicates, so the two counts can differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;


/// <summary>
/// Plain holder whose public fields are filled by callers; the constructor leaves every list null.
/// </summary>
public class AssetStructure
{
    /// <summary>
    /// The asset's own path; null or empty means there is no main asset, and Clear leaves this
    /// field unchanged.
    /// </summary>
    public string m_assetPath;
    public ListString m_texturesPath;
    public ListString m_materialsPath;
    public ListString m_meshsPath;

    public ListString m_audioClipsPath;

    public ListString m_animatorControllersPath;
    public ListString m_animationClipDictsPath;

    public ListString m_atlasDictsPath;
    public ListString m_fontDictsPath;
    public ListString m_ueFontDictsPath;

    public AssetStructure()
    {
    }

    /// <summary>
    /// Empties each non-null list in place. Lists stay allocated, null lists stay null, and
    /// m_assetPath is not reset.
    /// </summary>
    public void Clear()
    {
        if (m_texturesPath != null)
        {
            m_texturesPath.Clear();
        }

        if (m_materialsPath != null)
        {
            m_materialsPath.Clear();
        }

        if (m_meshsPath != null)
        {
            m_meshsPath.Clear();
        }

        if (m_audioClipsPath != null)
        {
            m_audioClipsPath.Clear();
        }

        if (m_animatorControllersPath != null)
        {
            m_animatorControllersPath.Clear();
        }

        if (m_animationClipDictsPath != null)
        {
            m_animationClipDictsPath.Clear();
        }

        if (m_atlasDictsPath != null)
        {
            m_atlasDictsPath.Clear();
        }

        if (m_fontDictsPath != null)
        {
            m_fontDictsPath.Clear();
        }

        if (m_ueFontDictsPath != null)
        {
            m_ueFontDictsPath.Clear();
        }
    }

    /// <summary>
    /// Counts the main path as one when it is non-empty, plus every list entry with duplicates
    /// included. Example: textures ["t"], animation clip dicts ["t"] and asset path "t" give 3,
    /// while GetAllFiles returns a single path.
    /// </summary>
    public int AssetsCount()
    {
        int count = string.IsNullOrEmpty(m_assetPath) ? 0 : 1;

        count += m_texturesPath             == null ? 0 : m_texturesPath.Count;
        count += m_materialsPath            == null ? 0 : m_materialsPath.Count;
        count += m_meshsPath                == null ? 0 : m_meshsPath.Count;
        count += m_audioClipsPath           == null ? 0 : m_audioClipsPath.Count;
        count += m_animatorControllersPath  == null ? 0 : m_animatorControllersPath.Count;
        count += m_animationClipDictsPath   == null ? 0 : m_animationClipDictsPath.Count;
        count += m_atlasDictsPath           == null ? 0 : m_atlasDictsPath.Count;
        count += m_fontDictsPath            == null ? 0 : m_fontDictsPath.Count;
        count += m_ueFontDictsPath          == null ? 0 : m_ueFontDictsPath.Count;

        return count;
    }

    /// <summary>
    /// Copies the lists in a fixed order into a new list, so callers can change the result without
    /// touching these fields.
    /// </summary>
    public ListString GetDependenciesFiles()
    {
        ListString files = new ListString();

        if (m_texturesPath != null)
        {
            files.AddRange(m_texturesPath);
        }

        if (m_materialsPath != null)
        {
            files.AddRange(m_materialsPath);
        }

        if (m_meshsPath != null)
        {
            files.AddRange(m_meshsPath);
        }

        if (m_audioClipsPath != null)
        {
            files.AddRange(m_audioClipsPath);
        }

        if (m_animatorControllersPath != null)
        {
            files.AddRange(m_animatorControllersPath);
        }

        // Only animation clip dict paths are checked against what has already been collected, so a
        // path already present from an earlier list, or repeated within this one, is added once.
        // The other lists are appended as they are, with repeats kept.
        if (m_animationClipDictsPath != null)
        {
            for(int i = 0; i < m_animationClipDictsPath.Count; ++i)
            {
                string file = m_animationClipDictsPath[i];

                if (! files.Contains(file))
                {
                    files.Add(file);
                }
            }
        }

        if (m_atlasDictsPath != null)
        {
            files.AddRange(m_atlasDictsPath);
        }

        if (m_fontDictsPath != null)
        {
            files.AddRange(m_fontDictsPath);
        }

        if (m_ueFontDictsPath != null)
        {
            files.AddRange(m_ueFontDictsPath);
        }

        return files;
    }

    /// <summary>
    /// Returns the dependency files plus the main asset path, appended last and only when it is
    /// non-empty and not already among the dependencies.
    /// </summary>
    public ListString GetAllFiles()
    {
        ListString files = new ListString();

        files.AddRange(GetDependenciesFiles());

        if (!string.IsNullOrEmpty(m_assetPath) && !files.Contains(m_assetPath))
        {
            files.Add(m_assetPath);
        }

        return files;
    }
}
