/*
 * Handles the two-way link between the editor form and the Agk particle preview, and manages the
 * emitter property panels and the particle-system files. Edits in the panels change the emitter at
 * _emitterSet.EmitterList[_emitterSet.SelectedIndex]. CommAddColorList then queues text lines such
 * as "ColorList:" and "ColorAdd:" in Agk.CommList for Agk.CommSend. HandleComm reads "base:value"
 * lines from that same list and empties it afterwards. The collapsible sections use their label
 * text ("-Name" when open, "+Name" when closed) as their only open/closed state. Open and New set
 * _loading for the whole reload, and each ends by rebuilding the tree view and sending the full
 * output to Agk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Globalization;
using MetroFramework.Forms;
namespace PaxEditor
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Splits each entry at ':' and keeps only the first two pieces, so "a:b:c" gives the value
        /// "b". Only "NewOffset" with an "x|y" value is acted on, parsed with the invariant
        /// culture. For example, "NewOffset:12.6|-3.2" sets the selected emitter to X=12.6, Y=-3.2
        /// and shows "13" and "-3" in the labels. Entries without ':' or with an empty part are
        /// skipped.
        /// </summary>
        public void HandleComm()
        {
            foreach (var comm in Agk.CommList)
            {
                if (comm.Contains(":"))
                {
                    var commbase = comm.Split(':')[0];
                    var commvalue = comm.Split(':')[1];
                    if (!string.IsNullOrEmpty(commbase) && !string.IsNullOrEmpty(commvalue))
                    {
                        switch (commbase)
                        {
                            case "NewOffset":
                                    if (commvalue.Contains("|"))
                                    {
                                        var xstring = commvalue.Split('|')[0];
                                        var ystring = commvalue.Split('|')[1];
                                        if (!string.IsNullOrEmpty(xstring) && !string.IsNullOrEmpty(ystring))
                                        {
                                            _emitterSet.EmitterList[_emitterSet.SelectedIndex].X = Convert.ToDouble(xstring, CultureInfo.InvariantCulture);
                                            _emitterSet.EmitterList[_emitterSet.SelectedIndex].Y = Convert.ToDouble(ystring, CultureInfo.InvariantCulture);
                                            xOffsetValueLabel.Text = (Math.Round(Convert.ToDouble(xstring, CultureInfo.InvariantCulture),0)).ToString("G", CultureInfo.InvariantCulture);
                                            yOffsetValueLabel.Text = (Math.Round(Convert.ToDouble(ystring, CultureInfo.InvariantCulture), 0)).ToString("G", CultureInfo.InvariantCulture);
                                            // After each accepted offset the hidden flow label is
                                            // emptied and shrunk to a 2-pixel strip.
                                            HiddenFlowLabel.Text = "";
                                            HiddenFlowLabel.Height = 2;
                                        }
                                    }
                                    break;
                        }
                    }
                }
            }
            // The list is cleared only after the loop, because changing it inside the foreach
            // would throw. Every entry is dropped, handled or not.
            Agk.CommList.Clear();
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Kills the Agk preview process and then every process named "pax", so no player keeps
            // running after the editor closes.
            if (Agk!=null)
                Agk.Process.Kill();
            foreach (var p in Process.GetProcessesByName("pax"))
            {
                p.Kill(); 
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Measures the text as one line and estimates the wrapped height by taking away the
        /// control width once per extra line. For example, text 250 px wide and 15 px high in a 100
        /// px control goes 250→150→50, which gives three lines and a height of 45.
        /// </summary>
        private static void FitControlToText(Control tb)
        {
            var proposedSize = TextRenderer.MeasureText(tb.Text, tb.Font);
            var lineHeight = proposedSize.Height;
            var width = proposedSize.Width;
            var height = proposedSize.Height;
            while (width > tb.Width)
            {
                width -= tb.Width;
                height += lineHeight;
            }
            tb.Height = height;
        }


        /// <summary>
        /// Queues a header "ColorList:name|count" and then one "ColorAdd:name|R,G,B" per color, in
        /// list order; two colors give three entries. Alpha is not sent. Sending is left to the
        /// caller, as Color_Clicked does with Agk.CommSend.
        /// </summary>
        void CommAddColorList()
        {
            Agk.CommList.Add("ColorList:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count);
            foreach (Color c in _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors)
            {
                var comm = "ColorAdd:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + c.R + "," + c.G + "," + c.B;
                Agk.CommList.Add(comm);
            }
        }

        /// <summary>
        /// Rows are numbered from the current row count plus one, so they are 1-based and named
        /// "ColorPanel1", "ColorPanel2", and so on. The swatch's Name "Color:n" is what
        /// Color_Clicked parses to find Colors[n-1].
        /// </summary>
        void CreateColorControl(Color col)
        {
            var colorControlPanel = new Panel { Width = 232, Height = 24 };
            var colorLabel = new Label();
            var i = ColorFlowLayoutPanel.Controls.Count + 1;
            colorLabel.Text = "Color:" + i;
            colorLabel.Location = new Point(0, 4);
            colorControlPanel.Controls.Add(colorLabel);

            var colorPanel = new Panel();
            colorPanel.Width = 85;
            colorPanel.Height = 32;
            colorPanel.Location = new Point(144, 0);
            colorPanel.BackColor = col;
            colorPanel.Name = colorLabel.Text;
            colorPanel.Click += Color_Clicked;
            colorControlPanel.Name = "ColorPanel" +i;
            colorControlPanel.Controls.Add(colorPanel);
            ColorFlowLayoutPanel.Controls.Add(colorControlPanel);
            // Each row gets 34 px, so the list height follows the row count.
            ColorFlowLayoutPanel.Height = ColorFlowLayoutPanel.Controls.Count*34;
            ShowFlowControlTag("ColorList", true);
        }

        /// <summary>
        /// Removes only the last row, found by the name "ColorPanel" plus the current count. This
        /// depends on CreateColorControl numbering rows in order and on rows being removed only
        /// from the end.
        /// </summary>
        void RemoveColorControl()
        {
            var c = ColorFlowLayoutPanel.Controls["ColorPanel" + (ColorFlowLayoutPanel.Controls.Count)];
            var cList = new List<Control>();
            GetAllControls(c, ref cList);
            foreach (Control cControl in cList)
            {
                cControl.Dispose(); 
            }
            // Disposing the row takes it out of ColorFlowLayoutPanel.Controls, so the count used
            // for the new height already excludes it.
            c.Dispose();
            ColorFlowLayoutPanel.Height = ColorFlowLayoutPanel.Controls.Count * 34;
        }

        /// <summary>
        /// Reads n from a sender named "Color:n". Without ':' the index stays -1 and nothing
        /// happens. The 1-based n maps to Colors[n-1].
        /// </summary>
        void Color_Clicked(object sender, EventArgs e)
        {
            int index=-1;
            var namestr = ((Panel)sender).Name;
            var names = namestr.Split(':');
            if (names.Count() > 1)
            {
                index = Convert.ToInt32(names[1]);
            }
            if (index > 0)
            {
                var colorBox = new ColorDialog();
                if (colorBox.ShowDialog()==DialogResult.OK)
                {
                    ((Panel)sender).BackColor = colorBox.Color;
                    _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors[index-1] = colorBox.Color;
                    // After a change, the whole color list is sent again, header and every color,
                    // not just the edited entry.
                    CommAddColorList();
                    Agk.CommSend();
                }
            }
        }
        
        /// <summary>
        /// Acts only while AlphaPanel is visible. "None" hides both sub-panels, "Constant" shows
        /// min/max, and "Linear" adds start/end. Any other text leaves them as they are.
        /// </summary>
        void UpdateAlphaPanels()
        {
            if (AlphaPanel.Visible)
            {
                switch (AlphaModeComboBox.Text)
                {
                    case "None":
                        AlphaMinMaxPanel.Visible = false;
                        AlphaStartEndPanel.Visible = false;
                        break;
                    case "Constant":
                        AlphaMinMaxPanel.Visible = true;
                        AlphaStartEndPanel.Visible = false;
                        break;
                    case "Linear":
                        AlphaMinMaxPanel.Visible = true;
                        AlphaStartEndPanel.Visible = true;
                        break;
                }
            }
        }
        /// <summary>
        /// The label text holds the state: "-Emission" means open, so toggle is true when the
        /// section is currently closed.
        /// </summary>
        void ToggleEmission()
        {
            var toggle = !(EmissionLabel.Text == "-Emission");
            ShowFlowControlTag("Emission", toggle);
            if (!toggle)
            {
                // Closing hides all three shape sub-panels whatever shape is chosen.
                ShowFlowControlTag("Radius", false);
                    ShowFlowControlTag("ShapeLength", false);
                    ShowFlowControlTag("ShapeHeight", false);
                EmissionLabel.Text = "+Emission";
                EmissionButton.Text = "+";
            }
            else
            {
                EmissionLabel.Text = "-Emission";
                EmissionButton.Text = "-";
                // Opening shows only the fields the chosen shape uses: Radius for "Radius", length
                // for "Line", and length plus height for "Rectangle".
                switch (EmitterShapeComboBox.Text)
                {
                    case "Point":
                        ShowFlowControlTag("Radius", false);
                        ShowFlowControlTag("ShapeLength", false);
                        ShowFlowControlTag("ShapeHeight", false);
                        break;
                    case "Radius":
                        ShowFlowControlTag("Radius", true);
                        ShowFlowControlTag("ShapeLength", false);
                        ShowFlowControlTag("ShapeHeight", false);
                        break;
                    case "Line":
                        ShowFlowControlTag("Radius", false);
                        ShowFlowControlTag("ShapeLength", true);
                        ShowFlowControlTag("ShapeHeight", false);
                        break;
                    case "Rectangle":
                        ShowFlowControlTag("Radius", false);
                        ShowFlowControlTag("ShapeLength", true);
                        ShowFlowControlTag("ShapeHeight", true);
                        break;
                }
                if (_continuous)
                {
                    FrequencyPanel.Visible = true;
                    MinMaxEmissionPanel.Visible = false;
                    // The box shows the reciprocal of the stored Frequency; a stored 0.05 shows as
                    // 20.
                    FrequencyUpDown.Text = (1d / _emitterSet.EmitterList[_emitterSet.SelectedIndex].Frequency).ToString("G", CultureInfo.InvariantCulture);
                }
                else
                {
                    FrequencyPanel.Visible = false;
                    MinMaxEmissionPanel.Visible = true;
                    MinEmissionUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Min;
                    MaxEmissionUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Max;
                }
            }
        }

        /// <summary>
        /// Each child section is shown only when Particles is opening and that child's own label
        /// says it is open. This way each child keeps its open/closed state while the parent is
        /// collapsed.
        /// </summary>
        void ToggleParticles()
        {
            var toggle = ParticleLabel.Text != "-Particles";
            ShowFlowControlTag("Particles", toggle);
            ShowFlowControlTag("Movement", (toggle && MovementLabel.Text == "-Movement"));
            ShowFlowControlTag("Color", (toggle && ColorLabel.Text == "-Color"));
            ShowFlowControlTag("Scale", (toggle && ScaleLabel.Text == "-Scale"));
            if (!toggle)
            {
                ParticleLabel.Text = "+Particles";
                ParticlesButton.Text = "+";
            }
            else
            {
                ParticleLabel.Text = "-Particles";
                ParticlesButton.Text = "-";
                if (MovementLabel.Text == "-Movement")
                {
                    UpdateMovementPanels();
                }
                if (ColorPanel.Visible)
                {
                    // The color list appears only when the selected emitter has at least one
                    // color.
                    ShowFlowControlTag("ColorList", (_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count > 0));
                }
                UpdateAlphaPanels();
            }
        }

        void ToggleScale()
        {
            // Flips the visibility first; the label and button then read the new
            // ScalePanel.Visible value.
            ShowFlowControlTag("Scale", !ScalePanel.Visible);
            ScaleLabel.Text = ScalePanel.Visible ? "-Scale" : "+Scale";
            ScaleButton.Text = ScalePanel.Visible ? "-" : "+";
            if (ScaleModePanel.Visible)
            {
                switch (ScaleModeComboBox.Text)
                {
                    case "Constant":
                        ScalePanel.Visible = true;
                        ScaleStartEndPanel.Visible = false;
                        break;
                    case "Linear":
                        ScalePanel.Visible = true;
                        ScaleStartEndPanel.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Flips the Movement section from its label text and then updates the movement sub-panels.
        /// </summary>
        void ToggleMovement()
        {
            var toggle = !(MovementLabel.Text == "-Movement");
            ShowFlowControlTag("Movement", toggle);
            MovementLabel.Text = toggle ? "-Movement" : "+Movement";
            MovementButton.Text = toggle ? "-" : "+";
            UpdateMovementPanels();

            // The wind sub-panels are set from WindComboBox on every toggle, open or closed.
            // "None" hides both, "Constant" shows min/max, and "Varying" adds the rate panel.
            switch (WindComboBox.Text)
            {
                case "None":
                    WindMinMaxPanel.Visible = false;
                    WindRatePanel.Visible = false;
                    break;
                case "Constant":
                    WindMinMaxPanel.Visible = true;
                    WindRatePanel.Visible = false;
                    break;
                case "Varying":
                    WindMinMaxPanel.Visible = true;
                    WindRatePanel.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Like ToggleParticles, the color list opens only with the section and only if the emitter
        /// has at least one color.
        /// </summary>
        void ToggleColor()
        {
            var toggle = !(ColorLabel.Text == "-Color");
            ShowFlowControlTag("Color", toggle);
            ShowFlowControlTag("ColorList", (toggle && _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count > 0));
            ColorLabel.Text = toggle ? "-Color" : "+Color";
            ColorButton.Text = toggle ? "-" : "+";
        }

        /// <summary>
        /// The panel is 157 px when the picture box is 128 high and changes by the same amount as
        /// the box, down to a floor of 44. A 64-px box gives 93; a 10-px box gives 39, which is
        /// raised to 44.
        /// </summary>
        private void ResetImagePanelSize()
        {
            var difference = 128 - ImagePictureBox.Height;
            ImagePanel.Height = 157-difference;
            if (ImagePanel.Height < 44) ImagePanel.Height = 44;
        }

        /// <summary>
        /// An image under 128 px on both sides keeps its size and the box fits it exactly.
        /// Otherwise the box becomes 128 square plus a 2-px margin, and the image is scaled by its
        /// longer side.
        /// </summary>
        private static void FitImageIntoPicturebox(PictureBox pBox)
        {
            var wasSmaller = pBox.Image.Width < 128 && pBox.Image.Height < 128;
            if (wasSmaller)
            {
                pBox.Width = pBox.Image.Width;
                pBox.Height = pBox.Image.Height;
            }
            else //its bigger
            {
                pBox.Width = 128;
                pBox.Height = 128;

                var horz = pBox.Image.Width >= pBox.Image.Height;
                double delta;
                if (horz)
                {
                    // delta is computed before the +2, so it uses 128. A 512×256 image gives 0.25
                    // and becomes 128×64; a 100×200 image gives 0.64 and becomes 64×128.
                    delta = pBox.Width * 1.0 / (pBox.Image.Width * 1.0);
                }
                else
                {
                    delta = pBox.Height * 1.0 / (pBox.Image.Height * 1.0);
                }
                var newsize = new Size((int)(pBox.Image.Width * delta), (int)(pBox.Image.Height * delta));
                pBox.Width += 2;
                pBox.Height += 2;
                // The box's image is replaced by the new resized bitmap.
                pBox.Image = ResizeImage(pBox.Image, newsize.Width, newsize.Height);
            }
        }

       

                /// <summary>
                /// Draws the whole source into a new bitmap of the given size and copies its DPI.
                /// SourceCopy overwrites pixels instead of blending them. TileFlipXY mirrors edge
                /// pixels when sampling past the border, which avoids dark fringes at the edges.
                /// The caller owns the returned bitmap.
                /// </summary>
                public static Bitmap ResizeImage(Image image, int width, int height)
        {
            Rectangle destRect = new Rectangle(0, 0, width, height);
            Bitmap destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (Graphics graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (System.Drawing.Imaging.ImageAttributes wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }
        #region agkwindow
        /// <summary>
        /// Any resize of the host panel repositions the embedded Agk window.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            ResizeAgkWindow();
        }

        private void ResizeAgkWindow()
        {
            UpdateAgkWindow();
            // After the move, the Agk window is brought to the foreground.
            SetForegroundWindow(Agk.WindowHandle);
        }

        void UpdateAgkWindow()
        {
            // Places the Agk window at 0,0, covering all of splitContainer1.Panel2. The false
            // argument asks for no repaint.
            MoveWindow(Agk.WindowHandle, 0, 0, splitContainer1.Panel2.Width, splitContainer1.Panel2.Height, false);
        }
        #endregion
        /// <summary>
        /// Swaps the two entries in place and returns the same list, so the call can be chained.
        /// Both indices must be in range.
        /// </summary>
        private static IList<T> Swap<T>(IList<T> list, int indexA, int indexB)
        {
            var tmp = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = tmp;
            return list;
        }


        /// <summary>
        /// Writes the effect to media\&lt;scene name&gt;.pax. Images are written only when no file
        /// of that name already exists, so existing images are never replaced, and a failure on one
        /// image does not stop the rest. The form closes after saving; a failed write shows its
        /// error and leaves the form open.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The output is built before the try, so an error from CreateOutput is not caught by
            // this handler.
            var val=_emitterSet.CreateOutput();
            try
            {
                // The path is relative to the working directory's "media" folder and is named
                // after the scene label.
                var fileName = Path.Combine("media", NameLabel.Text + ".pax");
                if (File.Exists(fileName))
                {
                    if (MessageBox.Show("Overwrite existing particle system?", "Warning", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                }
                using (var outfile = new StreamWriter(fileName))
                {
                    outfile.WriteLine(val);
                }
                // Each ImageList key is used as the image's file name inside "media".
                foreach (var image in ImageList)
                {
                    try
                    {
                        var imageFileName = Path.Combine("media", image.Key);
                        if (!File.Exists(imageFileName))
                        {
                            image.Value.Save(Path.Combine("media", image.Key));
                        }
                    }
                    catch
                    {
                    }
                }
                MessageBox.Show("Saved Ok!");
                Close();
            }
            catch (Exception error)
            {
                MessageBox.Show("Error saving particle system: " + error.Message);
            }
        }

        /// <summary>
        /// Reads the chosen .pax file line by line and rebuilds the editor only if the file has at
        /// least one line.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.Filter = "pax files (*.pax)|*.pax";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                if (!File.Exists(fileDialog.FileName))
                    return;
                // _loading stays true for the whole load and is cleared after the catch, so it is
                // reset on failure too.
                _loading = true;
                var list = new List<string>();
                using (StreamReader inFile = new StreamReader(fileDialog.FileName))
                {

                    string tmp;
                    while ((tmp = inFile.ReadLine()) != null)
                    {
                        list.Add(tmp);
                    }
                }
                if (list.Count > 0)
                {
                    // The set is built from the file lines plus the file's folder, given with a
                    // trailing separator.
                    _emitterSet = new EmitterSet(list, new FileInfo(fileDialog.FileName).DirectoryName + Path.DirectorySeparatorChar);
                    ImageList = _emitterSet.ImageList;
                    NameLabel.Text = _emitterSet.Name;
                    treeView1.Nodes.Clear();
                    treeView1.Nodes.Add(_emitterSet.Name);
                    // SelectedIndex is set to 0 and the layout is refreshed on every pass, so the
                    // panels always end on the first emitter.
                    foreach (var emitter in _emitterSet.EmitterList)
                    {
                        treeView1.Nodes[0].Nodes.Add(emitter.Name);
                        _emitterSet.SelectedIndex = 0;
                        ShowEmitterFlowLayout();
                    }

                    // Agk receives the whole set only after the tree has been rebuilt.
                    Agk.Comm("EmitterSet", _emitterSet.CreateOutput());
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("Error: Could not read file from disk. Original error: " + error.Message);
            }
            _loading = false;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // _loading is set before the first prompt. The path that declines an overwrite clears
            // it before returning early.
            _loading = true;
            var dlgResult = MessageBox.Show("Save current particle system first?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dlgResult == DialogResult.Yes)
            {
                var val = _emitterSet.CreateOutput();
                try
                {
                    var fileName = Path.Combine("media", NameLabel.Text + ".pax");
                    if (File.Exists(fileName))
                    {
                        if (MessageBox.Show("Overwrite existing particle system?", "Warning", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            _loading = false;
                            return;
                        }
                    }
                    using (var outfile = new StreamWriter(fileName))
                    {
                        outfile.WriteLine(val);
                    }
                    // After the first "yes", all later existing images are overwritten without
                    // asking. A new file is always written; a declined one is skipped.
                    var overrideAll = false;
                    var answered = false;
                    // Example: if image A exists, B is new and C exists, then A is asked about and
                    // skipped on "no", B is written, and C is asked about again.
                    foreach (var image in ImageList)
                    {
                        var imageFileName = Path.Combine("media", image.Key);
                        if (!overrideAll)
                        {
                            if (File.Exists(imageFileName))
                            {
                                if (MessageBox.Show("Overwrite existing image files?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                {
                                    answered = true;
                                    continue;
                                }
                                overrideAll = true; //answered yes to overwrite question.
                            }
                            else
                            {
                                answered = true;
                            }
                        }
                        if (answered || overrideAll) image.Value.Save(Path.Combine("media", image.Key));
                    }
                    MessageBox.Show("Saved Ok!");
                }
                catch (Exception error)
                {
                    MessageBox.Show("Error saving particle system: " + error.Message);
                }
            }

            // This code runs whether or not the save step succeeded; a declined overwrite returns
            // before it.
            _emitterSet = new EmitterSet();
            // Starts one emitter at 0,0 with "glow.png" from Agk.MediaFolder. ImageList is passed
            // by ref, so the constructor may replace the form's reference.
            _emitterSet.EmitterList.Add(new Emitter("untitled emitter",0,0,true, "glow.png", Agk.MediaFolder, ref ImageList));
            // Agk receives the new set before the tree view is rebuilt to match it.
            Agk.Comm("EmitterSet", _emitterSet.CreateOutput());
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add(_emitterSet.Name);
            treeView1.Nodes[0].Nodes.Add("untitled emitter");
            ShowEmitterFlowLayout();
            _loading = false;
        }

        private void NameLabel_Click(object sender, EventArgs e)
        {
            string value;
            // Cancel or an empty entry returns an empty string and leaves the name unchanged. The
            // -1, -1 position centers the dialog.
            value = Interaction.InputBox("Enter new scene name", "Rename scene", NameLabel.Text, -1, -1);

            if (!string.IsNullOrEmpty(value))
            {
                NameLabel.Text = value;
                _emitterSet.Name = value;
                // The tree is rebuilt from the root, with the new name and one child per emitter.
                treeView1.Nodes.Clear();
                treeView1.Nodes.Add(_emitterSet.Name);
                foreach (var emitter in _emitterSet.EmitterList)
                {
                    treeView1.Nodes[0].Nodes.Add(emitter.Name);
                }
            }


        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose; the base form is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }
    }
}
