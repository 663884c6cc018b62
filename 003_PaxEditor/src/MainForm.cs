/*
 * Hosts a particle-effect editor that embeds a separately started engine process in the form's
 * right split panel and drives it through an Agk helper. The left side holds a tree of one emitter
 * set and its emitters, plus a flow panel of property controls grouped by their Tag strings.
 * Selecting a tree node copies the chosen emitter's values into those controls. Edits, reordering,
 * renaming, image changes and removals are made to the in-memory EmitterSet and reported to the
 * engine as text messages through Agk.Comm or the queued Agk.CommList plus Agk.CommSend. The
 * tree's child order must match EmitterSet.EmitterList, because SelectedIndex is used for both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace PaxEditor
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Win32 user32 entry points; SetParent and SetForegroundWindow are used in the constructor
        /// to put the engine's top-level window inside this form and bring it to the front.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool MoveWindow(IntPtr handle, int x, int y, int w, int h, bool repaint);

        /// <summary>
        /// Helper for the engine process; it holds the process window handle, the media folder path
        /// and the message channel that every edit goes through.
        /// </summary>
        public Agk Agk = new Agk();
        /// <summary>
        /// Flat list of every control nested under flowLayoutPanel1, filled once in the
        /// constructor; ShowFlowControlTag searches it, so controls added to the flow panel later
        /// are not in it.
        /// </summary>
        readonly List<Control> _flowControls = new List<Control>();
        /// <summary>
        /// Set by a mouse click on the tree and consumed by treeView1_AfterSelect, so only a
        /// selection the user clicks reloads the property panel.
        /// </summary>
        private bool _treeClicked;
        /// <summary>
        /// The emitter set being edited; its SelectedIndex points into EmitterList and also into
        /// the children of the tree's root node.
        /// </summary>
        private EmitterSet _emitterSet = new EmitterSet();
        /// <summary>
        /// True only while ShowEmitterFlowLayout refills the controls after a selection or removal,
        /// and reset to false right after.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Image cache keyed by bare file name; it is passed by ref to each new Emitter and read
        /// when an emitter's image is shown, so the first image loaded under a name is reused for
        /// every later file with that name.
        /// </summary>
        private Dictionary<string, Image> ImageList = new Dictionary<string, Image>();
        /// <summary>
        /// Copy of the selected emitter's Loop flag; when true the emission section shows the
        /// frequency panel, otherwise the min/max emission panel.
        /// </summary>
        private bool _continuous = true;
        private int tickerCount = 0;

        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private SplitContainer splitContainer1;
        private FlowLayoutPanel flowLayoutPanel1;
        private TreeView treeView1;
        private Panel OffsetPanel;
        private MetroButton button1;
        private MetroLabel yOffsetValueLabel;
        private MetroLabel yOffsetLabel;
        private MetroLabel xOffsetValueLabel;
        private MetroLabel xOffsetLabel;
        private MetroLabel EmitterLabel;
        private Panel panel2;
        private MetroButton RemoveEmitterButton;
        private MetroButton AddEmitterButton;
        private Panel MinMaxEmissionPanel;
        private NumericUpDown MaxEmissionUpDown;
        private MetroLabel label2;
        private NumericUpDown MinEmissionUpDown;
        private MetroLabel label1;
        private Panel FrequencyPanel;
        private NumericUpDown FrequencyUpDown;
        private MetroLabel label3;
        private Panel LifePanel;
        private NumericUpDown MaxLifeUpDown;
        private MetroLabel label4;
        private NumericUpDown MinLifeUpDown;
        private MetroLabel label5;
        private MetroLabel label6;
        private MetroComboBox EmitterShapeComboBox;
        private Panel ImagePanel;
        private MetroButton ImageButton;
        private MetroLabel ImageLabel;
        private PictureBox ImagePictureBox;
        private MetroLabel EmissionLabel;
        private Panel ShapePanel;
        private MetroLabel ParticleLabel;
        private Panel ParticleLine1;
        private Panel ParticleLine2;
        private Panel EmitterNameLine;
        private Panel EmissionLine1;
        private Panel EmissionLine2;
        private Panel MovementPanel;
        private MetroLabel label7;
        private MetroComboBox MovementComboBox;
        private Panel VelocityMinMaxPanel;
        private MetroLabel label8;
        private NumericUpDown VelocityMaxUpDown;
        private MetroLabel label9;
        private NumericUpDown VelocityMinUpDown;
        private Panel AnglePanel;
        private NumericUpDown AngleMaxUpDown;
        private MetroLabel label10;
        private NumericUpDown AngleMinUpDown;
        private MetroLabel label11;
        private TextBox HiddenFlowLabel;
        private System.Windows.Forms.Timer timer1;
        private Panel ParticlesTitlePanel;
        private MetroButton ParticlesButton;
        private Panel panel4;
        private MetroButton EmissionButton;
        private Panel AlphaPanel;
        private MetroComboBox AlphaModeComboBox;
        private MetroLabel label12;
        private Panel AlphaMinMaxPanel;
        private NumericUpDown AlphaMaxUpDown;
        private MetroLabel label13;
        private NumericUpDown AlphaMinUpDown;
        private MetroLabel label14;
        private Panel AlphaStartEndPanel;
        private NumericUpDown AlphaEndUpDown;
        private MetroLabel label15;
        private NumericUpDown AlphaStartUpDown;
        private MetroLabel label16;
        private Panel MovementLine1;
        private Panel MovementTitlePanel;
        private MetroButton MovementButton;
        private MetroLabel MovementLabel;
        private Panel MovementLine2;
        private Panel ColorLine1;
        private Panel ColorTitlePanel;
        private MetroButton ColorButton;
        private MetroLabel ColorLabel;
        private Panel ColorLine2;
        private Panel RadiusPanel;
        private NumericUpDown RadiusUpDown;
        private MetroLabel label17;
        private Panel ColorPanel;
        private MetroComboBox ColorModeComboBox;
        private MetroLabel label18;
        private FlowLayoutPanel ColorFlowLayoutPanel;
        private Panel panel3;
        private MetroButton ColorListRemoveButton;
        private MetroButton ColorListAddButton;
        private MetroLabel label19;
        private Panel ShapeLengthPanel;
        private NumericUpDown ShapeLengthUpDown;
        private MetroLabel label20;
        private Panel ShapeHeightPanel;
        private NumericUpDown ShapeHeightUpDown;
        private MetroLabel label21;
        private MetroButton LoopButton;
        private Panel panel7;
        private Panel ScaleTitlePanel;
        private MetroButton ScaleButton;
        private MetroLabel ScaleLabel;
        private Panel panel5;
        private Panel ScalePanel;
        private Panel ScaleModePanel;
        private MetroComboBox ScaleModeComboBox;
        private MetroLabel label27;
        private NumericUpDown ScaleEndUpDown;
        private NumericUpDown ScaleMaxUpDown;
        private NumericUpDown ScaleStartUpDown;
        private MetroLabel label26;
        private NumericUpDown ScaleMinUpDown;
        private MetroLabel label25;
        private MetroLabel label24;
        private MetroLabel label23;
        private Panel ScaleStartEndPanel;
        private Panel panel9;
        private Panel RotationTitlePanel;
        private MetroButton RotationButton;
        private MetroLabel RotationLabel;
        private Panel panel6;
        private Panel RotationPanel;
        private MetroComboBox RotationComboBox;
        private MetroLabel label29;
        private Panel RotationStartPanel;
        private NumericUpDown StartAngleMaxUpDown;
        private MetroLabel label22;
        private NumericUpDown StartAngleMinUpDown;
        private MetroLabel label28;
        private Panel RotationVelocityPanel;
        private NumericUpDown AngularVelocityMaxUpDown;
        private MetroLabel label30;
        private NumericUpDown AngularVelocityMinUpDown;
        private MetroLabel label31;
        private Panel MovementFactorPanel;
        private NumericUpDown MovementFactorUpDown;
        private MetroLabel MovementFactorLabel;
        private Panel panel8;
        private MetroComboBox ShaderComboBox;
        private MetroLabel ShaderLabel;
        private MetroButton MoveDownButton;
        private MetroButton MoveUpButton;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Panel GravityPanel;
        private NumericUpDown GravityUpDown;
        private MetroLabel label32;
        private Panel WindPanel;
        private MetroLabel label33;
        private MetroComboBox WindComboBox;
        private Panel WindMinMaxPanel;
        private NumericUpDown WindMaxUpDown;
        private MetroLabel label34;
        private NumericUpDown WindMinUpDown;
        private MetroLabel label35;
        private Panel WindRatePanel;
        private NumericUpDown WindRateUpDown;
        private MetroLabel label36;
        private MetroLabel NameLabel;



        /// <summary>
        /// Builds the designer controls, then starts the engine executable; if no process comes
        /// back, the constructor returns early and skips embedding, splitter locking, control
        /// collection and the timer.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Process ap = Agk.StartAgk("pax.exe");

            if (ap == null) return;
            // Waits until the engine has an idle message loop, so its MainWindowHandle exists
            // before it is reparented.
            ap.WaitForInputIdle();
            // Makes the engine's main window a child of the right split panel, so it draws inside
            // the editor and moves with it.
            SetParent(ap.MainWindowHandle, splitContainer1.Panel2.Handle);
            Agk.WindowHandle = ap.MainWindowHandle;

            SetForegroundWindow(Agk.WindowHandle);

            // Fixes the left panel's width so resizing the form only resizes the embedded engine
            // area.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            // Collects the flow panel's controls now, after InitializeComponent has created them
            // all.
            GetAllControls(flowLayoutPanel1, ref _flowControls);
            timer1.Start();
        }

        /// <summary>
        /// Runs once the form is first visible: sizes the engine window, creates a default emitter,
        /// sends the whole set to the engine and fills the panel.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            UpdateAgkWindow();
            // The default emitter is named "untitled emitter", sits at offset 0,0 and uses
            // glow.png from the engine media folder; ImageList goes by ref so the constructor can
            // add the loaded image to the shared cache.
            _emitterSet.EmitterList.Add(new Emitter("untitled emitter", 0, 0, true, "glow.png", Agk.MediaFolder, ref ImageList));
            // The full set description from CreateOutput is sent under the "EmitterSet" command,
            // so the engine starts from the same emitter list the editor holds.
            Agk.Comm("EmitterSet", _emitterSet.CreateOutput());
            ShowEmitterFlowLayout();
            // Widens the left panel 10 pixels at a time until the flow panel no longer needs a
            // horizontal scroll bar; each step changes the layout, and the loop condition is
            // checked again.
            while (flowLayoutPanel1.HorizontalScroll.Visible)
                splitContainer1.SplitterDistance += 10;
        }

        /// <summary>
        /// Shows or hides every collected control whose Tag equals the given group name; controls
        /// with a null Tag cast to a null string and never match.
        /// </summary>
        private void ShowFlowControlTag(string name, bool show)
        {
            foreach (var control in _flowControls.Where(control => (string)control.Tag == name))
            {
                control.Visible = show;
            }
        }

        /// <summary>
        /// Walks the control tree depth first and appends each child after its own descendants, so
        /// nested controls come before their containers in the list.
        /// </summary>
        static void GetAllControls(Control parent, ref List<Control> controlList)
        {
            foreach (Control ctrl in parent.Controls)
            {
                GetAllControls(ctrl, ref controlList);
                controlList.Add(ctrl);
            }
        }

        /// <summary>
        /// Hides all eleven tag groups of the property panel; the name and image rows are not
        /// touched here.
        /// </summary>
        private void HideEmitterFlowLayout()
        {
            ShowFlowControlTag("Particles", false);
            ShowFlowControlTag("Movement", false);
            ShowFlowControlTag("Color", false);
            ShowFlowControlTag("ColorList", false);
            ShowFlowControlTag("Emission", false);
            ShowFlowControlTag("Title", false);
            ShowFlowControlTag("Radius", false);
            ShowFlowControlTag("ShapeLength", false);
            ShowFlowControlTag("ShapeHeight", false);
            ShowFlowControlTag("Scale", false);
            ShowFlowControlTag("Rotation", false);
        }

        /// <summary>
        /// Puts every section header into its collapsed state: a leading "+" means collapsed and a
        /// leading "-" means expanded, and ShowEmitterFlowLayout tests that first character to
        /// decide what to show.
        /// </summary>
        private void CloseAllPanels()
        {
            ParticleLabel.Text = "+Particles";
            ParticlesButton.Text = "+";
            MovementLabel.Text = "+Movement";
            MovementButton.Text = "+";
            RotationLabel.Text = "+Rotation";
            RotationButton.Text = "+";
            ScaleLabel.Text = "+Scale";
            ScaleButton.Text = "+";
            ColorLabel.Text = "+Color";
            ColorButton.Text = "+";
            EmissionLabel.Text = "+Emission";
            EmissionButton.Text = "+";
        }

        /// <summary>
        /// Refills the property panel from the emitter at SelectedIndex; with a negative index it
        /// only hides the panel.
        /// </summary>
        private void ShowEmitterFlowLayout()
        {
            HideEmitterFlowLayout();
            CloseAllPanels();
            // The tree is built only when it is empty: one root for the set name and one child per
            // emitter in list order, which keeps child index equal to list index.
            if (treeView1.Nodes.Count == 0)
            {
                treeView1.Nodes.Add(_emitterSet.Name);
                foreach (var emitter in _emitterSet.EmitterList)
                {
                    treeView1.Nodes[0].Nodes.Add(emitter.Name);
                }
            }

            if (_emitterSet.SelectedIndex >= 0)
            {
                EmitterLabel.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name;
                ImageLabel.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].ImageName;
                // ImageList must already hold the emitter's ImageName, since the dictionary
                // indexer throws KeyNotFoundException for a missing key.
                ImagePictureBox.Image = ImageList[_emitterSet.EmitterList[_emitterSet.SelectedIndex].ImageName];
                FitImageIntoPicturebox(ImagePictureBox);
                ResetImagePanelSize();
                ShaderComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Shader;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
                // control's Minimum and Maximum, so each stored emitter value must lie in its
                // control's range.
                MinLifeUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].MinLife;
                MaxLifeUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].MaxLife;
                MovementComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].MovementMode;
                MovementFactorUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].MovementFactor);
                VelocityMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].VelocityMin);
                VelocityMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].VelocityMax);
                AngleMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].AngleMin);
                AngleMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].AngleMax);
                GravityUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].Gravity);
                WindComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].WindMode;
                WindMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindMin);
                WindMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindMax);
                WindRateUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindRate);
                RotationComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationMode;
                StartAngleMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationStartMin);
                StartAngleMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationStartMax);
                AngularVelocityMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationVelMin);
                AngularVelocityMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationVelMax);
                ScaleModeComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMode;
                ScaleMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMin);
                ScaleMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMax);
                ScaleStartUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleStart);
                ScaleEndUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleEnd);
                ColorModeComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].ColorMode;
                // Old color swatches are collected into a separate list before disposal, because
                // disposing a control removes it from its parent's collection and would change a
                // collection being enumerated directly.
                List<Control> controlList = new List<Control>();
                GetAllControls(ColorFlowLayoutPanel, ref controlList);
                foreach (Control c in controlList)
                {
                    c.Dispose();
                }
                foreach (Color color in _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors)
                {
                    CreateColorControl(color);
                }
                // Each color row is given 34 pixels, so an emitter with 3 colors makes the list
                // 102 pixels high.
                ColorFlowLayoutPanel.Height = (_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count) * 34;
                AlphaModeComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMode;
                AlphaMinUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMin);
                AlphaMaxUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMax);
                AlphaStartUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaStart);
                AlphaEndUpDown.Value = Convert.ToDecimal(_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaEnd);
                EmitterShapeComboBox.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Shape;
                RadiusUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Radius;
                ShapeLengthUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].ShapeLength;
                ShapeHeightUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].ShapeHeight;
                xOffsetValueLabel.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].X.ToString(System.Globalization.CultureInfo.InvariantCulture);
                yOffsetValueLabel.Text = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Y.ToString(System.Globalization.CultureInfo.InvariantCulture);
                _continuous = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Loop;
                MinEmissionUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Min;
                MaxEmissionUpDown.Value = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Max;
                // The box shows the reciprocal of the stored Frequency, written with the invariant
                // culture; a Frequency of 0.05 is shown as 20.
                FrequencyUpDown.Text = (1.0 / _emitterSet.EmitterList[_emitterSet.SelectedIndex].Frequency).ToString(System.Globalization.CultureInfo.InvariantCulture);
                ShowFlowControlTag("Title", true);
                ShowFlowControlTag("Particles", ParticleLabel.Text == "-Particles");
                ShowFlowControlTag("Emission", EmissionLabel.Text == "-Emission");
                if (ParticleLabel.Text == "-Particles")
                {
                    bool showMovement = MovementLabel.Text == "-Movement";
                    ShowFlowControlTag("Movement", showMovement);
                    if (showMovement)
                    {
                        // Only the "Linear" movement mode is handled here, and it shows the
                        // velocity min/max row.
                        switch (MovementComboBox.Text)
                        {
                            case "Linear":
                                VelocityMinMaxPanel.Visible = true;
                                break;
                        }

                        // Wind mode picks the rows: "None" hides both, "Constant" shows only
                        // min/max, and "Varying" shows min/max and the rate.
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

                    if (ScaleLabel.Text == "-Scale")
                    {
                        // "Constant" scale shows only the min/max row, while "Linear" also shows
                        // the start/end row.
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

                    if (RotationLabel.Text == "-Rotation")
                    {
                        ShowFlowControlTag("Rotation", true);
                        UpdateRotationPanels();
                    }
                    ShowFlowControlTag("Color", ColorLabel.Text == "-Color");
                }

                if (EmissionLabel.Text == "-Emission")
                {
                    // Shape picks the size inputs: "Point" shows none, "Radius" only the radius,
                    // "Line" only the length, and "Rectangle" both length and height.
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
                    }
                    else
                    {
                        FrequencyPanel.Visible = false;
                        MinMaxEmissionPanel.Visible = true;
                    }
                }
                CloseAllPanels();
                HideEmitterFlowLayout();
                ShowFlowControlTag("Title", true);
            }
            else
            {
                HideEmitterFlowLayout();
            }
        }

        /// <summary>
        /// Keeps the embedded engine window sized to the right split panel whenever that panel
        /// changes size.
        /// </summary>
        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            ResizeAgkWindow();
        }

        /// <summary>
        /// Moves the selected emitter one place earlier; an index of 0 or -1 returns at once.
        /// </summary>
        private void MoveUpButton_Click(object sender, EventArgs e)
        {
            if (_emitterSet.SelectedIndex <= 0) return;
            Swap(_emitterSet.EmitterList, _emitterSet.SelectedIndex, _emitterSet.SelectedIndex - 1);
            // The child nodes are rebuilt from the reordered list instead of moving one node, so
            // node order again matches list order.
            treeView1.Nodes[0].Nodes.Clear();
            // Depths are recomputed from the new list order before they are sent, so every
            // emitter's depth message carries its new value.
            _emitterSet.ResetDepths();
            foreach (var emitter in _emitterSet.EmitterList)
            {
                treeView1.Nodes[0].Nodes.Add(emitter.Name);
                // One "Depth:name|depth" message per emitter is queued, and CommSend then sends
                // them all together.
                Agk.CommList.Add("Depth:" + emitter.Name + "|" + emitter.Depth);
            }
            Agk.CommSend();
            // The index follows the moved emitter: selecting index 2 swaps items 2 and 1 and
            // leaves SelectedIndex at 1.
            _emitterSet.SelectedIndex--;
        }

        private void MoveDownButton_Click(object sender, EventArgs e)
        {
            // Moves the selected emitter one place later; the last emitter, index Count-1, cannot
            // move down.
            if (_emitterSet.SelectedIndex >= _emitterSet.EmitterList.Count-1) return;
            Swap(_emitterSet.EmitterList, _emitterSet.SelectedIndex, _emitterSet.SelectedIndex + 1);
            treeView1.Nodes[0].Nodes.Clear();
            _emitterSet.ResetDepths();
            foreach (var emitter in _emitterSet.EmitterList)
            {
                treeView1.Nodes[0].Nodes.Add(emitter.Name);
                Agk.CommList.Add("Depth:" + emitter.Name + "|" + emitter.Depth);
            }
            Agk.CommSend();
            // Selection follows the moved emitter: with 4 emitters, index 1 swaps with 2 and
            // SelectedIndex becomes 2.
            _emitterSet.SelectedIndex++;
        }

        private void treeView1_Click(object sender, EventArgs e)
        {
            _treeClicked = true;
        }

        /// <summary>
        /// A double-click on the root renames the emitter set, and on any child renames the
        /// selected emitter; an empty input or a cancelled box leaves names as they are.
        /// </summary>
        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeView1.SelectedNode.Level == 0)
            {
                var oldName = treeView1.Nodes[0].Text;
                var newName = Interaction.InputBox("New name for Particle System '" + oldName + "'?", "Rename",
                    oldName);
                if (string.IsNullOrEmpty(newName)) return;
                treeView1.Nodes[0].Text = newName;
                NameLabel.Text = newName;
                // The set's stored Name changes only when an emitter label is showing; otherwise
                // the root text goes back to the old name.
                if (string.IsNullOrEmpty(EmitterLabel.Text))
                {
                    treeView1.Nodes[0].Text = oldName;
                }
                else
                {
                    _emitterSet.Name = newName;
                }
            }
            else
            {
                var oldName = EmitterLabel.Text;
                var newName = Interaction.InputBox("New name for Emitter '" + oldName + "'?", "Rename", oldName);
                if (string.IsNullOrEmpty(newName)) return;
                EmitterLabel.Text = newName;
                treeView1.Nodes[0].Nodes[_emitterSet.SelectedIndex].Text = newName;
                // The rename message carries the old name first and is sent before the list entry
                // changes, so the engine can find the emitter under its previous name.
                Agk.Comm("EmitterRename:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + newName);
                _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name = newName;
            }
        }

        /// <summary>
        /// Reloads the panel only for clicks from treeView1_Click, and clears the flag at once so
        /// the next selection needs a new click.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_treeClicked == false) return;
            _treeClicked = false;
            // Selecting the root node (level 0) leaves SelectedIndex and the panel as they are.
            if (treeView1.SelectedNode.Level <= 0) return;
            _emitterSet.SelectedIndex = treeView1.SelectedNode.Index;
            _loading = true;
            ShowEmitterFlowLayout();
            _loading = false;
        }

        /// <summary>
        /// Lets the user pick a PNG for the selected emitter, updates the preview and cache, copies
        /// the file into the engine media folder if it is not there yet, and reports the change.
        /// </summary>
        private void ImageButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = @"Open Image",
                Filter = @"Png image Files (*.png)|*.png"
            };
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;
                // Keeps only the last path segment: a choice of C:\art\spark.png is stored as
                // spark.png.
                string[] parts = file.Split(Path.DirectorySeparatorChar);
                string fileName = parts[parts.Count() - 1];
                _emitterSet.EmitterList[_emitterSet.SelectedIndex].ImageName = fileName;
                if (ImageList.ContainsKey(fileName))
                    ImagePictureBox.Image = ImageList[fileName];
                else
                {
                    ImagePictureBox.Image = Image.FromFile(openFileDialog1.FileName);
                    ImageList.Add(fileName, ImagePictureBox.Image);
                }

                ImageLabel.Text = fileName;
                FitImageIntoPicturebox(ImagePictureBox);
                ResetImagePanelSize();
                // The image is written as PNG into the media folder only when no file of that name
                // exists, so an existing file of the same name is not overwritten.
                if (!File.Exists(Agk.MediaFolder + fileName))
                    ImagePictureBox.Image.Save(Agk.MediaFolder + fileName, System.Drawing.Imaging.ImageFormat.Png);
                // The engine is told the emitter name and the new file name, so it can load the
                // image from its media folder.
                Agk.Comm("ImageChange:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + fileName);
                Thread.Sleep(100);
            }
            // The dialog is disposed whether or not the user confirmed a file.
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// Removes the selected emitter from the engine, the tree and the list, but only while more
        /// than one emitter exists, so the set always keeps at least one.
        /// </summary>
        private void RemoveEmitterButton_Click(object sender, EventArgs e)
        {
            // The button stays hidden while this handler runs, including the pause below.
            RemoveEmitterButton.Visible = false;
            if (treeView1.Nodes[0].Nodes.Count > 1)
            {
                // The name is read before the list entry is removed, because the engine identifies
                // the emitter by that name.
                string emName = _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name;
                Agk.Comm("Remove", emName);
                // The tree node and list entry are removed at the same index, so the tree stays in
                // step with the list.
                treeView1.Nodes[0].Nodes.Remove(treeView1.Nodes[0].Nodes[_emitterSet.SelectedIndex]);
                _emitterSet.EmitterList.RemoveAt(_emitterSet.SelectedIndex);
                // Clamps the selection after removing the last item: with 3 emitters and index 2
                // removed, the count becomes 2 and SelectedIndex becomes 1.
                if (_emitterSet.SelectedIndex > _emitterSet.EmitterList.Count - 1)
                {
                    _emitterSet.SelectedIndex = _emitterSet.EmitterList.Count - 1;
                }
                _loading = true;
                ShowEmitterFlowLayout();
                _loading = false;
            }
            Thread.Sleep(500); //prevents spamming of this button
            RemoveEmitterButton.Visible = true;
        }


    }

}
