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

namespace PocketVelrevo.Tests
{
    /// <summary>
    /// Starts the back-end stand-in from stubs/ on a free port, points the settings file at it and
    /// reads the settings as Program.Main does; stops the stand-in again on Dispose.
    /// </summary>
    public class Backend : IDisposable
    {
        private readonly Process oProcess;
        public readonly List<string> Log = new List<string>();

        public Backend(string inLanguage = "")
        {
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();

            string sDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(sDir, "stubs", "backend_stub.py")))
                sDir = Path.GetDirectoryName(sDir.TrimEnd('/'));
            oProcess = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(sDir, "stubs", "backend_stub.py") + " --port " + iPort)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            ManualResetEvent oReady = new ManualResetEvent(false);
            oProcess.OutputDataReceived += (s, e) => { lock (Log) { if (e.Data != null) Log.Add(e.Data); } oReady.Set(); };
            oProcess.BeginOutputReadLine();
            Assert.True(oReady.WaitOne(10000), "the stand-in did not start");

            File.Delete(ACS.Config.FileName);
            ACS.Config.WriteConfig("Server", "WebServiceAdresse", "http://127.0.0.1:" + iPort);
            ACS.Config.WriteConfig("Server", "WebServiceTimeOut", "10000");
            ACS.Config.WriteConfig("Server", "UserLanguage", inLanguage);
            PocketVelrevoTechnik.Settings = new PocketVelrevoTechnikSettings();
            PocketVelrevoTechnik.Settings.Load();
            PocketVelrevoTechnik.oBenutzerService = null;
            PocketVelrevoTechnik.oLagerService = null;
            PocketVelrevoTechnik.oStammdatenService = null;
            PocketVelrevoTechnik.oVerkaufService = null;
            PocketVelrevoTechnik.oInventurService = null;
            fMain.oBenutzer = null;
        }

        /// <summary>
        /// Logs in through fLogin as the program does after its start.
        /// </summary>
        public void Login(string inUser, string inPassword)
        {
            using (fLogin f = Ui.Show(new fLogin()))
            {
                Ui.Control<TextBox>(f, "edBenutzer").Text = inUser;
                Ui.Control<TextBox>(f, "edPasswort").Text = inPassword;
                Ui.Control<Button>(f, "btLogin").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // fMain loads the texts in the user's language.
            using (Ui.Show(new fMain()))
            {
            }
        }

        /// <summary>
        /// Whether the stand-in wrote a line that starts so, waiting a little for its output.
        /// </summary>
        public bool Logged(string inLine)
        {
            for (int i = 0; i < 50; i++)
            {
                lock (Log)
                {
                    if (Log.Any(l => l.StartsWith(inLine)))
                        return true;
                }
                Thread.Sleep(20);
            }
            return false;
        }

        public string[] Lines
        {
            get { lock (Log) { return Log.ToArray(); } }
        }

        public void Dispose()
        {
            if (!oProcess.HasExited)
                oProcess.Kill();
            oProcess.WaitForExit();
        }
    }

    /// <summary>
    /// Drives the forms as a user does: fills a field and presses Enter, and answers the modal
    /// dialogs that open meanwhile.
    /// </summary>
    public static class Ui
    {
        public static T Show<T>(T inForm) where T : Form
        {
            inForm.Show();
            Application.DoEvents();
            return inForm;
        }

        public static T Control<T>(Form inForm, string inName)
        {
            return (T)inForm.GetType().GetField(inName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(inForm);
        }

        public static string Text(Form inForm, string inName)
        {
            return Control<Control>(inForm, inName).Text;
        }

        /// <summary>
        /// Types the text into the field and presses Enter.
        /// </summary>
        public static void Enter(Form inForm, string inName, string inText)
        {
            TextBox oTextBox = Control<TextBox>(inForm, inName);
            oTextBox.Text = inText;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(oTextBox, new object[] { new KeyPressEventArgs('\r') });
            Application.DoEvents();
        }

        /// <summary>
        /// The text of a message box.
        /// </summary>
        public static string MessageText(Form inMessageBox)
        {
            FieldInfo oField = inMessageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return oField == null ? inMessageBox.Text : (string)oField.GetValue(inMessageBox);
        }

        /// <summary>
        /// Until disposed, hands each modal form that opens to inHandler, which answers it; what the
        /// handler throws is thrown again on Dispose.
        /// </summary>
        public static IDisposable Answer(Action<Form> inHandler)
        {
            return new Answerer(inHandler);
        }

        private class Answerer : IDisposable
        {
            private readonly System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly HashSet<Form> liHandled = new HashSet<Form>();
            private Exception oError;

            public Answerer(Action<Form> inHandler)
            {
                oTimer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.Modal && f.Visible && liHandled.Add(f))
                        {
                            try { inHandler(f); }
                            catch (Exception ex) { oError = oError ?? ex; f.Close(); }
                        }
                    }
                };
                oTimer.Start();
            }

            public void Dispose()
            {
                oTimer.Dispose();
                if (oError != null)
                    throw new Exception("answering a dialog failed", oError);
            }
        }

        /// <summary>
        /// Answers every message box with inAnswer and collects their texts.
        /// </summary>
        public static IDisposable AnswerMessages(DialogResult inAnswer, List<string> outTexts)
        {
            return Answer(f =>
            {
                outTexts.Add(MessageText(f));
                f.DialogResult = inAnswer;
            });
        }
    }
}
