using System;

/// <summary>
/// 加载数据。
/// </summary>
public sealed class ConfigStore
{
    private const int SectionNameId = 1686954791;

    private static XmlConfig m_Localizer_Patch;

    /// <summary>
    /// Must be called before the ReadSetting methods; until then each returns an empty string.
    /// </summary>
    public static void Open()
    {
        // The file path is resolved against the application's base folder, not the current working
        // directory.
        string szLocalizerpatchData = AppDomain.CurrentDomain.BaseDirectory + StringResolver.GetString(1686954867);
        m_Localizer_Patch = new XmlConfig(szLocalizerpatchData);
    }

    public static string ReadSetting01() { return ReadSetting(1686954798); }

    public static string ReadSetting02() { return ReadSetting(1686954805); }

    public static string ReadSetting03() { return ReadSetting(1686954762); }

    public static string ReadSetting04() { return ReadSetting(1686954781); }

    public static string ReadSetting05() { return ReadSetting(1686954771); }

    public static string ReadSetting06() { return ReadSetting(1686954979); }

    public static string ReadSetting07() { return ReadSetting(1686954999); }

    public static string ReadSetting08() { return ReadSetting(1686947175); }

    public static string ReadSetting09() { return ReadSetting(1686947094); }

    public static string ReadSetting10() { return ReadSetting(1686954955); }

    public static string ReadSetting11() { return ReadSetting(1686954969); }

    public static string ReadSetting12() { return ReadSetting(1686954920); }

    public static string ReadSetting13() { return ReadSetting(1686954936); }

    public static string ReadSetting14() { return ReadSetting(1686954895); }

    public static string ReadSetting15() { return ReadSetting(1686954882); }

    public static string ReadSetting16() { return ReadSetting(1686954901); }

    public static string ReadSetting17() { return ReadSetting(1686954600); }

    public static string ReadSetting18() { return ReadSetting(1686954622); }

    /// <summary>
    /// Every key is read from the same section, named by SectionNameId.
    /// </summary>
    private static string ReadSetting(int keyId)
    {
        if (m_Localizer_Patch == null)
        {
            return string.Empty;
        }
        string str = m_Localizer_Patch.GetElementValue(StringResolver.GetString(keyId), StringResolver.GetString(SectionNameId));
        return str;
    }
}
