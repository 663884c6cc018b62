using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace AGK_Scene_Builder
{
    /// <summary>
    /// The scene engine's wrapper. It exchanges in.dat with the engine in its own folder, so the
    /// scene engine and the particle preview never read each other's commands.
    /// </summary>
    public class Agk : PaxEditor.Agk
    {
        /// <summary>
        /// The scene engine's media folder; image paths the engine sends are relative to it.
        /// </summary>
        public new static string MediaFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "scenebuilder", "media") + Path.DirectorySeparatorChar;
        public static string SceneFolder = Path.Combine(MediaFolder, "scene") + Path.DirectorySeparatorChar;
        public static string ExchangeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AGKApps", "scenebuilder", "media") + Path.DirectorySeparatorChar;
        /// <summary>
        /// Where the engine writes a saved scene.
        /// </summary>
        public static string SavedSceneFolder = Path.Combine(ExchangeFolder, "saved") + Path.DirectorySeparatorChar;

        public new Process StartAgk(string name)
        {
            var process = base.StartAgk(name);
            _commToApp = ExchangeFolder + "out.dat";
            _commToAgk = ExchangeFolder + "in.dat";
            return process;
        }

        /// <summary>
        /// Deletes everything in the scene folder, creating the folder when it is missing.
        /// </summary>
        public static void EmptySceneFolder()
        {
            Directory.CreateDirectory(SceneFolder);
            foreach (var entry in Directory.GetFileSystemEntries(SceneFolder))
            {
                if (Directory.Exists(entry)) Directory.Delete(entry, true);
                else File.Delete(entry);
            }
        }
    }
}
