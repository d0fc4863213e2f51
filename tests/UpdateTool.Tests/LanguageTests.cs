/*
 * Switches the main form's language through its private menu handler. The shown texts are checked
 * against the embedded resource set "UpdateTool.LangRes" plus the language code. The choice must
 * survive a settings reload and a new connect. Every text key that the sources pass as a literal
 * to the text and result methods must exist in every language. A saved language that is not known
 * falls back to EN and is stored as EN.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using UpdateTool.Properties;
using Xunit;

namespace UpdateTool.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// The handler reads the language code from the sender's Tag, so a bare menu item carrying
        /// the code is enough.
        /// </summary>
        static void ChooseLanguage(MainForm main, string code)
        {
            Ui.Run(() => typeof(MainForm).GetMethod("LanguageSubMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { new ToolStripMenuItem { Tag = code }, EventArgs.Empty }));
        }

        static void AssertShownIn(MainForm main, string code)
        {
            Ui.Run(() =>
            {
                var texts = new System.Resources.ResourceManager("UpdateTool.LangRes" + code, typeof(MainForm).Assembly);
                Assert.Equal(texts.GetString("text_brand"), Ui.Field<Label>(main, "labelBrand").Text);
                Assert.Equal(texts.GetString("text_device_type"), Ui.Field<Label>(main, "labelType").Text);
                Assert.Equal(texts.GetString("text_check_update"), Ui.Field<MyButton>(main, "btnCheckUpdate").Text);
                Assert.Equal(texts.GetString("text_tool_name") + " V2.4", Ui.Field<Label>(main, "labelExeNameVer").Text);
            });
        }

        [Fact]
        public void ChosenLanguageShowsAndSurvivesARestart()
        {
            using (var device = new Device())
            {
                var main = Ui.ConnectAndLoad(device.Port);
                try
                {
                    ChooseLanguage(main, "CZ");
                    AssertShownIn(main, "CZ");

                    // Reload drops in-memory settings and reads the saved ones. Clearing the
                    // current language makes the new connect take it from settings, as a restart
                    // would.
                    Settings.Default.Reload();
                    MainForm.m_strCurrentLang = string.Empty;
                    var restarted = Ui.ConnectAndLoad(device.Port);
                    Assert.Equal("CZ", MainForm.m_strCurrentLang);
                    AssertShownIn(restarted, "CZ");
                }
                finally
                {
                    // Switches back so later tests see English text.
                    ChooseLanguage(main, "EN");
                }
            }
        }

        [Fact]
        public void EveryLanguageHasEveryTextTheCodeReads()
        {
            // Finds only keys passed as literal first arguments made of word characters. Keys
            // built at run time are not found.
            var keys = Directory.GetFiles(Path.Combine(Device.Repo, "src"), "*.cs")
                .SelectMany(file => Regex.Matches(File.ReadAllText(file), @"(?:GetTextFromResx|GetTextFromResxExt|UpdateLabelResult|UpdateLabelResultExt)\(""(\w+)""").Cast<Match>())
                .Select(match => match.Groups[1].Value)
                .Distinct()
                .ToList();
            // Guards against the scan silently finding nothing, for example after a change of
            // source path.
            Assert.Contains("text_sscom_title", keys);

            string saved = MainForm.m_strCurrentLang;
            try
            {
                foreach (string code in MainForm.dictionaryLang.Keys)
                {
                    MainForm.m_strCurrentLang = code;
                    foreach (string key in keys)
                    {
                        Assert.False(string.IsNullOrEmpty(MainForm.GetTextFromResx(key)), code + " lacks " + key);
                    }
                    // The extended text must contain the inserted value in every language.
                    Assert.Contains("V9.9", MainForm.GetTextFromResxExt("text_find_new_soft_ver", "V9.9"));
                }
            }
            finally
            {
                MainForm.m_strCurrentLang = saved;
            }
        }

        [Fact]
        public void AnUnknownSavedLanguageStartsInEnglish()
        {
            // After GetLanguage returns EN, the reload shows that EN was also saved in place of
            // "XX".
            Settings.Default.LastSelectLang = "XX";
            Assert.Equal("EN", MainForm.GetLanguage());
            Settings.Default.Reload();
            Assert.Equal("EN", Settings.Default.LastSelectLang);
        }
    }
}
