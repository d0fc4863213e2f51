/*
 * Shared static state of MainForm that the other members read: server paths and version results,
 * the local image folder, the supported languages and the image file names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Net.Http;
using UpdateTool.Properties;
using HtmlAgilityPack;

namespace UpdateTool
{
    public partial class MainForm
    {
        //exe new version info
        public static string strRemoteUpdateToolMaxVer = string.Empty;
        public static string strRemoteUpdateToolPath = string.Empty;

        //net path
        public static string m_strRemoteFolderPath = @"http://updates.example/uploads/YH/";

        //local path
        public static string m_strLocalFolderPath = string.Empty;

        /// <summary>
        /// Newest server folder chosen by MyWebRequest. The check-update handler compares it with
        /// m_strLocalDiagFileVer after dropping its first character.
        /// </summary>
        public static string m_strRemoteNewestVer = string.Empty;

        public static List<string> m_RemoteVerFolderNames = new List<string>();

        /// <summary>
        /// The fifteen codes here match the switch in GetTextFromResx. GetLanguage accepts only
        /// these keys, and the options menu lists them in this order.
        /// </summary>
        public static readonly Dictionary<string, string> dictionaryLang = new Dictionary<string, string>()
        {
            { "CN", "中文简体" },
            { "TW", "中文繁體" },
            { "EN", "English" },
            { "FR", "Français" },
            { "RU", "Русский" },
            { "DE", "Deutsch" },
            { "IT", "Italiano" },
            { "JA", "日本語" },
            { "ES", "Español" },
            { "PT", "Português" },
            { "PL", "Polski" },
            { "CZ", "Czech" },
            { "MS", "Malay" },
            { "VI", "Vietnamese" },
            { "TH", "Thai" },
        };

        private bool IsDownloading
        {
            get;
            set;
        }

        /// <summary>
        /// Index 0 is the image CommThreadMethodMCU sends, and index 1 the one
        /// CommThreadMethodFLASH sends. CheckLocalFiles reads the version block from index 0.
        /// </summary>
        public static string[] requiredFiles = new string[2] { "DIAG.BIN", "FLASH.BIN" };

        public static string[] requiredH1Files = new string[2] { "DIAGH1.BIN", "FLASHH1.BIN" };

        private static byte uDownloadFileCount = 0;

        /// <summary>
        /// The startup flag is set by CheckAndUpdateIfNeeded. When the click flag is true, it stops
        /// both that startup check and GetValidVersions.
        /// </summary>
        public static bool bFoundSelfNewestVerWhenStartUp = false;
        public static bool bFoundSelfNewestVerWhenClick = false;
    }
}
