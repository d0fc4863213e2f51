/*
 * Handles the firmware button. It validates the local image files through CheckLocalFiles and,
 * when they pass and no transfer is running, starts CommThreadMethodUpdateAll on a new worker
 * thread. Problems with the files are shown in the shared MessageForm instead.
 */
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Net.Http;
using System;
using UpdateTool.Properties;
using HtmlAgilityPack;
using Microsoft.Win32;

namespace UpdateTool
{
    public partial class MainForm : Form
    {
        public void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            // IsEnable reads MyButton's own flag. SetEnable only recolours the button, so clicks
            // still arrive while the flag is cleared.
            if (btnFirmwareUpdate.IsEnable() == false)
            {
                return;
            }

            myProgressBar.Value = 0;
            this.labelResult.Text = string.Empty;
            btnCheckUpdate.SetEnable(false);
            btnFirmwareUpdate.SetEnable(false);
            this.Refresh();

            // No server request is made here, unlike the check-update button. Only the local files
            // decide whether programming starts.
            CheckLocalFiles();

            this.labelResult.Text = string.Empty;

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

            // While a transfer is running, commMCUThread is alive and the click is dropped, so a
            // second worker never starts on the same port.
            if(CheckUpdateThreadRunState() == true)
            {
                btnCheckUpdate.SetEnable(true);
                btnFirmwareUpdate.SetEnable(true);
                return;
            }

            MyComponentExit();
            commMCUThread = new Thread(CommThreadMethodUpdateAll);
            commMCUThread.Start();
            // The buttons come back at once on the UI thread, and the worker greys them again
            // through Invoke when it starts.
            btnCheckUpdate.SetEnable(true);
            btnFirmwareUpdate.SetEnable(true);
        }
    }
}
