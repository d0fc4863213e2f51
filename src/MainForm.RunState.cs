/*
 * Small state queries used by the handlers: whether a download is running and whether the firmware
 * worker is alive.
 */
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using UpdateTool.Properties;

namespace UpdateTool
{
    public partial class MainForm : Form
    {
        private bool CheckDownloadFromURLTask()
        {
            return IsDownloading;
        }
        
        /// <summary>
        /// False when no worker was ever started or after MyComponentExit has cleared it.
        /// </summary>
        private bool CheckUpdateThreadRunState()
        {
            if (commMCUThread == null)
            {
                return false;
            }
            else
            {
                return commMCUThread.IsAlive;
            }
        }

        private void pictureBoxSScomRefresh_Click(object sender, System.EventArgs e)
        {
            LoadAvailablePorts();
        }
    }
}
