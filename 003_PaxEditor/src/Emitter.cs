/*
 * Holds the settings of one particle emitter and writes them as "Key:value" lines. The constructor
 * records the name, position, loop flag and image, then fills every other setting with defaults.
 * The image is loaded into a caller-owned dictionary the first time its name is seen and copied
 * into the executable's media folder. CreateOutput writes 41 fixed lines plus one per colour, in
 * the exact order EmitterSet's loader reads them back, so any field that is added or moved must
 * change in both places together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;


namespace PaxEditor
{
    class Emitter
    {

        public String Name;
        public double X;
        public double Y;
        public int Radius;
        /// <summary>
        /// Each entry becomes one ColorN line that holds only R, G and B; alpha is not written.
        /// </summary>
        public List<Color> Colors = new List<Color>();
        public bool Loop;
        public string Shape;
        /// <summary>
        /// Min and Max are written together on one MinMax line, separated by a semicolon.
        /// </summary>
        public int Min;
        public int Max;
        /// <summary>
        /// Stored as the interval between emissions, not as a rate: SetEmissionFrequency(20) stores
        /// 0.05. The loader assigns this field directly, so a saved value comes back unchanged.
        /// </summary>
        public double Frequency;
        public int MinLife;
        public int MaxLife;
        public string ImageName;
        public double VelocityMin;
        public double VelocityMax;
        public int AngleMin;
        public int AngleMax;
        public string AlphaMode;
        public int AlphaMin;
        public int AlphaMax;
        public double AlphaStart;
        public double AlphaEnd;
        public string ColorMode;
        public int ShapeLength;
        public int ShapeHeight;
        public string ScaleMode;
        public double ScaleMin;
        public double ScaleMax;
        public double ScaleStart;
        public double ScaleEnd;
        public string MovementMode;
        public double MovementFactor;
        public string RotationMode;
        public int RotationStartMin;
        public int RotationStartMax;
        public double RotationVelMin;
        public double RotationVelMax;
        public string Shader;
        public int Depth;
        public double Gravity;
        public string WindMode;
        public double WindMin;
        public double WindMax;
        public double WindRate;

        /// <summary>
        /// Unless imageList already holds imageName, that file must exist in folder, and folder
        /// must end in a separator. Otherwise Image.FromFile or PathInFolder throws and no emitter
        /// is created.
        /// </summary>
        public Emitter(string name, double x, double y, bool loop, string imageName, string folder, ref Dictionary<string, Image> imageList)
        {
            Name = name;
            X = x;
            Y = y;
            Loop = loop;

            ImageName = imageName;
            // The dictionary caches images by name, so each image file is loaded once per set. An
            // existing copy in the media folder is never overwritten.
            if (!imageList.ContainsKey(imageName))
            {
                var image = Image.FromFile(PathInFolder(folder, ImageName));
                imageList.Add(ImageName, image);
                string mediaPath = PathInFolder(Agk.MediaFolder, ImageName);
                if (!File.Exists(mediaPath)) image.Save(mediaPath);
            }

            // Passes a rate, so Frequency becomes 1/20 = 0.05.
            SetEmissionFrequency(20);
            SetEmissionLife(1000, 1000);

            Min = 10;
            Max = 30;
            Shape = "Point";
            SetVelocity(30, 100);

            AngleMin = 0;
            AngleMax = 359;

            AlphaMode = "Linear";
            AlphaMin = 255;
            AlphaMax = 255;
            AlphaStart = 1;
            AlphaEnd = 0;

            Radius = 200;

            ShapeLength = 200;
            ShapeHeight = 200;

            ScaleMode = "Constant";
            ScaleMin = 1;
            ScaleMax = 1;
            ScaleStart = 1;
            ScaleEnd = 1;

            MovementMode = "Linear";
            MovementFactor = 1.0;

            RotationMode = "None";
            RotationStartMin = 0;
            RotationStartMax = 359;
            RotationVelMin = 1.0;
            RotationVelMax = 1.0;

            Shader = "None";

            Depth = 0;

            ColorMode = "None";
            Colors = new List<Color>();

            Gravity = 0.0;

            WindMode = "None";
            WindMin = 1.0;
            WindMax = 3.0;
            WindRate = 0.5;

        }

        /// <summary>
        /// Every value follows the first colon of its line. The reader keeps only the text between
        /// the first and second colon, so a value containing a colon would be cut short.
        /// </summary>
        public string CreateOutput()
        {
            string output = "Emitter:" + Name + Environment.NewLine;
            output += "Image:" + ImageName + Environment.NewLine;
            // X and Y are separated by a comma. MinMax and Life use a semicolon instead. Numbers
            // are written with a point in every culture, as the loader reads them.
            output += "Pos:" + X.ToString(CultureInfo.InvariantCulture) + "," + Y.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            // A bool concatenates as True or False, and the loader treats only exactly "True" as
            // looping.
            output += "Loop:" + Loop + Environment.NewLine;

            //Emission
            output += "Freq:" + Frequency.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "MinMax:" + Min + ";" + Max + Environment.NewLine;
            output += "Life:" + MinLife + ";" + MaxLife + Environment.NewLine;
            output += "VelocityMin:" + VelocityMin.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "VelocityMax:" + VelocityMax.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "AngleMin:" + AngleMin + Environment.NewLine;
            output += "AngleMax:" + AngleMax + Environment.NewLine;

            //Alpha
            output += "AlphaMode:" + AlphaMode + Environment.NewLine;
            output += "AlphaMin:" + AlphaMin + Environment.NewLine;
            output += "AlphaMax:" + AlphaMax + Environment.NewLine;
            output += "AlphaStart:" + AlphaStart.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "AlphaEnd:" + AlphaEnd.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;

            //Shape
            output += "Shape:" + Shape + Environment.NewLine;
            output += "Radius:" + Radius + Environment.NewLine;
            output += "ShapeLength:" + ShapeLength + Environment.NewLine;
            output += "ShapeHeight:" + ShapeHeight + Environment.NewLine;

            //Scale
            output += "ScaleMode:" + ScaleMode + Environment.NewLine;
            output += "ScaleMin:" + ScaleMin.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "ScaleMax:" + ScaleMax.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "ScaleStart:" + ScaleStart.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "ScaleEnd:" + ScaleEnd.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;

            //Movement
            output += "MovementMode:" + MovementMode + Environment.NewLine;
            output += "MovementFactor:" + MovementFactor.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;

            //Rotation
            output += "RotationMode:" + RotationMode + Environment.NewLine;
            output += "RotationStartMin:" + RotationStartMin + Environment.NewLine;
            output += "RotationStartMax:" + RotationStartMax + Environment.NewLine;
            output += "RotationVelMin:" + RotationVelMin.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "RotationVelMax:" + RotationVelMax.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;

            //Misc
            output += "Shader:" + Shader + Environment.NewLine;
            output += "Depth:" + Depth + Environment.NewLine;

            //Colors
            output += "ColorMode:" + ColorMode + Environment.NewLine;
            // ColorCount comes before the colour lines so the reader knows how many extra lines to
            // consume. Numbering starts at 1, for example Color1:255,0,0.
            output += "ColorCount:" + Colors.Count + Environment.NewLine;
            int i = 1;
            foreach (Color color in Colors)
            {
                output += "Color" + i + ":" + color.R + "," + color.G + "," + color.B + Environment.NewLine;
                i++;
            }

            //Physics
            output += "Gravity:" + Gravity.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "WindMode:" + WindMode + Environment.NewLine;
            output += "WindMin:" + WindMin.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "WindMax:" + WindMax.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            output += "WindRate:" + WindRate.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
            return output;
        }

        /// <summary>
        /// Resolves folder + name to a full path and throws ArgumentException if that path leaves
        /// the folder. root is found through a dummy child "_", so a folder ending in a separator
        /// yields the folder itself. Example: folder C:\media\ and name ..\x.png resolve to
        /// C:\x.png, which does not start with C:\media\, so the call throws. The prefix test
        /// ignores case.
        /// </summary>
        private static string PathInFolder(string folder, string name)
        {
            string path = Path.GetFullPath(folder + name);
            string root = Path.GetDirectoryName(Path.GetFullPath(folder + "_")) ?? string.Empty;
            // The trailing separator keeps a sibling such as C:\media2\ from passing the prefix
            // test for C:\media.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            if (!path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid image name: " + name);
            return path;
        }

        public void SetVelocity(double velocityMin, double velocityMax)
        {
            VelocityMin = velocityMin;
            VelocityMax = velocityMax;
        }

        public void SetEmissionLife(int min, int max)
        {
            MinLife = min;
            MaxLife = max;
        }

        public void SetEmissionMinMax(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public void SetEmissionFrequency(double frequency)
        {

            // This is double division, so a frequency of 0 gives positive infinity rather than an
            // exception.
            Frequency = (1 / frequency);
        }

    }
}
