/*
 * Runs full firmware updates against the device script, which stores what it programs and logs
 * every frame it receives in a temp folder. The stored MCU and flash images are compared with the
 * server's files minus their first five bytes, and the frame log gives counts and sizes per
 * command. Separate devices cover missing or altered local files, too small a flash, a device that
 * stops answering and an MCU that fails verification. A last test paints the progress bar and
 * counts its filled segments.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace UpdateTool.Tests
{
    public class FirmwareTests
    {
        /// <summary>
        /// The device script writes mcu.bin, flash.bin and frames.log here.
        /// </summary>
        static readonly string Store = Path.Combine(Path.GetTempPath(), "UpdateToolDevice");

        /// <summary>
        /// Empties the store before each device starts, so images and frame logs from an earlier
        /// device cannot satisfy a later check.
        /// </summary>
        static Device StoringDevice(string identity = Device.Identity, string extra = "")
        {
            if (Directory.Exists(Store))
            {
                Directory.Delete(Store, true);
            }
            Directory.CreateDirectory(Store);
            return new Device(identity, extra: "--store \"" + Store + "\" " + extra);
        }

        /// <summary>The frames the device stand-in was sent with the command, as (address, data length).</summary>
        static (long, int)[] Frames(string command) =>
            (File.Exists(Path.Combine(Store, "frames.log")) ? File.ReadAllLines(Path.Combine(Store, "frames.log")) : new string[0])
                .Select(line => line.Split(' '))
                .Where(fields => fields[0] == command)
                .Select(fields => (long.Parse(fields[1]), int.Parse(fields[2])))
                .ToArray();

        /// <summary>
        /// Waits up to 120 s for the result label to show the given key's text, then calls
        /// MainForm.MyComponentExit.
        /// </summary>
        static void FirmwareUpdate(MainForm main, string result)
        {
            Ui.Run(() => Ui.Field<MyButton>(main, "btnFirmwareUpdate").PerformClick());
            Ui.WaitFor(() => Ui.Field<Label>(main, "labelResult").Text == Ui.Text(result), result, 120000);
            MainForm.MyComponentExit();
        }

        static void AssertProgrammed(string[] files)
        {
            // The device receives each file without its first five bytes, so the stored images
            // equal the server files from byte 5 onward.
            Assert.Equal(File.ReadAllBytes(Server.File("YH", "V1.1", files[0])).Skip(5), File.ReadAllBytes(Path.Combine(Store, "mcu.bin")));
            Assert.Equal(File.ReadAllBytes(Server.File("YH", "V1.1", files[1])).Skip(5), File.ReadAllBytes(Path.Combine(Store, "flash.bin")));
        }

        [Fact]
        public void FirmwareUpdateProgramsTheMcuAndTheFlash()
        {
            Server.Start();
            using (var device = StoringDevice())
            {
                var main = Ui.ConnectAndLoad(device.Port);
                // Puts the V1.1 pair the main form requires into the local folder.
                Server.LocalFiles("V1.1", MainForm.requiredFiles);

                // a double click: the second click comes while the update thread waits on the window
                var clicks = Task.Run(() => Ui.Run(() =>
                {
                    Ui.Field<MyButton>(main, "btnFirmwareUpdate").PerformClick();
                    Thread.Sleep(300);
                    Ui.Field<MyButton>(main, "btnFirmwareUpdate").PerformClick();
                }));
                // Both clicks must return within 10 s.
                Assert.True(clicks.Wait(10000), "the window hangs on the second click");
                Ui.WaitFor(() => Ui.Field<Label>(main, "labelResult").Text == Ui.Text("text_update_success"), "the update", 120000);
                MainForm.MyComponentExit();

                AssertProgrammed(MainForm.requiredFiles);
                // Only one 8003 frame was sent, so the second click did not start a second update.
                Assert.Single(Frames("8003"));
                Assert.Equal(100, Ui.Run(() => Ui.Field<MyProgressBar>(main, "myProgressBar").Value));
                // Reversing the list and skipping one drops the last data frame, which may be
                // shorter. Every other 8004 frame carries 512 bytes.
                Assert.All(Frames("8004").Reverse().Skip(1), frame => Assert.Equal(512, frame.Item2));
            }
        }

        [Fact]
        public void TheCT600HardwareOneFamilyGetsTheH1PairInLargerFrames()
        {
            Server.Start(Device.CT600HW1Identity);
            using (var device = StoringDevice(Device.CT600HW1Identity))
            {
                var main = Ui.ConnectAndLoad(device.Port);
                Server.LocalFiles("V1.1", MainForm.requiredH1Files);
                FirmwareUpdate(main, "text_update_success");

                AssertProgrammed(MainForm.requiredH1Files);
                // For this family, data frames carry 2048 bytes, and there are exactly twenty of
                // them.
                Assert.All(Frames("8004").Reverse().Skip(1), frame => Assert.Equal(2048, frame.Item2));
                Assert.Equal(20, Frames("8004").Length);
            }
        }

        [Fact]
        public void FirmwareUpdateStopsOnBadFilesAndDeviceFaults()
        {
            Server.Start();
            // With a 16384-byte flash, the later full update ends in the flash error.
            using (var device = StoringDevice(extra: "--flash-size 16384"))
            {
                var main = Ui.ConnectAndLoad(device.Port);

                // Only one of the pair is present, so the click reports a missing file.
                Server.LocalFiles("V1.1", "FLASH.BIN");
                Ui.Run(() => Ui.Field<MyButton>(main, "btnFirmwareUpdate").PerformClick());
                Assert.Equal(Ui.Text("text_file_miss_please_download"), Ui.Run(() => main.MessageFormInstance.labelCheckUpdateResult.Text));

                Server.LocalFiles("V1.1", MainForm.requiredFiles);
                string diag = Path.Combine(MainForm.m_strLocalFolderPath, "DIAG.BIN");
                byte[] bytes = File.ReadAllBytes(diag);
                // Byte 4 is the last of the five header bytes. Changing it makes the local file
                // check fail.
                bytes[4] = (byte)'B';
                File.WriteAllBytes(diag, bytes);
                Ui.Run(() => Ui.Field<MyButton>(main, "btnFirmwareUpdate").PerformClick());
                Assert.Equal(Ui.Text("text_local_file_err_download"), Ui.Run(() => main.MessageFormInstance.labelCheckUpdateResult.Text));
                Thread.Sleep(500);
                // After half a second, still no 8003 frame, so a bad local file never reaches the
                // device.
                Assert.Empty(Frames("8003"));

                Server.LocalFiles("V1.1", MainForm.requiredFiles);
                FirmwareUpdate(main, "text_flash_bug");
                // The MCU image is still written before the flash error, but no 6009 frame is
                // sent.
                Assert.Equal(File.ReadAllBytes(Server.File("YH", "V1.1", "DIAG.BIN")).Skip(5), File.ReadAllBytes(Path.Combine(Store, "mcu.bin")));
                Assert.Empty(Frames("6009"));
            }

            // a device that stops answering: the first unanswered frame fails the update
            using (var device = StoringDevice(extra: "--mute 8004"))
            {
                // The device ignores 8004 frames, so the update fails after the first one.
                var main = Ui.ConnectAndLoad(device.Port);
                Server.LocalFiles("V1.1", MainForm.requiredFiles);
                FirmwareUpdate(main, "text_mcu_program_fail");
                Assert.Single(Frames("8004"));
            }

            // an MCU that keeps a byte wrong: its verification fails and the update ends there
            using (var device = StoringDevice(extra: "--bad-mcu-byte 100"))
            {
                // The device reports one wrong MCU byte. The update stops at MCU verification and
                // sends no 6009 frame.
                var main = Ui.ConnectAndLoad(device.Port);
                Server.LocalFiles("V1.1", MainForm.requiredFiles);
                FirmwareUpdate(main, "text_mcu_check_fail");
                Assert.Equal(Ui.Text("text_mcu_check_fail"), Ui.Run(() => Ui.Field<Label>(main, "labelResult").Text));
                Assert.Empty(Frames("6009"));
            }
        }

        /// <summary>
        /// Shows the bar so a change of Value can be seen to cause exactly one paint. The bar is
        /// then painted onto a bitmap and segments are counted by the colour at each segment's
        /// middle.
        /// </summary>
        [Fact]
        public void TheProgressBarRepaintsAndFillsItsShareOfSegments()
        {
            Ui.Run(() =>
            {
                var bar = new MyProgressBar { Size = new Size(895, 40) };
                var form = new Form { ClientSize = new Size(900, 50) };
                form.Controls.Add(bar);
                form.Show();
                // Flushes the first paint before counting, so only the repaint caused by Value is
                // counted.
                bar.Update();
                int paints = 0;
                bar.Paint += (sender, e) => paints++;
                bar.Value = 50;
                bar.Update();
                Assert.Equal(1, paints);
                form.Hide();

                using (var bitmap = new Bitmap(895, 40))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    // OnPaint is protected, so it is called through reflection to draw into the
                    // bitmap.
                    typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(bar, new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 895, 40)) });
                    // With 74-pixel segments, 895 pixels hold 12 segments. At 50, half of them (6)
                    // must be filled, judged by a blue pixel at x = i*74+35, y = 20.
                    int segments = 895 / 74;
                    int filled = Enumerable.Range(0, segments).Count(i => bitmap.GetPixel(i * 74 + 35, 20).B > 150 && bitmap.GetPixel(i * 74 + 35, 20).R < 100);
                    Assert.Equal(segments / 2, filled);
                }
            });
        }
    }
}
