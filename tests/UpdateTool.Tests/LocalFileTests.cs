/*
 * Exercises MainForm.CheckLocalFiles on generated files in a temp folder and reads the verdict it
 * leaves in MainForm.m_emCheck. It also covers MainForm.GetMaxVersion on lists of folder-style
 * names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace UpdateTool.Tests
{
    public class LocalFileTests
    {
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "UpdateToolLocalFiles");

        /// <summary>
        /// Each file is zero-filled to the given size with an ASCII header at its start. The folder
        /// is created only when files are given, so a call with no arguments tests a missing
        /// folder. A new MainForm runs the check on the UI thread.
        /// </summary>
        static CheckOptions Check(params (string name, int size, string header)[] files)
        {
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            if (files.Length > 0)
            {
                Directory.CreateDirectory(Folder);
            }
            foreach (var (name, size, header) in files)
            {
                var bytes = new byte[size];
                Encoding.ASCII.GetBytes(header).CopyTo(bytes, 0);
                File.WriteAllBytes(Path.Combine(Folder, name), bytes);
            }
            MainForm.m_strLocalFolderPath = Folder;
            MainForm.m_str_device_type = "CT200";
            return Ui.Run(() =>
            {
                new MainForm().CheckLocalFiles();
                return MainForm.m_emCheck;
            });
        }

        [Fact]
        public void CheckLocalFilesVerdicts()
        {
            // No folder gives the missing verdict, and so does a folder holding only DIAG.BIN.
            Assert.Equal(CheckOptions.LocalFolderOrFilesMissed, Check());
            Assert.Equal(CheckOptions.LocalFolderOrFilesMissed, Check(("DIAG.BIN", 4096, "YAWOA")));
            // A short FLASH.BIN, a changed header, or correct headers and sizes with zero-filled
            // contents all give the file-error verdict.
            Assert.Equal(CheckOptions.LocalFileErrNeedUpdate, Check(("DIAG.BIN", 4096, "YAWOA"), ("FLASH.BIN", 1000, "YAWOA")));
            Assert.Equal(CheckOptions.LocalFileErrNeedUpdate, Check(("DIAG.BIN", 4096, "YAWOA"), ("FLASH.BIN", 4096, "YAWOB")));
            Assert.Equal(CheckOptions.LocalFileErrNeedUpdate, Check(("DIAG.BIN", 4096, "YAWOA"), ("FLASH.BIN", 4096, "YAWOA")));
        }

        [Fact]
        public void GetMaxVersionTakesTheHighestOrZeroForAForeignName()
        {
            // The 'v' prefix is matched in either case, and 2.5 is the highest.
            Assert.Equal(2.5f, MainForm.GetMaxVersion(new List<string> { "V1.0", "v2.5", "V1.1" }));
            // A single name that is not a version makes the result 0, even when valid versions are
            // present.
            Assert.Equal(0f, MainForm.GetMaxVersion(new List<string> { "V1.0", "Devices" }));
            Assert.Equal(0f, MainForm.GetMaxVersion(new List<string> { "V1.0", "Vx" }));
        }
    }
}
