using System.IO;

namespace PaxEditor
{
    /// <summary>
    /// One particle system found as a .pax file. Name is the file name without ".pax", the name
    /// its tile shows and the engine loads it by.
    /// </summary>
    public class PaxEmitter
    {
        public string Name;

        public PaxEmitter(string folder, string fileName)
        {
            Name = Path.GetFileNameWithoutExtension(fileName);
        }
    }
}
