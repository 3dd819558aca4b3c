using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioCDRipper.Tests
{
    /// <summary>
    /// Runs the program's forms as a user meets them: on an STA thread with messages pumped, a
    /// fresh data folder per test, and a timer that closes the modal windows that open (the
    /// registration reminder, message boxes), keeping their texts.
    /// </summary>
    internal class Ui : IDisposable
    {
        public readonly string Home;
        public readonly string DataFolder;
        public readonly List<string> Closed = new List<string>();
        /// <summary>
        /// The answer given to message boxes, by the button a user would click.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        private System.Windows.Forms.Timer _closer;

        public Ui()
        {
            Home = Path.Combine(Path.GetTempPath(), "acr-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("AUDIOCD_DRIVES", "");
            DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/Torsavan/" + global::Core.App.AppName + "/";
            Directory.CreateDirectory(DataFolder);
        }

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs test on the one UI thread all tests share (Mono's Windows Forms keeps to the
        /// thread that first used it).
        /// </summary>
        public static void Sta(Action<Ui> test)
        {
            lock (Work)
            {
                if (UiThread == null)
                {
                    UiThread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
                    UiThread.SetApartmentState(ApartmentState.STA);
                    UiThread.IsBackground = true;
                    UiThread.Start();
                }
            }
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                using (Ui ui = new Ui())
                {
                    try
                    {
                        test(ui);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
                done.Set();
            });
            done.Wait();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        private static Thread UiThread;

        /// <summary>
        /// Closes every modal window but the given ones, as its close or answer button would.
        /// </summary>
        public void CloseDialogs(params Form[] keep)
        {
            if (_closer == null)
            {
                _closer = new System.Windows.Forms.Timer { Interval = 150 };
                _closer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || keep.Contains(form) || Driven.Contains(form.GetType()))
                            continue;
                        Closed.Add(form.Text + ": " + string.Join(" ", AllTexts(form)));
                        Button answer = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Answer.ToString());
                        if (answer != null)
                            answer.PerformClick();
                        else
                            form.Close();
                    }
                };
            }
            _closer.Start();
        }

        /// <summary>
        /// The kinds of modal forms a test drives itself.
        /// </summary>
        public readonly List<Type> Driven = new List<Type>();

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// The texts of the window's controls; a message box's own text too.
        /// </summary>
        private static IEnumerable<string> AllTexts(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            IEnumerable<string> texts = AllControls(form).Where(c => !(c is Button) && !string.IsNullOrEmpty(c.Text)).Select(c => c.Text);
            return message == null ? texts : texts.Concat(new[] { (string)message.GetValue(form) });
        }

        /// <summary>
        /// Pumps messages until done() or the timeout.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int milliseconds = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            WaitFor(() => false, milliseconds);
        }

        /// <summary>
        /// Runs a modal window opened by action, calling drive when it shows and closing it after.
        /// </summary>
        public void OnDialog<T>(Action open, Action<T> drive) where T : Form
        {
            OnDialog(typeof(T), open, form => drive((T)form));
        }

        private void OnDialog(Type type, Action open, Action<Form> drive)
        {
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => type.IsInstanceOfType(f) && f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                form.Close();
            };
            Driven.Add(type);
            timer.Start();
            open();
            timer.Dispose();
            Driven.Remove(type);
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Answers the file dialog opened by action with the file, typed into its file name box.
        /// </summary>
        public void PickFile(Action open, string file)
        {
            OnDialog(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), open, form =>
            {
                AllControls(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                AllControls(form).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Runs action once, after the given time, while messages are pumped.
        /// </summary>
        public static void After(int milliseconds, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = milliseconds };
            timer.Tick += (s, e) => { timer.Dispose(); action(); };
            timer.Start();
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field = null;
            while (field == null && type != null)
            {
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type = type.BaseType;
            }
            return (T)field.GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(object owner, string button)
        {
            Call(owner, button + "_Click", owner, EventArgs.Empty);
        }

        public XElement Options()
        {
            return XElement.Load(DataFolder + "Options.xml");
        }

        public void SetOption(string group, string name, string value)
        {
            XElement options = Options();
            options.Element(group).Element(name).Value = value;
            options.Save(DataFolder + "Options.xml");
        }

        /// <summary>
        /// The main window, started as Program starts it, with its reminder closed.
        /// </summary>
        public frmMain StartMain()
        {
            frmMain main = new frmMain();
            CloseDialogs(main);
            main.Show();
            WaitFor(() => main.Visible);
            return main;
        }

        /// <summary>
        /// A WAV file of a tone, made with ffmpeg.
        /// </summary>
        public string Tone(string name, double seconds, int frequency = 440)
        {
            string file = Path.Combine(Home, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Ffmpeg("-v error -y -f lavfi -i sine=frequency=" + frequency + ":duration=" + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture) + " -ac 2 -ar 44100 \"" + file + "\"");
            return file;
        }

        public static string Ffmpeg(string args, string program = "ffmpeg")
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>
        /// ffprobe's value of one entry, "format=duration" or "stream=sample_rate" say.
        /// </summary>
        public static string Probe(string file, string entry)
        {
            string section = entry.StartsWith("stream") ? "-select_streams a:0 " : "";
            return Ffmpeg("-v error " + section + "-show_entries " + entry + " -of default=nw=1:nk=1 \"" + file + "\"", "ffprobe").Split('\n')[0].Trim();
        }

        public static double Duration(string file)
        {
            return double.Parse(Probe(file, "format=duration"), System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            if (_closer != null)
                _closer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }
}
