using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ServiceSolaris.Tests
{
    // Runs the program's Main, in a new current folder (where the C:\Belbelix\... paths are plain
    // file names), and works its Configuracao as a user would. Every run takes the same UI thread:
    // under Mono, await in a form does not come back on a second UI thread. A control touched from
    // another thread throws there, as under a debugger on Windows.
    sealed class Configurator : IDisposable
    {
        private static readonly BlockingCollection<Action> runs = new BlockingCollection<Action>();
        private readonly ManualResetEvent ended = new ManualResetEvent(false);
        private IAsyncResult clicked;
        public readonly Configuracao Form;

        static Configurator()
        {
            Thread ui = new Thread(() => { foreach (Action run in runs.GetConsumingEnumerable()) run(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        public Configurator(int cameras, params string[] configLines)
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllLines(@"C:\Belbelix\config.txt", configLines);
            Environment.SetEnvironmentVariable("STUB_CAMERAS", cameras.ToString());
            runs.Add(() =>
            {
                typeof(Configuracao).Assembly.EntryPoint.Invoke(null, null);
                ended.Set();
            });
            Form = WaitFor(() => Application.OpenForms.OfType<Configuracao>().FirstOrDefault());
        }

        public bool Running => !ended.WaitOne(0);

        public static T WaitFor<T>(Func<T> find, int milliseconds = 6000) where T : class
        {
            for (int waited = 0; waited < milliseconds; waited += 50)
            {
                T found = find();
                if (found != null)
                    return found;
                Thread.Sleep(50);
            }
            return null;
        }

        public T Ui<T>(Func<T> work) => (T)Form.Invoke(work);

        public void Ui(Action work) => Form.Invoke(work);

        public T Find<T>(string name) where T : Control => Ui(() => (T)Form.Controls.Find(name, true).Single());

        public void WaitUntilReady() => Assert.NotNull(WaitFor(() => Ui(() => Find<Button>("btnVoltarConfig").Enabled ? "" : null)));

        // Clicks without waiting, as the click may open a modal message; Message waits for it.
        public void Click(string button) => clicked = Form.BeginInvoke(new Action(() => Find<Button>(button).PerformClick()));

        public void Choose(int box, string position) => Ui(() =>
        {
            ComboBox combo = Find<ComboBox>("cbEscolheCamera_" + box);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
            combo.SelectedItem = position;
        });

        // The text of the message shown next, which it then closes, and waits for the click that
        // showed it to return; null when none is shown.
        public string Message(int milliseconds = 3000)
        {
            Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"), milliseconds);
            if (box == null)
                return null;
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Invoke(new Action(box.Close));
            clicked.AsyncWaitHandle.WaitOne();
            return text;
        }

        // The live view of camera n: its picture box's frame, copied on the UI thread.
        public Bitmap Frame(int n) => Ui(() =>
        {
            Image image = Find<PictureBox>("pictureBox_VSP" + n).Image;
            return image == null ? null : new Bitmap(image);
        });

        public void Dispose()
        {
            Form open = Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (Running && open != null)
                open.BeginInvoke(new Action(Application.Exit));
            ended.WaitOne(5000);
        }
    }
}
