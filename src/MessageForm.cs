/*
 * Runs the "check for update and download" dialog, sharing its state with MainForm through static
 * fields. When Yes is clicked and MainForm.m_emCheck calls for an update, MyWebRequest fetches the
 * remote folder listing over HTTP and reads its anchor links with HtmlAgilityPack. It keeps the
 * folders that hold both required files and stores the newest in MainForm.m_strRemoteNewestVer.
 * The Yes handler then downloads each required file from that folder into
 * MainForm.m_strLocalFolderPath. Because the download URLs are built from m_strRemoteNewestVer,
 * MyWebRequest must succeed before the download loop runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace UpdateTool
{
    public class MessageForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Label labelCheckUpdateTitle;
        public Label labelCheckUpdateResult;
        public MyButton btnYES;
        public MyButton btnNO;
        public PictureBox pictureBoxExit;

        public MessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty override that does not call base, so handlers attached to FormClosing are never
        /// raised for this form. Closing still goes ahead because e.Cancel is left untouched.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
        }

        private void pictureBoxExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MessageForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only after at least one usable version folder was found and
        /// m_strRemoteNewestVer was set. Every false path writes an error message to
        /// labelCheckUpdateResult first.
        /// </summary>
        public async Task<bool> MyWebRequest()
        {
            labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_server_connecting");

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(MainForm.m_strRemoteFolderPath);

                    if (response.IsSuccessStatusCode)
                    {
                        labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_connect_server_success");

                        string htmlContent = await response.Content.ReadAsStringAsync();
                        HtmlAgilityPack.HtmlDocument htmlDoc = new HtmlAgilityPack.HtmlDocument();
                        htmlDoc.LoadHtml(htmlContent);

                        HtmlNodeCollection folderNodes = htmlDoc.DocumentNode.SelectNodes("//a[@href]");

                        if (folderNodes != null)
                        {
                            // Cleared only when links exist. If SelectNodes returns null, the list
                            // from an earlier call is left as it was, but the method still returns
                            // false.
                            MainForm.m_RemoteVerFolderNames.Clear();

                            foreach (HtmlNode node in folderNodes)
                            {
                                labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_check_ver");

                                // Each link's text is taken as a candidate folder name, e.g.
                                // "v2.1/" becomes "v2.1". Empty names and the ".." parent link are
                                // skipped.
                                string folderName = node.InnerText.Trim();
                                folderName = folderName.TrimEnd('/');

                                if (!string.IsNullOrEmpty(folderName))
                                {
                                    if (folderName != "..")
                                    {
                                        bool containsDiagBin = false;
                                        bool containsFlashBin = false;

                                        
                                        // The hardware variant picks which file pair to probe,
                                        // indexes 0 and 1 of either array. The two awaited probes
                                        // run one after the other for every folder.
                                        if(MainForm.IsCT600HW1_0() == true)
                                        {
                                            containsDiagBin = await MainForm.CheckFolderContainsFile(folderName, MainForm.requiredH1Files[0]);
                                            containsFlashBin = await MainForm.CheckFolderContainsFile(folderName, MainForm.requiredH1Files[1]);
                                        }
                                        else
                                        {
                                            containsDiagBin = await MainForm.CheckFolderContainsFile(folderName, MainForm.requiredFiles[0]);
                                            containsFlashBin = await MainForm.CheckFolderContainsFile(folderName, MainForm.requiredFiles[1]);
                                        }

                                        //check file 
                                        if ( containsDiagBin && containsFlashBin)
                                        {
                                            MainForm.m_RemoteVerFolderNames.Add(folderName);
                                        }

                                    }
                                }
                            }
                        }
                        else
                        {
                            labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_remote_file_err");
                            return false;
                        }
                    }
                    else
                    {
                        labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_connect_server_fail");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the request, the parsing or the folder probes ends with the
                // connect-fail text and false. m_RemoteVerFolderNames may be partly filled at that
                // point.
                Console.WriteLine("发生异常: " + ex.Message);

                labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_connect_server_fail");

                return false;
            }

            if (MainForm.m_RemoteVerFolderNames.Count == 0)
            {
                MainForm.m_strRemoteNewestVer = string.Empty;
                labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_remote_file_err");
                return false;
            }

            // A single folder is taken as-is without parsing its name as a number.
            if (MainForm.m_RemoteVerFolderNames.Count == 1)
            {
                MainForm.m_strRemoteNewestVer = MainForm.m_RemoteVerFolderNames[0];
                MainForm.m_strRemoteNewestVer = MainForm.m_strRemoteNewestVer.Trim();
                return true;
            }

            float maxVersion = MainForm.GetMaxVersion(MainForm.m_RemoteVerFolderNames);

            // A maximum of zero, within 1e-6, is treated as "no usable version".
            if (Math.Abs(maxVersion) < 1e-6)
            {
                MainForm.m_strRemoteNewestVer = string.Empty;
                labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_remote_file_err");
                return false;
            }

            // Each name is parsed without its first character in invariant culture, e.g. "v2.1"
            // gives 2.1f. The first name whose value equals maxVersion exactly becomes the newest
            // version.
            MainForm.m_strRemoteNewestVer = MainForm.m_RemoteVerFolderNames.Find(name => float.Parse(name.Substring(1), System.Globalization.CultureInfo.InvariantCulture) == maxVersion);

            return true;
        }

        /// <summary>
        /// async void event handler. Clicks on a disabled MyButton are ignored. When there is
        /// nothing to download, in the NULL or newest state, the dialog just closes.
        /// </summary>
        public async void btnYes_ClickAsync(object sender, EventArgs e)
        {
            if (btnYES.IsEnable() == false)
            {
                return;
            }

            if (MainForm.m_emCheck == CheckOptions.CheckOptionsNULL)
            {
                Close();
                return;
            }
            else if (MainForm.m_emCheck == CheckOptions.LocalVerIsNewest)
            {
                Close();
                return;
            }

            // Both buttons are disabled during network work so a second click cannot start another
            // run. If MyWebRequest fails they stay disabled and the error text remains on screen.
            btnYES.SetEnable(false);
            btnNO.SetEnable(false);

            // Repaints now so the disabled buttons show before the awaited request.
            Refresh();

            if (await MyWebRequest() == false)
            {
                return;
            }

            labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_downloading");

            Refresh();

            WebClient webClient = new WebClient();

            List<string> FilesToDownload;

            if(MainForm.IsCT600HW1_0() == true)
            {
                // Copies the chosen file list. A null array gives an empty list, so nothing is
                // downloaded and success is still reported.
                FilesToDownload = MainForm.requiredH1Files?.ToList() ?? new List<string>();
            }
            else
            {
                FilesToDownload = MainForm.requiredFiles?.ToList() ?? new List<string>();
            }
            
            try
            {
                foreach (string file in FilesToDownload)
                {
                    // Built by plain concatenation, so m_strRemoteFolderPath must end with '/',
                    // e.g. base + "v2.1" + "/" + file.
                    string fileUrl = MainForm.m_strRemoteFolderPath + MainForm.m_strRemoteNewestVer + "/" + file;
                    string outputPath = Path.Combine(MainForm.m_strLocalFolderPath, file);

                    // File names may include subfolders. The directory is created first because
                    // WebClient.DownloadFile does not create missing directories.
                    string subFolderPath = Path.GetDirectoryName(outputPath);
                    if (!Directory.Exists(subFolderPath))
                    {
                        Directory.CreateDirectory(subFolderPath);
                    }

                    // Synchronous download on the UI thread. It overwrites any existing local
                    // file.
                    webClient.DownloadFile(fileUrl, outputPath);

                }

                labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_download_success");

                // Resets the state so that Yes would now only close the dialog. Both buttons are
                // left disabled, though, which leaves pictureBoxExit as the way out.
                MainForm.m_emCheck = CheckOptions.CheckOptionsNULL;

                btnYES.SetEnable(false);
                btnNO.SetEnable(false);

                Refresh();
            }
            catch (Exception ex)
            {
                Console.WriteLine("下载文件时发生异常: " + ex.Message);
                // Re-enables both buttons so the user can retry or cancel. Files already
                // downloaded in this run stay on disk.
                labelCheckUpdateResult.Text = MainForm.GetTextFromResx("text_download_fail");
                btnYES.SetEnable(true);
                btnNO.SetEnable(true);
            }
            finally
            {
                webClient.Dispose();
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Like Yes, a disabled No ignores clicks.
            if (btnNO.IsEnable() == false)
            {
                return;
            }

            Close();
        }

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, topmost, centred dialog whose background image comes from the
        /// form's resources. Without a border, pictureBoxExit and the two buttons are its only
        /// on-form close controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.labelCheckUpdateTitle = new System.Windows.Forms.Label();
            this.labelCheckUpdateResult = new System.Windows.Forms.Label();
            this.btnYES = new UpdateTool.MyButton();
            this.btnNO = new UpdateTool.MyButton();
            this.pictureBoxExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCheckUpdateTitle
            // 
            this.labelCheckUpdateTitle.AutoSize = true;
            this.labelCheckUpdateTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelCheckUpdateTitle.Font = new System.Drawing.Font("Arial", 18F);
            this.labelCheckUpdateTitle.Location = new System.Drawing.Point(4, 7);
            this.labelCheckUpdateTitle.Name = "labelCheckUpdateTitle";
            this.labelCheckUpdateTitle.Size = new System.Drawing.Size(171, 27);
            this.labelCheckUpdateTitle.TabIndex = 1;
            this.labelCheckUpdateTitle.Text = "labelTitleName";
            // 
            // labelCheckUpdateResult
            // 
            this.labelCheckUpdateResult.BackColor = System.Drawing.Color.Transparent;
            this.labelCheckUpdateResult.Font = new System.Drawing.Font("Arial", 14F);
            this.labelCheckUpdateResult.Location = new System.Drawing.Point(18, 60);
            this.labelCheckUpdateResult.Name = "labelCheckUpdateResult";
            this.labelCheckUpdateResult.Size = new System.Drawing.Size(624, 74);
            this.labelCheckUpdateResult.TabIndex = 2;
            this.labelCheckUpdateResult.Text = "labelTip";
            // 
            // btnYES
            // 
            this.btnYES.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnYES.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYES.Font = new System.Drawing.Font("Arial", 14F);
            this.btnYES.ForeColor = System.Drawing.Color.White;
            this.btnYES.Location = new System.Drawing.Point(228, 161);
            this.btnYES.Name = "btnYES";
            this.btnYES.Size = new System.Drawing.Size(102, 55);
            this.btnYES.TabIndex = 3;
            this.btnYES.Text = "yes";
            this.btnYES.UseVisualStyleBackColor = false;
            this.btnYES.Click += new System.EventHandler(this.btnYes_ClickAsync);
            // 
            // btnNO
            // 
            this.btnNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnNO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNO.Font = new System.Drawing.Font("Arial", 14F);
            this.btnNO.ForeColor = System.Drawing.Color.White;
            this.btnNO.Location = new System.Drawing.Point(333, 161);
            this.btnNO.Name = "btnNO";
            this.btnNO.Size = new System.Drawing.Size(102, 55);
            this.btnNO.TabIndex = 4;
            this.btnNO.Text = "no";
            this.btnNO.UseVisualStyleBackColor = false;
            this.btnNO.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // pictureBoxExit
            // 
            this.pictureBoxExit.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExit.Location = new System.Drawing.Point(623, 5);
            this.pictureBoxExit.Name = "pictureBoxExit";
            this.pictureBoxExit.Size = new System.Drawing.Size(27, 26);
            this.pictureBoxExit.TabIndex = 5;
            this.pictureBoxExit.TabStop = false;
            this.pictureBoxExit.Click += new System.EventHandler(this.pictureBoxExit_Click);
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(661, 240);
            this.Controls.Add(this.pictureBoxExit);
            this.Controls.Add(this.btnNO);
            this.Controls.Add(this.btnYES);
            this.Controls.Add(this.labelCheckUpdateResult);
            this.Controls.Add(this.labelCheckUpdateTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CheckUpdateForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MessageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
