/*
 * Drives the particle editor dialog through its designer controls, then checks three things: its
 * tree and panels, the emitter objects read by reflection, and the lines it writes for the
 * preview, which EngineDouble collects into Preview.Lines. Each UI test builds a ParticleEditorApp
 * and acts as a user would, with clicks, typed numbers, combo selections and modal dialogs
 * answered by Dialogs. It then asserts on what changed. Preview.Clear before an action limits
 * later checks to the lines that action produced. The last tests build EmitterSet straight from
 * text lines to check how it parses and writes a particle system.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace AGKSceneBuilder.Tests
{
    /// <summary>
    /// Each test builds its own ParticleEditorApp, whose Dispose also asserts that no dialog was
    /// left unanswered, so a stray message box fails the test that caused it.
    /// </summary>
    public class ParticleEditorTests
    {
        /// <summary>
        /// A saved particle system: the name, the count, then each emitter's lines.
        /// </summary>
        static readonly string[] TwoEmitters =
        {
            "Sparkler", "Count:2",
            "Emitter:core", "Image:glow.png", "Pos:5,-6", "Loop:True", "Freq:0.1", "MinMax:2;9", "Life:400;800",
            "VelocityMin:10", "VelocityMax:20", "AngleMin:15", "AngleMax:90", "AlphaMode:Linear", "AlphaMin:100",
            "AlphaMax:200", "AlphaStart:1", "AlphaEnd:0", "Shape:Radius", "Radius:40", "ShapeLength:200",
            "ShapeHeight:200", "ScaleMode:Constant", "ScaleMin:1", "ScaleMax:2", "ScaleStart:1", "ScaleEnd:1",
            "MovementMode:Linear", "MovementFactor:1", "RotationMode:None", "RotationStartMin:0",
            "RotationStartMax:359", "RotationVelMin:1", "RotationVelMax:1", "Shader:Additive", "Depth:0",
            "ColorMode:Linear", "ColorCount:2", "Color1:255,0,0", "Color2:0,0,255", "Gravity:2", "WindMode:None",
            "WindMin:1", "WindMax:3", "WindRate:0.5",
            "Emitter:trail", "Image:glow.png", "Pos:0,0", "Loop:False", "Freq:0.05", "MinMax:10;30", "Life:1000;1000",
            "VelocityMin:30", "VelocityMax:100", "AngleMin:0", "AngleMax:359", "AlphaMode:Linear", "AlphaMin:255",
            "AlphaMax:255", "AlphaStart:1", "AlphaEnd:0", "Shape:Point", "Radius:200", "ShapeLength:200",
            "ShapeHeight:200", "ScaleMode:Constant", "ScaleMin:1", "ScaleMax:1", "ScaleStart:1", "ScaleEnd:1",
            "MovementMode:Linear", "MovementFactor:1", "RotationMode:None", "RotationStartMin:0",
            "RotationStartMax:359", "RotationVelMin:1", "RotationVelMax:1", "Shader:None", "Depth:1",
            "ColorMode:None", "ColorCount:0", "Gravity:0", "WindMode:Varying", "WindMin:1", "WindMax:3",
            "WindRate:0.5"
        };

        /// <summary>
        /// The set is read as object because its type is reached only by reflection here; the
        /// helpers below read its fields by name.
        /// </summary>
        static object EmitterSet(ParticleEditorApp app) => app.Get<object>("_emitterSet");

        /// <summary>
        /// EmitterList is read as IList so items can be indexed without the emitter type; an index
        /// at or past its count throws ArgumentOutOfRangeException.
        /// </summary>
        static object Emitter(ParticleEditorApp app, int index) => Ui.Get<IList>(EmitterSet(app), "EmitterList")[index];

        /// <summary>
        /// Always reads from the emitter at index 0, whatever is selected;
        /// SelectingOrRemovingAnEmitterFillsThePanelWithItsOwnValues relies on this to show that
        /// edits made to emitter 1 left emitter 0 alone.
        /// </summary>
        static T Field<T>(ParticleEditorApp app, string name) => Ui.Get<T>(Emitter(app, 0), name);

        /// <summary>
        /// Flattens the tree into the root's text followed by its direct children's texts, e.g. {
        /// "Sparkler", "core", "trail" }; deeper nodes are not listed.
        /// </summary>
        static List<string> Tree(ParticleEditorApp app)
        {
            var root = app.Get<TreeView>("treeView1").Nodes[0];
            return new[] { root.Text }.Concat(root.Nodes.Cast<TreeNode>().Select(n => n.Text)).ToList();
        }

        static string WritePax(string folder, string name, IEnumerable<string> lines)
        {
            // Copies the image both saved emitters name into the target folder, overwriting any
            // earlier copy, so the .pax file has its image beside it.
            File.Copy(Path.Combine("media", "glow.png"), Path.Combine(folder, "glow.png"), true);
            var path = Path.Combine(folder, name + ".pax");
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void OpensWithOneUntitledEmitterSentToThePreview()
        {
            using (var app = new ParticleEditorApp())
            {
                // EngineDouble only pauses the preview process with a stop signal, so it has not
                // exited.
                Assert.False(app.Form.Agk.Process.HasExited);
                Assert.Equal(new[] { "Untitled Particle System", "untitled emitter" }, Tree(app));
                // Startup sends the whole set, name, count, then each emitter's lines; only the
                // first four are compared because the rest are the emitter's defaults.
                Assert.Equal(new[] { "EmitterSet:Untitled Particle System", "Count:1", "Emitter:untitled emitter", "Image:glow.png" }, app.Preview.Lines.Take(4));
            }
        }

        [Fact]
        public void SelectingAnEmitterFillsThePanelAndSectionButtonsShowAndHideTheirGroups()
        {
            using (var app = new ParticleEditorApp())
            {
                // SelectEmitter raises OnClick before changing SelectedNode, as a mouse click
                // would; 1000 and 100 are the values a new emitter holds.
                app.SelectEmitter(0);
                Assert.Equal("untitled emitter", app.Get<MetroLabel>("EmitterLabel").Text);
                Assert.Equal("glow.png", app.Get<MetroLabel>("ImageLabel").Text);
                Assert.Equal(1000, app.Get<NumericUpDown>("MinLifeUpDown").Value);
                Assert.Equal(100, app.Get<NumericUpDown>("VelocityMaxUpDown").Value);
                Assert.False(app.Get<Panel>("ImagePanel").Visible);

                app.Click("ParticlesButton");
                Assert.True(app.Get<Panel>("ImagePanel").Visible);
                app.Click("MovementButton");
                Assert.True(app.Get<Panel>("MovementPanel").Visible);
                // MovementLabel closes only its own section: the image panel, opened earlier,
                // stays visible.
                app.Click("MovementLabel");
                Assert.False(app.Get<Panel>("MovementPanel").Visible);
                Assert.True(app.Get<Panel>("ImagePanel").Visible);
                app.Click("RotationButton");
                Assert.True(app.Get<Panel>("RotationPanel").Visible);
                app.Click("ScaleButton");
                Assert.True(app.Get<Panel>("ScaleModePanel").Visible);
                app.Click("ColorLabel");
                Assert.True(app.Get<Panel>("ColorPanel").Visible);
                // A second click on ParticlesButton closes that section, hiding the colour panel
                // opened inside it along with the image panel.
                app.Click("ParticlesButton");
                Assert.False(app.Get<Panel>("ColorPanel").Visible);
                Assert.False(app.Get<Panel>("ImagePanel").Visible);

                app.Click("EmissionButton");
                Assert.True(app.Get<Panel>("ShapePanel").Visible);
                // Rectangle is a shape with a height, so choosing it shows ShapeHeightPanel while
                // the emission section is open.
                app.Get<MetroComboBox>("EmitterShapeComboBox").SelectedItem = "Rectangle";
                Assert.True(app.Get<Panel>("ShapeHeightPanel").Visible);
                // Closing the section hides the size panels too; reopening it through
                // EmissionLabel shows both again because Rectangle is still chosen.
                app.Click("EmissionButton");
                Assert.False(app.Get<Panel>("ShapeHeightPanel").Visible);
                Assert.False(app.Get<Panel>("ShapeLengthPanel").Visible);
                app.Click("EmissionLabel");
                Assert.True(app.Get<Panel>("ShapeHeightPanel").Visible);
                Assert.True(app.Get<Panel>("ShapeLengthPanel").Visible);
            }
        }

        [Fact]
        public void EmittersAreAddedRemovedDownToOneAndMovedWithTheirDepthsSent()
        {
            using (var app = new ParticleEditorApp())
            {
                // Clearing first means Received below matches only lines sent by the add.
                app.Preview.Clear();
                app.Click("AddEmitterButton");
                Assert.Equal(new[] { "Untitled Particle System", "untitled emitter", "untitled emitter1" }, Tree(app));
                // A new emitter gets the next free suffix, 1, and a depth equal to its index in
                // the list.
                Assert.True(app.Preview.Received("Emitter:untitled emitter1"));
                Assert.True(app.Preview.Received("Depth:1"));

                app.SelectEmitter(1);
                app.Preview.Clear();
                app.Click("MoveUpButton");
                Assert.Equal(new[] { "Untitled Particle System", "untitled emitter1", "untitled emitter" }, Tree(app));
                Assert.True(app.Preview.Received("Depth:untitled emitter|1"));
                // Exactly one depth line per emitter, in the new order, each as name|index, with
                // no other lines sent by the move.
                Assert.Equal(new[] { "Depth:untitled emitter1|0", "Depth:untitled emitter|1" }, app.Preview.Lines);
                // The tree ends in its first order, which holds when MoveUp on the first emitter
                // leaves the order as it is and MoveDown then swaps it back.
                app.Click("MoveUpButton");
                app.Click("MoveDownButton");
                Assert.Equal(new[] { "Untitled Particle System", "untitled emitter", "untitled emitter1" }, Tree(app));

                app.SelectEmitter(1);
                app.Click("RemoveEmitterButton");
                Assert.True(app.Preview.Received("Remove:untitled emitter1"));
                // With one emitter left, RemoveEmitterButton keeps it: the list still holds one
                // entry.
                app.Click("RemoveEmitterButton");
                Assert.Equal(new[] { "Untitled Particle System", "untitled emitter" }, Tree(app));
                Assert.Equal(1, Ui.Get<IList>(EmitterSet(app), "EmitterList").Count);
            }
        }

        [Fact]
        public void SelectingOrRemovingAnEmitterFillsThePanelWithItsOwnValues()
        {
            using (var app = new ParticleEditorApp())
            {
                app.Click("AddEmitterButton");
                app.SelectEmitter(1);
                // Ui.Type sets the text and runs the box's own validation, as leaving the box
                // does, so its value change handlers fire.
                Ui.Type(app.Get<NumericUpDown>("MinLifeUpDown"), "500");
                Ui.Type(app.Get<NumericUpDown>("MaxLifeUpDown"), "500");
                // Emitter 0 must show its own 1000, not the 500 typed for emitter 1, and its
                // fields must be untouched.
                app.SelectEmitter(0);
                Assert.Equal(1000, app.Get<NumericUpDown>("MinLifeUpDown").Value);
                Assert.Equal(new[] { 1000, 1000 }, new[] { Field<int>(app, "MinLife"), Field<int>(app, "MaxLife") });

                app.SelectEmitter(1);
                // After emitter 1 is removed, the panel is refilled from the remaining emitter's
                // values.
                app.Click("RemoveEmitterButton");
                Assert.Equal(1000, app.Get<NumericUpDown>("MinLifeUpDown").Value);
                Assert.Equal(new[] { 1000, 1000 }, new[] { Field<int>(app, "MinLife"), Field<int>(app, "MaxLife") });
            }
        }

        [Fact]
        public void EmittersAndTheSystemAreRenamed()
        {
            using (var app = new ParticleEditorApp())
            {
                app.SelectEmitter(0);
                // A text dialog answered with "spark" renames the selected emitter; the
                // double-click below does the same through the tree.
                using (new Dialogs(Dialogs.Type("spark")))
                    app.Click("EmitterLabel");
                var tree = app.Get<TreeView>("treeView1");
                using (new Dialogs(Dialogs.Type("flare")))
                    Ui.Raise(tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // Each rename sends EmitterRename:old|new; the second is waited for, and the
                // first, which came earlier, is then already collected.
                Assert.True(app.Preview.Received("EmitterRename:spark|flare"));
                Assert.Contains("EmitterRename:untitled emitter|spark", app.Preview.Lines);
                Assert.Equal("flare", Field<string>(app, "Name"));

                // NameLabel renames the system, which the tree root shows.
                using (new Dialogs(Dialogs.Type("Fireworks")))
                    app.Click("NameLabel");
                Assert.Equal(new[] { "Fireworks", "flare" }, Tree(app));
                // With the root selected, a double-click renames the system instead of an emitter.
                tree.SelectedNode = tree.Nodes[0];
                using (new Dialogs(Dialogs.Type("Bang")))
                    Ui.Raise(tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal("Bang", app.Get<MetroLabel>("NameLabel").Text);
                Assert.Equal("Bang", Ui.Get<string>(EmitterSet(app), "Name"));
            }
        }

        [Fact]
        public void PropertyEditsUpdateTheEmitterAndAreSent()
        {
            using (var app = new ParticleEditorApp())
            {
                app.SelectEmitter(0);
                app.Click("EmissionButton");
                app.Preview.Clear();
                Ui.Type(app.Get<NumericUpDown>("MaxLifeUpDown"), "2000");
                // The box value is sent and stored as its reciprocal: 4 becomes 0.25.
                Ui.Type(app.Get<NumericUpDown>("FrequencyUpDown"), "4");
                // Loop starts true on a new emitter; the click turns it off, which is sent as 0.
                app.Click("LoopButton");
                Ui.Type(app.Get<NumericUpDown>("MinEmissionUpDown"), "5");
                // Combo choices are sent and stored as the item text, e.g. Shape:untitled
                // emitter|Radius.
                app.Get<MetroComboBox>("EmitterShapeComboBox").SelectedItem = "Radius";
                Ui.Type(app.Get<NumericUpDown>("RadiusUpDown"), "50");
                app.Get<MetroComboBox>("MovementComboBox").SelectedItem = "Aimless";
                Ui.Type(app.Get<NumericUpDown>("VelocityMinUpDown"), "40");
                Ui.Type(app.Get<NumericUpDown>("AngleMaxUpDown"), "90");
                Ui.Type(app.Get<NumericUpDown>("GravityUpDown"), "2.5");
                app.Get<MetroComboBox>("WindComboBox").SelectedItem = "Varying";
                app.Get<MetroComboBox>("RotationComboBox").SelectedItem = "Constant";
                Ui.Type(app.Get<NumericUpDown>("AngularVelocityMaxUpDown"), "5.5");
                app.Get<MetroComboBox>("ScaleModeComboBox").SelectedItem = "Linear";
                Ui.Type(app.Get<NumericUpDown>("ScaleEndUpDown"), "2.5");
                app.Get<MetroComboBox>("AlphaModeComboBox").SelectedItem = "Constant";
                Ui.Type(app.Get<NumericUpDown>("AlphaStartUpDown"), "0.5");
                app.Get<MetroComboBox>("ShaderComboBox").SelectedItem = "Additive";
                // The reader thread collects lines on its own, so the test waits for the last one
                // before comparing the whole list.
                Assert.True(app.Preview.Received("Shader:untitled emitter|Additive"));
                // One line per edit, in the order of the edits, each as Property:emitter|value; a
                // combo change sends nothing beyond its own line.
                Assert.Equal(new[]
                {
                    "MaxLife:untitled emitter|2000", "Frequency:untitled emitter|0.25", "Loop:untitled emitter|0",
                    "Min:untitled emitter|5", "Shape:untitled emitter|Radius", "Radius:untitled emitter|50",
                    "MovementMode:untitled emitter|Aimless", "MinVel:untitled emitter|40", "MaxAngle:untitled emitter|90",
                    "Gravity:untitled emitter|2.5", "WindMode:untitled emitter|Varying", "RotationMode:untitled emitter|Constant",
                    "RotationVelMax:untitled emitter|5.5", "ScaleMode:untitled emitter|Linear", "ScaleEnd:untitled emitter|2.5",
                    "AlphaMode:untitled emitter|Constant", "AlphaStart:untitled emitter|0.5", "Shader:untitled emitter|Additive"
                }, app.Preview.Lines);
                Assert.Equal(2000, Field<int>(app, "MaxLife"));
                Assert.Equal(0.25, Field<double>(app, "Frequency"));
                Assert.False(Field<bool>(app, "Loop"));
                Assert.Equal(5, Field<int>(app, "Min"));
                Assert.Equal("Radius", Field<string>(app, "Shape"));
                Assert.Equal(2.5, Field<double>(app, "Gravity"));
                Assert.Equal(2.5, Field<double>(app, "ScaleEnd"));
                Assert.Equal("Additive", Field<string>(app, "Shader"));

                // The box does not keep 0.5 and shows 1; the emitter then stores 1/1 = 1.0, so the
                // reciprocal is taken of the box's own value.
                Ui.Type(app.Get<NumericUpDown>("FrequencyUpDown"), "0.5");
                Assert.Equal(1, app.Get<NumericUpDown>("FrequencyUpDown").Value);
                Assert.Equal(1.0, Field<double>(app, "Frequency"));
            }
        }

        [Fact]
        public void MinMaxPairsStayOrdered()
        {
            using (var app = new ParticleEditorApp())
            {
                app.SelectEmitter(0);
                // Setting Value directly also fires the change handlers, without the text
                // validation Ui.Type runs.
                app.Get<NumericUpDown>("MinLifeUpDown").Value = 3000;
                app.Get<NumericUpDown>("MaxLifeUpDown").Value = 500;
                app.Get<NumericUpDown>("VelocityMinUpDown").Value = 150;
                app.Get<NumericUpDown>("AngleMaxUpDown").Value = 10;
                app.Get<NumericUpDown>("AngleMinUpDown").Value = 20;
                app.Get<NumericUpDown>("AlphaMaxUpDown").Value = 100;
                app.Get<NumericUpDown>("WindMinUpDown").Value = 5;
                // Values that would cross their partners leave each pair ordered: MinLife 3000
                // against MaxLife 1000, and MaxLife 500 against MinLife 1000, both leave 1000.
                Assert.Equal(1000, Field<int>(app, "MinLife"));
                Assert.Equal(1000, Field<int>(app, "MaxLife"));
                // VelocityMin 150 above the maximum of 100 is stored as 100.
                Assert.Equal(100.0, Field<double>(app, "VelocityMin"));
                Assert.Equal(10, Field<int>(app, "AngleMin"));
                Assert.Equal(255, Field<int>(app, "AlphaMax"));
                Assert.Equal(3.0, Field<double>(app, "WindMin"));
            }
        }

        [Fact]
        public void ColourModesKeepTheirColourCounts()
        {
            using (var app = new ParticleEditorApp())
            {
                app.SelectEmitter(0);
                app.Click("ParticlesButton");
                app.Click("ColorButton");
                // The list is read once by reference, so the later asserts depend on the emitter
                // changing this same list instead of replacing it.
                var colors = Field<List<Color>>(app, "Colors");
                var mode = app.Get<MetroComboBox>("ColorModeComboBox");
                // Constant mode holds exactly one colour.
                mode.SelectedItem = "Constant";
                Assert.Single(colors);
                Assert.Equal("Constant", Field<string>(app, "ColorMode"));
                // Adding a second colour switches the mode to Linear, and removing back to one
                // shows Constant again.
                app.Click("ColorListAddButton");
                Assert.Equal(2, colors.Count);
                Assert.Equal("Linear", Field<string>(app, "ColorMode"));
                app.Click("ColorListRemoveButton");
                Assert.Single(colors);
                Assert.Equal("Constant", mode.Text);
                // Removing the last colour leaves the mode None.
                app.Click("ColorListRemoveButton");
                Assert.Empty(colors);
                Assert.Equal("None", Field<string>(app, "ColorMode"));
                // Choosing a mode resizes the list to fit it: Linear fills two colours, None
                // empties it, Constant gives one white.
                mode.SelectedItem = "Linear";
                Assert.Equal(2, colors.Count);
                mode.SelectedItem = "None";
                Assert.Empty(colors);
                mode.SelectedItem = "Constant";
                Assert.Equal(new[] { Color.White }, colors);

                // Swatches are named by position from 1, so "Color:1" is the only colour.
                var swatch = Ui.All(app.Get<FlowLayoutPanel>("ColorFlowLayoutPanel")).Single(c => c.Name == "Color:1");
                // PickColor sets the last panel of the colour dialog and presses OK, as picking a
                // colour does.
                using (new Dialogs(Dialogs.PickColor(Color.FromArgb(10, 20, 30))))
                    Ui.Raise(swatch, "OnClick", EventArgs.Empty);
                // Compared by ToArgb because Color equality also compares how a colour was made,
                // not just its channels.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), colors[0].ToArgb());
                // The preview gets the new colour as r,g,b.
                Assert.True(app.Preview.Received("ColorAdd:untitled emitter|10,20,30"));
            }
        }

        [Fact]
        public void ChangeImageCopiesItToMediaAndTellsThePreview()
        {
            // Ui.TempFolder gives a fresh folder under the system temp path; the next test run
            // deletes it.
            var folder = Ui.TempFolder();
            var star = Ui.SavePng(folder, "teststar.png", 16, 16);
            try
            {
                using (var app = new ParticleEditorApp())
                {
                    app.SelectEmitter(0);
                    app.Click("ParticlesButton");
                    // Choose types the full path into the file dialog's name box and retries Open
                    // until the dialog takes it.
                    using (new Dialogs(Dialogs.Choose(star)))
                        app.Click("ImageButton");
                    Assert.Equal("teststar.png", app.Get<MetroLabel>("ImageLabel").Text);
                    Assert.Equal("teststar.png", Field<string>(app, "ImageName"));
                    // The chosen image is copied into the media folder beside the test; the
                    // finally block removes that copy.
                    Assert.True(File.Exists(Path.Combine("media", "teststar.png")));
                    Assert.True(app.Preview.Received("ImageChange:untitled emitter|teststar.png"));
                }
            }
            finally
            {
                File.Delete(Path.Combine("media", "teststar.png"));
            }
        }

        [Fact]
        public void SetOffsetTakesThePreviewsNewOffset()
        {
            using (var app = new ParticleEditorApp())
            {
                app.SelectEmitter(0);
                app.Click("EmissionButton");
                // button1 asks the preview for the emitter's current offset.
                app.Click("button1");
                Assert.True(app.Preview.Received("GetNewOffset:untitled emitter"));
                // The preview writes its numbers with a point, whatever the editor's culture.
                Ui.InCulture("de-DE", () =>
                {
                    // The answer is written with a point while the thread culture is German, where
                    // a comma is the decimal sign; the wait stays inside InCulture so the culture
                    // still holds while the form handles the answer.
                    app.Preview.Answer("NewOffset:12.6|-3.2");
                    Assert.True(Ui.WaitUntil(() => app.Get<MetroLabel>("xOffsetValueLabel").Text == "13"));
                });
                // The labels round, 12.6 to 13 and -3.2 to -3, while the fields keep the exact
                // values.
                Assert.Equal("-3", app.Get<MetroLabel>("yOffsetValueLabel").Text);
                Assert.Equal(12.6, Field<double>(app, "X"));
                Assert.Equal(-3.2, Field<double>(app, "Y"));
            }
        }

        [Fact]
        public void OpenLoadsAParticleSystemAndSendsItAndCancelLeavesEditsWorking()
        {
            // The file is written to a temp folder, so the shared media folder is not touched.
            var path = WritePax(Ui.TempFolder(), "Sparkler", TwoEmitters);
            using (var app = new ParticleEditorApp())
            {
                // Cancel on the open dialog must leave the form working: the shader edit below is
                // still sent.
                using (new Dialogs(Dialogs.Press("Cancel")))
                    app.Click("openToolStripMenuItem");
                app.SelectEmitter(0);
                app.Preview.Clear();
                app.Get<MetroComboBox>("ShaderComboBox").SelectedItem = "Additive";
                Assert.True(app.Preview.Received("Shader:untitled emitter|Additive"));

                // Opening replaces the system: the tree shows the file's emitters and the first,
                // core, fills the panel, e.g. MinLife 400 from Life:400;800.
                using (new Dialogs(Dialogs.Choose(path)))
                    app.Click("openToolStripMenuItem");
                Assert.Equal(new[] { "Sparkler", "core", "trail" }, Tree(app));
                Assert.Equal("Sparkler", app.Get<MetroLabel>("NameLabel").Text);
                Assert.True(app.Preview.Received("EmitterSet:Sparkler"));
                Assert.Equal("core", app.Get<MetroLabel>("EmitterLabel").Text);
                Assert.Equal(40, app.Get<NumericUpDown>("RadiusUpDown").Value);
                Assert.Equal(400, Field<int>(app, "MinLife"));
            }
        }

        [Fact]
        public void ClearSettingsSavesFirstToMediaThenStartsAFreshSystem()
        {
            var saved = Path.Combine("media", "Cleared.pax");
            var glow = Path.Combine("media", "glow.png");
            File.Delete(saved);
            try
            {
                using (var app = new ParticleEditorApp())
                {
                    using (new Dialogs(Dialogs.Type("Cleared")))
                        app.Click("NameLabel");
                    app.Click("AddEmitterButton");
                    // An old timestamp on glow.png lets the later check tell whether saving copied
                    // the image again.
                    File.SetLastWriteTime(glow, new DateTime(2000, 1, 1));
                    // Three dialogs are answered in turn; Unanswered of 0 proves all three showed.
                    using (var dialogs = new Dialogs(Dialogs.Press("Yes"), Dialogs.Press("Yes"), Dialogs.Press("OK")))
                    {
                        app.Click("newToolStripMenuItem");
                        Assert.Equal(0, dialogs.Unanswered);
                    }
                    Assert.False(app.Form.IsDisposed);
                    // The save is named after the system and counts both emitters.
                    Assert.StartsWith("Cleared" + Environment.NewLine + "Count:2", File.ReadAllText(saved));
                    // The image was rewritten within the last minute, so saving copied it into
                    // media again.
                    Assert.True(File.GetLastWriteTime(glow) > DateTime.Now.AddMinutes(-1));
                    Assert.Equal(new[] { "Untitled Particle System", "untitled emitter" }, Tree(app));
                    Assert.True(app.Preview.Received("EmitterSet:Untitled Particle System"));

                    // This time two dialogs answered Yes then No; the form must keep sending edits
                    // afterwards.
                    using (var dialogs = new Dialogs(Dialogs.Press("Yes"), Dialogs.Press("No")))
                    {
                        app.Click("newToolStripMenuItem");
                        Assert.Equal(0, dialogs.Unanswered);
                    }
                    app.SelectEmitter(0);
                    app.Preview.Clear();
                    app.Get<MetroComboBox>("ShaderComboBox").SelectedItem = "Additive";
                    Assert.True(app.Preview.Received("Shader:untitled emitter|Additive"));
                }
            }
            finally
            {
                File.Delete(saved);
            }
        }

        [Fact]
        public void SaveAndExitWritesTheSystemToMediaAndCloses()
        {
            var saved = Path.Combine("media", "Saved System.pax");
            File.Delete(saved);
            try
            {
                using (var app = new ParticleEditorApp())
                {
                    using (new Dialogs(Dialogs.Type("Saved System")))
                        app.Click("NameLabel");
                    // A file that cannot be written shows its error, and the dialog stays open.
                    Directory.CreateDirectory(saved);
                    // A folder at the save path makes writing fail; the error is dismissed with OK
                    // and the form stays open.
                    using (var dialogs = new Dialogs(Dialogs.Press("OK")))
                    {
                        app.Click("saveToolStripMenuItem");
                        Assert.Equal(0, dialogs.Unanswered);
                    }
                    Assert.False(app.Form.IsDisposed);
                    Directory.Delete(saved);

                    using (var dialogs = new Dialogs(Dialogs.Press("OK")))
                    {
                        // Once the folder is gone, one message answered with OK is shown and the
                        // form closes.
                        app.Click("saveToolStripMenuItem");
                        Assert.Equal(0, dialogs.Unanswered);
                    }
                    Assert.True(app.Form.IsDisposed);
                    var lines = File.ReadAllLines(saved);
                    Assert.Equal(new[] { "Saved System", "Count:1", "Emitter:untitled emitter" }, lines.Take(3));
                }
            }
            finally
            {
                // Cleans up whichever was left, the folder or the saved file.
                if (Directory.Exists(saved)) Directory.Delete(saved);
                File.Delete(saved);
            }
        }

        [Fact]
        public void ExitClosesTheDialog()
        {
            using (var app = new ParticleEditorApp())
            {
                app.Click("exitToolStripMenuItem");
                // Exit disposes the form; ParticleEditorApp.Dispose then skips Close but still
                // disposes it.
                Assert.True(app.Form.IsDisposed);
            }
        }

        static object LoadSet(IEnumerable<string> lines)
        {
            // The type is looked up by name in the editor's assembly and built from a list of
            // lines and the media folder path ending in a separator.
            var type = typeof(PaxEditor.Agk).Assembly.GetType("PaxEditor.EmitterSet");
            try
            {
                return Activator.CreateInstance(type, lines.ToList(), "media" + Path.DirectorySeparatorChar);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // Unwraps the constructor's exception so Assert.Throws sees its real type, e.g.
                // FormatException.
                throw ex.InnerException;
            }
        }

        static string[] Output(object set)
        {
            // CreateOutput's text is split on the platform newline, dropping empty entries such as
            // one after a final newline.
            return ((string)Ui.Call(set, "CreateOutput")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EmitterSetRoundTripsThroughItsOutput()
        {
            var set = LoadSet(TwoEmitters);
            // Output reproduces the input line for line, and reading that output back gives the
            // same lines again.
            Assert.Equal(TwoEmitters, Output(set));
            Assert.Equal(TwoEmitters, Output(LoadSet(Output(set))));
            // A file saved under a culture with a decimal comma reads back the same.
            Ui.InCulture("de-DE", () => Assert.Equal(TwoEmitters, Output(LoadSet(Output(LoadSet(TwoEmitters))))));
            // The second emitter keeps its own name and WindMode after loading.
            var trail = Ui.Get<IList>(set, "EmitterList")[1];
            Assert.Equal("trail", Ui.Get<string>(trail, "Name"));
            Assert.Equal("Varying", Ui.Get<string>(trail, "WindMode"));
        }

        [Fact]
        public void EmitterSetIgnoresAMissingOrShortCountAndRejectsABadField()
        {
            // No lines give the default name and no emitters.
            Assert.Equal(new[] { "Untitled Particle System", "Count:0" }, Output(LoadSet(new string[0])));
            // An emitter without a Count line, a Number line in place of Count, and a Count of 3
            // over the 50 lines that hold only core and part of trail all load no emitters.
            Assert.Equal(new[] { "Sparkler", "Count:0" }, Output(LoadSet(new[] { "Sparkler", "Emitter:core" })));
            Assert.Equal(new[] { "Sparkler", "Count:0" }, Output(LoadSet(new[] { "Sparkler", "Number:2" })));
            Assert.Equal(new[] { "Sparkler", "Count:0" }, Output(LoadSet(TwoEmitters.Take(50).Select((l, i) => i == 1 ? "Count:3" : l))));
            // A Life value that is not a number throws FormatException instead of being skipped.
            Assert.Throws<FormatException>(() => LoadSet(TwoEmitters.Select(l => l == "Life:400;800" ? "Life:long;800" : l)));
        }
    }
}
