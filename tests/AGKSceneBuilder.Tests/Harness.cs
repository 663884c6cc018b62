using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AGKconnect;
using Xunit;

// The forms share static state (AgkNet, the exchange folders, the working folders).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AGKSceneBuilder.Tests
{
    /// <summary>
    /// Reaches the forms' designer fields and handlers, and pumps their message loop.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Members).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethods(Members).Single(m => m.Name == name && m.GetParameters().Length == args.Length
                && m.GetParameters().Select(p => p.ParameterType).Zip(args, (t, a) => a == null || t.IsInstanceOfType(a)).All(ok => ok));
            try
            {
                return method.Invoke(method.IsStatic ? null : target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Clicks a designer control or menu item as a user would, through its wired events.
        /// </summary>
        public static void Click(object target, string name)
        {
            var item = target.GetType().GetField(name, Members).GetValue(target);
            var menuItem = item as ToolStripItem;
            var button = item as Button;
            if (menuItem != null) menuItem.PerformClick();
            else if (button != null) button.PerformClick();
            else Raise((Control)item, "OnClick", EventArgs.Empty);
            Pump(20);
        }

        /// <summary>
        /// Types a value into a numeric box and leaves it, as a user does.
        /// </summary>
        public static void Type(NumericUpDown box, string text)
        {
            box.Text = text;
            Call(box, "ValidateEditText");
        }

        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            Call(control, onEvent, args);
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static bool WaitUntil(Func<bool> condition, int ms = 6000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Moves and presses the real mouse through xdotool, as a user does, while the forms
        /// handle it.
        /// </summary>
        public static void Mouse(string actions)
        {
            using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", actions) { UseShellExecute = false }))
                Assert.True(WaitUntil(() => xdotool.HasExited, 10000));
        }

        public static void InCulture(string name, Action action)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in All(child)) yield return grandChild;
            }
        }

        public static string SavePng(string folder, string name, int width, int height)
        {
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, name);
            using (var bitmap = new Bitmap(width, height)) bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            return path;
        }

        /// <summary>
        /// Stops AgkNet once every client that closed has been freed, so that no late callback of
        /// theirs clears a slot of the next test's server.
        /// </summary>
        public static void CloseNet()
        {
            Assert.True(WaitUntil(() => AgkNet.Client.All(c => c == null || !c.FlgInUse), 4000));
            AgkNet.Close();
        }

        static readonly string TempRoot = Path.Combine(Path.GetTempPath(), "agk-tests");

        static Ui()
        {
            if (Directory.Exists(TempRoot)) Directory.Delete(TempRoot, true);
        }

        /// <summary>
        /// A new folder for one test's files; the next run removes them all.
        /// </summary>
        public static string TempFolder()
        {
            var folder = Path.Combine(TempRoot, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    /// <summary>
    /// Answers the modal dialogs the program opens, in order, as a user would: one answer for each
    /// dialog that shows. A dialog left without an answer is cancelled after a few seconds and
    /// recorded in Unexpected, so a test fails instead of hanging.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public static readonly List<string> Unexpected = new List<string>();
        readonly Queue<Action<Form>> _answers;
        readonly Dictionary<Form, DateTime> _seen = new Dictionary<Form, DateTime>();
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<Form> Shown = new List<Form>();

        public Dialogs(params Action<Form>[] answers)
        {
            _answers = new Queue<Action<Form>>(answers);
            _timer.Tick += Tick;
            _timer.Start();
        }

        public int Unanswered => _answers.Count;

        void Tick(object sender, EventArgs e)
        {
            foreach (var gone in _seen.Keys.Where(form => !form.Visible).ToList()) _seen.Remove(gone);
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                if (!_seen.ContainsKey(form))
                {
                    _seen[form] = DateTime.Now;
                    if (_answers.Count == 0) continue;
                    Shown.Add(form);
                    var answer = _answers.Dequeue();
                    form.BeginInvoke(new Action(() => answer(form)));
                    _seen[form] = DateTime.MaxValue;
                }
                else if (DateTime.Now - _seen[form] > TimeSpan.FromSeconds(4))
                {
                    Unexpected.Add(form.GetType().Name + ": " + form.Text);
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        public static Action<Form> Press(string text)
        {
            return form => Ui.All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static Action<Form> Type(string text)
        {
            return form =>
            {
                Ui.All(form).OfType<TextBox>().First().Text = text;
                Press("OK")(form);
            };
        }

        /// <summary>
        /// Types the file names into the file dialog and opens them once the dialog has read its
        /// folder (an earlier Open waits on that reading and locks the dialog), again until the
        /// dialog takes them.
        /// </summary>
        public static Action<Form> Choose(string fileNames)
        {
            return form =>
            {
                var retry = new System.Windows.Forms.Timer { Interval = 700 };
                Action open = () =>
                {
                    if (!form.Visible)
                    {
                        retry.Dispose();
                        return;
                    }
                    Ui.All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileNames;
                    Press("Open")(form);
                };
                retry.Tick += (sender, e) => open();
                retry.Start();
            };
        }

        public static Action<Form> PickColor(Color color)
        {
            return form =>
            {
                Ui.All(form).OfType<Panel>().Last().BackColor = color;
                Press("OK")(form);
            };
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>
    /// Plays an engine's part: the stand-in the form started is paused, and this reads the lines
    /// the form writes to in.dat, by the stand-ins' own rule, and answers in out.dat.
    /// </summary>
    sealed class EngineDouble : IDisposable
    {
        readonly string _inFile;
        readonly string _outFile;
        readonly List<string> _lines = new List<string>();
        readonly Process _engine;
        readonly Thread _reader;
        volatile bool _stop;
        const int SigStop = 19;

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int kill(int pid, int signal);

        public EngineDouble(string folder, Process engine)
        {
            Directory.CreateDirectory(folder);
            _inFile = Path.Combine(folder, "in.dat");
            _outFile = Path.Combine(folder, "out.dat");
            File.Delete(_inFile);
            File.Delete(_outFile);
            _engine = engine;
            if (_engine != null && !_engine.HasExited) kill(_engine.Id, SigStop);
            _reader = new Thread(Read) { IsBackground = true };
            _reader.Start();
        }

        void Read()
        {
            while (!_stop)
            {
                Thread.Sleep(10);
                var lines = EngineStandIns.ExchangeFile.ReadBatch(_inFile);
                if (lines != null) lock (_lines) _lines.AddRange(lines);
            }
        }

        public string[] Lines
        {
            get { lock (_lines) return _lines.ToArray(); }
        }

        public bool Received(string line)
        {
            return Ui.WaitUntil(() => Lines.Contains(line), 4000);
        }

        public void Clear()
        {
            lock (_lines) _lines.Clear();
        }

        public void Answer(string line)
        {
            File.WriteAllText(_outFile + ".tmp", line + Environment.NewLine);
            File.Move(_outFile + ".tmp", _outFile);
        }

        public void Dispose()
        {
            _stop = true;
            _reader.Join();
            if (_engine != null && !_engine.HasExited) _engine.Kill();
        }
    }

    /// <summary>
    /// The Scene Builder as the program starts it, with the scene engine played by the test.
    /// </summary>
    sealed class SceneBuilderApp : IDisposable
    {
        public readonly AGK_Scene_Builder.MainForm Form;
        public readonly EngineDouble Engine;

        readonly Dialogs _guard = new Dialogs();

        public SceneBuilderApp()
        {
            Dialogs.Unexpected.Clear();
            Form = new AGK_Scene_Builder.MainForm();
            Engine = new EngineDouble(AGK_Scene_Builder.Agk.ExchangeFolder, Form.Agk.Process);
            Form.Show();
            Ui.Pump(50);
        }

        /// <summary>
        /// Delivers engine messages as AgkNet does and waits until the form has handled them.
        /// </summary>
        public void EngineSays(params string[] messages)
        {
            foreach (var message in messages)
                AgkNet.Messages.Add(new AgKmessage { Type1 = 5, Type2 = 5, Msg = message });
            Assert.True(Ui.WaitUntil(() => AgkNet.Messages.Count == 0));
        }

        public T Get<T>(string name) => Ui.Get<T>(Form, name);

        public void Click(string name) => Ui.Click(Form, name);

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
            Engine.Dispose();
            Ui.CloseNet();
            _guard.Dispose();
            Assert.Empty(Dialogs.Unexpected);
        }
    }

    /// <summary>
    /// The particle editor dialog, with its preview played by the test.
    /// </summary>
    sealed class ParticleEditorApp : IDisposable
    {
        public readonly PaxEditor.MainForm Form;
        public readonly EngineDouble Preview;

        readonly Dialogs _guard = new Dialogs();

        public ParticleEditorApp()
        {
            Dialogs.Unexpected.Clear();
            Form = new PaxEditor.MainForm();
            Preview = new EngineDouble(PaxEditor.Agk.AppData, Form.Agk.Process);
            Form.Show();
            Assert.True(Ui.WaitUntil(() => Preview.Lines.Any(l => l.StartsWith("EmitterSet:"))));
        }

        public T Get<T>(string name) => Ui.Get<T>(Form, name);

        public void Click(string name) => Ui.Click(Form, name);

        /// <summary>
        /// Selects the emitter at index in the tree with the mouse.
        /// </summary>
        public void SelectEmitter(int index)
        {
            var tree = Get<TreeView>("treeView1");
            Ui.Raise(tree, "OnClick", EventArgs.Empty);
            tree.SelectedNode = tree.Nodes[0].Nodes[index];
            Ui.Pump(20);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
            Preview.Dispose();
            _guard.Dispose();
            Assert.Empty(Dialogs.Unexpected);
        }
    }
}
