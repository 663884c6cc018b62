using System;
using System.IO;
using System.Windows.Forms;

namespace AGKconnect
{
    static class Log
    {
        static StreamWriter _sw;
        static bool _logFileOpen;
        static readonly object LogLock = new object();
        public static Form Parent;

        /// <summary>
        /// Opens with append false, so each start overwrites the previous log.
        /// </summary>
        public static void OpenLogFile()
        {
            _sw = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), false);
            _logFileOpen = true;
        }

        public static void OpenLogFile(string fileName)
        {
            _sw = new StreamWriter(fileName, false);
            _logFileOpen = true;
        }

        /// <summary>
        /// Opens the default file lazily; each line is flushed to the file, one writer at a time.
        /// </summary>
        public static void Add(string text)
        {
            lock (LogLock)
            {
                if (!_logFileOpen) OpenLogFile();

                _sw.WriteLine(text);
                _sw.Flush();
            }
        }
    }
}
