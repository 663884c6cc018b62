/*
 * Holds an ordered list of emitters plus a shared image cache, and converts the whole set to and
 * from the line format that Emitter.CreateOutput writes. The text starts with the set name, then a
 * Count:N line, then each emitter's 41 fixed lines followed by its own colour lines. The loading
 * constructor walks the list with a running index. It builds each Emitter from the first four
 * fields, then overwrites the defaults with the remaining values. It returns early with an empty
 * list when the header is missing or the text is too short.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace PaxEditor
{
    class EmitterSet
    {

        public List<Emitter> EmitterList;
        public string Name = "Untitled Particle System";
        /// <summary>
        /// Created only by the loading constructor. Emitter's constructor adds the images to it by
        /// reference.
        /// </summary>
        public Dictionary<string, Image> ImageList;
        /// <summary>
        /// -1 means no emitter is selected, and both constructors start there.
        /// </summary>
        public int SelectedIndex;


        public EmitterSet()
        {
            EmitterList = new List<Emitter>();
            SelectedIndex = -1;
        }

        public EmitterSet(List<string> loadList, string folder)
        {
            EmitterList = new List<Emitter>();
            SelectedIndex = -1;
            ImageList = new Dictionary<string, Image>();

            // Entry 0 is the set name and entry 1 must read Count:N. Any other header leaves an
            // empty set that keeps whatever name was found.
            int cnt = loadList.Count();
            if (cnt > 0) Name = loadList[0];
            if (cnt <= 1) return;
            if (!loadList[1].Contains(":")) return;
            var countsplit = loadList[1].Split(':');
            if (countsplit[0] != "Count") return;
            // A non-numeric count throws FormatException out of the constructor.
            int count = Convert.ToInt32(countsplit[1]);
            // Requires the two header entries plus 41 fixed lines per emitter, so 2 emitters need
            // at least 84 entries. Colour lines are not part of this minimum.
            if (cnt < (count * 41) + 2) return;
            int earlierColorLines = 0;
            for (int i = 0; i < count; i++) //Each Emitter
            {
                // earlierColorLines counts the colour lines of earlier emitters. For example, the
                // second emitter after one with 2 colours starts at 41+1+2 = 44, and its first field
                // is at 45.
                int index = (i * 41) + 1 + earlierColorLines;
                index++; //Emitter:Name;
                // Split(':')[1] takes the text between the first and second colon of the line.
                string name = loadList[index].Split(':')[1];
                index++; //Image:
                string imageName = loadList[index].Split(':')[1];
                index++; //Pos: x;y;
                string pos = loadList[index].Split(':')[1];
                // Pos separates X and Y with a comma. Both are parsed with the invariant culture
                // to match how CreateOutput wrote them.
                double x = Convert.ToDouble(pos.Split(',')[0], CultureInfo.InvariantCulture);
                double y = Convert.ToDouble(pos.Split(',')[1], CultureInfo.InvariantCulture);
                index++; //Loop:
                bool loop = loadList[index].Split(':')[1] == "True";

                //Save it
                Emitter emitter = new Emitter(name, x, y, loop, imageName, folder, ref ImageList);

                //Emission
                index++; //Freq:
                // Frequency is assigned directly, not through SetEmissionFrequency, so the stored
                // interval stays as written instead of being inverted again.
                emitter.Frequency = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //MinMax:
                string minmax = loadList[index].Split(':')[1];
                // MinMax and Life each hold two integers separated by a semicolon.
                emitter.Min = Convert.ToInt32(minmax.Split(';')[0]);
                emitter.Max = Convert.ToInt32(minmax.Split(';')[1]);
                index++; //Life:
                string life = loadList[index].Split(':')[1];
                emitter.MinLife = Convert.ToInt32(life.Split(';')[0]);
                emitter.MaxLife = Convert.ToInt32(life.Split(';')[1]);
                index++; //VelocityMin:
                emitter.VelocityMin = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //VelocityMax:
                emitter.VelocityMax = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //AngleMin:
                emitter.AngleMin = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //AngleMax:
                emitter.AngleMax = Convert.ToInt32(loadList[index].Split(':')[1]);

                //Alpha
                index++; //AlphaMode:
                emitter.AlphaMode = loadList[index].Split(':')[1];
                index++; //AlphaMin:
                emitter.AlphaMin = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //AlphaMax:
                emitter.AlphaMax = Convert.ToInt32(loadList[index].Split(':')[1]); 
                index++; //AlphaStart
                emitter.AlphaStart = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //AlphaEnd
                emitter.AlphaEnd = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);

                //Shape
                index++; //Shape
                emitter.Shape = loadList[index].Split(':')[1];
                index++; //Radius
                emitter.Radius = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //ShapeLength
                emitter.ShapeLength = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //ShapeHeight
                emitter.ShapeHeight = Convert.ToInt32(loadList[index].Split(':')[1]);

                //Scale
                index++; //ScaleMode
                emitter.ScaleMode = loadList[index].Split(':')[1];
                index++; //ScaleMin
                emitter.ScaleMin = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //ScaleMax
                emitter.ScaleMax = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //ScaleStart
                emitter.ScaleStart = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //ScaleEnd
                emitter.ScaleEnd = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);

                //Movement
                index++; //MovementMode
                emitter.MovementMode = loadList[index].Split(':')[1];
                index++; //MovementFactor
                emitter.MovementFactor = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);

                //Rotation
                index++; //RotationMode
                emitter.RotationMode = loadList[index].Split(':')[1];
                index++; //RotationStartMin
                emitter.RotationStartMin = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //RotationStartMax
                emitter.RotationStartMax = Convert.ToInt32(loadList[index].Split(':')[1]);
                index++; //RotationVelMin
                emitter.RotationVelMin = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //RotationVelMax
                emitter.RotationVelMax = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);

                //Misc
                index++; //Shader
                emitter.Shader = loadList[index].Split(':')[1];
                index++; //Depth
                emitter.Depth = Convert.ToInt32(loadList[index].Split(':')[1]);

                //Colors
                index++; //ColorMode
                emitter.ColorMode = loadList[index].Split(':')[1];
                index++; //ColorCount
                int colorCount = Convert.ToInt32(loadList[index].Split(':')[1]);
                // A ColorCount of 0 reads no colour lines. Each colour line needs three
                // comma-separated integers from 0 to 255, or Color.FromArgb throws.
                for (int j = 0; j < colorCount; j++)
                {
                    index++; //Color
                    string color = loadList[index].Split(':')[1];
                    int r = Convert.ToInt32(color.Split(',')[0]);
                    int g = Convert.ToInt32(color.Split(',')[1]);
                    int b = Convert.ToInt32(color.Split(',')[2]);
                    Color c = Color.FromArgb(r, g, b);
                    emitter.Colors.Add(c);
                }
                // Added after the colour loop so the next emitter's start index skips these lines.
                earlierColorLines += colorCount;

                //Physics
                index++; //Gravity
                emitter.Gravity = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //WindMode
                emitter.WindMode = loadList[index].Split(':')[1];
                index++; //WindMin
                emitter.WindMin = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //WindMax
                emitter.WindMax = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);
                index++; //WindRate
                emitter.WindRate = Convert.ToDouble(loadList[index].Split(':')[1], CultureInfo.InvariantCulture);

                // Emitters are kept in file order, and ResetDepths later maps that order to depth.
                EmitterList.Add(emitter);
            }
        }

        public void ResetDepths()
        {
            // Depth becomes the list position, so the first emitter gets 0 and the last gets Count
            // - 1.
            for (int i = 0; i < EmitterList.Count; i++)
            {
                EmitterList[i].Depth = i;
            }
        }

        public string CreateOutput()
        {
            string output = Name + Environment.NewLine;
            output += "Count:" + EmitterList.Count + Environment.NewLine;

            // Appends each emitter's block after the header in list order, which produces the
            // layout the loading constructor expects.
            return EmitterList.Aggregate(output, (current, emitter) => current + emitter.CreateOutput());
        }

        public bool EmitterNameExists(string name)
        {
            // Uses an exact, case-sensitive comparison, and an empty list returns false.
            return EmitterList.Any(emitter => emitter.Name == name);
        }

    }
}
