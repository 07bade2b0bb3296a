/*
 * Keeps process-wide static preload state, three flags and a list of files to preload, all reset
 * together by Clear.
 */
using System.Collections.Generic;
public class PreloadFlag
{
	public PreloadFlag()
	{
	}

    public static bool m_loadTrimmedAnims = false;
    public static bool m_isInLuaPreLoading = false;
    public static bool m_isLoaded = false;
    public static List<string> m_preloadFileList = new List<string>();

    /// <summary>
    /// Empties the list in place, so any reference held elsewhere sees it empty.
    /// </summary>
    public static void Clear()
    {
        m_loadTrimmedAnims = false;
        m_isInLuaPreLoading = false;
        m_isLoaded = false;
        m_preloadFileList.Clear();  
    }
}
