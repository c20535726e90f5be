/*
 * Holds the appSettings values of App.config in static fields, which are all read the first time
 * any of them is used. A key missing from the file leaves its field null, so callers must allow
 * for a null title, language or website.
 */
using System.Configuration;

namespace TORTEZA.SyriRaComponent.Classes.Common
{
    /// <summary>
    /// Settings read once from appSettings in App.config.
    /// </summary>
    internal static class AppSettings
    {
        internal static string AppLanguage = ConfigurationManager.AppSettings["AppLanguage"];
        internal static string ProductTitle = ConfigurationManager.AppSettings["ProductTitle"];
        internal static string ReaderName = ConfigurationManager.AppSettings["ReaderName"];
        internal static string ScanFileExt = ConfigurationManager.AppSettings["ScanFileExt"];
        internal static string ProductWebsite = ConfigurationManager.AppSettings["ProductWebsite"];
        internal static string BuyWebsite = ConfigurationManager.AppSettings["BuyWebsite"];
        internal static string HelpWebsite = ConfigurationManager.AppSettings["HelpWebsite"];
    }
}
