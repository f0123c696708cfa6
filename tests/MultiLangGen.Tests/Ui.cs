using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiLangGen.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread and answers its message boxes, recording their text.
    /// </summary>
    public static class Ui
    {
        private static Form VHost;
        private static readonly List<string> VMessages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>Exceptions that reached the UI thread's message loop unhandled.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        private static void Start()
        {
            if (VHost != null) return;
            var VReady = new ManualResetEvent(false);
            var VThread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => { lock (Errors) Errors.Add(e.Exception); };
                var VForm = new Form { ShowInTaskbar = false };
                var VTimer = new System.Windows.Forms.Timer { Interval = 50 };
                VTimer.Tick += (s, e) => AnswerBoxes();
                VTimer.Start();
                VForm.Load += (s, e) => { VHost = VForm; VReady.Set(); };
                Application.Run(VForm);
            });
            VThread.IsBackground = true;
            VThread.SetApartmentState(ApartmentState.STA);
            VThread.Start();
            VReady.WaitOne();
        }

        /// <summary>Runs the action on the UI thread.</summary>
        public static void Run(Action VAction)
        {
            Start();
            VHost.Invoke(VAction);
        }

        public static T Run<T>(Func<T> VFunc)
        {
            Start();
            return (T)VHost.Invoke(VFunc);
        }

        /// <summary>The message boxes shown since the last call, each answered with <see cref="Answer"/>.</summary>
        public static List<string> TakeMessages()
        {
            lock (VMessages)
            {
                var VList = VMessages.ToList();
                VMessages.Clear();
                return VList;
            }
        }

        /// <summary>A copy of the sample WinForms project (Data/Sample) in a new folder; returns its project file.</summary>
        public static string CopySample()
        {
            string VFrom = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sample");
            string VTo = TempPath();
            foreach (string VFile in Directory.GetFiles(VFrom, "*", SearchOption.AllDirectories))
            {
                string VTarget = Path.Combine(VTo, VFile.Substring(VFrom.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(VTarget));
                File.Copy(VFile, VTarget);
            }
            return Path.Combine(VTo, "Sample.csproj");
        }

        /// <summary>A new path in the temp folder (nothing is created there).</summary>
        public static string TempPath(string VExtension = "") => Path.Combine(Path.GetTempPath(), "mlg-" + Guid.NewGuid().ToString("N") + VExtension);

        public static int FreePort()
        {
            var VPort = new TcpListener(IPAddress.Loopback, 0);
            VPort.Start();
            int VNumber = ((IPEndPoint)VPort.LocalEndpoint).Port;
            VPort.Stop();
            return VNumber;
        }

        /// <summary>Runs the action on the UI thread after the current call returns, so the modal window it opens leaves the test going.</summary>
        public static void Later(Action VAction) => Run(() =>
        {
            var VTimer = new System.Windows.Forms.Timer { Interval = 1 };
            VTimer.Tick += (s, e) => { VTimer.Dispose(); VAction(); };
            VTimer.Start();
        });

        /// <summary>Clicks later and returns the visible window of type T that the click opens.</summary>
        public static T Open<T>(Action VClick) where T : Form
        {
            Later(VClick);
            T VForm = null;
            Assert.True(WaitFor(() => (VForm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null), typeof(T).Name + " did not open");
            return VForm;
        }

        /// <summary>Clicks later, answers Mono's file dialog that the click opens with the path, and waits until the click's handler has finished;
        /// returns the file name the dialog suggested.</summary>
        public static string ClickWithFile(Action VClick, string VPath)
        {
            string VSuggested = null;
            bool VDone = false;
            Later(() => { VClick(); VDone = true; });
            Form VDialog = null;
            if (!WaitFor(() => (VDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm")) != null))
                Assert.Fail("no file dialog; messages: " + string.Join("|", TakeMessages()));
            Run(() =>
            {
                var VOwner = VDialog.GetType().GetField("owner", VAny).GetValue(VDialog);
                var VName = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", VAny).GetValue(VOwner);
                VSuggested = VName.Text;
                VName.Text = VPath;
                ((Button)typeof(FileDialog).GetField("openSaveButton", VAny).GetValue(VOwner)).PerformClick();
            });
            Assert.True(WaitFor(() => VDone));
            return VSuggested;
        }

        private const BindingFlags VAny = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Calls a protected method of the control (OnClick, OnDoubleClick, WndProc...), as the user's action would.</summary>
        public static void Raise(Control VControl, string VMethod, object VArgument) => typeof(Control).GetMethod(VMethod, VAny).Invoke(VControl, new[] { VArgument });

        /// <summary>Opens the control's context menu as a right click on it (WM_CONTEXTMENU) does, then clicks the item as <see cref="ClickWithFile"/>.</summary>
        public static void MenuWithFile(Control VControl, ToolStripItem VItem, string VPath)
        {
            Run(() => Raise(VControl, "WndProc", Message.Create(VControl.Handle, 0x7B, IntPtr.Zero, new IntPtr(-1))));
            ClickWithFile(VItem.PerformClick, VPath);
        }

        /// <summary>Collects the message boxes into VSeen until one matches or the time runs out.</summary>
        public static bool WaitMessage(Func<string, bool> VMatch, List<string> VSeen, int VMilliseconds = 20000) =>
            WaitFor(() => { VSeen.AddRange(TakeMessages()); return VSeen.Any(VMatch); }, VMilliseconds);

        /// <summary>Stores the rule for the property and type (or changes its mode).</summary>
        public static void Rule(string VProperty, string VType, int VMode)
        {
            var VRule = new DevExpress.Xpo.XPCollection(typeof(BasisData.UseLangInfo)).Cast<BasisData.UseLangInfo>().FirstOrDefault(R => R.VPropertyName == VProperty && R.VTypeName == VType)
                ?? new BasisData.UseLangInfo { VPropertyName = VProperty, VTypeName = VType };
            VRule.VModeIndex = VMode;
            VRule.Save();
        }

        /// <summary>Opens the main window behind the login, as the login window does, and returns it.</summary>
        public static Main OpenMain()
        {
            var VOpened = Run(() =>
            {
                // The program's start window comes first (it sets up the skin), as when the program starts.
                var VLogin = My.MyProject.Forms.VRegister;
                var VMain = My.MyProject.Forms.Main;
                VMain.Show();
                return VMain;
            });
            WaitFor(() => Module1.MConfigPath != "");                     // Main_Load has run
            return VOpened;
        }

        /// <summary>Pumps the UI thread until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> VCondition, int VMilliseconds = 10000)
        {
            var VEnd = DateTime.Now.AddMilliseconds(VMilliseconds);
            while (DateTime.Now < VEnd)
            {
                if (Run(VCondition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        private static void AnswerBoxes()
        {
            foreach (Form VForm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (VForm.GetType().Name != "MessageBoxForm") continue;
                var VField = VForm.GetType().GetField("msgbox_text", VAny);
                lock (VMessages) VMessages.Add(VField == null ? VForm.Text : (string)VField.GetValue(VForm));
                VForm.DialogResult = Answer;
                VForm.Close();
            }
        }
    }

    /// <summary>The stand-in server (stubs/Services) as a child process on a free port, the program pointed at it; its stdout lines are kept.
    /// It ends on Dispose, and with the test process.</summary>
    public class StandIn : IDisposable
    {
        private readonly Process VProcess;
        private readonly List<string> VLog = new List<string>();
        public readonly string Url = "http://127.0.0.1:" + Ui.FreePort();

        public StandIn(params string[] VArgs)
        {
            var VRepo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(VRepo.FullName, "stubs"))) VRepo = VRepo.Parent;
            string VExe = Path.Combine(VRepo.FullName, "stubs", "Services", "bin", "Debug", "net48", "Services.exe");
            VProcess = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + VExe + "\" --port " + Url.Split(':').Last() + " " + string.Join(" ", VArgs.Select(a => "\"" + a + "\"")))
                { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true } };
            VProcess.OutputDataReceived += (s, e) => { if (e.Data != null) lock (VLog) VLog.Add(e.Data); };
            VProcess.Start();
            VProcess.BeginOutputReadLine();
            int VMe = Process.GetCurrentProcess().Id, VServer = VProcess.Id;
            Process.Start(new ProcessStartInfo("sh", $"-c 'while kill -0 {VMe} && kill -0 {VServer}; do sleep 1; done 2>/dev/null; kill {VServer} 2>/dev/null'") { UseShellExecute = false });
            if (!WaitLog("listening on", 15000)) { Dispose(); throw new TimeoutException("stand-in server did not start: " + VExe); }
            Environment.SetEnvironmentVariable("MULTILANGGEN_SERVICES", Url);
        }

        public bool WaitLog(string VText, int VMilliseconds = 10000)
        {
            var VEnd = DateTime.Now.AddMilliseconds(VMilliseconds);
            do
            {
                lock (VLog) if (VLog.Any(l => l.Contains(VText))) return true;
                Thread.Sleep(50);
            } while (DateTime.Now < VEnd);
            return false;
        }

        public void Dispose()
        {
            try { if (!VProcess.HasExited) VProcess.Kill(); VProcess.WaitForExit(5000); } catch (Exception) { }
        }
    }
}
