// Stand-in for the particle preview (pax.exe), a renderer built elsewhere that is not rebuilt
// here: a plain window with nothing drawn. It reads the particle editor's commands from in.dat in
// its exchange folder. After "GetNewOffset:<emitter>" the next left click in the window is
// answered in out.dat as "NewOffset:x|y", relative to the window's centre. Every line received and
// every reply sent is printed to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EngineStandIns;

namespace PaxPreview
{
    public class PreviewForm : Form
    {
        static readonly string ExchangeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AGKApps", "pax", "media");
        readonly string _inFile = Path.Combine(ExchangeFolder, "in.dat");
        readonly string _outFile = Path.Combine(ExchangeFolder, "out.dat");
        readonly List<string> _replies = new List<string>();
        bool _offsetWanted;

        [STAThread]
        public static void Main()
        {
            Directory.CreateDirectory(ExchangeFolder);
            Application.Run(new PreviewForm());
        }

        public PreviewForm()
        {
            Text = "pax";
            var timer = new Timer { Interval = 50 };
            timer.Tick += Poll;
            timer.Start();
            MouseClick += PreviewForm_MouseClick;
        }

        void Poll(object sender, EventArgs e)
        {
            foreach (var line in ExchangeFile.ReadBatch(_inFile) ?? new string[0])
            {
                Console.WriteLine("< " + line);
                if (line.StartsWith("GetNewOffset:")) _offsetWanted = true;
            }
            // A reply is written under another name and renamed, so it is never read half-written.
            if (_replies.Count == 0 || File.Exists(_outFile)) return;
            var tempFile = _outFile + ".tmp";
            File.WriteAllLines(tempFile, _replies);
            File.Move(tempFile, _outFile);
            _replies.Clear();
        }

        void PreviewForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !_offsetWanted) return;
            _offsetWanted = false;
            var reply = "NewOffset:" + (e.X - ClientSize.Width / 2) + "|" + (e.Y - ClientSize.Height / 2);
            Console.WriteLine("> " + reply);
            _replies.Add(reply);
        }
    }
}
