/*
 * Decides whether a newer build of this tool exists on the server. GetValidVersions collects
 * version folder names from the server's directory listing, and myGetMaxVersion sorts them to find
 * the highest. CheckUpdateToolIsNeedUpdate compares that with STR_CUR_SOFT_VER and stores the
 * result in strRemoteUpdateToolMaxVer and strRemoteUpdateToolPath.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using UpdateTool.Properties;
using HtmlAgilityPack;
using Microsoft.Win32;

namespace UpdateTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Network and parsing errors are only logged. The list collected so far is returned, and
        /// it is empty when the request itself failed.
        /// </summary>
        static async Task<List<string>> GetValidVersions(string url)
        {
            List<string> validVersions = new List<string>();

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    HttpResponseMessage response = await client.GetAsync(url);

                    if (response.IsSuccessStatusCode)
                    {
                        string content = await response.Content.ReadAsStringAsync();
                        HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(content);

                        var links = doc.DocumentNode.SelectNodes("//a[@href]");

                        if (links != null)
                        {
                            foreach (var link in links)
                            {
                                // 有其他地方请求此函数，如果GetValidVersions返回长度为0，这就不会发生跳转
                                if (bFoundSelfNewestVerWhenClick == true)
                                {
                                    // An empty list makes CheckUpdateToolIsNeedUpdate return
                                    // false, so CheckAndUpdateIfNeeded does nothing more.
                                    validVersions.Clear();
                                    return validVersions;
                                }

                                var href = link.Attributes["href"].Value;

                                // Accepts hrefs that start with V, digits, a dot, digits and a
                                // slash, and that do not contain Devices in any case. E.g. V2.5/
                                // is kept as V2.5, while Devices/ and v2.5/ are skipped.
                                if (href.IndexOf("Devices", StringComparison.OrdinalIgnoreCase) < 0 &&
                                    Regex.IsMatch(href, @"^V\d+\.\d+/"))
                                {
                                    string version = href.TrimEnd('/');
                                    validVersions.Add(version);
                                }
                            }
                        }

                    }
                }
                catch (HttpRequestException e)
                {
                    Console.WriteLine("Request error: " + e.Message);
                }
                catch (TaskCanceledException e)
                {
                    Console.WriteLine("Request timeout: " + e.Message);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("An error occurred: " + ex.Message);
                }
            }

            return validVersions;
        }

        // 判断版本号子文件夹中是否有 UpdateTool.exe
        static async Task<bool> IsValidVersionFolder(string baseUrl, string versionFolder)
        {
            using (HttpClient client = new HttpClient())
            {
                // The address joins the base, the folder and UpdateTool.exe with slashes. Request
                // exceptions are not caught here.
                string updateToolUrl = $"{baseUrl}/{versionFolder}/UpdateTool.exe";
                HttpResponseMessage response = await client.GetAsync(updateToolUrl);

                // 如果响应成功，并且状态码为 200，则说明该版本有效
                return response.IsSuccessStatusCode;
            }
        }

        /// <summary>
        /// Sorts the caller's list in place, highest first, by comparing System.Version values
        /// after the first character, so V2.10 ranks above V2.9. The caller passes only non-empty
        /// lists, since versions[0] is returned.
        /// </summary>
        private static string myGetMaxVersion(List<string> versions)
        {

            // 按版本号排序，排序规则：按主版本号、次版本号...进行降序排序
            versions.Sort((v1, v2) =>
                          Version.Parse(v2.Substring(1)).CompareTo(Version.Parse(v1.Substring(1))));

            // 排序后，versions[0] 就是最大的版本号
            return versions[0];
        }

        public async Task<bool>
            CheckUpdateToolIsNeedUpdate()
        {
            // 要爬取的基础 URL
            string baseUrl = @"http://updates.example/uploads/YH/EXE";

            // 获取包含有效版本号的子目录
            List<string> validVersions = await GetValidVersions(baseUrl);

            if (validVersions.Count > 0)
            {
                // strRemoteUpdateToolMaxVer is set whenever folders were found, even when they are
                // not newer. The path is set only for a newer version, e.g. V2.5 against V2.4
                // gives the base address plus /V2.5.
                strRemoteUpdateToolMaxVer = myGetMaxVersion(validVersions);
                System.Version currentRemoteMaxVersion = Version.Parse(strRemoteUpdateToolMaxVer.Substring(1));
                System.Version currentSoftVersion = Version.Parse(STR_CUR_SOFT_VER.Substring(1));

                if (currentRemoteMaxVersion.CompareTo(currentSoftVersion) > 0)
                {
                    strRemoteUpdateToolPath = baseUrl + "/" + strRemoteUpdateToolMaxVer;
                    return true;
                }

            }
            return false;
        }
    }
}
