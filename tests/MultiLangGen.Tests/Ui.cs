using System;
using System.Collections.Generic;
using System.Linq;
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
            string VFrom = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sample");
            string VTo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mlg-" + Guid.NewGuid().ToString("N"));
            foreach (string VFile in System.IO.Directory.GetFiles(VFrom, "*", System.IO.SearchOption.AllDirectories))
            {
                string VTarget = System.IO.Path.Combine(VTo, VFile.Substring(VFrom.Length + 1));
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(VTarget));
                System.IO.File.Copy(VFile, VTarget);
            }
            return System.IO.Path.Combine(VTo, "Sample.csproj");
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
                var VField = VForm.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                lock (VMessages) VMessages.Add(VField == null ? VForm.Text : (string)VField.GetValue(VForm));
                VForm.DialogResult = Answer;
                VForm.Close();
            }
        }
    }
}
