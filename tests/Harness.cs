using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tordeVio.Tests
{
    /// <summary>
    /// One start of the program, as a user makes it: the mount stand-in on COM3 in a fresh working
    /// folder (with its own profile), then Base.Main on its own thread. Disposing closes every
    /// window, so Main returns, and stops the stand-in.
    /// </summary>
    sealed class Program : IDisposable
    {
        static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;
        readonly Process mount;
        readonly Thread main;
        readonly string home = Environment.CurrentDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tordeVio-" + Guid.NewGuid().ToString("N"));

        public Program(int model = 30, string firmware = "150101", bool withMount = true, Action beforeStart = null, string conditions = "")
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            if (withMount)
            {
                ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Here, "Mount.exe") + "\" COM3 " + model + " " + firmware + " " + conditions);
                info.WorkingDirectory = Folder;
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.EnvironmentVariables.Remove("LD_PRELOAD");
                mount = Process.Start(info);
                Harness.WaitFor(() => File.Exists(Path.Combine(Folder, "COM3")));
            }
            if (beforeStart != null)
                beforeStart();
            main = new Thread(() => typeof(Base).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.IsBackground = true;
            main.Start();
        }

        /// <summary>True once Base.Main has returned.</summary>
        public bool Ended { get { return !main.IsAlive; } }

        public void Dispose()
        {
            // The main panel's timer re-arms whatever MainControlPanel.t0 holds: point it at an
            // idle timer, so the panel stops polling before it closes.
            System.Timers.Timer old = MainControlPanel.t0;
            MainControlPanel.t0 = new System.Timers.Timer();
            Thread.Sleep(400);
            if (old != null)
                old.Stop();
            // The windows' own timers outlive them, and must not find their thread gone.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(System.Timers.Timer)))
                    Harness.Try(((System.Timers.Timer)field.GetValue(form)).Dispose);
            Thread.Sleep(300);
            for (int i = 0; i < 50 && main.IsAlive; i++)
            {
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                foreach (Form form in open.Length > 1 ? open.Where(f => !(f is MainControlPanel)) : open)
                    Harness.Try(() => form.BeginInvoke((Action)form.Close));
                main.Join(200);
            }
            Harness.Try(() => ((Mutex)typeof(Base).GetField("mutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Close());
            if (mount != null)
            {
                Harness.Try(mount.Kill);
                mount.WaitForExit(5000);
            }
            Environment.CurrentDirectory = home;
            Harness.Try(() => Directory.Delete(Folder, true));
        }
    }

    static class Harness
    {
        public static void Try(Action action)
        {
            try { action(); } catch (Exception) { }
        }

        public static void WaitFor(Func<bool> condition, double seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(20);
            }
        }

        /// <summary>The open window of type T, once it has been shown.</summary>
        public static T Window<T>() where T : Form
        {
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible)) != null);
            return form;
        }

        /// <summary>Does something on the thread that owns the window, as the user's input does.</summary>
        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static T Get<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a button; returns when its handler has, or once it shows a modal window.</summary>
        public static void Press(this Control form, string name)
        {
            Button button = form.Get<Button>(name);
            IAsyncResult click = form.BeginInvoke((Action)button.PerformClick);
            WaitFor(() => click.IsCompleted || Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible));
        }

        public static string Read(this Control form, string name)
        {
            string text = null;
            On(form, () => text = form.Get<Control>(name).Text);
            return text;
        }

        public static void Type(this Control form, string name, string text)
        {
            On(form, () => form.Get<Control>(name).Text = text);
        }

        /// <summary>The text of the message box that the program shows, once it is up; the box is closed.</summary>
        public static string Message()
        {
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            On(box, box.Close);
            return text;
        }

        public static string Profile(string name)
        {
            return Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", name);
        }

        /// <summary>How many commands have been queued in the profile so far.</summary>
        public static int Queued()
        {
            return int.Parse(Profile("Pos"));
        }

        /// <summary>The commands queued since Queued() gave from.</summary>
        public static string[] QueuedSince(int from)
        {
            return Enumerable.Range(from, Queued() - from).Select(i => Profile("~Cmd" + (i % 100).ToString("00"))).ToArray();
        }

        /// <summary>A click on a check box, which toggles it and raises Click.</summary>
        public static void Tick(this Control form, string name)
        {
            CheckBox box = form.Get<CheckBox>(name);
            On(form, () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Does something while the panel's periodic refresh is held off, so that a refresh
        /// already under way does not set a list or box back to the mount's earlier state.
        /// </summary>
        public static void Paused(Action action)
        {
            MainControlPanel.t0.Interval = 1e9;
            Thread.Sleep(700);
            action();
            MainControlPanel.t0.Interval = 10;
            MainControlPanel.t0.Start();
        }

        /// <summary>Queues a command in the profile as the telescope driver does, and waits for its reply.</summary>
        public static string Driver(string command, int length)
        {
            ASCOM.Utilities.Profile driver = new ASCOM.Utilities.Profile { DeviceType = "Telescope" };
            int slot = Queued();
            string index = (slot % 100).ToString("00");
            driver.WriteValue("ASCOM.ralvoTix.Telescope", "~Cmd" + index, command);
            driver.WriteValue("ASCOM.ralvoTix.Telescope", "~Len" + index, length.ToString());
            driver.WriteValue("ASCOM.ralvoTix.Telescope", "~Re" + index, "");
            driver.WriteValue("ASCOM.ralvoTix.Telescope", "Pos", (slot + 1).ToString());
            WaitFor(() => MainControlPanel.pointer > slot);
            return Profile("~Re" + index);
        }

        /// <summary>A window's own timer, by its field name.</summary>
        public static System.Timers.Timer Timer(Form form, string name)
        {
            return (System.Timers.Timer)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Choose(this Control form, string name, int index)
        {
            On(form, () => form.Get<ComboBox>(name).SelectedIndex = index);
        }
    }
}
