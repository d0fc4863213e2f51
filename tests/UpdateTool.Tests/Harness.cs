/*
 * Ui, Device and Server are shared by all the tests. Ui keeps one STA message loop on a background
 * thread and runs each test step there through Control.Invoke. Device starts the python device
 * script on a pseudo-terminal linked at a ttyUSB path. Server builds a file tree with a script and
 * serves it with python's http.server on port 80. The tests share MainForm's statics, the UI loop,
 * fixed port paths and temp folders, so parallel runs are turned off for the assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UpdateTool.Tests
{
    /// <summary>
    /// One message loop on its own thread, as Program.Main runs it; the tests hand their steps
    /// to it. Main forms are hidden, never closed: MainForm.OnFormClosing ends the process, and
    /// a hidden form opened first refuses Application.Exit (SelfUpdateForm's Update calls it).
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Created on the loop thread; Invoke on it runs a delegate on that thread.
        /// </summary>
        static Control marshal;

        static Ui()
        {
            // The loop's thread must not touch this class's statics while this constructor runs.
            var ready = new ManualResetEventSlim();
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                // Reading Handle creates the window handle, which Control.Invoke needs.
                control.Handle.ToString();
                var sentinel = new Form();
                sentinel.FormClosing += (sender, e) => e.Cancel = e.CloseReason == CloseReason.ApplicationExitCall;
                sentinel.Show();
                sentinel.Hide();
                // Signalled before Application.Run. Invoke calls made earlier wait in the queue
                // until the loop starts pumping.
                ready.Set();
                Application.Run();
            });
            // WinForms controls need an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive after the tests finish.
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            marshal = control;
        }

        /// <summary>
        /// Blocks until the step has run on the loop thread. Exceptions thrown in the step,
        /// including failed assertions, come back to the caller.
        /// </summary>
        public static T Run<T>(Func<T> step) => (T)marshal.Invoke(step);

        public static void Run(Action step) => marshal.Invoke(step);

        /// <summary>
        /// Evaluates the condition on the UI thread every 100 ms. The time limit is checked only
        /// after a false result, so a condition that is already true always passes.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Reads a private or public instance field by name. A wrong name gives a null FieldInfo
        /// and an exception.
        /// </summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static string Text(string key) => MainForm.GetTextFromResx(key);

        /// <summary>Connects through SSCOMForm as a user does; returns the SSCOM form and the main form it opened, if any.</summary>
        public static (SSCOMForm, MainForm) Connect(string port)
        {
            return Run(() =>
            {
                // MainForms already open are counted first, so Skip(before) leaves only one opened
                // by this click.
                int before = Application.OpenForms.OfType<MainForm>().Count();
                var sscom = new SSCOMForm();
                sscom.Show();
                var ports = Field<ComboBox>(sscom, "comboBoxPort");
                // A port that is not in the list leaves the selection unchanged. For null, the
                // index is cleared explicitly.
                ports.SelectedItem = port;
                if (port == null)
                {
                    ports.SelectedIndex = -1;
                }
                // PerformClick runs btnConnect_Click synchronously, so the whole connect happens
                // inside this one Invoke.
                Field<MyButton>(sscom, "btnConnect").PerformClick();
                var opened = Application.OpenForms.OfType<MainForm>().Skip(before).LastOrDefault();
                // Hidden rather than closed: closing SSCOMForm after a failed connect would call
                // Application.Exit.
                sscom.Hide();
                return (sscom, opened);
            });
        }

        public static MainForm ConnectAndLoad(string port)
        {
            var main = Connect(port).Item2;
            Assert.NotNull(main);
            // The main form fills in its labels after it is shown, so this waits until the type
            // label shows the device type.
            WaitFor(() => Field<Label>(main, "labelTypeValue").Text == MainForm.m_str_device_type, "the main form to show the device");
            return main;
        }
    }

    /// <summary>The device stand-in (stubs/device.py) on a pseudo-terminal linked at a ttyUSB name.</summary>
    sealed class Device : IDisposable
    {
        /// <summary>
        /// Nine '-'-separated fields, the minimum SSCOMForm accepts.
        /// </summary>
        public const string Identity = "YH-CT200-GD32F303RCT6-M8-320240P-EN-1.0-1.0-241115";
        public const string CT600HW1Identity = "YH-CT600-AT32F403AVCT7-M8-320240P-EN-1.0-1.0-241115";

        /// <summary>
        /// Found once by walking up from the test output folder to the first directory that has a
        /// stubs folder.
        /// </summary>
        public static readonly string Repo = FindRepo();

        public readonly string Port;
        readonly Process process;

        /// <summary>
        /// Builds the script's command line: quoted script path, --link with the port path,
        /// --identity, then any extra flags.
        /// </summary>
        public Device(string identity = Identity, string port = "/dev/ttyUSB7", string extra = "")
            : this("\"" + Path.Combine(Repo, "stubs", "device.py") + "\" --link " + port + " --identity " + identity + " " + extra, port)
        {
        }

        Device(string arguments, string port)
        {
            Port = port;
            process = Process.Start(new ProcessStartInfo("python3", arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The first output line signals that the port link exists. Returning earlier could let
            // a connect find no port.
            process.StandardOutput.ReadLine();
        }

        /// <summary>A pseudo-terminal that nothing answers.</summary>
        public static Device Silent(string port)
        {
            return new Device("-c \"import os,time;m,s=os.openpty();os.path.lexists('" + port + "') and os.unlink('" + port + "');"
                + "os.symlink(os.ttyname(s),'" + port + "');print('ok',flush=True);time.sleep(600)\"", port);
        }

        public void Dispose()
        {
            // MainForm.ExitThreadAndSSCOM runs before the process is killed and its link removed.
            MainForm.ExitThreadAndSSCOM();
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }

        static string FindRepo()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }

    /// <summary>
    /// The update server stand-in: a tree made by stubs/server_tree.py, served by python3 -m
    /// http.server on port 80 (test.sh points updates.example at this machine).
    /// </summary>
    static class Server
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "UpdateToolServer");

        static Process http;

        /// <summary>
        /// Ensures the HTTP server process does not outlive the test run.
        /// </summary>
        static Server()
        {
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Stop();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Stop();
        }

        public static void Start(string identity = Device.Identity, string toolVersion = "V2.4")
        {
            Stop();
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
            Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Device.Repo, "stubs", "server_tree.py") + "\" --out \"" + Root
                + "\" --identity " + identity + " --tool-version " + toolVersion) { UseShellExecute = false }).WaitForExit();
            http = Process.Start(new ProcessStartInfo("python3", "-m http.server 80 --bind 127.0.0.1 --directory \"" + Root + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            http.BeginOutputReadLine();
            http.BeginErrorReadLine();
            for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(100))
            {
                try
                {
                    new TcpClient("127.0.0.1", 80).Close();
                    return;
                }
                catch (SocketException) when (watch.ElapsedMilliseconds < 10000)
                {
                }
            }
        }

        /// <summary>
        /// Safe to call repeatedly: the field is cleared after the kill.
        /// </summary>
        public static void Stop()
        {
            if (http != null)
            {
                http.Kill();
                http.WaitForExit();
                http = null;
            }
        }

        /// <summary>Leaves in the local folder the firmware pair of a server version, or nothing.</summary>
        public static void LocalFiles(string version, params string[] files)
        {
            // Replaces the folder, so files from an earlier call never remain. With no names
            // given, the folder is left empty.
            if (Directory.Exists(MainForm.m_strLocalFolderPath))
            {
                Directory.Delete(MainForm.m_strLocalFolderPath, true);
            }
            Directory.CreateDirectory(MainForm.m_strLocalFolderPath);
            foreach (string file in files)
            {
                System.IO.File.Copy(File("YH", version, file), Path.Combine(MainForm.m_strLocalFolderPath, file));
            }
        }

        /// <summary>
        /// Builds Root/uploads/&lt;segments&gt;, for example File("YH", "V1.1", "DIAG.BIN").
        /// </summary>
        public static string File(params string[] path) => Path.Combine(new[] { Root, "uploads" }.Concat(path).ToArray());
    }
}
