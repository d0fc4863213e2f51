/*
 * Exercises the update checks and downloads end to end. Each test starts a local Server, opens a
 * Device and connects the MainForm through Ui, which runs work on the UI thread and polls with
 * WaitFor. Server.LocalFiles sets the version and files the form finds locally, so the verdict
 * depends on the pair of local and server state. Static MainForm fields such as m_emCheck,
 * m_strLocalFolderPath and bFoundSelfNewestVerWhenClick, and the process-wide default culture, are
 * shared across tests, so each test sets or restores what it relies on.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UpdateTool.Tests
{
    public class ServerTests
    {
        /// <summary>
        /// Device identity other than the default; against local V1.1 files its check reports a
        /// local file error rather than a version verdict.
        /// </summary>
        const string OtherDevice = "YH-CT200-STM32F103RCT6-M8-320240P-EN-1.0-1.0-241115";

        /// <summary>
        /// Clicks the check button on the UI thread and waits off it until the message form is
        /// visible with a non-empty verdict, then reads that verdict back on the UI thread.
        /// </summary>
        static string CheckUpdate(MainForm main)
        {
            Ui.Run(() =>
            {
                main.MessageFormInstance?.Hide();
                if (main.MessageFormInstance != null)
                {
                    // Without clearing, a verdict left from the previous call would satisfy the
                    // wait at once and return stale text.
                    main.MessageFormInstance.labelCheckUpdateResult.Text = string.Empty;
                }
                Ui.Field<MyButton>(main, "btnCheckUpdate").PerformClick();
            });
            Ui.WaitFor(() => main.MessageFormInstance != null && main.MessageFormInstance.Visible
                && main.MessageFormInstance.labelCheckUpdateResult.Text != string.Empty, "the check's verdict");
            return Ui.Run(() => main.MessageFormInstance.labelCheckUpdateResult.Text);
        }

        /// <summary>
        /// Needs a message form already shown by CheckUpdate offering a download; it returns only
        /// once the success text appears.
        /// </summary>
        static void DownloadWithYes(MainForm main)
        {
            Ui.Run(() => main.MessageFormInstance.btnYES.PerformClick());
            Ui.WaitFor(() => main.MessageFormInstance.labelCheckUpdateResult.Text == Ui.Text("text_download_success"), "the download");
        }

        [Fact]
        public void CheckUpdateVerdicts()
        {
            Server.Start();
            using (var device = new Device())
            {
                var main = Ui.ConnectAndLoad(device.Port);

                // A version with no files gives the missing-files verdict before any version
                // comparison.
                Server.LocalFiles("V1.0");
                Assert.Equal(Ui.Text("text_file_miss_please_download"), CheckUpdate(main));

                // Local V1.0 against the server's V1.1 gives the new-version verdict, and the
                // static check state records that the local version needs an update.
                Server.LocalFiles("V1.0", "DIAG.BIN", "FLASH.BIN");
                Assert.Equal(MainForm.GetTextFromResxExt("text_find_new_soft_ver", "V1.1"), CheckUpdate(main));
                Assert.Equal(CheckOptions.LocalVerNeedUpdate, MainForm.m_emCheck);

                Server.LocalFiles("V1.1", "DIAG.BIN", "FLASH.BIN");
                Assert.Equal(Ui.Text("text_not_need_update"), CheckUpdate(main));
                // When no update is needed, both Yes and No are disabled.
                Assert.False(Ui.Run(() => main.MessageFormInstance.btnYES.IsEnable() || main.MessageFormInstance.btnNO.IsEnable()));

                // The failure is shown on the main form's labelResult, not in the message form, so
                // the button is clicked directly; the wait also needs the button enabled again.
                Server.Stop();
                Ui.Run(() => Ui.Field<MyButton>(main, "btnCheckUpdate").PerformClick());
                Ui.WaitFor(() => Ui.Field<Label>(main, "labelResult").Text == Ui.Text("text_connect_server_fail")
                    && Ui.Field<MyButton>(main, "btnCheckUpdate").IsEnable(), "the server failure");
            }

            // The server was stopped above and must be restarted for the second device.
            Server.Start();
            using (var device = new Device(OtherDevice))
            {
                var main = Ui.ConnectAndLoad(device.Port);
                Server.LocalFiles("V1.1", "DIAG.BIN", "FLASH.BIN");
                Assert.Equal(Ui.Text("text_local_file_err_download"), CheckUpdate(main));
            }
        }

        [Fact]
        public void YesDownloadsTheNewestFirmware()
        {
            Server.Start();
            using (var device = new Device())
            {
                var main = Ui.ConnectAndLoad(device.Port);
                Server.LocalFiles("V1.0", "DIAG.BIN", "FLASH.BIN");
                // on a system whose decimal separator is a comma
                var culture = Ui.Run(() => Thread.CurrentThread.CurrentCulture);
                // DefaultThreadCurrentCulture only reaches threads created later, so the already
                // running UI thread is switched separately; both are restored in the finally block
                // so later tests keep the original culture.
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
                Ui.Run(() => Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture);
                try
                {
                    Assert.Equal(MainForm.GetTextFromResxExt("text_find_new_soft_ver", "V1.1"), CheckUpdate(main));
                    DownloadWithYes(main);
                }
                finally
                {
                    CultureInfo.DefaultThreadCurrentCulture = null;
                    Ui.Run(() => Thread.CurrentThread.CurrentCulture = culture);
                }

                // Each required file must match the server's V1.1 copy byte for byte.
                foreach (string file in MainForm.requiredFiles)
                {
                    Assert.Equal(File.ReadAllBytes(Server.File("YH", "V1.1", file)), File.ReadAllBytes(Path.Combine(MainForm.m_strLocalFolderPath, file)));
                }

                // the server lists V1.1's FLASH.BIN under another name: the download fails, and Yes may try again
                File.Move(Server.File("YH", "V1.1", "FLASH.BIN"), Server.File("YH", "V1.1", "FLASH.BIN.old"));
                // Resetting to V1.0 makes the check offer V1.1 again.
                Server.LocalFiles("V1.0", "DIAG.BIN", "FLASH.BIN");
                CheckUpdate(main);
                Ui.Run(() => main.MessageFormInstance.btnYES.PerformClick());
                Ui.WaitFor(() => main.MessageFormInstance.labelCheckUpdateResult.Text == Ui.Text("text_download_fail"), "the failed download");
                // After a failed download Yes stays enabled so the download can be retried.
                Assert.True(Ui.Run(() => main.MessageFormInstance.btnYES.IsEnable()));
            }
        }

        [Fact]
        public void DownloadTakesTheH1PairForTheCT600HardwareOneFamily()
        {
            // Server and device share the same identity, so the server serves that family's file
            // pair.
            Server.Start(Device.CT600HW1Identity);
            using (var device = new Device(Device.CT600HW1Identity))
            {
                var main = Ui.ConnectAndLoad(device.Port);
                Server.LocalFiles("V1.1");
                Assert.Equal(Ui.Text("text_file_miss_please_download"), CheckUpdate(main));
                DownloadWithYes(main);

                // The local folder must hold exactly the H1 files and nothing else; names are
                // compared in sorted order, so requiredH1Files must be listed in that order.
                Assert.Equal(MainForm.requiredH1Files, Directory.GetFiles(MainForm.m_strLocalFolderPath).Select(Path.GetFileName).OrderBy(name => name));
                foreach (string file in MainForm.requiredH1Files)
                {
                    Assert.Equal(File.ReadAllBytes(Server.File("YH", "V1.1", file)), File.ReadAllBytes(Path.Combine(MainForm.m_strLocalFolderPath, file)));
                }
            }
        }

        [Fact]
        public void AMissingDeviceImageIsFetchedAndShown()
        {
            Server.Start();
            string local = Path.Combine(AppContext.BaseDirectory, "Devices", "CT200.bin");
            // Deleting the cached image forces the form to fetch it from the server.
            File.Delete(local);
            using (var device = new Device())
            {
                var main = Ui.ConnectAndLoad(device.Port);
                var picture = Ui.Field<PictureBox>(main, "pictureBoxProduct");
                Ui.WaitFor(() => picture.Image != null, "the device image");
                Ui.Run(() =>
                {
                    // The bitmap is read on the UI thread, which owns the PictureBox.
                    var image = (Bitmap)picture.Image;
                    Assert.Equal(new Size(30, 44), image.Size);
                    // The size and one pixel's colour tie the shown image to the file the server
                    // provides.
                    Assert.Equal(Color.FromArgb(0, 128, 255).ToArgb(), image.GetPixel(15, 20).ToArgb());
                });
                // The fetched image is also saved to the local Devices folder.
                Assert.True(File.Exists(local));
            }
        }

        [Fact]
        public void ANewerToolAtStartUpOpensSelfUpdate()
        {
            Server.Start(toolVersion: "V2.5");
            // A static flag keeps its value between tests, so it is cleared to make the start-up
            // check the path under test.
            MainForm.bFoundSelfNewestVerWhenClick = false;
            using (var device = new Device())
            {
                // Connect without loading: the newer tool version found at start-up shows the
                // self-update form while the main form stays hidden.
                var main = Ui.Connect(device.Port).Item2;
                Ui.WaitFor(() => Application.OpenForms.OfType<SelfUpdateForm>().Any(form => form.Visible
                    && Ui.Field<Label>(form, "labelTip").Text == MainForm.GetTextFromResxExt("text_find_new_soft_ver", "V2.5")), "the self-update form");
                Assert.False(Ui.Run(() => main.Visible));
                Ui.Run(() => main.SelfUpdateFormInstance.Close());
            }
        }

        [Fact]
        public void SelfUpdateChecksAndStartsTheUpdater()
        {
            string folder = AppContext.BaseDirectory;
            foreach (string file in new[] { "kupdatetool.exe", "kupdatetool.args" })
            {
                // Removing earlier updater files means their presence later proves this run wrote
                // them.
                File.Delete(Path.Combine(folder, file));
            }
            Server.Start();
            using (var device = new Device())
            {
                var main = Ui.ConnectAndLoad(device.Port);
                // The handler is called directly with a null sender.
                Ui.Run(() => main.SelfUpdate_Click(null, EventArgs.Empty));
                var form = main.SelfUpdateFormInstance;
                var tip = Ui.Field<Label>(form, "labelTip");
                Ui.WaitFor(() => tip.Text == Ui.Text("text_not_need_update"), "no newer version");
                Assert.False(Ui.Run(() => Ui.Field<MyButton>(form, "btnUpdate").IsEnable()));

                Server.Stop();
                Ui.Run(() => Ui.Field<MyButton>(form, "btnCheck").PerformClick());
                // On failure the check button must be enabled again so the user can retry.
                Ui.WaitFor(() => tip.Text == Ui.Text("text_connect_server_fail") && Ui.Field<MyButton>(form, "btnCheck").IsEnable(), "the server failure");

                Server.Start(toolVersion: "V2.5");
                Ui.Run(() => Ui.Field<MyButton>(form, "btnCheck").PerformClick());
                Ui.WaitFor(() => tip.Text == MainForm.GetTextFromResxExt("text_find_new_soft_ver", "V2.5"), "the newer version");
                // The form shows the running version V2.4 next to the server's V2.5.
                Assert.Equal(Ui.Text("text_soft_cur_ver") + " : V2.4", Ui.Run(() => Ui.Field<Label>(form, "labelSoftVer").Text));
                Assert.True(Ui.Run(() => Ui.Field<MyButton>(form, "btnUpdate").IsEnable()));

                Ui.Run(() => Ui.Field<MyButton>(form, "btnUpdate").PerformClick());
                string arguments = Path.Combine(folder, "kupdatetool.args");
                // The arguments file appears when the updater starts, so the test waits on it.
                Ui.WaitFor(() => File.Exists(arguments), "the updater to start");
                string temp = Path.Combine(folder, "TEMP");
                // The new tool goes to the TEMP folder, while the updater itself is placed beside
                // the application.
                Assert.Equal(File.ReadAllBytes(Server.File("tool", "EXE", "V2.5", "UpdateTool.exe")), File.ReadAllBytes(Path.Combine(temp, "UpdateTool.exe")));
                Assert.Equal(File.ReadAllBytes(Server.File("tool", "EXE", "V2.5", "kupdatetool.exe")), File.ReadAllBytes(Path.Combine(folder, "kupdatetool.exe")));
                string[] passed = File.ReadAllLines(arguments);
                Assert.Equal(5, passed.Length);
                // Of the five argument lines only the last two are checked: the TEMP folder and
                // the new executable inside it.
                Assert.Equal(new[] { temp, Path.Combine(temp, "UpdateTool.exe") }, passed.Skip(3));
                Ui.Run(() => form.Close());
            }
        }
    }
}
