/*
 * Handles the check-update button. It first asks the server for the newest version folder through
 * MyWebRequest, then validates the local image files with CheckLocalFiles, and shows the outcome
 * in the shared MessageForm. Both calls fill static state that this handler reads afterwards:
 * m_strRemoteNewestVer, m_emCheck and m_strLocalDiagFileVer. Both buttons are greyed at the start,
 * so every path that leaves the method, after the request, turns them back on.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using HtmlAgilityPack;
using Microsoft.Win32;

namespace UpdateTool
{
    public partial class MainForm : Form
    {

        public async void btnCheckUpdate_Click(object sender, EventArgs e)
        {
            // The button's own flag, not Control.Enabled, marks a check in progress. A click while
            // the flag is cleared is ignored, so two checks never overlap.
            if (btnCheckUpdate.IsEnable() == false)
            {
                return;
            }

            myProgressBar.Value = 0;
            this.labelResult.Text = string.Empty;
            btnCheckUpdate.SetEnable(false);
            btnFirmwareUpdate.SetEnable(false);
            // Refresh repaints at once, so the cleared label and the grey buttons show before the
            // awaited network request starts.
            this.Refresh();

            if (!await MyWebRequest())
            {
                btnCheckUpdate.SetEnable(true);
                btnFirmwareUpdate.SetEnable(true);
                this.Refresh();
                return;
            }

            CheckLocalFiles();

            this.labelResult.Text = string.Empty;

            // One MessageForm is kept and reused. It is rebuilt only when it is missing or has
            // been disposed.
            if (MessageFormInstance == null || MessageFormInstance.IsDisposed)
            {
                MessageFormInstance = new MessageForm();
            }

            MessageFormInstance.labelCheckUpdateTitle.Text = GetTextFromResx("text_check_update");
            MessageFormInstance.btnYES.Text = GetTextFromResx("text_yes");
            MessageFormInstance.btnNO.Text = GetTextFromResx("text_no");
            MessageFormInstance.btnYES.SetEnable(true);
            MessageFormInstance.btnNO.SetEnable(true);
            MessageFormInstance.pictureBoxExit.Enabled = true;

            // CheckLocalFiles has just set m_emCheck. Its two error states stop here, before the
            // parsing below, which needs a local version string.
            if (m_emCheck == CheckOptions.LocalFolderOrFilesMissed)
            {
                MessageFormInstance.labelCheckUpdateResult.Text = GetTextFromResx("text_file_miss_please_download");
                MessageFormInstance.Show();
                
                btnCheckUpdate.SetEnable(true);
                btnFirmwareUpdate.SetEnable(true);
                this.Refresh();
                return;
            }
            else if (m_emCheck == CheckOptions.LocalFileErrNeedUpdate)
            {
                MessageFormInstance.labelCheckUpdateResult.Text = GetTextFromResx("text_local_file_err_download");
                MessageFormInstance.Show();

                btnCheckUpdate.SetEnable(true);
                btnFirmwareUpdate.SetEnable(true);
                this.Refresh();
                return;
            }

            // Substring drops the one-character prefix of each version, and the rest is parsed as
            // an invariant-culture decimal, e.g. V2.4 becomes 2.4. An update is offered only when
            // the remote number is strictly larger.
            double tLocalV = Double.Parse(m_strLocalDiagFileVer.Substring(1, m_strLocalDiagFileVer.Length - 1), System.Globalization.CultureInfo.InvariantCulture);
            double tRemoteV = Double.Parse(m_strRemoteNewestVer.Substring(1, m_strRemoteNewestVer.Length - 1), System.Globalization.CultureInfo.InvariantCulture);

            if (tRemoteV > tLocalV)
            {
                m_emCheck = CheckOptions.LocalVerNeedUpdate;
                MessageFormInstance.labelCheckUpdateResult.Text = GetTextFromResxExt("text_find_new_soft_ver", m_strRemoteNewestVer);

                MessageFormInstance.Show();

                btnCheckUpdate.SetEnable(true);
                btnFirmwareUpdate.SetEnable(true);
                this.Refresh();
            }
            else
            {
                m_emCheck = CheckOptions.LocalVerIsNewest;
                MessageFormInstance.labelCheckUpdateResult.Text = GetTextFromResx("text_not_need_update");
                // With nothing newer to install, the yes and no buttons are greyed, so the dialog
                // only informs.
                MessageFormInstance.btnYES.SetEnable(false);
                MessageFormInstance.btnNO.SetEnable(false);
                MessageFormInstance.Show();

                btnCheckUpdate.SetEnable(true);
                btnFirmwareUpdate.SetEnable(true);
                this.Refresh();
            }
        }
    }
}
