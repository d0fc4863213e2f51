/*
 * Drives the connect step through SSCOMForm as a user would, against the python device script on a
 * pseudo-terminal. It checks what the main form and MainForm's static fields take from a
 * nine-field identity, and that the chosen port is saved. It also checks that failed connects open
 * no main form.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using UpdateTool.Properties;
using Xunit;

namespace UpdateTool.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectShowsTheDeviceIdentityAndSavesThePort()
        {
            using (var device = new Device())
            {
                var main = Ui.ConnectAndLoad(device.Port);

                Ui.Run(() =>
                {
                    // For the default identity, the labels show brand, type, a "V"-prefixed
                    // software version, a short MCU ID and a slash-separated date.
                    Assert.Equal("YH", Ui.Field<Label>(main, "labelBrandValue").Text);
                    Assert.Equal("CT200", Ui.Field<Label>(main, "labelTypeValue").Text);
                    Assert.Equal("V1.0", Ui.Field<Label>(main, "labelFirmwareVerValue").Text);
                    Assert.Equal("G6", Ui.Field<Label>(main, "labelMCUIDValue").Text);
                    Assert.Equal("2024/11/15", Ui.Field<Label>(main, "labelReleaseDateValue").Text);
                    Assert.Equal(Ui.Text("text_brand"), Ui.Field<Label>(main, "labelBrand").Text);
                });
                // The raw identity fields are kept as sent: the full MCU name and the six-digit
                // date.
                Assert.Equal("GD32F303RCT6", MainForm.m_str_device_mcu_name);
                Assert.Equal("241115", MainForm.m_str_device_date_ymd);
                Assert.Equal(Path.Combine(AppContext.BaseDirectory, "CT200"), MainForm.m_strLocalFolderPath);
                // The port used for a successful connect ends up in the user settings.
                Assert.Equal(device.Port, Settings.Default.LastSelectCOM);
            }
        }

        [Fact]
        public void TheProgramStartsOnASingleThreadedApartment()
        {
            // WinForms needs a single-threaded apartment, so the program's entry point must carry
            // STAThread.
            Assert.NotNull(typeof(MainForm).Assembly.EntryPoint.GetCustomAttribute(typeof(STAThreadAttribute)));
        }

        [Fact]
        public void ConnectFailuresStayOnTheSerialForm()
        {
            // A null port clears the selection, so the click stops at the select-a-port message.
            var (sscom, main) = Ui.Connect(null);
            Assert.Null(main);
            Assert.Equal(Ui.Text("text_select_correct_port"), Ui.Run(() => Ui.Field<Label>(sscom, "labelStatus").Text));

            // The port opens but nothing answers, so the identity read fails.
            using (var silent = Device.Silent("/dev/ttyUSB8"))
            {
                (sscom, main) = Ui.Connect(silent.Port);
                Assert.Null(main);
                Assert.Equal(Ui.Text("text_device_info_err"), Ui.Run(() => Ui.Field<Label>(sscom, "labelStatus").Text));
            }

            // This identity has only eight fields (no date), so it falls below the nine-field
            // minimum and gets the same error as no answer.
            using (var device = new Device("YH-CT200-GD32F303RCT6-M8-320240P-EN-1.0-1.0"))
            {
                (sscom, main) = Ui.Connect(device.Port);
                Assert.Null(main);
                Assert.Equal(Ui.Text("text_device_info_err"), Ui.Run(() => Ui.Field<Label>(sscom, "labelStatus").Text));
            }
        }
    }
}
