/*
 * Checks the two local image files and reduces the result to m_emCheck, which the button handlers
 * read right after calling CheckLocalFiles. IsCT600HW1_0 chooses between the H1 and plain file
 * names, both here and in the workers. DiagProgramEncrypt decodes a block inside the index-0 image
 * that describes the device and its version. That description must match the text read from the
 * device, and its version field becomes m_strLocalDiagFileVer.
 */
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Net.Http;
using System;
using System.Text;
using UpdateTool.Properties;
using System.Linq;

namespace UpdateTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reversible byte transform with a repeating key string. Flag 0 subtracts 6 and then XORs
        /// with the key character; any other flag XORs first and then adds 6. Byte arithmetic
        /// wraps, so with key character k a byte d becomes (d ^ k) + 6 under flag 1 and returns to
        /// d under flag 0. The key position starts at 0 on each call and wraps at the key's length.
        /// </summary>
        private void DiagProgramEncrypt(byte[] pbuffer, int len, int flag)
        {
            int p = 0;
            string String = "DIAG_FILE_KEY_PLACEHOLDER";
            int length = String.Length;

            for (int i = 0; i < len; i++)
            {
                byte data = pbuffer[i];
                if (flag == 0)
                {
                    data = (byte)(data - 6);
                    data ^= (byte)(String[p++]);
                }
                else
                {
                    data ^= (byte)(String[p++]);
                    data = (byte)(data + 6);
                }

                if (p >= length)
                {
                    p = 0;
                }
                pbuffer[i] = data;
            }
        }

        /// <summary>
        /// True only when all five values match exactly, compared ordinally and case-sensitively: a
        /// type from the CT600 group plus fixed MCU, flash, LCD and hardware-version strings. A
        /// true result makes callers use requiredH1Files instead of requiredFiles.
        /// </summary>
        public static bool IsCT600HW1_0()
        {
            bool condition1 = (new string[] { "CT600", "ECT600", "BP60", "V400", "CP40" }).Contains(m_str_device_type);
            bool condition2 = string.Equals(m_str_device_mcu_name, "AT32F403AVCT7", StringComparison.Ordinal);
            bool condition3 = string.Equals(m_str_device_spiflash, "M8", StringComparison.Ordinal);
            bool condition4 = string.Equals(m_str_device_lcd, "320240P", StringComparison.Ordinal);
            bool condition5 = string.Equals(m_str_device_hw_ver, "1.0", StringComparison.Ordinal);
            return condition1 && condition2 && condition3 && condition4 && condition5;
        }

        public void CheckLocalFiles()
        {
            string[] tDeviceInfo = null;
            byte[] pTxBuf = new byte[256];
            long tFileSize = 0;
            string[] files = null;
            string tFilePath = string.Empty;
            FileInfo tFileInfo = null;
            bool requiredFilesExist = false;

            // Reset first, so a run that passes every test ends with CheckOptionsNULL, and the
            // handlers go on from there.
            m_emCheck = CheckOptions.CheckOptionsNULL;

            if (!Directory.Exists(m_strLocalFolderPath))
            {
                m_emCheck = CheckOptions.LocalFolderOrFilesMissed;
                return;
            }

            files = Directory.GetFiles(m_strLocalFolderPath);

            if (IsCT600HW1_0())
            {
                // Check for the existence of two required files: DIAGH1.BIN and FLASHH1.BIN
                requiredFilesExist = requiredH1Files.All(requiredH1File =>
                {
                    // Names are compared case-insensitively and without their folder, so diag.bin
                    // matches DIAG.BIN.
                    return files.Any(file => string.Equals(Path.GetFileName(file), requiredH1File, StringComparison.OrdinalIgnoreCase));
                });
            }
            else
            {
                // Check for the existence of two required files: DIAG.BIN and FLASH.BIN
                requiredFilesExist = requiredFiles.All(requiredFile =>
                {
                    return files.Any(file => string.Equals(Path.GetFileName(file), requiredFile, StringComparison.OrdinalIgnoreCase));
                });
            }


            // If the required files are not present, stop here.
            if (!requiredFilesExist)
            {
                m_emCheck = CheckOptions.LocalFolderOrFilesMissed;
                return;
            }

            // check FLASH.BIN
            if (IsCT600HW1_0())
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredH1Files[1]);
            }
            else
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredFiles[1]);
            }
            tFileInfo = new FileInfo(tFilePath);
            // Checked again on the combined path. A file missing here is reported as missing, not
            // as damaged.
            if (!tFileInfo.Exists)
            {
                m_emCheck = CheckOptions.LocalFolderOrFilesMissed;
                return;
            }

            tFileSize = (uint)tFileInfo.Length;

            // A file under 1024 bytes counts as damaged rather than missing, and the user is asked
            // to download it again.
            if (tFileSize < 1024)
            {
                m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                return;
            }
            using (FileStream tStream = tFileInfo.OpenRead())
            {
                using (BinaryReader tReader = new BinaryReader(tStream))
                {
                    pTxBuf = tReader.ReadBytes(5);
                    // Same fixed five-byte header that the workers require before sending.
                    if ((pTxBuf[0] != 0x59) || (pTxBuf[1] != 'A') || (pTxBuf[2] != 'W') || (pTxBuf[3] != 'O') || (pTxBuf[4] != 'A'))
                    {
                        m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                        return;
                    }
                }
            }

            // check DIAG.BIN
            
            if(IsCT600HW1_0())
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredH1Files[0]);
            }
            else
            {
                tFilePath = Path.Combine(m_strLocalFolderPath, requiredFiles[0]);
            }

            tFileInfo = new FileInfo(tFilePath);
            if (!tFileInfo.Exists)
            {
                m_emCheck = CheckOptions.LocalFolderOrFilesMissed;
                return;
            }

            tFileSize = (uint)tFileInfo.Length;
            if (tFileSize < 1024)
            {
                m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                return;
            }

            using (FileStream tStream = tFileInfo.OpenRead())
            {
                using (BinaryReader tReader = new BinaryReader(tStream))
                {
                    pTxBuf = tReader.ReadBytes(5);
                    if ((pTxBuf[0] != 0x59) || (pTxBuf[1] != 'A') || (pTxBuf[2] != 'W') || (pTxBuf[3] != 'O') || (pTxBuf[4] != 'A'))
                    {
                        m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                        return;
                    }

                    tFileSize -= 5;

                    // The description block sits at a fixed offset and is 164 bytes long. A file
                    // that ends before the block is complete is treated as damaged.
                    tReader.BaseStream.Seek(0x6649, System.IO.SeekOrigin.Begin);
                    pTxBuf = tReader.ReadBytes(164);
                    if (pTxBuf.Length < 164)
                    {
                        m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                        return;
                    }

                    DiagProgramEncrypt(pTxBuf, 164, 0);
                    // Of the decoded block, only bytes 36 to 163 (128 bytes) are read as UTF-8
                    // text.
                    string str = Encoding.UTF8.GetString(pTxBuf, 36, 128);
                    // At least nine dashes are required. After trailing - and & are trimmed, at
                    // least nine fields must remain.
                    if (str.Count(c => c == '-') < 9)
                    {
                        m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                        return;
                    }

                    // Find the position of everything before ver
                    str = str.TrimEnd('-', '&');

                    tDeviceInfo = str.Split('-');

                    if (tDeviceInfo.Length < 9)
                    {
                        m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                        return;
                    }

                    // Finds the fifth dash. E.g. in a-b-c-d-e-f-g-2.3-h it sits at index 9, so the
                    // prefix is a-b-c-d-e and field 7 gives the version V2.3.
                    int lastIndex = str.IndexOf('-');
                    lastIndex = str.IndexOf('-', lastIndex + 1);
                    lastIndex = str.IndexOf('-', lastIndex + 1);
                    lastIndex = str.IndexOf('-', lastIndex + 1);
                    lastIndex = str.IndexOf('-', lastIndex + 1);

                    // Extract the content before ver
                    m_strLocalDiagFileBrandTypeMcuFlashLcd = str.Length >= lastIndex ? str.Substring(0, lastIndex) : str;

                    // The device text is cut at the same index and compared case-insensitively.
                    // Any difference sets LocalFileErrNeedUpdate, because the files do not belong
                    // to this device.
                    string tRemoteInterSN = m_strDeviceInterSN.Length >= lastIndex ? m_strDeviceInterSN.Substring(0, lastIndex) : m_strDeviceInterSN;

                    if (!m_strLocalDiagFileBrandTypeMcuFlashLcd.Equals(tRemoteInterSN, StringComparison.OrdinalIgnoreCase))
                    {
                        m_emCheck = CheckOptions.LocalFileErrNeedUpdate;
                        return;
                    }

                    m_strLocalDiagFileVer = "V" + tDeviceInfo[7];
                    m_strLocalDiagFileVer = m_strLocalDiagFileVer.Trim();
                }
            }
        }
    }
}
