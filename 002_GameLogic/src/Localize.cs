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

/// <summary>The language the client shows its texts in.</summary>
public static class Localize
{
    public static LanguageType language { get; private set; }

    public static bool SetLanguage(LanguageType type)
    {
        language = type;
        return true;
    }
}
