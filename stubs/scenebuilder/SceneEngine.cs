// Stand-in for the scene engine (scenebuilder.exe), a renderer built elsewhere that is not rebuilt
// here. Headless: it keeps the scene the editor describes (layers, sprites, particle emitters,
// lights, ambient colour), reads the editor's commands from in.dat in its exchange folder and
// answers over TCP to the editor's AgkNet server. It draws nothing. Every line received and every
// reply sent is printed to standard output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using EngineStandIns;

namespace SceneBuilderEngine
{
    public class Sprite
    {
        public string Name, Layer, Image;
        public int Width, Height, Angle, Flip, Shader, PhysicsMode, Bullet, Sensor, Shape;
        public decimal AngularDamping, Damping, Friction, Restitution;
    }

    public class Emitter
    {
        public string Name, Layer, System;
        public decimal Scale = 1;
    }

    public class Light
    {
        public string Name, Layer, Kind, Color = "255,255,255";
        public int Range = 100;
    }

    public class Scene
    {
        public List<string> Layers = new List<string> { "Default" };
        public int CurrentLayer;
        public string Ambient = "255,255,255";
        public List<Sprite> Sprites = new List<Sprite>();
        public List<Emitter> Emitters = new List<Emitter>();
        public List<Light> Lights = new List<Light>();
    }

    public static class SceneEngine
    {
        static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string SceneFolder = Path.Combine(ProgramFolder, "media", "scene");
        static readonly string ExchangeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AGKApps", "scenebuilder", "media");
        static readonly BlockingCollection<string> Replies = new BlockingCollection<string>();
        static readonly HashSet<string> LoadedSystems = new HashSet<string>();
        static Scene _scene = new Scene();
        static object _selected;
        static int _counter;

        public static void Main(string[] args)
        {
            Directory.CreateDirectory(ExchangeFolder);
            new Thread(SendReplies) { IsBackground = true }.Start();
            var inFile = Path.Combine(ExchangeFolder, "in.dat");
            while (true)
            {
                Thread.Sleep(50);
                var lines = ExchangeFile.ReadBatch(inFile);
                if (lines == null) continue;
                foreach (var line in lines)
                {
                    Console.WriteLine("< " + line);
                    try
                    {
                        if (!Handle(line)) return;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("! " + line + ": " + ex.Message);
                    }
                }
            }
        }

        static void Reply(string text)
        {
            Console.WriteLine("> " + text);
            Replies.Add(text);
        }

        /// <summary>
        /// Connects to the editor (retrying until it listens), sends the name packet, reads the
        /// handshake answer, then sends each reply as a request packet.
        /// </summary>
        static void SendReplies()
        {
            TcpClient client = null;
            while (client == null)
            {
                try
                {
                    client = new TcpClient("127.0.0.1", 4503) { NoDelay = true };
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            var stream = client.GetStream();
            var name = Encoding.UTF8.GetBytes("scenebuilder");
            stream.Write(BitConverter.GetBytes(name.Length), 0, 4);
            stream.Write(name, 0, name.Length);
            var answer = new byte[30];
            for (var read = 0; read < answer.Length;)
            {
                var n = stream.Read(answer, read, answer.Length - read);
                if (n == 0) return;
                read += n;
            }
            foreach (var reply in Replies.GetConsumingEnumerable())
            {
                var text = Encoding.UTF8.GetBytes(reply);
                var packet = new MemoryStream();
                foreach (var value in new[] { 5, 0, 0, 12 + text.Length, 5, 5, text.Length })
                    packet.Write(BitConverter.GetBytes(value), 0, 4);
                packet.Write(text, 0, text.Length);
                stream.Write(packet.ToArray(), 0, (int)packet.Length);
            }
        }

        static string Layer => _scene.Layers[_scene.CurrentLayer];

        static decimal Number(string value) => decimal.Parse(value, CultureInfo.InvariantCulture);

        static void Select(object selected)
        {
            _selected = selected;
            var sprite = selected as Sprite;
            var emitter = selected as Emitter;
            var light = selected as Light;
            if (sprite != null)
                Reply("SelectSprite:" + string.Join(";", sprite.Name, sprite.Layer, sprite.Width, sprite.Height, sprite.Angle,
                    sprite.Flip, sprite.Shader, sprite.PhysicsMode, Text(sprite.AngularDamping), sprite.Bullet,
                    Text(sprite.Damping), Text(sprite.Friction), Text(sprite.Restitution), sprite.Sensor));
            else if (emitter != null)
                Reply("SelectPax:" + emitter.Name + ";" + emitter.Layer + ";" + Text(emitter.Scale));
            else if (light != null)
                Reply("SelectLight:" + light.Name + ";" + light.Layer + ";" + light.Range + ";" + light.Color);
        }

        static string Text(decimal value) => value.ToString(CultureInfo.InvariantCulture);

        static Size ImageSize(string image)
        {
            using (var bitmap = Image.FromFile(Path.Combine(SceneFolder, image)))
                return bitmap.Size;
        }

        /// <summary>
        /// Handles one command line; false ends the program.
        /// </summary>
        static bool Handle(string line)
        {
            var colon = line.IndexOf(':');
            var key = colon < 0 ? line : line.Substring(0, colon);
            var value = colon < 0 ? "" : line.Substring(colon + 1);
            var sprite = _selected as Sprite;
            var emitter = _selected as Emitter;
            var light = _selected as Light;
            switch (key)
            {
                case "END":
                    return false;
                case "AddLayer":
                    _scene.Layers.Add(value);
                    _scene.CurrentLayer = _scene.Layers.Count - 1;
                    break;
                case "RemoveLayer":
                    var removed = _scene.Layers[int.Parse(value)];
                    _scene.Layers.Remove(removed);
                    _scene.Sprites.RemoveAll(s => s.Layer == removed);
                    _scene.Emitters.RemoveAll(s => s.Layer == removed);
                    _scene.Lights.RemoveAll(s => s.Layer == removed);
                    _scene.CurrentLayer = Math.Min(_scene.CurrentLayer, _scene.Layers.Count - 1);
                    break;
                case "Layer":
                    _scene.CurrentLayer = int.Parse(value);
                    break;
                case "RenameLayer":
                    var names = value.Split(',');
                    _scene.Layers[_scene.Layers.IndexOf(names[0])] = names[1];
                    foreach (var s in _scene.Sprites.Where(s => s.Layer == names[0])) s.Layer = names[1];
                    foreach (var s in _scene.Emitters.Where(s => s.Layer == names[0])) s.Layer = names[1];
                    foreach (var s in _scene.Lights.Where(s => s.Layer == names[0])) s.Layer = names[1];
                    break;
                case "MoveLayerUp":
                case "MoveLayerDown":
                    var current = Layer;
                    _scene.Layers = value.Split(',').ToList();
                    _scene.CurrentLayer = _scene.Layers.IndexOf(current);
                    break;
                case "AddDragSprite":
                    var size = ImageSize(value);
                    var newSprite = new Sprite { Name = "Sprite" + ++_counter, Layer = Layer, Image = value, Width = size.Width, Height = size.Height };
                    _scene.Sprites.Add(newSprite);
                    Select(newSprite);
                    break;
                case "PaxLoad":
                    if (File.Exists(Path.Combine(SceneFolder, value + ".pax"))) LoadedSystems.Add(value);
                    break;
                case "AddPax":
                    if (!LoadedSystems.Contains(value)) break;
                    var newEmitter = new Emitter { Name = value + ++_counter, Layer = Layer, System = value };
                    _scene.Emitters.Add(newEmitter);
                    Select(newEmitter);
                    break;
                case "AddLight":
                    var newLight = new Light { Name = value + "Light" + ++_counter, Layer = Layer, Kind = value };
                    _scene.Lights.Add(newLight);
                    Select(newLight);
                    break;
                case "SpriteName": sprite.Name = value; break;
                case "SpriteLayer": sprite.Layer = value; break;
                case "SpriteWidth": sprite.Width = (int)Number(value); break;
                case "SpriteHeight": sprite.Height = (int)Number(value); break;
                case "SpriteAngle": sprite.Angle = (int)Number(value); break;
                case "SpriteFlip": sprite.Flip = value == "Yes" ? 1 : 0; break;
                case "SpriteShader": sprite.Shader = int.Parse(value); break;
                case "SpritePhysicsMode": sprite.PhysicsMode = int.Parse(value); break;
                case "SpritePhysicsSensor": sprite.Sensor = int.Parse(value); break;
                case "SpritePhysicsBullet": sprite.Bullet = int.Parse(value); break;
                case "SpritePhysicsFriction": sprite.Friction = Number(value); break;
                case "SpritePhysicsRestitution": sprite.Restitution = Number(value); break;
                case "SpritePhysicsDamping": sprite.Damping = Number(value); break;
                case "SpritePhysicsAngularDamping": sprite.AngularDamping = Number(value); break;
                case "SpriteShapeSet": sprite.Shape = int.Parse(value); break;
                case "SpriteResetSize":
                    var imageSize = ImageSize(sprite.Image);
                    sprite.Width = imageSize.Width;
                    sprite.Height = imageSize.Height;
                    Reply("SpriteSize:" + sprite.Width + "," + sprite.Height);
                    break;
                case "PaxName": emitter.Name = value; break;
                case "PaxLayer": emitter.Layer = value; break;
                case "PaxScale": emitter.Scale = Number(value); break;
                case "LightName": light.Name = value; break;
                case "LightLayer": light.Layer = value; break;
                case "LightRange": light.Range = (int)Number(value); break;
                case "LightColor": light.Color = value; break;
                case "RemoveImage":
                    _scene.Sprites.RemoveAll(s => s.Image == value);
                    if (sprite != null && sprite.Image == value)
                    {
                        _selected = null;
                        Reply("SelectNone");
                    }
                    break;
                case "Ambient":
                    _scene.Ambient = value;
                    break;
                case "ClearScene":
                    _scene = new Scene();
                    _selected = null;
                    Reply("ClearLayers");
                    Reply("AddLayer:Default");
                    Reply("SelectNone");
                    break;
                case "SaveScene":
                    SaveScene(value);
                    Reply("SceneSaved");
                    break;
                case "LoadScene":
                    LoadScene(value);
                    break;
            }
            return true;
        }

        static void SaveScene(string name)
        {
            var savedFolder = Path.Combine(ExchangeFolder, "saved");
            Directory.CreateDirectory(savedFolder);
            using (var file = File.Create(Path.Combine(savedFolder, name + ".json")))
                new DataContractJsonSerializer(typeof(Scene)).WriteObject(file, _scene);
            var files = _scene.Sprites.Select(s => s.Image).Concat(_scene.Emitters.Select(s => s.System + ".pax"));
            foreach (var used in files.Distinct())
                File.Copy(Path.Combine(SceneFolder, used), Path.Combine(savedFolder, used), true);
        }

        static void LoadScene(string name)
        {
            using (var file = File.OpenRead(Path.Combine(SceneFolder, name + ".json")))
                _scene = (Scene)new DataContractJsonSerializer(typeof(Scene)).ReadObject(file);
            _selected = null;
            foreach (var system in _scene.Emitters.Select(s => s.System)) LoadedSystems.Add(system);
            Reply("ClearLayers");
            foreach (var layer in _scene.Layers) Reply("AddLayer:" + layer);
            foreach (var image in _scene.Sprites.Select(s => s.Image).Distinct()) Reply("LoadImage:scene/" + image);
            Reply("Ambient:" + _scene.Ambient);
            Reply("Title:" + name);
        }
    }
}
