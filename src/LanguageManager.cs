/*
 * Loads .po catalogs from the Language\IVT960Tool folder under the startup path and publishes the
 * chosen text table to RadioModelCatalog, CodeplugBuilder and CodeplugHelpers. Every method works
 * through the one static catalog, so Translate and LoadLanguageText each reload it from their file
 * before reading. SelectLanguage identifies each file's language by the translation it gives for
 * the key "Simplified Chinese" and matches that against the saved Language setting.
 */
using System;

public sealed class LanguageManager
{
    public static BFDX.PO.UIText.Catalog catalog = new BFDX.PO.UIText.Catalog();

    public static void LoadCatalog(string file)
    {
        BFDX.PO.UIText.Catalog loader = catalog;
        loader.Load(file);
    }
    public static void SelectLanguage()
    {
        // Under zh-cn this folder must hold at least one .po file, because files[0] is read
        // whenever no file matched.
        string[] files = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath + "\\Language\\IVT960Tool", "*.po");
        string languageValue = DP3800.Properties.Settings.Default.Language;
        if (languageValue == "zh-cn")
        {
            foreach (string fileName in files)
            {
                string currentText = Translate(fileName, "Simplified Chinese", true);
                if (currentText == "Simplified Chinese")
                {
                    LoadLanguageText(fileName, true);
                    break;
                }
            }

            // An empty table means no file translated the key as "Simplified Chinese", so the
            // first file is loaded anyway and the setting is rewritten to the language that file
            // reports; if it reports neither, the old value is saved unchanged.
            if (RadioModelCatalog.LookupTable.Count == 0)
            {
                string englistText = Translate(files[0], "Simplified Chinese", true);
                LoadLanguageText(files[0], true);

                if (englistText == "Simplified Chinese")
                {
                    DP3800.Properties.Settings.Default.Language = "zh-cn";
                }
                else if (englistText == "English")
                {
                    DP3800.Properties.Settings.Default.Language = "en-us";
                }

                DP3800.Properties.Settings.Default.Save();
                return;
            }
        }
        else if (languageValue == "en-us")
        {
            // If no file reports "English", nothing is loaded, and any other setting value also
            // loads nothing.
            foreach (string fileName in files)
            {
                string currentText = Translate(fileName, "Simplified Chinese", true);
                if (currentText == "English")
                {
                    LoadLanguageText(fileName, true);
                    return;
                }
            }
        }

        return;
    }

    /// <summary>
    /// Reloads the shared catalog from filePath, then returns the entry's source string when
    /// isTransLated is false or its translation at index 0 when true; a missing key yields an empty
    /// string.
    /// </summary>
    public static string Translate(string filePath, string key, bool isTransLated)
    {
        LoadCatalog(filePath);
        string retStr = string.Empty;
        BFDX.PO.UIText.CatalogEntry temp = catalog.FindItem(key);
        if (null != temp)
        {
            if (isTransLated == false)
            {
                retStr = temp.String;
            }
            else
            {
                retStr = temp.GetTranslation(0);
            }
        }

        return retStr;
    }

    public static void LoadLanguageText(string filePath, bool isTransLated)
    {
        LoadCatalog(filePath);
        // All three static fields are pointed at the same table from GetText, so the next load
        // replaces them together.
        RadioModelCatalog.LookupTable = catalog.GetText(isTransLated);
        CodeplugBuilder.ListItemNames = RadioModelCatalog.LookupTable;
        CodeplugHelpers.LocalizedStrings = RadioModelCatalog.LookupTable;
    }
}
