using System;
using System.Windows.Forms;

namespace UpdateTool
{
    public partial class MainForm
    {
        public void KillOneProcess(string processNameToKill)
        {
            // Get all processes with the specified name
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(processNameToKill);

            if (processes.Length > 0)
            {
                // If the process exists, terminate all instances
                Console.WriteLine("进程 " + processNameToKill + " 存在，将被终止。");
                foreach (System.Diagnostics.Process process in processes)
                {
                    process.Kill();
                    // Wait for the process to exit
                    process.WaitForExit(5000);
                    process.Dispose();
                }
                
                Console.WriteLine("进程 " + processNameToKill + " 已被终止。");
            }
            else
            {
                // If the process does not exist
                Console.WriteLine("进程 " + processNameToKill + " 不存在。");
            }

        }
    }
}
