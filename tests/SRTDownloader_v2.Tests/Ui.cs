using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SRTDownloader_v2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SRTDownloader_v2.Tests
{
    /// <summary>
    /// One Windows Forms UI thread for every test; the tests reach the forms through Do and Post.
    /// </summary>
    static class Ui
    {
        static readonly Control host = Start();

        static Control Start()
        {
            // As under a debugger: a control touched from another thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            // As on a machine whose decimal separator is a comma.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("fr-FR");
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                IntPtr handle = control.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return control;
        }

        public static T Do<T>(Func<T> func) => (T)host.Invoke(func);

        public static void Do(Action action) => host.Invoke(action);

        /// <summary>Runs on the UI thread without waiting, for what may open a modal box.</summary>
        public static void Post(Action action) => host.BeginInvoke(action);

        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static ApplicationSettingsBase Settings =>
            (ApplicationSettingsBase)typeof(mainForm).Assembly.GetType("SRTDownloader_v2.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>Points the program at the stand-in server, with English and no saved look.</summary>
        public static void ResetSettings()
        {
            PointAtServer();
            Settings["langPref"] = "eng";
            Settings["style"] = "";
            Settings["theme"] = "";
        }

        /// <summary>Points only the two application-scoped settings at the stand-in server.</summary>
        public static void PointAtServer()
        {
            Settings["serverUrl"] = "http://127.0.0.1/xml-rpc";
            Settings["connectionCheckHost"] = "127.0.0.1";
        }

        /// <summary>
        /// Waits for a message box, presses its OK button as a user would, waits until it has gone
        /// and returns its text.
        /// </summary>
        public static string CloseMessageBox()
        {
            string text = null;
            for (int i = 0; i < 300; i++)
            {
                bool open = Do(() =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    if (box != null && text == null)
                    {
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Controls.OfType<Button>().First().PerformClick();
                    }
                    return box != null;
                });
                if (!open && text != null)
                    return text;
                Thread.Sleep(100);
            }
            throw new TimeoutException("no message box appeared and closed");
        }
    }

    /// <summary>The real main window, shown, with every text its status tile shows.</summary>
    sealed class App : IDisposable
    {
        public readonly mainForm Form;
        readonly List<string> statuses = new List<string>();

        public App()
        {
            Form = Ui.Do(() =>
            {
                var form = new mainForm();
                Ui.Get<Control>(form, "metroStatus").TextChanged += (s, e) => statuses.Add(((Control)s).Text);
                form.Show();
                return form;
            });
        }

        public T Get<T>(string field) => Ui.Get<T>(Form, field);

        public List<string> Statuses => Ui.Do(() => statuses.ToList());

        /// <summary>Opens the control's tab and clicks the control.</summary>
        public void Click(string control) => Ui.Post(() =>
        {
            var button = Get<Button>(control);
            var page = (TabPage)button.Parent;
            ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        });

        public void SetChecked(string box, bool value) => Ui.Post(() => Get<CheckBox>(box).Checked = value);

        public void Download(string path)
        {
            Ui.Do(() => Get<TextBox>("path").Text = path);
            Click("metroButton2");
        }

        /// <summary>Waits until the clicks posted so far have run and the download worker has finished.</summary>
        public void WaitIdle()
        {
            Ui.Do(() => { });
            for (int i = 0; i < 300 && Get<BackgroundWorker>("backgroundWorker1").IsBusy; i++)
                Thread.Sleep(100);
        }

        public void Dispose() => Ui.Do(() => Form.Dispose());
    }
}
