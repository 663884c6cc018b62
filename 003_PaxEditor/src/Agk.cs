/*
 * Exchanges text commands with a separate engine process through two files in a local
 * application-data folder. Queued lines are written to in.dat once the previous in.dat is gone,
 * and replies are read from out.dat, which is then deleted. StartAgk must run first because it
 * sets both file paths before killing running "pax" processes and launching the given program. The
 * Comm overloads append to the shared CommList, which CommSend flushes, and WaitCommGet appends
 * replies to that same list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PaxEditor
{
    public class Agk
    {
        public static string MediaFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "media") + Path.DirectorySeparatorChar;
        /// <summary>
        /// Both paths end with a separator so file names can be appended by plain concatenation, as
        /// StartAgk and Emitter do.
        /// </summary>
        public static string AppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AGKApps", "pax", "media") + Path.DirectorySeparatorChar;
        public Process Process;
        /// <summary>
        /// Outgoing lines wait here until CommSend writes them, and WaitCommGet also appends
        /// incoming lines to this list.
        /// </summary>
        public List<string> CommList = new List<string>();
        public Control Control;
        protected string _commToAgk;
        protected string _commToApp;

        public nint WindowHandle; 

        public void WaitCommGet()
        {
            // FileInUse also reports true when out.dat does not exist, so a missing reply file
            // returns here with nothing read.
            if (FileInUse(_commToApp)) return;
            using (var sr = new StreamReader(_commToApp))
            {
                while (!sr.EndOfStream)
                {
                    CommList.Add(sr.ReadLine());
                }
            }
            while (FileInUse(_commToApp)) ;
            File.Delete(_commToApp);
        }

        /// <summary>
        /// Tests by trying to open the file. Any exception, whether a missing file or a lock held
        /// by the other process, counts as in use.
        /// </summary>
        static bool FileInUse(string path)
        {
            try
            {
                using (new FileStream(path, FileMode.Open)) { }
                return false;
            }
            catch
            {
                return true;
            }
        }

        public bool Comm(string key, string value)
        {
            CommList.Add(key + ":" + value);
            return CommSend();
        }

        public bool Comm(string line)
        {
            CommList.Add(line);
            return CommSend();
        }

        public bool Comm(List<string> comList)
        {
            foreach (string com in comList)
            {
                CommList.Add(com);
            }
            return CommSend();
        }

        public bool CommSend()
        {

            try
            {
                System.Threading.Thread.Sleep(100);
                // Polls every 100 ms and gives up on the 31st wait, so the engine has about 3.1
                // seconds, plus the first 100 ms sleep, to remove the previous in.dat.
                int cnt = 0;
                //Wait until the previous file has been consumed
                while (File.Exists(_commToAgk))
                {
                    System.Threading.Thread.Sleep(100);
                    cnt++;
                    if (cnt <= 30) continue;
                    MessageBox.Show(@"Error communicating with Agk: A timeout occurred");
                    return false;
                }
                //Start new file sending
                using (var sw = new StreamWriter(_commToAgk))
                {
                    foreach (var comline in CommList)
                    {
                        sw.WriteLine(comline);
                    }
                }

                // Cleared only after a successful write. On a timeout or error the lines stay
                // queued and go out with the next send.
                CommList.Clear();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error communicating with Agk:" + Environment.NewLine + ex.Message);
                return false;
            }

        }

        public Process StartAgk(string name)
        {
            //Set variables
            _commToApp = AppData + "out.dat";
            _commToAgk = AppData + "in.dat";

            //Kill processes with engine name
            try
            {
                // A failure while killing processes is shown, but the launch below still runs.
                Process[] processes = Process.GetProcessesByName("pax");
                foreach (Process p in processes)
                {
                    p.Kill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            //Start process
            Process = Process.Start(name);
            return Process;

        }

    }
}
