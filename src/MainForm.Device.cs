/*
 * Drives the device over a serial port and queries the update server. Three worker routines (MCU
 * only, SPI flash only, and both in turn) check a local image's five-byte header, send its payload
 * in frames, sum its bytes and compare that sum with the one the device returns. They report only
 * through UpdateLabelResult and UpdateProgressBar, which marshal onto the UI thread, and they
 * finish by invoking EnableAllControls. Static fields hold the open port, the single worker thread
 * and the device description that picks file names and frame sizes. MyWebRequest finds the newest
 * server folder that holds both image files.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using UpdateTool.Properties;
using HtmlAgilityPack;
using Microsoft.Win32;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UpdateTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Size in bytes of each data frame the workers send. GetMCUOneFrameLen and
        /// GetSPIFlashOneFrameLen pick a pair by device type, and any type that is not listed gets
        /// the DEFAULT pair.
        /// </summary>
        public const uint CT600_MCU_ONE_FRAME = 2048;
        public const uint CT600_SPIFLASH_ONE_FRAME = 4096;

        public const uint CT300_MCU_ONE_FRAME = 2048;
        public const uint CT300_SPIFLASH_ONE_FRAME = 4096;
        
        public const uint YA101T_MCU_ONE_FRAME = 512;
        public const uint YA101T_SPIFLASH_ONE_FRAME = 512;

        public const uint DEFAULT_MCU_ONE_FRAME = 512;
        public const uint DEFAULT_SPIFLASH_ONE_FRAME = 512;


        /// <summary>
        /// Baud rate given to every CustomSerialPort that OpenSerialPort creates.
        /// </summary>
        public const int bps = 921600;
        /// <summary>
        /// Version of this tool. LoadTitleName shows it in the title. CheckUpdateToolIsNeedUpdate
        /// drops the leading character and compares the rest as a System.Version against the newest
        /// server folder.
        /// </summary>
        public const string STR_CUR_SOFT_VER = "V2.4";

        System.Reflection.Assembly assembly;

        public string m_strURLDiagFileName = string.Empty;
        public string m_strURLFlashFileName = string.Empty;
        public string m_strURLUpdateToolFileName = string.Empty;
        public string m_strURLDiagFileVer = string.Empty;
        public string m_strURLUpdateToolFileVer = string.Empty;
        /// <summary>
        /// CheckLocalFiles fills both fields from the decoded block inside the index-0 image: the
        /// version with a V prefix, and the first five dash-separated fields.
        /// </summary>
        public string m_strLocalDiagFileVer = string.Empty;
        public string m_strLocalDiagFileBrandTypeMcuFlashLcd = string.Empty;
        public string m_strURLDiagFileDate = string.Empty;

        public static string  m_strLastSelectCOM = string.Empty;
        /// <summary>
        /// Key of the last status text shown in labelResult. It is kept so that LoadLocalizedTexts
        /// can show the same message again after the language changes.
        /// </summary>
        public static string  m_strResultKeyBak = string.Empty;

        public static string m_strCurrentLang = string.Empty;

        /// <summary>
        /// Shared result of CheckLocalFiles, which both button handlers read right after calling
        /// it. The check-update handler then overwrites it with one of the two version outcomes.
        /// </summary>
        public static CheckOptions m_emCheck = CheckOptions.CheckOptionsNULL;

        /// <summary>
        /// Port name that OpenSerialPort opens and, once the port is open, saves as LastSelectCOM.
        /// </summary>
        public static string m_strSerialPortNum = string.Empty;

        /// <summary>
        /// Filled by ReadDeviceInterSN. CheckLocalFiles compares its leading part with the
        /// description decoded from the local image.
        /// </summary>
        public static string m_strDeviceInterSN = string.Empty;


        /// <summary>
        /// Device description. IsCT600HW1_0 tests several of these fields, the type picks the frame
        /// sizes and the device picture, and LoadPageItem displays them.
        /// </summary>
        public static string m_str_device_brand = string.Empty;
        public static string m_str_device_type = string.Empty;
        public static string m_str_device_mcu_name = string.Empty;
        public static string m_str_device_spiflash = string.Empty;
        public static string m_str_device_lcd = string.Empty;
        public static string m_str_device_def_lang = string.Empty;
        public static string m_str_device_hw_ver = string.Empty;
        public static string m_str_device_sw_ver = string.Empty;
        public static string m_str_device_date_ymd = string.Empty;

        /// <summary>
        /// The single worker thread for firmware transfer. The firmware button starts it, and
        /// CheckUpdateThreadRunState and CheckAndUpdateIfNeeded look at it so that a running
        /// transfer is not interrupted.
        /// </summary>
        private static Thread commMCUThread;

        /// <summary>
        /// Port shared by all workers and by ReadDeviceInterSN. OpenSerialPort replaces it with a
        /// new instance on every call.
        /// </summary>
        public static CustomSerialPort serialPort;

        /// <summary>
        /// Drag state shared by the mouse-down, mouse-move and mouse-up handlers that move the
        /// form.
        /// </summary>
        private Point startPoint;
        private bool isDragging;
        private MyProgressBar myProgressBar;

        public MessageForm MessageFormInstance;        
        public SelfUpdateForm SelfUpdateFormInstance;

        /// <summary>
        /// The closing handler is hooked before InitializeComponent runs. MyComponentInit then
        /// clears the static worker-thread reference.
        /// </summary>
        public MainForm()
        {
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);

            m_strResultKeyBak = string.Empty;
            InitializeComponent();
            
            MyComponentInit();
        }

        /// <summary>
        /// Hides and disposes the tray icon so that it does not linger after exit. Setting the
        /// field to null lets DisposeNotifyIcon run later without disposing the icon twice.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (notifyIcon != null)
            {
                notifyIcon.Visible = false;
                notifyIcon.Dispose();
                notifyIcon = null;
            }
        }

        public void DisposeNotifyIcon()
        {
            if (notifyIcon != null)
            {
                notifyIcon.Visible = false;
                notifyIcon.Dispose();
                notifyIcon = null;
            }
        }

        // disenable all controls ,except
        private void DisableAllControlsExcept(params System.Windows.Forms.Control[] exceptions)
        {
            // Only the form's direct child controls are disabled, so controls nested in containers
            // follow their parent. ControlBox is set without marshalling, so this method must run
            // on the UI thread.
            this.ControlBox = false;
            foreach (Control c in this.Controls)
            {
                if (!exceptions.Contains(c))
                {
                    c.Enabled = false;
                }
            }
        }

        // enable all controls
        private void EnableAllControls()
        {
            // EnableControlBox marshals itself, but the loop below does not, so workers reach this
            // method through this.Invoke.
            EnableControlBox(true);
            foreach (Control control in this.Controls)
            {
                control.Enabled = true;
            }
        }

        private void MyComponentInit() 
        {
            commMCUThread = null;
        }

        public static void ExitThreadAndSSCOM() 
        {
            // Join blocks until the worker ends, so a running transfer finishes before the port is
            // closed beneath it. The loop runs its body once, because Join without a timeout
            // returns only when the thread has ended.
            if (commMCUThread != null)
            {
                while (commMCUThread.IsAlive) { commMCUThread.Join(); }
                commMCUThread = null;
            }
            if (serialPort != null && serialPort.IsOpen) serialPort.Close();
        }

        public static void MyComponentExit()
        {
            // Same wait as in ExitThreadAndSSCOM, but the port stays open. The firmware button
            // calls this only after it has checked that no worker is alive, so there it just drops
            // the finished thread.
            if (commMCUThread != null)
            {
                while (commMCUThread.IsAlive) { commMCUThread.Join(); }
                commMCUThread = null;
            }
        }

        private void UpdateLabelResultExt(string value,string inserts)
        {
            // The key is stored before any marshalling, so it is already saved when the method
            // runs again on the UI thread.
            m_strResultKeyBak = value;
            if (this.labelResult.InvokeRequired)
            {
                // Invoke runs this same method on the UI thread with the same arguments. There
                // InvokeRequired is false and the label is written.
                this.labelResult.Invoke(new Action<string,string>(UpdateLabelResultExt), value, inserts);
            }
            else
            {
                this.labelResult.Text = GetTextFromResxExt(value, inserts);
            }
        }

        public async void UpdateLabelResult(string value)
        {
            // Called from worker threads as well as from the UI. The key is saved first, so
            // LoadLocalizedTexts can show the message again after a language change.
            m_strResultKeyBak = value;
            if (this.labelResult.InvokeRequired)
            {
                this.labelResult.Invoke(new Action<string>(UpdateLabelResult), value);
            }
            else
            {
                this.labelResult.Text = GetTextFromResx(value);
            }
        }

        private void UpdateProgressBar(int value)
        {
            // Workers report progress from their own thread. Invoke blocks the worker until the UI
            // thread has set the value.
            if (this.myProgressBar.InvokeRequired)
            {
                this.myProgressBar.Invoke(new Action<int>(UpdateProgressBar), value);
            }
            else
            {
                this.myProgressBar.Value = value;
            }
        }

        /// <summary>
        /// MCU-only transfer, run on a worker thread. It handshakes up to three times, checks the
        /// index-0 image, announces the payload size, sends the payload frame by frame, then waits
        /// for the device's checksum. Each outcome is shown through UpdateLabelResult. Controls are
        /// re-enabled at the end, and also on the timeout path, which returns early.
        /// </summary>
        private void CommThreadMethodMCU()
        {
            uint tTxLen = 0;
            uint tTotalFrame = 0;
            uint i, j;
            uint tLastFrameLen = 0, tTotalCheckSum = 0, tTotalFileLen = 0, tRcvCheckSum;
            byte[] pTxBuf = new byte[1024];

            uint tMCUFrameLen;
            uint count = 0;

            UpdateProgressBar(0);

            // The frame size depends only on m_str_device_type, e.g. 2048 bytes for CT300 and 512
            // for a type that is not listed.
            tMCUFrameLen = GetMCUOneFrameLen(m_str_device_type);

            string tFilePath;

            // Devices that match IsCT600HW1_0 use the H1 file names. Index 0 is the image this
            // routine sends.
            if (IsCT600HW1_0())
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredH1Files[0]);
            }
            else
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredFiles[0]);
            }

  
            // Each try sends 0x8002 and ignores its reply, then sends 0x8001. A reply longer than
            // two bytes whose byte 2 is 0 counts as success and leaves count below 3.
            for (; count < 3; count++)
            {
                serialPort.SendRecvCMD(0x8002, pTxBuf);
                pTxBuf[0] = 0xff; //default 
                if (serialPort.SendRecvCMD(0x8001, pTxBuf) > 2 && pTxBuf[2] == 0)
                {
                    break;
                }
            }

            // count reaches 3 only when all three tries have failed.
            if (count >= 3)
            {
                
                UpdateLabelResult("text_mcu_jump_fail");
            }
            else
            {
                FileInfo tFileInfo = new FileInfo(tFilePath);
                if (tFileInfo.Exists)
                {
                    tTotalFileLen = (uint)tFileInfo.Length;

                    using (FileStream tStream = tFileInfo.OpenRead())
                    {
                        using (BinaryReader tReader = new BinaryReader(tStream))
                        {
                            pTxBuf = tReader.ReadBytes(5);
                            // The image must begin with a fixed five-byte header. The header is
                            // not sent and is excluded from both the length and the checksum.
                            if ((pTxBuf[0] != 0x59) || (pTxBuf[1] != 'A') || (pTxBuf[2] != 'W') || (pTxBuf[3] != 'O') || (pTxBuf[4] != 'A'))
                            {
                                UpdateLabelResult("text_mcu_file_is_err");
                            }
                            else
                            {
                                tTotalFileLen -= 5;
                                // A payload above 256 KiB (262144 bytes) is refused before
                                // anything is written to the device.
                                if (tTotalFileLen > 256 * 1024)
                                {
                                    UpdateLabelResult("text_mcu_file_size_err");
                                }
                                else
                                {
                                    UpdateLabelResult("text_mcu_programing");
                                    // 0x8003 carries the payload length in the address argument
                                    // and sends no data bytes. Any nonzero return from
                                    // SendRecvFrame counts as failure.
                                    if (serialPort.SendRecvFrame(0x8003, tTotalFileLen, pTxBuf, 0) != 0)
                                    {
                                        UpdateLabelResult("text_mcu_program_fail");
                                    }
                                    else
                                    {
                                        tTotalCheckSum = 0;
                                        // Ceiling division. A 5000-byte payload with 2048-byte
                                        // frames gives a last frame of 5000 % 2048 = 904 bytes and
                                        // 2 + 1 = 3 frames.
                                        tLastFrameLen = tTotalFileLen % tMCUFrameLen;
                                        tTotalFrame = tTotalFileLen / tMCUFrameLen + (tLastFrameLen == 0 ? 0 : (uint)1);

                                        for (i = 0; i < tTotalFrame; i++)
                                        {
                                            if (i + 1 == tTotalFrame)
                                            {
                                                // Only the last frame may be short. When the payload
                                                // is an exact multiple of the frame size,
                                                // tLastFrameLen is 0 and the last frame is full
                                                // size.
                                                tTxLen = tLastFrameLen > 0 ? tLastFrameLen : tMCUFrameLen;
                                            }
                                            else
                                            {
                                                tTxLen = tMCUFrameLen;
                                            }

                                            pTxBuf = tReader.ReadBytes((int)tTxLen);
                                            // The checksum is a plain sum of the payload bytes in
                                            // a uint, which wraps modulo 2^32. The device's sum is
                                            // compared with it after the check command.
                                            for (j = 0; j < tTxLen; j++)
                                            {
                                                tTotalCheckSum += pTxBuf[j];
                                            }

                                            // Each frame is addressed by its byte offset in the
                                            // payload, so the three frames in the example go to 0,
                                            // 2048 and 4096.
                                            if (serialPort.SendRecvFrame(0x8004, i * tMCUFrameLen, pTxBuf, tTxLen) != 0)
                                            {
                                                UpdateLabelResult("text_mcu_program_fail");
                                                break;
                                            }

                                            // Progress uses the index of the frame just sent, so 3
                                            // frames show 0, 33 and 66. The bar reaches 100 only
                                            // after the device confirms the checksum.
                                            UpdateProgressBar((int)((i * 100) / tTotalFrame));
                                        }

                                        // i equals tTotalFrame only when the loop ran to the end
                                        // without a break, i.e. every frame was accepted.
                                        if (i == tTotalFrame)
                                        {
                                            UpdateLabelResult("text_mcu_program_success");
                                            System.Threading.Thread.Sleep(2000);

                                            UpdateProgressBar(0);
                                            UpdateLabelResult("text_mcu_check");
                                            // 0x8005 starts the device's check. The reply is
                                            // awaited by polling RecvFrame until at least six
                                            // bytes arrive.
                                            serialPort.SendCmd(0x8005);

                                            int iLoadingValue = 0;
                                            uint tStartTick = (uint)Environment.TickCount;
                                            do
                                            {
                                                // Elapsed time is the unsigned difference of two
                                                // TickCount values, which stays correct when
                                                // TickCount wraps. After 80 s the wait gives up.
                                                // Because it returns early, it re-enables the
                                                // controls itself.
                                                if ((uint)(Environment.TickCount - tStartTick) > 80000)
                                                {
                                                    UpdateLabelResult("text_mcu_check_timeout");
                                                    this.Invoke(new Action(EnableAllControls));
                                                    return;
                                                }
                                                else
                                                {
                                                    // After the first 500 ms, every poll adds 10 to the
                                                    // bar and stops at 90, so the bar shows activity
                                                    // while the device works.
                                                    if ((uint)(Environment.TickCount - tStartTick) > 500)
                                                    {
                                                        if (iLoadingValue < 90)
                                                        {
                                                            iLoadingValue += 10;
                                                        }
                                                        UpdateProgressBar(iLoadingValue);
                                                    }
                                                }
                                            } while (serialPort.RecvFrame(pTxBuf) < 6);

                                            // Reply layout: bytes 0-1 are a big-endian echo of the
                                            // command, and bytes 2-5 hold the device's byte sum,
                                            // also big-endian. Success needs both to match.
                                            int tResult = (pTxBuf[0] << 8) | (pTxBuf[1]);
                                            tRcvCheckSum = (uint)((pTxBuf[2] << 24) | (pTxBuf[3] << 16) | (pTxBuf[4] << 8) | (pTxBuf[5]));
                                            if (tResult == 0x8005 && tRcvCheckSum == tTotalCheckSum)
                                            {
                                                UpdateProgressBar(100);
                                                UpdateLabelResult("text_mcu_check_success");
                                            }
                                            else
                                            {
                                                UpdateLabelResult("text_mcu_check_fail");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    UpdateLabelResult("text_mcu_file_is_not_exist");
                }
            }
            // Reached on every path except the 80 s timeout, which has already done this. Invoke
            // runs it on the UI thread.
            this.Invoke(new Action(EnableAllControls));
        }

        /// <summary>
        /// SPI-flash-only transfer on a worker thread. It reads the device's size limit, erases,
        /// sends the index-1 image in frames and verifies the checksum, reporting through
        /// UpdateLabelResult and re-enabling the controls when done.
        /// </summary>
        private void CommThreadMethodFLASH()
        {
            uint tStartTick, tRcvCheckSum;
            uint tTxLen = 0;
            uint tReadLen = 0;
            uint tTotalFrame = 0;
            uint tTotalCheckSum = 0;
            uint tTotalFileLen = 0;
            uint tSPIFlashFileSize = 0;
            uint i, j;
            int tmp;
            byte[] pTxBuf = new byte[4096 + 20];

            uint tLastFrameLen = 0;
            uint tSPIFlashFrameOneLen;

            string tFilePath;

            tSPIFlashFrameOneLen = GetSPIFlashOneFrameLen(m_str_device_type);

            if (IsCT600HW1_0())
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredH1Files[1]);
            }
            else
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredFiles[1]);
            }

            UpdateProgressBar(0);

            // get spiflash packlen
            tReadLen = serialPort.SendRecvCMD(0x6003, pTxBuf);
            // An empty reply to 0x6003 aborts the transfer. Any non-empty reply is read for its
            // size value.
            if (tReadLen == 0)
            {
                UpdateLabelResult("text_flash_size_err");
            }
            else
            {
                // Bytes 2 to 5 form a big-endian 32-bit size, e.g. 00 80 00 00 gives 8388608.
                tSPIFlashFileSize = (uint)((pTxBuf[2] << 24) + (pTxBuf[3] << 16) + (pTxBuf[4] << 8) + (pTxBuf[5]));

                FileInfo tFileInfo = new FileInfo(tFilePath);

                if (tFileInfo.Exists)
                {
                    tTotalFileLen = (uint)tFileInfo.Length;

                    // The whole file, header included, must not exceed that size.
                    if (tTotalFileLen > tSPIFlashFileSize)
                    {
                        UpdateLabelResult("text_flash_bug");
                    }
                    else
                    {
                        UpdateLabelResult("text_flash_eraseall");
                        // 0x6009 starts the erase. The loop below polls until a reply of at least
                        // three bytes arrives with byte 2 equal to 0.
                        serialPort.SendCmd(0x6009);
                        tStartTick = (uint)Environment.TickCount;
                        tmp = 0;
                                               
                        uint tProgressTick = (uint)Environment.TickCount;
                        do
                        {
                            // The bar moves 10 every 500 ms, measured from the last step, and
                            // stops at 90. After 50 s the erase gives up and re-enables the
                            // controls itself before returning.
                            if ((uint)(Environment.TickCount - tProgressTick) >= 500)
                            {
                                tProgressTick = (uint)Environment.TickCount;
                                if (tmp < 90)
                                {
                                    tmp += 10;
                                }
                                UpdateProgressBar(tmp);
                            }

                            if ((uint)(Environment.TickCount - tStartTick) > 50 * 1000)
                            {
                                UpdateLabelResult("text_flash_eraseall_fail");
                                this.Invoke(new Action(EnableAllControls));
                                return;
                            }

                            tReadLen = serialPort.RecvFrame(pTxBuf);

                        } while (tReadLen < 3 || (pTxBuf[2] != 0));

                        UpdateLabelResult("text_flash_eraseall_ok");
                        UpdateProgressBar(100);
                        System.Threading.Thread.Sleep(1000);

                        using (FileStream tStream = tFileInfo.OpenRead())
                        {
                            using (BinaryReader tReader = new BinaryReader(tStream))
                            {
                                pTxBuf = tReader.ReadBytes(5);

                                if ((pTxBuf[0] != 0x59) || (pTxBuf[1] != 'A') || (pTxBuf[2] != 'W') || (pTxBuf[3] != 'O') || (pTxBuf[4] != 'A'))
                                {
                                    UpdateLabelResult("text_flash_file_is_err");
                                }
                                else
                                {
                                    // Header bytes are excluded from the frames and from the
                                    // checksum, as in the MCU routine.
                                    tTotalFileLen -= 5;

                                    UpdateLabelResult("text_flash_program");

                                    tTotalCheckSum = 0;
                                    tReadLen = 0;
                                    // Same ceiling division, using the flash frame size. E.g.
                                    // 10000 payload bytes in 4096-byte frames give 2 full frames
                                    // plus one of 1808 bytes, 3 in all.
                                    tLastFrameLen = tTotalFileLen % tSPIFlashFrameOneLen;
                                    tTotalFrame = tTotalFileLen / tSPIFlashFrameOneLen + (tLastFrameLen == 0 ? 0 : (uint)1);

                                    UpdateProgressBar(0);
                                    for (i = 0; i < tTotalFrame; i++)
                                    {
                                        if (i + 1 == tTotalFrame)
                                        {
                                            tTxLen = tLastFrameLen > 0 ? tLastFrameLen : tSPIFlashFrameOneLen;
                                        }
                                        else
                                        {
                                            tTxLen = tSPIFlashFrameOneLen;
                                        }

                                        pTxBuf = tReader.ReadBytes((int)tTxLen);
                                        for (j = 0; j < tTxLen; j++)
                                        {
                                            tTotalCheckSum += pTxBuf[j];
                                        }

                                        // Each 0x6008 frame carries the byte offset i times the
                                        // frame size. A nonzero return stops the loop and skips
                                        // verification.
                                        if (serialPort.SendRecvFrame(0x6008, i * tSPIFlashFrameOneLen, pTxBuf, tTxLen) != 0)
                                        {
                                            UpdateLabelResult("text_flash_program_fail");
                                            break;
                                        }

                                        UpdateProgressBar((int)((i * 100) / tTotalFrame));
                                    }

                                    if (i == tTotalFrame)
                                    {
                                        UpdateProgressBar(100);
                                        UpdateLabelResult("text_flash_program_success");
                                        System.Threading.Thread.Sleep(1000);

                                        // verify program
                                        UpdateLabelResult("text_flash_check");
                                        UpdateProgressBar(100);

                                        // 0x600A starts verification. The wait below uses the same
                                        // 80 s limit and 90 cap as the MCU check, and the reply
                                        // has the same layout with 0x600A echoed in bytes 0-1.
                                        serialPort.SendCmd(0x600A);

                                        tStartTick = (uint)Environment.TickCount;
                                        tmp = 0;
                                        do
                                        {
                                            if ((uint)(Environment.TickCount - tStartTick) > 80000)
                                            {
                                                UpdateLabelResult("text_flash_check_timeout");
                                                this.Invoke(new Action(EnableAllControls));
                                                return;
                                            }
                                            else
                                            {
                                                if ((uint)(Environment.TickCount - tStartTick) > 500)
                                                {
                                                    if (tmp < 90)
                                                    {
                                                        tmp += 10;
                                                    }
                                                    UpdateProgressBar(tmp);
                                                }
                                                tReadLen = serialPort.RecvFrame(pTxBuf);
                                            }
                                        } while (tReadLen < 6);

                                        tmp = (pTxBuf[0] << 8) | (pTxBuf[1]);
                                        tRcvCheckSum = (uint)((pTxBuf[2] << 24) | (pTxBuf[3] << 16) | (pTxBuf[4] << 8) | (pTxBuf[5]));
                                        if (tmp == 0x600A && tRcvCheckSum == tTotalCheckSum)
                                        {
                                            UpdateProgressBar(100);
                                            UpdateLabelResult("text_flash_check_success");
                                        }
                                        else
                                        {
                                            UpdateLabelResult("text_flash_check_fail");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    UpdateLabelResult("text_flash_file_is_not_exist");
                }
            }
            
            this.Invoke(new Action(EnableAllControls));
        }
        
        /// <summary>
        /// Runs the same three-try handshake as the MCU routine, then sends 0x600D. A reply of more
        /// than 50 bytes is accepted and decoded as UTF-8 after its two-byte prefix. Returns false
        /// when the handshake fails or the reply is too short; m_strDeviceInterSN then keeps its
        /// previous value.
        /// </summary>
        public static bool ReadDeviceInterSN()
        {
            uint tReadLen;
            int i;
            byte[] pTxBuf = new byte[4096 + 20];


            for (i = 0; i < 3; i++)
            {
                serialPort.SendRecvCMD(0x8002, pTxBuf);
                pTxBuf[0] = 0xff; //default 
                if (serialPort.SendRecvCMD(0x8001, pTxBuf) > 2 && pTxBuf[2] == 0)
                {
                    break;
                }
            }

            if (i < 3)
            {
                tReadLen = serialPort.SendRecvCMD(0x600D, pTxBuf);
                if (tReadLen > 50)
                {
                    // Skip(2) drops the prefix. ByteArrayToString keeps at most tReadLen - 2 bytes
                    // and never more than the 4094 bytes left in the array.
                    m_strDeviceInterSN = ByteArrayToString(pTxBuf.Skip(2).ToArray(), Encoding.UTF8, (int)(tReadLen - 2));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches exact, case-sensitive type names. CT600, ECT600, BP60, V400 and CP40 share
        /// 2048-byte frames, CT300 also gets 2048, YA101T gets 512, and any other name, including
        /// an empty one, gets the 512 default.
        /// </summary>
        public uint GetMCUOneFrameLen(string name)
        {
            if (name == "CT600" || name == "ECT600" || name == "BP60" || name == "V400" || name == "CP40")
            {
                return CT600_MCU_ONE_FRAME;
            }
            else if (name == "CT300")
            {
                return CT300_MCU_ONE_FRAME;
            }
            else if (name == "YA101T")
            {
                return YA101T_MCU_ONE_FRAME;
            }
            else
            {
                return DEFAULT_MCU_ONE_FRAME;
            }
        }

        /// <summary>
        /// Same name groups as GetMCUOneFrameLen: 4096 for the CT600 group and for CT300, 512 for
        /// YA101T and the default.
        /// </summary>
        public uint GetSPIFlashOneFrameLen(string name)
        {
            if (name == "CT600" || name == "ECT600" || name == "BP60" || name == "V400" || name == "CP40")
            {
                return CT600_SPIFLASH_ONE_FRAME;
            }
            else if (name == "CT300")
            {
                return CT300_SPIFLASH_ONE_FRAME;
            }
            else if (name == "YA101T")
            {
                return YA101T_SPIFLASH_ONE_FRAME;
            }
            else
            {
                return DEFAULT_SPIFLASH_ONE_FRAME;
            }
        }

        /// <summary>
        /// Programs the MCU and then the SPI flash in one pass, on the worker thread that the
        /// firmware button starts. Each failure shows its status, re-enables the controls and
        /// returns at once, so the flash is erased only after the MCU image has been verified. The
        /// bar steps differ from the single routines: 4 or 2 per step with a cap of 96 while
        /// checking, and 1 per 500 ms during the erase.
        /// </summary>
        private void CommThreadMethodUpdateAll()
        {
            uint tReadLen;
            uint tTxLen = 0;
            uint tTotalFrame = 0;
            uint i, j;
            uint tLastFrameLen = 0, tTotalCheckSum = 0, tTotalFileLen = 0, tRcvCheckSum;
            byte[] pTxBuf = new byte[4096 + 20];

            int tmp;
            uint tMCUFrameLen;
            int iLoadingValue = 0;

            FileInfo tFileInfo = null;
            uint tSPIFlashFileSize = 0;
            uint tSPIFlashFrameLen;
            string tMCUFlashPath;
            string tSPIFlashPath;

            // 设置按钮禁用
            this.Invoke(new Action(() =>
            {
                // The firmware button turns both buttons back on right after starting this thread.
                // Greying them here, on the UI thread, keeps them grey for the whole transfer.
                btnCheckUpdate.SetEnable(false);
                btnFirmwareUpdate.SetEnable(false);
            }));

            if (IsCT600HW1_0())
            {
                tMCUFlashPath = Path.Combine(m_strLocalFolderPath, requiredH1Files[0]);
                tSPIFlashPath = Path.Combine(m_strLocalFolderPath, requiredH1Files[1]);
            }
            else
            {
                tMCUFlashPath = Path.Combine(m_strLocalFolderPath, requiredFiles[0]);
                tSPIFlashPath = Path.Combine(m_strLocalFolderPath, requiredFiles[1]);
            }

            UpdateProgressBar(0);
            UpdateLabelResult("text_communicating");

            tMCUFrameLen = GetMCUOneFrameLen(m_str_device_type);
            // The two files are checked separately: the MCU file here, and the flash file only
            // after the MCU part has passed.
            tFileInfo = new FileInfo(tMCUFlashPath);
            if (!tFileInfo.Exists)
            {
                UpdateLabelResult("text_mcu_file_is_not_exist");
                this.Invoke(new Action(EnableAllControls));
                return;
            }

            tTotalFileLen = (uint)tFileInfo.Length;

            using (FileStream tStream = tFileInfo.OpenRead())
            {
                using (BinaryReader tReader = new BinaryReader(tStream))
                {
                    pTxBuf = tReader.ReadBytes(5);
                    if ((pTxBuf[0] != 0x59) || (pTxBuf[1] != 'A') || (pTxBuf[2] != 'W') || (pTxBuf[3] != 'O') || (pTxBuf[4] != 'A'))
                    {
                        UpdateLabelResult("text_mcu_file_is_err");
                        this.Invoke(new Action(EnableAllControls));
                        return;
                    }

                    tTotalFileLen -= 5;
                    // Same 256 KiB payload limit as in CommThreadMethodMCU.
                    if (tTotalFileLen > 256 * 1024)
                    {
                        UpdateLabelResult("text_mcu_file_size_err");
                        this.Invoke(new Action(EnableAllControls));
                        return;
                    }

                    UpdateLabelResult("text_mcu_programing");
                    // This routine sends 0x8003 directly, without the 0x8002/0x8001 tries that
                    // CommThreadMethodMCU makes first.
                    if (serialPort.SendRecvFrame(0x8003, tTotalFileLen, pTxBuf, 0) != 0)
                    {
                        UpdateLabelResult("text_mcu_program_fail");
                        this.Invoke(new Action(EnableAllControls));
                        return;
                    }

                    tTotalCheckSum = 0;
                    tReadLen = 0;
                    tLastFrameLen = tTotalFileLen % tMCUFrameLen;
                    // E.g. a 262144-byte payload with 2048-byte frames gives 128 full frames and
                    // no short last frame.
                    tTotalFrame = tTotalFileLen / tMCUFrameLen + (tLastFrameLen == 0 ? 0 : (uint)1);
                    for (i = 0; i < tTotalFrame; i++)
                    {
                        if (i + 1 == tTotalFrame)
                        {
                            tTxLen = tLastFrameLen > 0 ? tLastFrameLen : tMCUFrameLen;
                        }
                        else
                        {
                            tTxLen = tMCUFrameLen;
                        }

                        pTxBuf = tReader.ReadBytes((int)tTxLen);
                        for (j = 0; j < tTxLen; j++)
                        {
                            tTotalCheckSum += pTxBuf[j];
                        }

                        if (serialPort.SendRecvFrame(0x8004, i * tMCUFrameLen, pTxBuf, tTxLen) != 0)
                        {
                            UpdateLabelResult("text_mcu_program_fail");
                            this.Invoke(new Action(EnableAllControls));
                            return;
                        }

                        UpdateProgressBar((int)((i * 100) / tTotalFrame));
                    }
                }
            }

            UpdateLabelResult("text_mcu_program_success");

            UpdateProgressBar(0);
            UpdateLabelResult("text_mcu_check");

            // Same check command and reply layout as in CommThreadMethodMCU, sent here without the
            // two-second pause after the last frame.
            serialPort.SendCmd(0x8005);
            iLoadingValue = 0;
            uint tStartTick = (uint)Environment.TickCount;
            do
            {
                if ((uint)(Environment.TickCount - tStartTick) > 80000)
                {
                    UpdateLabelResult("text_mcu_check_timeout");
                    this.Invoke(new Action(EnableAllControls));
                    return;
                }

                // After 500 ms, each poll adds 4 to the bar, so it reaches its cap of 96 after 24
                // polls.
                if ((uint)(Environment.TickCount - tStartTick) > 500)
                {
                    if (iLoadingValue < 96)
                    {
                        iLoadingValue += 4;
                    }
                    UpdateProgressBar(iLoadingValue);

                }
                tReadLen = serialPort.RecvFrame(pTxBuf);
            } while (tReadLen < 6);

            tmp = (pTxBuf[0] << 8) | (pTxBuf[1]);
            tRcvCheckSum = (uint)((pTxBuf[2] << 24) | (pTxBuf[3] << 16) | (pTxBuf[4] << 8) | (pTxBuf[5]));
            if (tmp == 0x8005 && tRcvCheckSum == tTotalCheckSum)
            {
                UpdateProgressBar(100);
                UpdateLabelResult("text_mcu_check_success");
            }
            else
            {
                // A failed MCU check ends the run here, so the flash is never touched.
                UpdateLabelResult("text_mcu_check_fail");
                this.Invoke(new Action(EnableAllControls));
                return;
            }

            tSPIFlashFrameLen = GetSPIFlashOneFrameLen(m_str_device_type);

            // update SPIFLASH
            UpdateProgressBar(0);
            UpdateLabelResult("text_flash_eraseall");
            // The reply must have at least six bytes so that bytes 2-5, the big-endian size, are
            // present.
            tReadLen = serialPort.SendRecvCMD(0x6003, pTxBuf);
            if (tReadLen < 6)
            {
                UpdateLabelResult("text_flash_size_err");
                this.Invoke(new Action(EnableAllControls));
                return;
            }

            tSPIFlashFileSize = (uint)((pTxBuf[2] << 24) + (pTxBuf[3] << 16) + (pTxBuf[4] << 8) + (pTxBuf[5]));
            tFileInfo = new FileInfo(tSPIFlashPath);
            if (!tFileInfo.Exists)
            {
                UpdateLabelResult("text_flash_file_is_not_exist");
                this.Invoke(new Action(EnableAllControls));
                return;
            }

            tTotalFileLen = (uint)tFileInfo.Length;
            // As in CommThreadMethodFLASH, the file length including the header is compared with
            // the size the device reported.
            if (tTotalFileLen > tSPIFlashFileSize)
            {
                UpdateLabelResult("text_flash_bug");
                this.Invoke(new Action(EnableAllControls));
                return;
            }

            // 开始擦除
            UpdateLabelResult("text_flash_eraseall");
            serialPort.SendCmd(0x6009);
            uint tProgressTick;
            tStartTick = (uint)Environment.TickCount;
            tmp = 0;
            tProgressTick = (uint)Environment.TickCount;
            do
            {
                // Progress steps by 1 every 500 ms up to 96, so the bar reaches 96 only after 48
                // s, just under the 50 s erase limit.
                if ((uint)(Environment.TickCount - tProgressTick) >= 500)
                {
                    tProgressTick = (uint)Environment.TickCount;
                    if (tmp < 96)
                    {
                        tmp++;
                    }
                    UpdateProgressBar(tmp);
                }
                if ((uint)(Environment.TickCount - tStartTick) > 50 * 1000)
                {
                    UpdateLabelResult("text_flash_eraseall_fail");
                    this.Invoke(new Action(EnableAllControls));
                    return;
                }
            } while (serialPort.RecvFrame(pTxBuf) <= 2 || pTxBuf[2] != 0);

            UpdateLabelResult("text_flash_eraseall_ok");
            UpdateProgressBar(100);
            System.Threading.Thread.Sleep(100);

            using (FileStream tStream = tFileInfo.OpenRead())
            {
                using (BinaryReader tReader = new BinaryReader(tStream))
                {
                    pTxBuf = tReader.ReadBytes(5);
                    if ((pTxBuf[0] != 0x59) || (pTxBuf[1] != 'A') || (pTxBuf[2] != 'W') || (pTxBuf[3] != 'O') || (pTxBuf[4] != 'A'))
                    {
                        UpdateLabelResult("text_flash_file_is_err");
                        this.Invoke(new Action(EnableAllControls));
                        return;
                    }

                    tTotalFileLen -= 5;

                    UpdateLabelResult("text_flash_program");

                    tTotalCheckSum = 0;
                    tReadLen = 0;
                    tLastFrameLen = tTotalFileLen % tSPIFlashFrameLen;
                    // Frame count is computed as in the MCU part, using the flash frame size from
                    // GetSPIFlashOneFrameLen.
                    tTotalFrame = tTotalFileLen / tSPIFlashFrameLen + (tLastFrameLen == 0 ? 0 : (uint)1);

                    UpdateProgressBar(0);

                    for (i = 0; i < tTotalFrame; i++)
                    {
                        if (i + 1 == tTotalFrame)
                        {
                            tTxLen = tLastFrameLen > 0 ? tLastFrameLen : tSPIFlashFrameLen;
                        }
                        else
                        {
                            tTxLen = tSPIFlashFrameLen;
                        }

                        pTxBuf = tReader.ReadBytes((int)tTxLen);
                        for (j = 0; j < tTxLen; j++)
                        {
                            tTotalCheckSum += pTxBuf[j];
                        }

                        if (serialPort.SendRecvFrame(0x6008, i * tSPIFlashFrameLen, pTxBuf, tTxLen) != 0)
                        {
                            UpdateLabelResult("text_flash_program_fail");
                            this.Invoke(new Action(EnableAllControls));
                            return;
                        }

                        UpdateProgressBar((int)((i * 100) / tTotalFrame));
                    }

                    {
                        // This block is reached only when every frame was accepted, because a
                        // rejected frame has already returned above.
                        UpdateProgressBar(100);
                        UpdateLabelResult("text_flash_program_success");
                        System.Threading.Thread.Sleep(600);

                        // verify program
                        UpdateLabelResult("text_flash_check");
                        UpdateProgressBar(0);

                        serialPort.SendCmd(0x600A);

                        tStartTick = (uint)Environment.TickCount;
                        tProgressTick = (uint)Environment.TickCount;
                        iLoadingValue = 0;
                        do
                        {
                            if ((uint)(Environment.TickCount - tStartTick) > 80000)
                            {
                                UpdateLabelResult("text_flash_check_timeout");
                                this.Invoke(new Action(EnableAllControls));
                                return;
                            }

                            // tProgressTick restarts at each step, so the bar rises 2 every 500 ms
                            // and reaches its cap of 96 after 24 s.
                            if ((uint)(Environment.TickCount - tProgressTick) > 500)
                            {
                                tProgressTick = (uint)Environment.TickCount;
                                if (iLoadingValue < 96)
                                {
                                    iLoadingValue += 2;
                                }
                                UpdateProgressBar(iLoadingValue);
                            }

                            tReadLen = serialPort.RecvFrame(pTxBuf);
                        } while (tReadLen < 6);

                        tmp = (pTxBuf[0] << 8) | (pTxBuf[1]);
                        tRcvCheckSum = (uint)((pTxBuf[2] << 24) | (pTxBuf[3] << 16) | (pTxBuf[4] << 8) | (pTxBuf[5]));
                        if (tmp == 0x600A && tRcvCheckSum == tTotalCheckSum)
                        {
                            UpdateProgressBar(100);
                            UpdateLabelResult("text_flash_check_success");
                            // The second message replaces the first at once, so the label ends on
                            // text_update_success. That is also the key LoadLocalizedTexts shows
                            // again after a language change.
                            UpdateLabelResult("text_update_success");
                        }
                        else
                        {
                            UpdateLabelResult("text_flash_check_fail");
                        }
                    }
                }
            }
            this.Invoke(new Action(EnableAllControls));
        }

        /// <summary>
        /// Decodes at most length bytes. Math.Min keeps GetString inside the array when the
        /// requested length exceeds the bytes present.
        /// </summary>
        private static string ByteArrayToString(byte[] byteArray, Encoding encoding, int length)
        {
            // 确保length不会超出byteArray的实际长度
            length = Math.Min(length, byteArray.Length);
            return encoding.GetString(byteArray, 0, length);
        }
        

        /// <summary>
        /// Reads the saved port name, uppercases and trims it, and returns early unless it is COM
        /// followed by one or more digits. E.g. " com3 " becomes COM3 and passes, while COMx fails.
        /// </summary>
        public void LoadAvailablePorts()
        {
            m_strLastSelectCOM = Settings.Default.LastSelectCOM;

            // Convert the string to uppercase
            m_strLastSelectCOM = m_strLastSelectCOM.ToUpper();

            // Remove leading and trailing spaces
            m_strLastSelectCOM = m_strLastSelectCOM.Trim();

            if (m_strLastSelectCOM.Length < 4 || !m_strLastSelectCOM.StartsWith("COM"))
            {
                return;
            }
            // Check that the remaining characters after "COM" are all digits
            for (int i = 3; i < m_strLastSelectCOM.Length; i++)
            {
                if (!char.IsDigit(m_strLastSelectCOM.ElementAt(i)))
                {
                    return;
                }
            }

        }

        /// <summary>
        /// True when the assembly has an embedded resource with exactly this name.
        /// </summary>
        private static bool FileExistsInAssembly(Assembly assembly, string resourceName)
        {
            return assembly.GetManifestResourceInfo(resourceName) != null;
        }

        /// <summary>
        /// Copies the embedded resource into a new temporary file and returns its path, or returns
        /// null when the resource is missing. Nothing here deletes the temporary file.
        /// </summary>
        private static string SaveResourceToFile(Assembly assembly, string resourceName)
        {
            using (Stream resourceStream = assembly.GetManifestResourceStream(resourceName))
            {
                if (resourceStream != null)
                {
                    string tempFile = Path.GetTempFileName();
                    using (FileStream tempFileStream = new FileStream(tempFile, FileMode.Create))
                    {
                        resourceStream.CopyTo(tempFileStream);
                    }
                    return tempFile;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces serialPort with a new port on m_strSerialPortNum at bps. On success it clears
        /// both buffers and saves the name as LastSelectCOM. Any exception, such as
        /// UnauthorizedAccessException for a port already in use, gives false.
        /// </summary>
        public static bool OpenSerialPort()
        {
            bool result = false;

            serialPort = new CustomSerialPort(m_strSerialPortNum, bps);
            try
            {
                serialPort.Open();
                if (serialPort.IsOpen)
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();

                    // 程序退出时，即使跳转过程中也能保存退出
                    Settings.Default.LastSelectCOM = m_strSerialPortNum;
                    Settings.Default.Save();
                    result = true;
                }
            }
            catch (UnauthorizedAccessException)
            {
                result = false;
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        private bool CheckFlashFile()
        {
            return true;
        }

        /// <summary>
        /// True when the current Windows identity is in the built-in Administrators role.
        /// </summary>
        private bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        private void LoadTitleName()
        {
            labelExeNameVer.Text = GetTextFromResx("text_tool_name") + " " + STR_CUR_SOFT_VER;
        }

        /// <summary>
        /// The workers and button handlers write progress to whatever control myProgressBar holds.
        /// This method removes that control and puts a new 0-100 MyProgressBar in its place, so it
        /// runs before any progress is shown.
        /// </summary>
        public void LoadBackImage()
        {
            // 设置背景图片
            this.BackgroundImage = UpdateTool.Properties.Resources.main; // 使用资源中的背景图片
            this.BackgroundImageLayout = ImageLayout.Stretch; // 图片铺满界面

            // 删除原有的进度条并替换为 MyProgressBar
            this.Controls.Remove(this.myProgressBar); // 移除原有进度条

            // 初始化 MyProgressBar 并设置其属性
            myProgressBar = new MyProgressBar()
            {
                Location = new Point(30, 634), // 设置位置（调整为符合截图样式）
                Size = new Size(895, 40),     // 设置大小（匹配截图样式）
                Minimum = 0,                  // 最小值
                Maximum = 100,                // 最大值
                Step = 1,                     // 步进值
                Value = 0                     // 初始值
            };

            this.Controls.Add(this.myProgressBar); // 添加到界面控件
        }

        /// <summary>
        /// Fetches the picture for m_str_device_type from the server's Devices folder into a
        /// Devices folder under the application directory, then shows it through LoadDeviceImage.
        /// Returns false when the first request fails or throws. A failure of the second, blocking
        /// download is caught inside and still ends in true.
        /// </summary>
        public async Task<bool> DownloadDeviceImageFromURL()
        {
            string remoteUrl = @"http://updates.example/uploads/YH/EXE/Devices/" + m_str_device_type + ".bin";
            string binLocalFilePath = Path.Combine(AppContext.BaseDirectory, "Devices", m_str_device_type + ".bin");

            string directoryPath = Path.GetDirectoryName(binLocalFilePath);
            // Creates the folder so that DownloadFile has somewhere to write.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            this.labelResult.Text = string.Empty;
            this.Refresh();

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Existence is tested with a full GET, not a HEAD request. Its body is not
                    // used, and the file is fetched again below.
                    var headResponse = await client.GetAsync(remoteUrl);
                    if (headResponse.IsSuccessStatusCode)
                    {
                        // 文件存在，开始下载
                        this.labelResult.Text = string.Empty;
                        this.Refresh();

                        WebClient webClient = new WebClient();

                        try
                        {
                            // WebClient.DownloadFile blocks the calling thread, here the UI
                            // thread, until the file is written.
                            webClient.DownloadFile(remoteUrl, binLocalFilePath);
                            this.labelResult.Text = string.Empty;
                            LoadDeviceImage();
                            this.Refresh();
                        }
                        catch (Exception)
                        {
                            this.labelResult.Text = string.Empty;
                            this.Refresh();
                        }
                    }
                    else
                    {
                        // 文件不存在或无其他可访问资源
                        this.labelResult.Text = string.Empty;
                        this.Refresh();
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("发生异常: " + e.Message);
                this.labelResult.Text = string.Empty;
                this.Refresh();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads Devices/&lt;type&gt;.bin, XORs each byte with a fixed byte constant to restore the
        /// picture, and shows it in pictureBoxProduct. Returns false when the file is missing or
        /// any step fails, e.g. when the bytes are not a valid image.
        /// </summary>
        private bool LoadDeviceImage()
        {
            try
            {
                // 构建本地文件路径
                string binLocalFilePath = Path.Combine(AppContext.BaseDirectory, "Devices", m_str_device_type + ".bin");


                // 检查文件是否存在
                if (!File.Exists(binLocalFilePath))
                {
                    return false;
                }

                // 读取加密图片
                byte[] encryptedData = File.ReadAllBytes(binLocalFilePath);

                // 解密图片：使用异或运算解密
                for (int i = 0; i < encryptedData.Length; i++)
                {
                    // XOR with a constant is its own inverse, so the same loop applied to a
                    // picture would produce the stored form.
                    encryptedData[i] = (byte)(encryptedData[i] ^ 0x5A);  // 异或 0x5A 解密
                }

                // 将解密后的字节数组转为图像
                using (MemoryStream ms = new MemoryStream(encryptedData))
                using (Bitmap decryptedImage = new Bitmap(ms))
                {
                    // 显示解密后的图像到 pictureBoxProduct (a copy: the bitmap needs its stream while it lives)
                    pictureBoxProduct.Image = new Bitmap(decryptedImage);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Also called after a language change, because SetLanguage re-translates only labelResult.
        /// </summary>
        private void LoadPageItem()
        {
            // Label
            labelBrand.Text = GetTextFromResx("text_brand");
            labelType.Text = GetTextFromResx("text_device_type");
            labelFirmwareVer.Text = GetTextFromResx("text_firmware");
            labelMCUID.Text = GetTextFromResx("text_MCUID");
            labelReleaseDate.Text = GetTextFromResx("text_release_date");

            // Button
            btnCheckUpdate.Text = GetTextFromResx("text_check_update");
            btnFirmwareUpdate.Text = GetTextFromResx("text_firmware_update");

            // Value
            labelBrandValue.Text = m_str_device_brand;
            labelTypeValue.Text = m_str_device_type;
            // Shows only the first and last characters of the MCU name, e.g. AT32F403AVCT7 gives
            // A7.
            labelMCUIDValue.Text = m_str_device_mcu_name.Substring(0, 1) + m_str_device_mcu_name.Substring(m_str_device_mcu_name.Length - 1, 1);
            labelFirmwareVerValue.Text = "V" + m_str_device_sw_ver;
            // A yymmdd value becomes 20yy/mm/dd. The second Insert index, 5, counts the slash
            // added at 2.
            string formattedString = m_str_device_date_ymd.Insert(2, "/").Insert(5, "/");
            labelReleaseDateValue.Text = "20" + formattedString;
        }

        /// <summary>
        /// Tears down the tray icon, the worker thread and the port, then ends the process with
        /// Environment.Exit, so base.OnFormClosing never runs. MyComponentExit can block here until
        /// a running transfer finishes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DisposeNotifyIcon();
            MyComponentExit();

            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Close();
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Order matters here. GetLanguage fills m_strCurrentLang before LoadTitleName and
        /// LoadPageItem look up texts, and SetLanguage then saves the code and shows the status
        /// label again. The picture download is started without being awaited, so the tool-update
        /// check can begin while it runs.
        /// </summary>
        public async void MainForm_Load(object sender, EventArgs e)
        {
            bFoundSelfNewestVerWhenStartUp = false;
            m_emCheck = CheckOptions.CheckOptionsNULL;
            GetLanguage();

            // Sets the background image
            LoadBackImage();

            LoadTitleName();

            LoadPageItem();

            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(m_strCurrentLang);
            }
            catch (CultureNotFoundException)
            {
                // Mono knows no culture CN, TW or CZ; SetLanguage below goes on without it too.
            }
            Console.WriteLine(m_strCurrentLang);
            SetLanguage(m_strCurrentLang);

            assembly = Assembly.GetExecutingAssembly();

            LoadLocalizedTexts();

            // The server is asked for a picture only when no usable local one exists.
            if (!LoadDeviceImage())
            {
                DownloadDeviceImageFromURL();
            }
            await CheckAndUpdateIfNeeded();
        }

        /// <summary>
        /// When the server holds a newer tool, hides this form and opens SelfUpdateForm. It does
        /// nothing when a firmware worker is still alive or when the click path has already found
        /// the new version. bFoundSelfNewestVerWhenStartUp records that startup made the switch.
        /// </summary>
        public async Task CheckAndUpdateIfNeeded()
        {
            if (await CheckUpdateToolIsNeedUpdate())
            {
                
                if (commMCUThread != null && commMCUThread.IsAlive)
                {
                    return;
                }

                if (bFoundSelfNewestVerWhenClick == true)
                {
                    return;
                }

                bFoundSelfNewestVerWhenStartUp = true;

                // Close message box
                if (MessageFormInstance != null)
                {
                    MessageFormInstance.Close();
                }

                // hide main form
                this.Hide();

                if (SelfUpdateFormInstance == null || SelfUpdateFormInstance.IsDisposed)
                {
                    SelfUpdateFormInstance = new SelfUpdateForm();
                }
                SelfUpdateFormInstance.Show();
            }
        }

        /// <summary>
        /// Turns an underscore version into a dotted one with major and minor only, e.g.
        /// Tool_V2_4_1 gives V2.4. The V must be upper case. Returns an empty string when no
        /// V&lt;n&gt;_&lt;n&gt; occurs.
        /// </summary>
        public string ExtractVersion(string input)
        {
            string pattern = @"V(\d+)_(\d+)(_\d+)?";
            Match match = Regex.Match(input, pattern);

            if (match.Success)
            {
                string major = match.Groups[1].Value;
                string minor = match.Groups[2].Value.PadLeft(1, '0');

                return $"V{major}.{minor}";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the first V or v version with at most one dotted part, written with an
        /// upper-case V, e.g. v3.12-beta gives V3.12. Returns empty when nothing matches.
        /// </summary>
        public string ExtractDotVersion(string input)
        {
            string pattern = @"[Vv](\d+(\.\d+)?)";
            Match match = Regex.Match(input, pattern);
            
            if (match.Success)
            {
                return $"V{match.Groups[1].Value}";
            }
            return string.Empty;
        }

        /// <summary>
        /// Takes the text of the first link, from the first &gt; after "&lt;a " to the next &lt;,
        /// trimmed and URL-unescaped. E.g. &lt;a href="x"&gt;DIAG%20A.BIN&lt;/a&gt; gives DIAG
        /// A.BIN. Returns empty when the input has no "&lt;a " or no "&lt;/a&gt;".
        /// </summary>
        public string ExtractFileName(string input)
        {
            int index = input.IndexOf("<a ");
            int linkEndIndex = input.IndexOf("</a>");
            if (index != -1 && linkEndIndex != -1)
            {
                int startIndex = input.IndexOf(">", index) + 1;
                int endIndex = input.IndexOf("<", startIndex);
                if (startIndex != -1 && endIndex != -1)
                {
                    return Uri.UnescapeDataString(input.Substring(startIndex, endIndex - startIndex).Trim());
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Lists the server folders, keeps each one whose listing names both image files for this
        /// device, and stores the newest in m_strRemoteNewestVer. Returns false with a status text
        /// on a failed request, an exception, a page without links, no qualifying folder, or folder
        /// names that GetMaxVersion rejects.
        /// </summary>
        public async Task<bool> MyWebRequest()
        {
            UpdateLabelResult("text_server_connecting");

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(m_strRemoteFolderPath);
                    if (!response.IsSuccessStatusCode)
                    {
                        UpdateLabelResult("text_connect_server_fail");

                        return false;
                    }

                    UpdateLabelResult("text_connect_server_success");
                    string content = await response.Content.ReadAsStringAsync();
                    HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(content);

                    HtmlNodeCollection links = doc.DocumentNode.SelectNodes("//a[@href]");
                    if (links != null)
                    {
                        // The static list is cleared on each successful listing, so folders from
                        // an earlier check do not remain.
                        m_RemoteVerFolderNames.Clear();
                        foreach (HtmlNode link in links)
                        {
                            UpdateLabelResult("text_check_ver");
                            // Folder names come from the link text, not the href. A trailing slash
                            // is removed, and empty names and the parent link .. are skipped.
                            string folderName = link.InnerText.Trim();
                            folderName = folderName.TrimEnd('/');
                            if (!string.IsNullOrEmpty(folderName) && folderName != "..")
                            {
                                bool containsDiagBin = false;
                                bool containsFlashBin = false;
                                // Each folder costs two more requests, one per file name, awaited
                                // one after the other.
                                if (IsCT600HW1_0())
                                {
                                    containsDiagBin = await CheckFolderContainsFile(folderName, requiredH1Files[0]);
                                    containsFlashBin = await CheckFolderContainsFile(folderName, requiredH1Files[1]);

                                }
                                else
                                {
                                    containsDiagBin = await CheckFolderContainsFile(folderName, requiredFiles[0]);
                                    containsFlashBin = await CheckFolderContainsFile(folderName, requiredFiles[1]);
                                }

                                // Only folders that hold both files count as candidate versions.
                                if (containsDiagBin && containsFlashBin)
                                {
                                    m_RemoteVerFolderNames.Add(folderName);
                                }
                            }
                        }

                    }
                    else
                    {
                        UpdateLabelResult("text_remote_file_err");
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("发生异常: " + e.Message);
                UpdateLabelResult("text_connect_server_fail");
                return false;
            }

            if (m_RemoteVerFolderNames.Count == 0)
            {
                // The newest version is cleared on failure, so a value from an earlier check is
                // not compared later.
                m_strRemoteNewestVer = string.Empty;
                UpdateLabelResult("text_remote_file_err");
                return false;
            }
            else if (m_RemoteVerFolderNames.Count == 1)
            {
                // A single folder is taken as it is, without testing that its name is a version.
                m_strRemoteNewestVer = m_RemoteVerFolderNames[0];
                m_strRemoteNewestVer = m_strRemoteNewestVer.Trim();
                return true;
            }
            else
            {
                // GetMaxVersion returns 0 when any name lacks a V or v prefix or fails to parse,
                // and that ends the check here.
                float tMaxVer = GetMaxVersion(m_RemoteVerFolderNames);
                if (Math.Abs(tMaxVer) < 1e-6)
                {
                    m_strRemoteNewestVer = string.Empty;
                    UpdateLabelResult("text_remote_file_err");
                    return false;
                }
                // Every name already parsed in GetMaxVersion with the same styles, so Parse cannot
                // fail here. Find returns the first name with the top value, e.g. of V2.3 and V2.5
                // it returns V2.5.
                m_strRemoteNewestVer = m_RemoteVerFolderNames.Find(name => float.Parse(name.Substring(1), CultureInfo.InvariantCulture) == tMaxVer);
                return true;
            }
        }

        /// <summary>
        /// Fetches the folder's listing and reports whether the file name occurs anywhere in the
        /// returned text, as an ordinal, case-sensitive substring test. A non-success status gives
        /// false. Request exceptions pass to the caller, where MyWebRequest catches them.
        /// </summary>
        public static async Task<bool> CheckFolderContainsFile(string folderName, string fileName)
        {
            string folderUrl = m_strRemoteFolderPath + folderName + "/";
            using (HttpClient client = new HttpClient())
            {
                HttpResponseMessage response = await client.GetAsync(folderUrl);
                if (response.IsSuccessStatusCode)
                {
                    string folderContent = await response.Content.ReadAsStringAsync();
                    return folderContent.Contains(fileName);
                }

                Console.WriteLine($"获取文件夹 '{folderName}' 内容失败: {response.StatusCode}");
                return false;
            }
        }

        /// <summary>
        /// Returns the highest number after the one-letter prefix. E.g. V2.3, v2.10 and V2.5 give
        /// 2.5, because 2.10 parses as 2.1. Any name without the prefix, or whose rest is not a
        /// number, makes the whole result 0, which the caller treats as failure. An empty list
        /// would give float.MinValue.
        /// </summary>
        public static float GetMaxVersion(List<string> versions)
        {
            float maxVersionNumber = float.MinValue;
            foreach (var version in versions)
            {
                if (version.StartsWith("V") || version.StartsWith("v"))
                {
                    if (float.TryParse(version.Substring(1), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float versionNumber))
                    {
                        if (versionNumber > maxVersionNumber)
                        {
                            maxVersionNumber = versionNumber;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            return maxVersionNumber;
        }

        /// <summary>
        /// ControlBox may only be changed on the UI thread, so calls from workers are sent there
        /// through Invoke.
        /// </summary>
        private void EnableControlBox(bool enabled)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => EnableControlBox(enabled)));
            }
            else
            {
                this.ControlBox = enabled;
            }

        }
    }
}
