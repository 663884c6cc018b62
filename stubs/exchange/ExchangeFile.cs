// Part of the engine stand-ins (stubs/scenebuilder, stubs/pax): how both take the editor's batch of
// command lines from in.dat.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace EngineStandIns
{
    public static class ExchangeFile
    {
        /// <summary>
        /// Returns the lines of a whole batch and deletes the file, or null while the file is
        /// missing or still being written (it is then read again on the next poll). A file that is
        /// still empty on the re-read is a whole batch with no lines.
        /// </summary>
        public static string[] ReadBatch(string path)
        {
            if (!File.Exists(path)) return null;
            try
            {
                var text = File.ReadAllText(path);
                Thread.Sleep(20);
                if ((text.Length > 0 && !text.EndsWith("\n")) || new FileInfo(path).Length != Encoding.UTF8.GetByteCount(text)) return null;
                File.Delete(path);
                return text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
