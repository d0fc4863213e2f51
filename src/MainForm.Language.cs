/*
 * Language handling. The two-letter code in m_strCurrentLang picks one of fifteen LangRes resource
 * classes, and every visible text is fetched by key through GetTextFromResx or GetTextFromResxExt.
 * GetLanguage reads the saved code at startup. SetLanguage saves a new code and re-translates the
 * status label, and its callers refresh the other labels.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using UpdateTool.Properties;
using System.Threading;

namespace UpdateTool
{
    public partial class MainForm
    {
        public void LoadLocalizedTexts()
        {
            // m_strResultKeyBak holds the key of the last status message, so the label shows the
            // same message in the new language.
            labelResult.Text = GetTextFromResx(m_strResultKeyBak);
        }

        /// <summary>
        /// Returns string.Empty for a code that is not two letters long or is not one of the
        /// fifteen listed. For a listed code it returns whatever that ResourceManager holds for the
        /// key.
        /// </summary>
        public static string GetTextFromResx(string key)
        {
            string language = m_strCurrentLang;

            if (language.Length == 2)
            {
                switch (language)
                {
                    case "CN":
                        return LangResCN.ResourceManager.GetString(key); ;
                    case "TW":
                        return LangResTW.ResourceManager.GetString(key); ;
                    case "JA":
                        return LangResJA.ResourceManager.GetString(key); ;
                    case "EN":
                        return LangResEN.ResourceManager.GetString(key); ;
                    case "FR":
                        return LangResFR.ResourceManager.GetString(key); ;
                    case "RU":
                        return LangResRU.ResourceManager.GetString(key); ;
                    case "DE":
                        return LangResDE.ResourceManager.GetString(key); ;
                    case "IT":
                        return LangResIT.ResourceManager.GetString(key); ;
                    case "ES":
                        return LangResES.ResourceManager.GetString(key); ;
                    case "PT":
                        return LangResPT.ResourceManager.GetString(key); ;
                    case "PL":
                        return LangResPL.ResourceManager.GetString(key); ;
                    case "CZ":
                        return LangResCZ.ResourceManager.GetString(key); ;
                    case "MS":
                        return LangResMS.ResourceManager.GetString(key); ;
                    case "VI":
                        return LangResVI.ResourceManager.GetString(key); ;
                    case "TH":
                        return LangResTH.ResourceManager.GetString(key); ;
                    default:
                        break;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Looks up the key as GetTextFromResx does, then replaces every "[]" marker with val. E.g.
        /// "New version [] found" with V2.5 becomes "New version V2.5 found".
        /// </summary>
        public static string GetTextFromResxExt(string key,string val)
        {
            string tmpStr = string.Empty;
            string language = m_strCurrentLang;

            if (language.Length == 2)
            {
                switch (language)
                {
                    case "CN":
                        tmpStr =  LangResCN.ResourceManager.GetString(key); 
                        break;
                    case "TW":
                        tmpStr =  LangResTW.ResourceManager.GetString(key);
                        break;
                    case "JA":
                        tmpStr =  LangResJA.ResourceManager.GetString(key);
                        break;
                    case "EN":
                        tmpStr =  LangResEN.ResourceManager.GetString(key); 
                        break;
                    case "FR":
                        tmpStr =  LangResFR.ResourceManager.GetString(key); 
                        break;
                    case "RU":
                        tmpStr =  LangResRU.ResourceManager.GetString(key); 
                        break;
                    case "DE":
                        tmpStr =  LangResDE.ResourceManager.GetString(key); 
                        break;
                    case "IT":
                        tmpStr =  LangResIT.ResourceManager.GetString(key);
                        break;
                    case "ES":
                        tmpStr =  LangResES.ResourceManager.GetString(key); 
                        break;
                    case "PT":
                        tmpStr =  LangResPT.ResourceManager.GetString(key); 
                        break;
                    case "PL":
                        tmpStr =  LangResPL.ResourceManager.GetString(key); 
                        break;
                    case "CZ":
                        tmpStr =  LangResCZ.ResourceManager.GetString(key); 
                        break;
                    case "MS":
                        tmpStr =  LangResMS.ResourceManager.GetString(key);
                        break;
                    case "VI":
                        tmpStr =  LangResVI.ResourceManager.GetString(key); 
                        break;
                    case "TH":
                        tmpStr =  LangResTH.ResourceManager.GetString(key);
                        break;
                    default:
                        break;
                }
            }
            // A text without the marker is returned unchanged.
            if (tmpStr.Contains("[]"))
            {
                tmpStr = tmpStr.Replace("[]", val);
            }
            return tmpStr;
        }

        /// <summary>
        /// The code is saved even when the runtime knows no culture of that name.
        /// </summary>
        public void SetLanguage(string cultureCode)
        {
            Settings.Default.LastSelectLang = cultureCode;
            Settings.Default.Save();

            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureCode); // 设置新的文化
            }
            catch (CultureNotFoundException)
            {
                // Mono knows no culture CN, TW or CZ; the texts come from LangRes<code> all the same.
            }

            // Set after the culture attempt, so the choice of resource class never depends on
            // whether CultureInfo accepted the code. LoadLocalizedTexts then already uses the new
            // language.
            m_strCurrentLang = cultureCode;
            LoadLocalizedTexts(); // 重新加载窗体文本
        }

        /// <summary>
        /// Falls back to EN when the saved value is null or not a key of dictionaryLang, and saves
        /// the fallback so the next start reads EN directly. A valid saved code leaves the UI
        /// culture untouched here.
        /// </summary>
        public static string GetLanguage()
        {
            m_strCurrentLang = Settings.Default.LastSelectLang;
            if (m_strCurrentLang == null || !dictionaryLang.ContainsKey(m_strCurrentLang))
            {
                m_strCurrentLang = "EN";
                Settings.Default.LastSelectLang = m_strCurrentLang;
                Settings.Default.Save();
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(m_strCurrentLang);
            }
            return m_strCurrentLang;
        }
    }
}
