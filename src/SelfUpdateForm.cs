/*
 * Checks a web server's directory listing for a newer build of this tool and, on request,
 * downloads it and hands off to a helper executable that gets the paths it needs, after which this
 * process exits. Load and the Check button run the same sequence: disable both buttons, show the
 * "checking" text, await CheckSoftVersion, then fill in name, version and result and re-enable the
 * buttons that apply. CheckSoftVersion stores its result in the static
 * MainForm.strRemoteUpdateToolMaxVer and MainForm.strRemoteUpdateToolPath, and btnUpdate_Click
 * builds its download URLs from that path, so an update only works after a check has found a newer
 * version. Smaller helpers cover remote and local file checks, ending processes by name, reading
 * listings and finding the main window.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.Http;
using HtmlAgilityPack;

namespace UpdateTool
{
    public partial class SelfUpdateForm : Form
    {
        /// <summary>
        /// Where the left button went down on the form; set together with isDragging by the mouse
        /// handlers below.
        /// </summary>
        private System.Drawing.Point startPoint;
        private bool isDragging = false;
        /// <summary>
        /// Starts as "cn" and is replaced in Load with the value from MainForm.GetLanguage().
        /// </summary>
        private string m_strCurrentLang = "cn";

        public SelfUpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks MainForm.bFoundSelfNewestVerWhenClick, localizes and restyles the labels, then
        /// either reuses the startup result or queries the server before showing the outcome.
        /// </summary>
        private async void SelfUpdateForm_Load(object sender, EventArgs e)
        {
            bool bFoundSelfNewestVer = false;

            //check software new version
            MainForm.bFoundSelfNewestVerWhenClick = true;

            m_strCurrentLang = MainForm.GetLanguage();

            btnCheck.Text = MainForm.GetTextFromResx("text_btn_check");
            btnUpdate.Text = MainForm.GetTextFromResx("text_btn_update");

            labelTitle.Text = MainForm.GetTextFromResx("text_check_update");
            labelTitle.Font = new System.Drawing.Font("Arial", 16);
            labelTitle.Location = new System.Drawing.Point(8, 8);
            labelTitle.BackColor = System.Drawing.Color.Transparent;
            labelTitle.BackgroundImageLayout = ImageLayout.Stretch;
            labelSoftName.Text = string.Empty;
            labelSoftName.Font = new System.Drawing.Font("Arial", 16);
            labelSoftName.Location = new System.Drawing.Point(39, 76);
            labelSoftName.BackColor = System.Drawing.Color.Transparent;
            labelSoftName.BackgroundImageLayout = ImageLayout.Stretch;

            labelSoftVer.Text = string.Empty;
            labelSoftVer.Font = new System.Drawing.Font("Arial", 16);
            labelSoftVer.Location = new System.Drawing.Point(39, 102);
            labelSoftVer.BackColor = System.Drawing.Color.Transparent;
            labelSoftVer.BackgroundImageLayout = ImageLayout.Stretch;


            labelTip.Text = string.Empty;
            labelTip.Font = new System.Drawing.Font("Arial", 16);
            labelTip.Location = new System.Drawing.Point(39, 144);
            labelTip.BackColor = System.Drawing.Color.Transparent;
            labelTip.BackgroundImageLayout = ImageLayout.Stretch;

            // With AutoSize off and a fixed 450x100 box, the label wraps long messages inside that
            // box instead of growing sideways.
            labelTip.AutoSize = false;
            labelTip.Width = 450;
            labelTip.Height = 100;
            // While the name and version labels are empty, the tip moves up to their place at
            // y=102; it goes back to y=144 once they are filled.
            labelTip.Location = new System.Drawing.Point(39, 102);
            labelTip.Text = MainForm.GetTextFromResx("text_check_ver");
            labelSoftName.Text = string.Empty;
            labelSoftVer.Text = string.Empty;

            // Both buttons stay disabled until the check finishes, so neither click handler gets
            // past its IsEnable guard meanwhile.
            btnCheck.SetEnable(false);
            btnUpdate.SetEnable(false);

            // Refresh paints at once, so the "checking" text is visible before the await hands
            // control back to the message loop.
            this.Refresh();

            // When the startup check already found a newer version, no request is made and
            // strRemoteUpdateToolMaxVer from that check is shown below.
            if (MainForm.bFoundSelfNewestVerWhenStartUp == true)
            {
                bFoundSelfNewestVer = true;
            }
            else
            {
                MainForm.bFoundSelfNewestVerWhenStartUp = false;
                try
                {
                    // Only HttpRequestException is handled here: the tip reports a connection
                    // failure, Check is enabled for a retry and Update stays disabled.
                    bFoundSelfNewestVer = await CheckSoftVersion();
                }
                catch (HttpRequestException)
                {
                    labelTip.Text = MainForm.GetTextFromResx("text_connect_server_fail");
                    btnCheck.SetEnable(true);
                    return;
                }
            }


            labelSoftName.Location = new System.Drawing.Point(39, 76);
            labelSoftVer.Location = new System.Drawing.Point(39, 102);
            labelTip.Location = new System.Drawing.Point(39, 144);
            labelSoftName.Text = MainForm.GetTextFromResx("text_soft_name") + " : " + MainForm.GetTextFromResx("text_tool_name");
            labelSoftVer.Text = MainForm.GetTextFromResx("text_soft_cur_ver") + " : " + MainForm.STR_CUR_SOFT_VER;

            // Update is enabled only when a strictly newer version exists; Check is enabled in
            // both cases.
            if (bFoundSelfNewestVer == true)
            {
                labelTip.Text = MainForm.GetTextFromResxExt("text_find_new_soft_ver", MainForm.strRemoteUpdateToolMaxVer);
                btnCheck.SetEnable(true);
                btnUpdate.SetEnable(true);
            }
            else
            {
                labelTip.Text = MainForm.GetTextFromResx("text_not_need_update");
                btnCheck.SetEnable(true);
                btnUpdate.SetEnable(false);
            }

            this.Refresh();
        }

        /// <summary>
        /// Returns true only when the listing holds a version folder above STR_CUR_SOFT_VER, and
        /// stores that folder name and its full URL in MainForm for btnUpdate_Click. Both strings
        /// are cleared otherwise, including when the listing has no matching links, so an earlier
        /// result never lingers.
        /// </summary>
        public async Task<bool> CheckSoftVersion()
        {

            string serverSoftUrl = "http://www.updates.example/uploads/tool/EXE";
            List<string> validVersions = new List<string>();

            // 尝试获取有效的版本列表
            validVersions = await GetValidVersions(serverSoftUrl);
            if (validVersions.Count > 0)
            {
                // 找到最大有效版本并下载文件
                MainForm.strRemoteUpdateToolMaxVer = GetMaxVersion(validVersions);
                // Substring(1) drops the leading "V" before parsing, so both strings need a
                // one-character prefix followed by a parseable version, or Version.Parse throws to
                // the caller. Parsing compares numerically: "V1.10" gives 1.10, which is above
                // "V1.9" (1.9), though as plain strings "V1.10" sorts first.
                Version versionRemote = Version.Parse(MainForm.strRemoteUpdateToolMaxVer.Substring(1));
                Version versionLocal = Version.Parse(MainForm.STR_CUR_SOFT_VER.Substring(1));
                if (versionRemote > versionLocal)
                {
                    // The folder URL has no trailing slash; btnUpdate_Click appends
                    // "/UpdateTool.exe" and "/kupdatetool.exe" to it.
                    MainForm.strRemoteUpdateToolPath = serverSoftUrl + "/" + MainForm.strRemoteUpdateToolMaxVer;
                    return true;
                }
            }
            MainForm.strRemoteUpdateToolMaxVer = string.Empty;
            MainForm.strRemoteUpdateToolPath = string.Empty;

            return false;
        }

        /// <summary>
        /// Downloads the listing page and keeps every href that starts with "V" or "v", digits, a
        /// dot, digits and a slash, minus the trailing slash: "V2.10/" becomes "V2.10". A
        /// non-success status returns an empty list, while a failed connection makes GetAsync throw
        /// HttpRequestException to the caller.
        /// </summary>
        static async Task<List<string>> GetValidVersions(string url)
        {
            List<string> validVersions = new List<string>();
            using (HttpClient client = new HttpClient())
            {
                HttpResponseMessage response = await client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    var htmlDoc = new HtmlAgilityPack.HtmlDocument();
                    htmlDoc.LoadHtml(content);

                    var links = htmlDoc.DocumentNode.SelectNodes("//a[@href]");
                    // SelectNodes returns null rather than an empty collection when the page has
                    // no anchors with href.
                    if (links != null)
                    {
                        foreach (var link in links)
                        {
                            string href = link.Attributes["href"].Value;
                            if (Regex.IsMatch(href, @"^V\d+\.\d+/", RegexOptions.IgnoreCase))
                            {
                                string versionFolder = href.TrimEnd('/');
                                validVersions.Add(versionFolder);
                            }
                        }
                    }
                }
            }
            return validVersions;
        }

        /// <summary>
        /// Requests baseUrl/versionFolder/UpdateTool.exe with GET and reports whether the status
        /// code was in the success range.
        /// </summary>
        static async Task<bool> IsValidVersionFolder(string baseUrl, string versionFolder)
        {
            using (HttpClient client = new HttpClient())
            {
                string updateToolUrl = $"{baseUrl}/{versionFolder}/UpdateTool.exe";
                HttpResponseMessage response = await client.GetAsync(updateToolUrl);
                return response.IsSuccessStatusCode;
            }
        }

        /// <summary>
        /// Sorts the given list in place, newest first, by comparing parsed versions with v2 before
        /// v1, and returns the head. Example: ["V1.2", "V1.10", "V0.9"] becomes ["V1.10", "V1.2",
        /// "V0.9"] and "V1.10" is returned. The list must not be empty, or versions[0] throws.
        /// </summary>
        static string GetMaxVersion(List<string> versions)
        {
            // 按版本号排序并返回最大版本
            versions.Sort((v1, v2) => Version.Parse(v2.Substring(1)).CompareTo(Version.Parse(v1.Substring(1))));
            return versions[0];
        }

        private void SelfUpdateForm_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        private void SelfUpdateForm_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Only the left button records the press location and sets isDragging; MouseUp clears the
        /// flag again for the same button.
        /// </summary>
        private void SelfUpdateForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                startPoint = e.Location;
                isDragging = true;
            }
        }

        /// <summary>
        /// Closes every open form except this one; the filter is applied to a LINQ query over
        /// Application.OpenForms.
        /// </summary>
        private void CloseAllForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != this))
            {
                    form.Close();
            }
        }

        /// <summary>
        /// Deletes the running executable's file on a thread-pool thread, if the file exists.
        /// </summary>
        private async Task DeleteCurrentExeAsync()
        {
            string currentExePath = Application.ExecutablePath;

            if (File.Exists(currentExePath))
            {
                await Task.Run(() =>
                {
                    File.Delete(currentExePath);
                });
            }
        }

        /// <summary>
        /// Calls Close on the owner form from a thread-pool thread when this form has an owner.
        /// </summary>
        private async Task CloseParentFormAsync()
        {
            Form parentForm = this.Owner; // 获取父窗体

            // 等待父窗体关闭
            if (parentForm != null)
            {
                await Task.Run(() =>
                {
                    parentForm.Close();
                });
            }
        }

        /// <summary>
        /// Joins the current process name and the given id as "name:id", e.g. "UpdateTool:12" for
        /// id 12.
        /// </summary>
        private static string GetThreadNameByThreadId(int threadId)
        {
            // 获取当前进程名
            string processName = Process.GetCurrentProcess().ProcessName;

            // 拼接 ThreadName
            return $"{processName}:{threadId}";
        }

        /// <summary>
        /// Strips the extension from the app domain's friendly name.
        /// </summary>
        private string GetCurrentProcessName()
        {
            // Get the name of the currently executing assembly (which is the executable itself)
            return System.IO.Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);
        }

        /// <summary>
        /// Same sequence as Load, except that it always queries the server and ignores the startup
        /// result.
        /// </summary>
        public async void btnCheckNow_Click(object sender, EventArgs e)
        {
            bool bFoundSelfNewestVer = false;

            // Ignores the click while btnCheck.IsEnable() is false; this form calls
            // SetEnable(false) on it while a check or update is running.
            if (!btnCheck.IsEnable())
            {
                return;
            }

            labelTip.Location = new System.Drawing.Point(39, 102);
            labelTip.Text = MainForm.GetTextFromResx("text_check_ver");
            labelSoftName.Text = string.Empty;
            labelSoftVer.Text = string.Empty;


            btnCheck.SetEnable(false);
            btnUpdate.SetEnable(false);
            this.Refresh();


            try
            {
                bFoundSelfNewestVer = await CheckSoftVersion();
            }
            catch (HttpRequestException)
            {
                labelTip.Text = MainForm.GetTextFromResx("text_connect_server_fail");
                btnCheck.SetEnable(true);
                return;
            }

            labelSoftName.Location = new System.Drawing.Point(39, 76);
            labelSoftVer.Location = new System.Drawing.Point(39, 102);
            labelTip.Location = new System.Drawing.Point(39, 144);
            labelSoftName.Text = MainForm.GetTextFromResx("text_soft_name") + " : " + MainForm.GetTextFromResx("text_tool_name");
            labelSoftVer.Text = MainForm.GetTextFromResx("text_soft_cur_ver") + " : " + MainForm.STR_CUR_SOFT_VER;

            if (bFoundSelfNewestVer == true)
            {
                labelTip.Text = MainForm.GetTextFromResxExt("text_find_new_soft_ver", MainForm.strRemoteUpdateToolMaxVer);


                btnCheck.SetEnable(true);
                btnUpdate.SetEnable(true);
            }
            else
            {
                labelTip.Text = MainForm.GetTextFromResx("text_not_need_update");

                btnCheck.SetEnable(true);
                btnUpdate.SetEnable(false);
            }
        }
        /// <summary>
        /// Ends every process with this name and waits for each to exit; a failure on one process
        /// is swallowed so the rest are still tried, and each Process object is disposed in
        /// finally.
        /// </summary>
        private void CheckAndKillProcessByName(string processName)
        {
            Process[] processes = Process.GetProcessesByName(processName);

            foreach (Process process in processes)
            {
                try
                {
                    // 尝试关闭进程
                    process.Kill();  // 强制关闭进程

                    // 如果需要等待进程完全退出（可选）
                    process.WaitForExit();
                }
                catch (Exception)
                {
                    // 捕获并处理异常
                }
                finally
                {
                    process.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends a HEAD request, so only headers are fetched; a non-success status and a failed
        /// connection both give false instead of an exception.
        /// </summary>
        private async Task<bool> RemoteFileExists(string url)
        {
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Head, url);

                try
                {
                    HttpResponseMessage response = await client.SendAsync(request);
                    return response.IsSuccessStatusCode;
                }
                catch (HttpRequestException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A zero-length file counts as missing, so an empty helper left by an interrupted download
        /// is fetched again.
        /// </summary>
        public bool LocalFileValidExists(string filePath)
        {
            // 检查文件是否存在，并且文件大小大于 0
            if (File.Exists(filePath) && new FileInfo(filePath).Length > 0)
            {
                return true; // 文件存在且有效
            }
            else
            {
                return false; // 文件不存在或大小为 0
            }
        }

        /// <summary>
        /// Downloads the new UpdateTool.exe into a fresh TEMP folder next to the app, makes sure
        /// the helper executable exists locally, starts it with five quoted paths and exits the
        /// application. Any exception along the way shows a message box, re-enables both buttons
        /// and reopens the serial port through MainForm.
        /// </summary>
        public async void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!btnUpdate.IsEnable())
            {
                return;
            }

            btnCheck.SetEnable(false);
            btnUpdate.SetEnable(false);

            labelSoftName.Text = string.Empty;
            labelSoftVer.Text = string.Empty;

            labelTip.Location = new System.Drawing.Point(39, 102);
            labelTip.Text = MainForm.GetTextFromResx("text_updating");
            this.Refresh();

            // Both URLs hang off the folder URL stored by CheckSoftVersion.
            string serverUpdateToolExeUrl = MainForm.strRemoteUpdateToolPath + "/UpdateTool.exe";
            string serverEatExeUrl = MainForm.strRemoteUpdateToolPath + "/kupdatetool.exe";
            string tempFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TEMP");
            string tempExePath = Path.Combine(tempFolderPath, "UpdateTool.exe");
            string localEatExePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kupdatetool.exe");

            //当前EXE路径
            string currentExePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName);

            //当前EXE名字
            string currentProcessName = Process.GetCurrentProcess().ProcessName;

            //当前EXE所在文件夹
            string currentExeFolderPath = AppDomain.CurrentDomain.BaseDirectory;
            // Without this, a trailing backslash would end up right before the closing quote in
            // the argument string below, and Windows command-line parsing reads \" as a literal
            // quote, merging that argument with the next ones. Example: "C:\Tools\" becomes
            // "C:\Tools".
            if (currentExeFolderPath.EndsWith(@"\")) // remove "\"
            {
                currentExeFolderPath = currentExeFolderPath.TrimEnd('\\');
            }


            // Both run before TEMP is touched; when the update fails, the catch below calls
            // MainForm.OpenSerialPort().
            MainForm.ExitThreadAndSSCOM();
            // Ends any running helper by process name before the helper file is fetched and a new
            // instance is started from it.
            CheckAndKillProcessByName("kupdatetool");


            try
            {
                //删除temp
                if (Directory.Exists(tempFolderPath))
                {
                    // Deleting and recreating TEMP means an older download never takes the place
                    // of the one made next.
                    Directory.Delete(tempFolderPath, true);
                }
                //创建temp
                Directory.CreateDirectory(tempFolderPath);

                using (WebClient myWebClient = new WebClient())
                {
                    // DownloadFile is synchronous, so this waits on the UI thread until the whole
                    // file is written; a failure throws into the outer catch.
                    myWebClient.DownloadFile(serverUpdateToolExeUrl, tempExePath);
                }

                // Check if the file already exists after deleting the TEMP folder
                if (!LocalFileValidExists(localEatExePath))
                {
                    // If the file does not exist, check the remote file and download it if found
                    bool bRemoteFileExists = await RemoteFileExists(serverEatExeUrl);

                    // When the helper is neither on disk nor on the server, nothing is downloaded
                    // and Process.Start below fails for the missing file, ending in the outer
                    // catch.
                    if (bRemoteFileExists)
                    {
                        using (WebClient myWebClient = new WebClient())
                        {
                            myWebClient.DownloadFile(serverEatExeUrl, localEatExePath);
                        }
                    }
                }



                labelTip.Text = MainForm.GetTextFromResx("text_update_success");

                // Argument order is process name, exe folder, exe path, TEMP folder, downloaded
                // exe path, each in double quotes; the runs of spaces between them only separate
                // arguments.
                string arguments = "\"" + currentProcessName + "\"" + "  "
                    + "\"" + currentExeFolderPath + "\"" + "  "
                    + "\"" + currentExePath  + "\"" + "    "
                    + "\"" + tempFolderPath  + "\"" + "  "
                    + "\"" + tempExePath     + "\"" ;

                // UseShellExecute false starts the file directly, and CreateNoWindow asks for no
                // console window.
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = localEatExePath,
                    Arguments = arguments,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                Process.Start(startInfo);

                try
                {
                    // Exit closes the forms and ends the message loop, so the helper goes on after
                    // this process has ended.
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);

                // the update did not start: let the user try again, on the port closed above
                labelTip.Text = MainForm.GetTextFromResx("text_download_fail");
                btnCheck.SetEnable(true);
                btnUpdate.SetEnable(true);
                MainForm.OpenSerialPort();
            }
        }

        /// <summary>
        /// Fetches the listing and returns true when any href contains folderName as a substring,
        /// so "V1.2" also matches "V1.20/". A non-success status gives false.
        /// </summary>
        private static async Task<bool> FolderExistsOnServer(string baseUrl, string folderName)
        {
            using (HttpClient client = new HttpClient())
            {
                HttpResponseMessage response = await client.GetAsync(baseUrl);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    HtmlAgilityPack.HtmlDocument htmlDoc = new HtmlAgilityPack.HtmlDocument();
                    htmlDoc.LoadHtml(content);

                    var links = htmlDoc.DocumentNode.SelectNodes($"//a[contains(@href, '{folderName}')]");
                    return links != null && links.Count > 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Mirrors the files of one listing into localPath, creating the folder first; hrefs ending
        /// in "/" are treated as subfolders and skipped, and files whose request fails are skipped
        /// silently.
        /// </summary>
        private static async Task DownloadFolderContents(string folderUrl, string localPath)
        {
            using (HttpClient client = new HttpClient())
            {
                HttpResponseMessage response = await client.GetAsync(folderUrl);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    HtmlAgilityPack.HtmlDocument htmlDoc = new HtmlAgilityPack.HtmlDocument();
                    htmlDoc.LoadHtml(content);

                    if (!Directory.Exists(localPath))
                    {
                        Directory.CreateDirectory(localPath);
                    }

                    var links = htmlDoc.DocumentNode.SelectNodes("//a[@href]");
                    if (links == null)
                    {
                        return;
                    }
                    foreach (var link in links)
                    {
                        string href = link.Attributes["href"].Value;
                        if (!href.EndsWith("/"))
                        {
                            // The local name is the text after the last slash, so "sub/a.dll" is
                            // saved as "a.dll".
                            string fileName = href.Substring(href.LastIndexOf('/') + 1);
                            // The added "/" makes relative hrefs resolve inside the folder: base
                            // "x/V1.2" with href "a.dll" gives "x/V1.2/a.dll", where without it
                            // "a.dll" would replace "V1.2".
                            string fileUrl = new Uri(new Uri(folderUrl + "/"), href).ToString();
                            string filePath = Path.Combine(localPath, fileName);

                            using (HttpClient downloadClient = new HttpClient())
                            {
                                var fileResponse = await downloadClient.GetAsync(fileUrl);
                                if (fileResponse.IsSuccessStatusCode)
                                {
                                    // Each file is read whole into memory before being written to
                                    // disk.
                                    var fileBytes = await fileResponse.Content.ReadAsByteArrayAsync();
                                    File.WriteAllBytes(filePath, fileBytes);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns the first open MainForm found in Application.OpenForms, or null when none is
        /// open.
        /// </summary>
        private MainForm GetMainFormInstance()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm mainForm)
                {
                    return mainForm;
                }
            }
            return null; // 如果没有找到
        }

        /// <summary>
        /// Shows the main window again if it exists and is hidden, then closes this form.
        /// </summary>
        private void pictureBoxExit_Click(object sender, EventArgs e)
        {
            // 获取主窗口实例
            MainForm mainForm = GetMainFormInstance();
            if (mainForm != null && !mainForm.Visible)
            {
                mainForm.Show(); // 显示主窗口
            }

            // 最后，隐藏自己
            this.Close();
        }
    }

    // 自定义参数类
    class ThreadBParameters
    {
        /// <summary>
        /// A settable property bag with only a parameterless constructor; its values are assigned
        /// by whoever creates it.
        /// </summary>
        public int ThreadAID { get; set; }
        public string ThreadAName { get; set; }
        public string ThreadARunPath { get; set; }
        public string ThreadNewRunPath { get; set; }
        public string tempExeDirectory { get; set; }
        public string tempExePath { get; set; }
        public ThreadBParameters()
        {
        }
    }

}
