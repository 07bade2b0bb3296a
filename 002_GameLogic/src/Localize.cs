using UnityEngine;

/// <summary>The languages the client's texts are written in.</summary>
public enum LanguageType
{
    CHINA,
    TW,
    KOREA,
    ENGLISH,
    FRANCE,
    GERMAN,
    TH,
    FEILIPIN,
    VN,
}

/// <summary>
/// The language the client shows its texts in. It is kept in PlayerPrefs, so the choice holds across
/// starts; it needs no table, as UpdateText reads it before any data is there. Chinese until chosen.
/// </summary>
public static class Localize
{
    private const string KLanguage = "k_language";

    private static bool s_read;
    private static LanguageType s_language;

    public static LanguageType language
    {
        get
        {
            if (!s_read)
            {
                s_language = (LanguageType)PlayerPrefs.GetInt(KLanguage, (int)LanguageType.CHINA);
                s_read = true;
            }
            return s_language;
        }
    }

    /// <summary>
    /// Chooses the language and remembers it. Returns whether it changed; the caller then has
    /// Dataset.OnLanguageChanged read the texts again.
    /// </summary>
    public static bool SetLanguage(LanguageType type)
    {
        if (type == language)
        {
            return false;
        }
        s_language = type;
        PlayerPrefs.SetInt(KLanguage, (int)type);
        PlayerPrefs.Save();
        return true;
    }
}
