/*
 * Embeds the scene engine's own window in AgkPanel and keeps the side panels in step with it in
 * both directions. User edits in the menus, layer tree, asset tabs and settings panels become
 * engine commands, through Agk.Comm or through CommList entries followed by CommSend. timer1 polls
 * AgkNet.Messages on every tick, and HandleSceneComm turns the engine's replies into control
 * updates, such as filling the sprite, light or emitter panel when something is selected. Images
 * live in ImageLibrary and as thumbnails, particle systems in PaxEmitters and as tiles, and layers
 * as top-level LayerTreeView nodes whose order and _layerIndex are shared with the engine. Saving
 * has two halves: the menu sends SaveScene, and FinishSave copies the output only after the engine
 * answers SceneSaved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AGKconnect;
using Microsoft.VisualBasic;
using MetroFramework.Forms;
using PaxEditor;

namespace AGK_Scene_Builder
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Shared throttle for the numeric boxes that call CheckElapsedTimeOk. Width, height,
        /// rotation, emitter scale and light range all restart this one stopwatch, so a value sent
        /// from any of them also blocks the others for a second.
        /// </summary>
        private readonly Stopwatch _numericChange = new Stopwatch();
        private string _formTitle = "AGK Scene Builder";
        /// <summary>
        /// Stays "Untitled Scene" until it is renamed through the title label, the save prompt or a
        /// loaded file name. The save menu compares against this exact text and sends it with
        /// SaveScene.
        /// </summary>
        private string _sceneName = "Untitled Scene";
        /// <summary>
        /// Set by the save menu before SaveScene goes out, and read later by FinishSave when the
        /// engine answers SceneSaved.
        /// </summary>
        private string _savePath;
        /// <summary>
        /// _dragging and _dragEventData are set while a thumbnail or particle tile is dragged, and
        /// the timer reads them to drop the item into the engine. _dragEventData holds an image key
        /// such as "tree.png" or a bare particle name such as "fire".
        /// </summary>
        private bool _dragging;
        private string _dragEventData;
        public Agk Agk = new Agk();
        /// <summary>
        /// Keyed by file name with extension, e.g. "tree.png". Each key also names a file in
        /// Agk.SceneFolder and a thumbnail whose Tag is the same string.
        /// </summary>
        public Dictionary<string,Image> ImageLibrary = new Dictionary<string, Image>();
        /// <summary>
        /// Holds one entry per .pax file found in the media folder and is rebuilt whenever
        /// LoadPax() runs.
        /// </summary>
        public List<PaxEmitter> PaxEmitters = new List<PaxEmitter>();
        /// <summary>
        /// Created at the end of the constructor and disposed in MainForm_FormClosing.
        /// </summary>
        private FolderBrowserDialog FolderBrowser;
        /// <summary>
        /// Index of the current layer among the top-level LayerTreeView nodes. The same number goes
        /// to the engine in Layer and RemoveLayer commands, so the tree order must match the
        /// engine's layer order.
        /// </summary>
        private int _layerIndex;
        /// <summary>
        /// Last colour picked with AmbientColorButton. An Ambient message from the engine recolours
        /// the button but leaves this field unchanged.
        /// </summary>
        private Color _ambientColor = Color.White;
        /// <summary>
        /// Starts as Minimized so that the first Resize with any other state counts as a change and
        /// fits the engine window.
        /// </summary>
        private FormWindowState _lastWindowState = FormWindowState.Minimized;

        /// <summary>
        /// Starts scenebuilder.exe and embeds its main window in AgkPanel, then sets up the rest of
        /// the form. If StartAgk returns null, the constructor returns right after
        /// InitializeComponent, and none of the steps below run.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Process myProcess = Agk.StartAgk(Path.Combine("scenebuilder", "scenebuilder.exe"));
            if (myProcess == null) return;
            // WaitForInputIdle waits until the process's message loop is idle, so that
            // MainWindowHandle refers to a created window before it is reparented.
            myProcess.WaitForInputIdle();
            // SetParent makes the engine window a child of AgkPanel, and ResizeAgkWindow later
            // fits it to the panel.
            SetParent(myProcess.MainWindowHandle, AgkPanel.Handle);
            Agk.WindowHandle = myProcess.MainWindowHandle;
            SetForegroundWindow(Agk.WindowHandle);
            // Panel2 holds the side panels, so when the form is resized, only the engine side
            // grows or shrinks.
            MainSplitContainer.FixedPanel = FixedPanel.Panel2;
            RemoveSpriteButton.AllowDrop = true;
            // The first tick cannot run before the constructor returns and the message loop
            // starts, because WinForms timers fire on the UI thread.
            timer1.Start();
            Agk.EmptySceneFolder();
            Text = _formTitle;
            // Fills the three layer combo boxes from the designer's single "Default" node.
            ResetLayerCombos();
            LayerSplitContainer.Panel1.AutoSize = true;
            LayerSplitContainer.Panel2.AutoSize = true;
            // Loads every .pax file from media, and each one queues a PaxLoad entry in
            // Agk.CommList.
            LoadPax();
            
            //initialize agk net
            for (var i = 3; i > 0; i--) {
                // Up to three tries. When the network is not running, SetupNet and SetParentForm
                // are attempted; a thrown exception is shown and the next try starts, while
                // success ends the loop. When the network is already running, it is closed and the
                // loop ends without a new setup.
                if (!AgkNet.NetworkRunning)
                {
                    // Will setup the client, establish a connection to the AGK Server and finally await messages.
                    try
                    {
                        AgkNet.SetupNet();
                        AgkNet.SetParentForm(this);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Skips the break below so that the next try starts. After the third
                        // failure, the form carries on without a connection.
                        continue;
                    }
                    break;
                }
                // Reached only when NetworkRunning was already true.
                AgkNet.Close();
                break;
            }
            // Replaces the incoming queue with an empty list. HandleSceneComm locks and drains
            // whatever list this field holds.
            AgkNet.Messages = new List<AgKmessage>();
            FolderBrowser = new FolderBrowserDialog { Description = @"Select the directory that you want to save into" };
        }

        /// <summary>
        /// Rebuilds the particle list from scratch: ClearPax removes every tile and emitter, then
        /// each .pax file in media is loaded again in the order Directory.GetFiles returns them.
        /// This also runs after the particle editor closes and after a save.
        /// </summary>
        private void LoadPax()
        {
            ClearPax();
            var filePaths = Directory.GetFiles("media", "*.pax");
            // Takes the bare name from the path. For example, "media\fire.pax" gives "fire".
            foreach (var paxName in filePaths.Select(Path.GetFileNameWithoutExtension))
            {
                LoadPax("media", paxName+".pax", paxName);
            }
        }

        /// <summary>
        /// Passes straight through to the base Text; the constructor sets it to _formTitle.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Handler for the form's ResizeEnd, raised when a drag-resize of the form finishes.
        /// </summary>
        private void AgkPanel_Resize(object sender, EventArgs e)
        {
            ResizeAgkWindow();
        }

        /// <summary>
        /// Overload for MainSplitContainer.SplitterMoved, whose event passes SplitterEventArgs.
        /// </summary>
        private void AgkPanel_Resize(object sender, SplitterEventArgs e)
        {
            ResizeAgkWindow();
        }

        /// <summary>
        /// Fits the embedded engine window to AgkPanel. MoveWindow places it at the panel's origin
        /// at the panel's current size without forcing a repaint, and the engine window is then
        /// brought to the foreground so that it takes input again.
        /// </summary>
        private void ResizeAgkWindow()
        {
            MoveWindow(Agk.WindowHandle, 0, 0, AgkPanel.Width, AgkPanel.Height, false);
            SetForegroundWindow(Agk.WindowHandle);
        }

        /// <summary>
        /// First fit after the form becomes visible, once AgkPanel has its docked size.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            ResizeAgkWindow();
        }

        /// <summary>
        /// Clears ImageLibrary and the scene folder, sends END, sleeps 100 ms, then kills every
        /// process named scenebuilder that is still listed. Any exception in that step is shown,
        /// and closing goes on.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ImageLibrary.Clear();
            Agk.EmptySceneFolder();
            //Kill all agk windows to clean up at the end
            try
            {
                Agk.Comm("END");
                Thread.Sleep(100);
                // GetProcessesByName matches every process with that name, not only the one this
                // form started.
                foreach (var thisProc in Process.GetProcessesByName("scenebuilder"))
                {
                    thisProc.Kill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Null-conditional because the constructor can return before FolderBrowser is created.
            FolderBrowser?.Dispose();
        }

        /// <summary>
        /// Runs every 5 ms on the UI thread. The timer keeps firing inside the message loop that
        /// DoDragDrop runs, so the drop is sent on the first tick that finds the cursor inside
        /// AgkPanel, without waiting for the mouse button to be released.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_dragging)
            {
                var drop = AgkPanel.PointToClient(Cursor.Position);
                var inbounds = drop.X >= 0 && drop.Y >= 0 && drop.X < AgkPanel.Width && drop.Y < AgkPanel.Height;
                // While a drag is outside AgkPanel, the method returns here, so engine messages
                // wait until the drag ends or reaches the panel.
                if (!inbounds) return;
                // Cleared before sending, so one drag produces at most one drop even though the
                // cursor stays over the panel for many ticks.
                _dragging = false;
                if (!string.IsNullOrEmpty(_dragEventData))
                {
                    // Image keys end in ".png" and particle tags are bare names, so "rock.png"
                    // goes out as AddDragSprite and "fire" as AddPax.
                    if (_dragEventData.Contains(".png"))
                    {
                        Agk.Comm("AddDragSprite", _dragEventData);
                    }
                    else
                    {
                        Agk.Comm("AddPax", _dragEventData);
                        // Only the particle path calls CommSend after its command.
                        Agk.CommSend();
                    }
                }
            }
            // Engine messages are handled on every tick that is not cut short by a drag outside
            // the panel.
            HandleSceneComm();
        }

        /// <summary>
        /// Drains the engine queue and applies each message to the form. Messages shaped
        /// "Command:value" go through the first switch, and anything else is matched whole against
        /// the second. Setting control values here raises their change handlers, so some values are
        /// sent back to the engine, subject to the one-second throttle on the numeric boxes.
        /// </summary>
        private void HandleSceneComm()
        {
            List<AgKmessage> m;
            // The queue is copied and cleared under a lock on the list, so each message is handled
            // once and the handlers below run without holding the lock.
            lock (AgkNet.Messages)
            {
                m = new List<AgKmessage>(AgkNet.Messages);
                AgkNet.Messages.Clear();
            }
            foreach (var msg in m.Select(msg => msg.Msg))
            {
                if (msg.Contains(":"))
                {
                    // Only the text between the first and second colon is used: "Title:Act
                    // 1:Intro" gives com "Title" and val "Act 1".
                    var com = msg.Split(':')[0];
                    var val = msg.Split(':')[1];
                    // A message with nothing before or after its colon, such as "Title:", is
                    // dropped.
                    if (string.IsNullOrEmpty(com) || string.IsNullOrEmpty(val)) continue;
                    switch (com)
                    {
                        case "LoadImage":
                            // The engine sends a path relative to its media folder. The file
                            // name becomes the library key.
                            val = Agk.MediaFolder + val;
                            var fileName = Path.GetFileName(val);
                            // Goes through the same LoadImage as the add-image button, which also
                            // copies the file into Agk.SceneFolder when it is missing there.
                            LoadImage(fileName, val);
                            break;
                        case "Ambient":
                            // Expects "r,g,b" such as "40,40,60", and any other field count is
                            // ignored. Each part must be 0 to 255, because Color.FromArgb throws
                            // otherwise.
                            var vals = val.Split(',');
                            if (vals.Count() == 3)
                            {
                                var r = Convert.ToInt32(vals[0]);
                                var g = Convert.ToInt32(vals[1]);
                                var b = Convert.ToInt32(vals[2]);
                                AmbientColorButton.BackColor = Color.FromArgb(255, r, g, b);
                            }
                            break;
                        case "SelectLight":
                            // Format is "name;layer;range;r,g,b", e.g.
                            // "Lamp;Default;200;255,200,120". The range must fit
                            // LightRangeUpDown's 1 to 1024, because setting Value outside Minimum
                            // and Maximum throws.
                            var lvals = val.Split(';');
                            if (lvals.Count() == 4)
                            {
                                LightNameTextBox.Text = lvals[0];
                                LightLayerComboBox.Text = lvals[1];
                                LightRangeUpDown.Value = Convert.ToDecimal(lvals[2]);
                                var lcvals = lvals[3].Split(',');
                                if (lcvals.Count() == 3)
                                {
                                    var r = Convert.ToInt32(lcvals[0]);
                                    var g = Convert.ToInt32(lcvals[1]);
                                    var b = Convert.ToInt32(lcvals[2]);
                                    LightColorButton.BackColor = Color.FromArgb(255, r, g, b);
                                }
                                // Only one settings panel is shown and docked to fill at a time;
                                // the other two are hidden and undocked. The same pattern repeats
                                // for SelectPax and SelectSprite.
                                SpriteSettingsTabControl.Visible = false;
                                SpriteSettingsTabControl.Dock = DockStyle.None;
                                EmitterSettingsTabControl.Visible = false;
                                EmitterSettingsTabControl.Dock = DockStyle.None;
                                LightSettingsTabControl.Visible = true;
                                LightSettingsTabControl.Dock = DockStyle.Fill;
                                LightSettingsTabControl.SelectTab(0);
                            }
                            break;
                        case "SelectPax":
                            // Format is "name;layer;scale". The scale must lie within
                            // EmitterScaleUpDown's range, whose minimum is 0.01.
                            var pvals = val.Split(';');
                            if (pvals.Count() == 3)
                            {
                                EmitterNameTextBox.Text = pvals[0];
                                EmitterLayerComboBox.Text = pvals[1];
                                EmitterScaleUpDown.Value = Convert.ToDecimal(pvals[2]);
                                SpriteSettingsTabControl.Visible = false;
                                SpriteSettingsTabControl.Dock = DockStyle.None;
                                EmitterSettingsTabControl.Visible = true;
                                EmitterSettingsTabControl.Dock = DockStyle.Fill;
                                LightSettingsTabControl.Visible = false;
                                LightSettingsTabControl.Dock = DockStyle.None;
                                EmitterSettingsTabControl.SelectTab(0);
                            }
                            break;
                        case "SelectSprite": //;SpriteNameTextBox.Text;SpriteLayerComboBox.Text;SpriteWidthUpDown.Value;SpriteHeightUpDown.Value;SpriteRotationNumericUpDown.Value;SpriteFlipComboBox.Text
                            // Needs at least 14 fields. After the six named in the case comment
                            // come shader type, physics mode, angular damping, bullet, damping,
                            // friction, restitution and sensor, in that order. Extra fields are
                            // ignored.
                            var svals = val.Split(';');
                            if (svals.Count() >= 14)
                            {
                                SpriteNameTextBox.Text = svals[0];
                                SpriteLayerComboBox.Text = svals[1];
                                // Width, height and rotation share one throttle. When width's
                                // handler sends and restarts the stopwatch, the height and
                                // rotation values set just after are not echoed to the engine.
                                SpriteWidthUpDown.Value = Convert.ToDecimal(svals[2]);
                                SpriteHeightUpDown.Value = Convert.ToDecimal(svals[3]);
                                SpriteRotationNumericUpDown.Value = Convert.ToDecimal(svals[4]);
                                // Any flip value other than 0, e.g. "1" or "2", shows "Yes".
                                SpriteFlipComboBox.Text = Convert.ToDecimal(svals[5]) == 0 ? "No" : "Yes";
                                // Index fields map straight to combo positions. Shader 0 to 3 is
                                // Basic, Default, Additive, Lit Additive, and physics mode 0 to 3
                                // is None, Static, Dynamic, Kinematic.
                                SpriteShaderTypeComboBox.SelectedIndex = Convert.ToInt32(svals[6]);
                                PhysicsModeComboBox.SelectedIndex = Convert.ToInt32(svals[7]);
                                AngularDampingUpDown.Value = Convert.ToDecimal(svals[8]);
                                SpritePhysicsBulletComboBox.SelectedIndex = Convert.ToInt32(svals[9]);
                                DampingUpDown.Value = Convert.ToDecimal(svals[10]);
                                FrictionUpDown.Value = Convert.ToDecimal(svals[11]);
                                RestitutionUpDown.Value = Convert.ToDecimal(svals[12]);
                                SpritePhysicsSensorComboBox.SelectedIndex = Convert.ToInt32(svals[13]);
                                SpriteSettingsTabControl.Visible = true;
                                SpriteSettingsTabControl.Dock = DockStyle.Fill;
                                EmitterSettingsTabControl.Visible = false;
                                EmitterSettingsTabControl.Dock = DockStyle.None;
                                LightSettingsTabControl.Visible = false;
                                LightSettingsTabControl.Dock = DockStyle.None;
                                SpriteSettingsTabControl.SelectTab(0);
                            }
                            break;
                        case "SpriteSize":
                            // Two fields, "width,height" such as "64,32"; any other count leaves
                            // the boxes unchanged.
                            var s = val.Split(',');
                            if (s.Count() != 2) break;
                            SpriteWidthUpDown.Value = Convert.ToDecimal(s[0]);
                            SpriteHeightUpDown.Value = Convert.ToDecimal(s[1]);
                            break;
                        case "SpriteAngle":
                            // Wrapped into -180..180 to fit the rotation box, e.g. "270" becomes
                            // -90.
                            SpriteRotationNumericUpDown.Value = Convert.ToDecimal(Wrap180(Convert.ToInt32(val)));
                            break;
                        case "AddLayer":
                            // Adds the layer name sent by the engine and makes it current. Unlike
                            // AddLayerButton_Click, no AddLayer command goes back.
                            LayerTreeView.Nodes.Add(val);
                            _layerIndex = LayerTreeView.Nodes.Count - 1;
                            LayerStatusLabel.Text = @"Current Layer: " + LayerTreeView.Nodes[_layerIndex].Text;
                            ResetLayerCombos();
                            break;
                        case "Title":
                            // Only the label changes. _sceneName, which saving sends, keeps its
                            // value.
                            TitleLabel.Text = val;
                            break;
                    }
                    continue;
                }
                switch (msg)
                {
                    case "SelectNone":
                        // Hides all three settings panels but leaves their Dock settings as they
                        // were.
                        EmitterSettingsTabControl.Visible = false;
                        SpriteSettingsTabControl.Visible = false;
                        LightSettingsTabControl.Visible = false;
                        break;
                    case "ClearLayers":
                        // Removes all layer nodes. _layerIndex and the layer combo boxes keep
                        // their old state until a later AddLayer message resets them.
                        LayerTreeView.Nodes.Clear();
                        break;
                    case "SceneSaved":
                        // Second half of saving: the engine has written the scene, so its output
                        // can now be copied.
                        FinishSave();
                        break;
                }
            }
        }

        /// <summary>
        /// The menu text is the only record of the debug state. "Debug (off)" turns debugging on
        /// and relabels the item, and any other text turns it off.
        /// </summary>
        private void debugOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var setTo = debugOffToolStripMenuItem.Text == "Debug (off)";
            debugOffToolStripMenuItem.Text = setTo ? "Debug (on)" : "Debug (off)";
            Agk.Comm(setTo ? "DebugOn" : "DebugOff");
        }

        /// <summary>
        /// First half of saving. It offers to rename an untitled scene, asks for a target folder
        /// and sends SaveScene with the scene name. Files are copied later by FinishSave when the
        /// engine answers SceneSaved.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_sceneName == "Untitled Scene")
            {
                if (MessageBox.Show(@"Rename untitled scene?", @"Warning", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // InputBox returns an empty string when cancelled, which leaves the name
                    // unchanged.
                    var name = Interaction.InputBox("Enter new scene name", "Rename scene",
                        _sceneName);
                    if (!string.IsNullOrEmpty(name))
                    {
                        _sceneName = name;
                        TitleLabel.Text = _sceneName;
                    }
                }
            }
            var result = FolderBrowser.ShowDialog();
            
            if (result != DialogResult.OK) return;
            _savePath = FolderBrowser.SelectedPath;
            // When the chosen folder exists, confirming deletes it with all its contents, and
            // FinishSave's DirectoryCopy creates it again. Answering No cancels the save before
            // SaveScene is sent.
            if (Directory.Exists(_savePath))
            {
                if (MessageBox.Show(@"Overwrite folder?", @"Warning", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    var di = new DirectoryInfo(_savePath);
                    di.Delete(true);
                }
                else return;
            }
            Agk.Comm("SaveScene",_sceneName);
        }

        /// <summary>
        /// Copies everything from Agk.SavedSceneFolder, subfolders included, into _savePath, then
        /// empties SavedSceneFolder while keeping the folder itself. Files already at the target
        /// are kept rather than overwritten. The particle list is then reloaded from media.
        /// </summary>
        private void FinishSave()
        {
            DirectoryCopy(Agk.SavedSceneFolder, _savePath, true);
            var directory = new DirectoryInfo(Agk.SavedSceneFolder);

            foreach (var file in directory.GetFiles())
            {
                file.Delete();
            }
            foreach (var subDirectory in directory.GetDirectories())
            {
                subDirectory.Delete(true);
            }
            LoadPax();
            MessageBox.Show(@"Saved Ok!");
        }

        /// <summary>
        /// Pumps the message queue until ms milliseconds have passed, so timer ticks and other
        /// handlers keep running during the wait. Returns at once for 0 or negative values.
        /// </summary>
        private void Wait(int ms)
        {
            if (ms < 1) return;
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// On this side only sprites and their images are cleared; particle tiles and layers stay
        /// as they are. The engine receives ClearScene and is flushed at once.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"New Scene without saving?", @"Warning", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes) return;
            ClearScene();
            Agk.CommList.Add("ClearScene");
            Agk.CommSend();
        }

        /// <summary>
        /// Treats the folder holding the chosen .json as the scene. The scene folder is emptied,
        /// the whole folder including subfolders is copied in, and LoadScene is queued with the
        /// scene name and sent.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog
                {
                    Filter = @"Scene Builder Files (.json)|*.json",
                    FilterIndex = 1,
                    Multiselect = false
                };

            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            UseWaitCursor = true;
            var parent = Directory.GetParent(openFileDialog1.FileName);
            var value = openFileDialog1.FileName.Split(Path.DirectorySeparatorChar);
            _sceneName = value[value.Count() - 1];
            // The name is the file name up to its first dot, so "forest.v2.json" gives "forest".
            _sceneName = _sceneName.Split('.')[0];
            ClearScene();
            // Emptied first because DirectoryCopy never overwrites files that already exist.
            DirectoryEmpty(Agk.SceneFolder);
            DirectoryCopy(parent.FullName, Agk.SceneFolder,true);
            Agk.CommList.Add("LoadScene:"+_sceneName);
            TitleLabel.Text = _sceneName;
            Agk.CommSend();
            UseWaitCursor = false;
        }

        /// <summary>
        /// Clears only sprite images, with no prompt and no per-image message to the engine.
        /// </summary>
        private void ClearScene()
        {
            ClearSprites();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"Quit AGK Scene Builder without saving?", @"Warning", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // Close raises MainForm_FormClosing, which shuts the engine down.
            Close();
        }
        
        private void SpriteShaderTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is sent, so the order of the shader combo items must match the engine's
            // numbering. Nothing selected sends -1.
            Agk.Comm("SpriteShader", SpriteShaderTypeComboBox.SelectedIndex.ToString(CultureInfo.InvariantCulture));
        }

        private void NormalFilterSizeUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        private void NormalBlurUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        private void NormalSeemlessComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void NormalStrengthUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0 to 3 stands for None, Static, Dynamic, Kinematic.
        /// </summary>
        private void PhysicsModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsMode",
                PhysicsModeComboBox.SelectedIndex.ToString(CultureInfo.InvariantCulture));
        }

        private void SpritePhysicsSensorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsSensor",
                SpritePhysicsSensorComboBox.SelectedIndex.ToString(CultureInfo.InvariantCulture));
        }

        private void SpritePhysicsBulletComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsBullet",
                SpritePhysicsBulletComboBox.SelectedIndex.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Values use the invariant culture, so 0.5 goes out as "0.5" whatever the user's locale.
        /// The same holds for the other physics boxes below.
        /// </summary>
        private void FrictionUpDown_ValueChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsFriction",
                FrictionUpDown.Value.ToString(CultureInfo.InvariantCulture));
        }

        private void RestitutionUpDown_ValueChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsRestitution",
                RestitutionUpDown.Value.ToString(CultureInfo.InvariantCulture));
        }

        private void DampingUpDown_ValueChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsDamping",
                DampingUpDown.Value.ToString(CultureInfo.InvariantCulture));
        }

        private void AngularDampingUpDown_ValueChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpritePhysicsAngularDamping",
                AngularDampingUpDown.Value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The define button's label follows the shape: Box (1) gives "Set Dimensions", Circle (2)
        /// "Set Radius" and Polygon (3) "Define shape", while None (0) hides both shape buttons.
        /// The index is sent in every case, and -1 when nothing is selected.
        /// </summary>
        private void PhysicsShapeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Set Dimensions - Box, Radius - Circle, Define shape - Polygon
            var index = PhysicsShapeComboBox.SelectedIndex;
            switch (index)
            {   
                case 0:
                    SpriteShapeDefineButton.Text = @"NA";
                    SpriteShapeDefineButton.Visible = false;
                    AddShapeButton.Visible = false;
                    break;
                case 1:
                    SpriteShapeDefineButton.Text = @"Set Dimensions";
                    break;
                case 2:
                    SpriteShapeDefineButton.Text = @"Set Radius";
                    break;
                case 3:
                    SpriteShapeDefineButton.Text = @"Define shape";
                    break;
            }            
            Agk.Comm("SpriteShapeSet", index.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Sends the current shape index again, the same command the combo box sends on change.
        /// </summary>
        private void SpriteShapeDefineButton_Click(object sender, EventArgs e)
        {
            var index = PhysicsShapeComboBox.SelectedIndex;
            Agk.Comm("SpriteShapeSet", index.ToString(CultureInfo.InvariantCulture));
        }

        private void AddShapeButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the layer name, not its index as the layer tree commands do.
        /// </summary>
        private void SpriteLayerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Agk.Comm("SpriteLayer",SpriteLayerComboBox.Text);
        }

        private void ResetSizeButton_Click(object sender, EventArgs e)
        {
            // Sent as one preformatted string with the literal value "null".
            Agk.Comm("SpriteResetSize:null");
        }

        private void SpriteFlipComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the combo text, "No" or "Yes".
            Agk.Comm("SpriteFlip", SpriteFlipComboBox.Text);
        }

        /// <summary>
        /// A change is sent only if no throttled box has sent within the last second. Stepping
        /// width from 10 to 11 sends 11, a step to 12 200 ms later is dropped, and the engine keeps
        /// 11 until a change comes more than a second after. After sending, the shared stopwatch
        /// restarts.
        /// </summary>
        private void SpriteWidthUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckElapsedTimeOk()) return;
            Agk.Comm("SpriteWidth", SpriteWidthUpDown.Value.ToString(CultureInfo.InvariantCulture));
            UpDownReset();
        }

        /// <summary>
        /// Same throttle as width, sharing its stopwatch.
        /// </summary>
        private void SpriteHeightUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckElapsedTimeOk()) return;
            Agk.Comm("SpriteHeight", SpriteHeightUpDown.Value.ToString(CultureInfo.InvariantCulture));
            UpDownReset();
        }

        /// <summary>
        /// Same throttle; the box itself limits values to -180..180.
        /// </summary>
        private void SpriteRotationNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckElapsedTimeOk()) return;
            Agk.Comm("SpriteAngle", SpriteRotationNumericUpDown.Value.ToString(CultureInfo.InvariantCulture));
            UpDownReset();
        }

        private void SpriteNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Sent on every text change, so one command goes out per keystroke.
            Agk.Comm("SpriteName", SpriteNameTextBox.Text);
        }

        /// <summary>
        /// Lets the user pick several PNG files. Each is loaded under its file name unless that
        /// name is already in ImageLibrary, in which case a message names the duplicate and that
        /// file is skipped.
        /// </summary>
        private void AddSpriteButton_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog
                {
                    Title = @"Open Image",
                    Filter = @"Png image Files (*.png)|*.png",
                    Multiselect = true
                };
            if (fd.ShowDialog() == DialogResult.OK)
            {
                foreach (var fileName in fd.FileNames)
                {
                    var value = fileName.Split(Path.DirectorySeparatorChar);
                    // Last path segment, the same as Path.GetFileName: "C:\art\tree.png" gives
                    // "tree.png".
                    var name = value[value.Count() - 1];

                    if (!ImageLibrary.ContainsKey(name))
                    {
                        LoadImage(name, fileName);
                    }
                    else
                    {
                        MessageBox.Show(@"Image with same name already loaded!" + Environment.NewLine + name);
                    }
                }
            }
            fd.Dispose();
        }

        /// <summary>
        /// Copies the file into Agk.SceneFolder, adds a bitmap to ImageLibrary and puts a draggable
        /// thumbnail into SpritesFlowLayoutPanel. Paths are built by plain concatenation, so
        /// SceneFolder must end with a directory separator. The copy is skipped when the source
        /// already is that scene-folder file (compared case-insensitively) or a file of that name
        /// is there, so an existing file is never replaced. ImageLibrary.Add throws if the key is
        /// already present.
        /// </summary>
        private void LoadImage(string fileName, string filePath)
        {
            //copy image to scene folder
            if(!string.Equals(filePath, Agk.SceneFolder+fileName, StringComparison.CurrentCultureIgnoreCase))
                if(!File.Exists(Agk.SceneFolder+fileName))
                    File.Copy(filePath,Agk.SceneFolder+fileName);
            Image image;
            // Loading through a stream that is then closed keeps the image file from staying
            // locked; the library keeps a copy that does not need the stream.
            using (var file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            using (var loaded = Image.FromStream(file))
            {
                image = new Bitmap(loaded);
                ImageLibrary.Add(fileName, image);
            }
            //Put image on form
            var pb = new PictureBox { Image = ImageLibrary[fileName], Tag = fileName };
            // Aspect ratio as a double, width over height, so integer division cannot truncate it.
            var ratio = pb.Image.Width * 1d / (pb.Image.Height * 1d);
            // Setting Parent adds the thumbnail to the flow panel after the add and remove
            // buttons.
            pb.Parent = SpritesFlowLayoutPanel;
            // The longer side becomes 64 px. 200x100 has ratio 2 and gives 64x32, 100x200 has
            // ratio 0.5 and gives 32x64, and a square gives 64x64.
            if (pb.Image.Width >= pb.Image.Height)
            {
                pb.Width = 64;
                pb.Height = Convert.ToInt32(64d / ratio);
            }
            else
            {
                pb.Width = Convert.ToInt32(64d * ratio);
                pb.Height = 64;
            }
            pb.BorderStyle = BorderStyle.FixedSingle;
            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            pb.MouseHover += PictureBox_MouseHover;
            pb.MouseLeave += PictureBox_MouseLeave;
            // Tag holds the library key, which drag and delete use to find the image.
            pb.MouseDown += Sprite_MouseDown;
        }

        /// <summary>
        /// Keys are copied into a list first because DeleteSpriteImage removes entries, and a
        /// Dictionary cannot change while it is being enumerated. Each image goes without a prompt
        /// and without telling the engine.
        /// </summary>
        private void ClearSprites()
        {
            var keyList = ImageLibrary.Select(item => item.Key).ToList();
            foreach (var key in keyList) {
                DeleteSpriteImage(key,false,false);
            }
            ImageLibrary.Clear();
        }

        private void Sprite_MouseDown(object sender, MouseEventArgs e)
        {
            var image = sender as PictureBox;
            if (image == null) return;
            // Only the left button starts a drag.
            if (e.Button != MouseButtons.Left) return;
            // _dragging lets the timer finish the drop over the engine window. DoDragDrop blocks
            // until the mouse is released, and it serves the remove button. A drag released
            // anywhere else ends with the flag cleared.
            _dragging = true;
            _dragEventData = image.Tag.ToString();
            // Tag goes out as plain string data, which the remove button's DragEnter accepts.
            image.DoDragDrop(image.Tag.ToString(), DragDropEffects.All);
            _dragging = false;
        }

        /// <summary>
        /// Accepts any string data and marks the drop as a move. Other data is refused and the
        /// button returns to its idle colour.
        /// </summary>
        private void RemoveSpriteButton_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                e.Effect = DragDropEffects.Move;
                RemoveSpriteButton.BackColor = Color.DarkRed;
            }
            else
            {
                e.Effect = DragDropEffects.None;
                RemoveSpriteButton.BackColor = SystemColors.ControlDark;
            }
        }

        private void RemoveSpriteButton_DragLeave(object sender, EventArgs e)
        {
            RemoveSpriteButton.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Clears the drag state first so the timer cannot also drop this item into the engine. It
        /// then deletes the image after a confirmation and tells the engine.
        /// </summary>
        private void RemoveSpriteButton_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                _dragging = false;
                _dragEventData = string.Empty;
                DeleteSpriteImage((string)e.Data.GetData(DataFormats.StringFormat),true,true);
            }
            RemoveSpriteButton.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Removes one image from ImageLibrary, from the scene folder and as every thumbnail whose
        /// Tag matches. It then disposes the bitmap and, if asked, sends RemoveImage. A name
        /// missing from the library still has its file and thumbnails removed.
        /// </summary>
        private void DeleteSpriteImage(string name, bool showMessage, bool tellAgk)
        {
            if(showMessage)
                if (MessageBox.Show(@"Delete this image and all sprites using it?", @"Warning", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // TryGetValue leaves image null for an unknown name, which the ?. below handles.
            ImageLibrary.TryGetValue(name, out var image);
            ImageLibrary.Remove(name);
            if (File.Exists(Agk.SceneFolder+name)) File.Delete(Agk.SceneFolder+name);
            //remove from images panel
            var controls = new List<Control>();
            // Every descendant is collected first, so disposing a thumbnail, which takes it out of
            // the panel, does not change the list being walked. Controls with a null Tag, such as
            // the add and remove buttons, are skipped.
            GetAllControls(SpritesFlowLayoutPanel, ref controls);
            foreach (var control in controls.Where(control => control.Tag != null).Where(control => control.Tag.ToString() == name))
            {
                control.Dispose();
            }
            // Disposed only after the PictureBoxes showing it are gone.
            image?.Dispose();

            //remove from scene in agk
            if (tellAgk) Agk.Comm("RemoveImage", name);
        }

        /// <summary>
        /// Hover highlight. It is attached only to PictureBoxes, so the cast holds.
        /// </summary>
        private void PictureBox_MouseHover(object sender, EventArgs e)
        {
            var pb = (PictureBox)sender;
            pb.BackColor = SystemColors.Control;
        }

        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            var pb = (PictureBox)sender;
            pb.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Disables this form while the particle editor runs modally, then reloads every .pax from
        /// media so that new or changed systems show up as tiles.
        /// </summary>
        private void AddParticleButton_Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            Enabled = false;
            //open pax editor
            var pe = new PaxEditor.MainForm();
            pe.ShowDialog();
            UseWaitCursor = false;
            Enabled = true;
            LoadPax();
            pe.Dispose();
        }

        /// <summary>
        /// The removal dialog gets the current emitter list, and only an OK result deletes the
        /// chosen emitter.
        /// </summary>
        private void RemoveParticleButton_Click(object sender, EventArgs e)
        {
            //open remove particle form
            var rem = new RemoveParticleForm(PaxEmitters);
            rem.ShowDialog();
            if (rem.DialogResult == DialogResult.OK) DeleteParticleSystem(rem.RemoveEmitter);
            rem.Dispose();

        }

        /// <summary>
        /// Drag start for a particle tile; unlike a thumbnail, any mouse button starts it. The tag
        /// is the bare .pax name, so the timer sends AddPax.
        /// </summary>
        private void Particle_MouseDown(object sender, MouseEventArgs e)
        {
            var pic = sender as MetroFramework.Controls.MetroTile;
            if (pic == null) return;
            _dragging = true;
            _dragEventData = pic.Tag.ToString();
            pic.DoDragDrop(_dragEventData, DragDropEffects.All);
            _dragging = false;
        }

        /// <summary>
        /// Same colouring logic as RemoveSpriteButton_DragEnter.
        /// </summary>
        private void RemoveParticleButton_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                e.Effect = DragDropEffects.Move;
                RemoveParticleButton.BackColor = Color.DarkRed;
            }
            else
            {
                e.Effect = DragDropEffects.None;
                RemoveParticleButton.BackColor = SystemColors.ControlDark;
            }
        }

        private void RemoveParticleButton_DragLeave(object sender, EventArgs e)
        {
            RemoveParticleButton.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Removes each tile whose text is the name and deletes that .pax from media and from the
        /// engine's scene media folder. It then drops emitters with that Name from PaxEmitters.
        /// File.Delete does nothing when the file is absent.
        /// </summary>
        private void DeleteParticleSystem(string name)
        {
            foreach (var con in ParticleFlowLayoutPanel.Controls.OfType<MetroFramework.Controls.MetroTile>().Where(con => con.Text == name))
            {
                ParticleFlowLayoutPanel.Controls.Remove(con);
                con.Dispose();
                File.Delete(Path.Combine("media", name + ".pax"));
                File.Delete(Path.Combine("scenebuilder", "media", "scene", name + ".pax"));
            }
            PaxEmitters.RemoveAll(emitter => emitter.Name == name);
        }

        /// <summary>
        /// Adds one emitter, copies the media folder's top-level files into
        /// scenebuilder/media/scene, queues PaxLoad and adds the tile. Files already present are
        /// skipped, so later calls in the same LoadPax pass find the files in place and copy
        /// nothing.
        /// </summary>
        private void LoadPax(string folder, string fileName, string paxName)
        {
            var emitter = new PaxEmitter(folder, fileName);
            PaxEmitters.Add(emitter);
            DirectoryCopy("media", Path.Combine("scenebuilder", "media", "scene"), false);
            // Only queued in Agk.CommList; it goes out with the next CommSend.
            Agk.CommList.Add("PaxLoad:" + emitter.Name);
            AddParticleTile(paxName);
        }

        /// <summary>
        /// The tile shows and carries the bare name. A click adds the emitter to the scene, and a
        /// mouse down starts a drag.
        /// </summary>
        private void AddParticleTile(string paxName)
        {
            var tile = new MetroFramework.Controls.MetroTile
            {
                Text = paxName,
                Name = paxName + "EmitterAddButton",
                Tag = paxName,
                Width = 128,
                Height = 64,
                Parent = ParticleFlowLayoutPanel
            };
            tile.Click += AddPaxEmitterButton_Click;
            tile.MouseDown += Particle_MouseDown;
        }

        /// <summary>
        /// Sends AddPax with the tile text and flushes at once with CommSend.
        /// </summary>
        private void AddParticleTile_Click(object sender, EventArgs e)
        {
            Agk.Comm("AddPax", ((MetroFramework.Controls.MetroTile)sender).Text);
            Agk.CommSend();
        }

        /// <summary>
        /// The outer loop repeats passes until a pass finds no tile, so tiles missed by a pass that
        /// removed others are still cleared. PaxEmitters is emptied after that.
        /// </summary>
        private void ClearPax()
        {
            var repeat = true;
            while (repeat)
            {
                repeat = false;
                foreach (var con in ParticleFlowLayoutPanel.Controls.OfType<MetroFramework.Controls.MetroTile>())
                {
                    ParticleFlowLayoutPanel.Controls.Remove(con);
                    con.Dispose();
                    repeat = true;
                }
            }
            PaxEmitters.Clear();
        }

        /// <summary>
        /// Unlike AddParticleTile_Click, this sends AddPax without calling CommSend.
        /// </summary>
        private void AddPaxEmitterButton_Click(object sender, EventArgs e)
        {
            var button = (MetroFramework.Controls.MetroTile)sender;
            Agk.Comm("AddPax",button.Text);
        }

        private void EmitterNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Sent on every keystroke.
            Agk.Comm("PaxName",EmitterNameTextBox.Text);
        }

        private void EmitterLayerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Agk.Comm("PaxLayer", EmitterLayerComboBox.Text);
        }

        /// <summary>
        /// Uses the shared one-second throttle, like the sprite size boxes.
        /// </summary>
        private void EmitterScaleUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckElapsedTimeOk()) return;
            Agk.Comm("PaxScale", EmitterScaleUpDown.Value.ToString(CultureInfo.InvariantCulture));
            UpDownReset();
        }

        private void LightNameTextBox_TextChanged(object sender, EventArgs e)
        {
            Agk.Comm("LightName",LightNameTextBox.Text);
        }

        private void LightLayerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Agk.Comm("LightLayer", LightLayerComboBox.Text);
        }

        /// <summary>
        /// Same throttle; the box steps by 0.1 within 1 to 1024.
        /// </summary>
        private void LightRangeUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckElapsedTimeOk()) return;
            Agk.Comm("LightRange", LightRangeUpDown.Value.ToString(CultureInfo.InvariantCulture));
            UpDownReset();
        }

        /// <summary>
        /// Only an OK result changes the colour, which is sent as "r,g,b" such as "255,200,120".
        /// </summary>
        private void LightColorButton_Click(object sender, EventArgs e)
        {
            var cd = new ColorDialog();
            if (cd.ShowDialog() != DialogResult.OK) return;
            LightColorButton.BackColor = cd.Color;
            Agk.Comm("LightColor", GetRgbString(LightColorButton.BackColor));
        }

        private void PointLightButton_Click(object sender, EventArgs e)
        {
            Agk.Comm("AddLight","Point");
        }

        private void AreaLightButton_Click(object sender, EventArgs e)
        {
            Agk.Comm("AddLight","Area");
        }

        private void AmbientLevelTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Resends the stored ambient colour, not the button's current colour.
            Agk.Comm("Ambient",GetRgbString(_ambientColor));
        }

        private void AmbientColorButton_Click(object sender, EventArgs e)
        {
            var cd = new ColorDialog();
            if (cd.ShowDialog() != DialogResult.OK) return;
            ((Panel)sender).BackColor = cd.Color;
            // The button, this field and the engine all receive the new colour.
            _ambientColor = cd.Color;
            Agk.Comm("Ambient", GetRgbString(_ambientColor));
        }

        /// <summary>
        /// Proposes the first free "LayerN": with Default, Layer1 and Layer2 present, the guess is
        /// Layer3. An empty answer cancels, and a name that already exists is refused. The new
        /// layer becomes current and the engine gets AddLayer with its name.
        /// </summary>
        private void AddLayerButton_Click(object sender, EventArgs e)
        {
            var newLayerGuess = "Layer1";
            var i = 1;
            while (TreeViewNodeContainsText(LayerTreeView.Nodes,newLayerGuess))
            {
                i++;
                newLayerGuess = "Layer" + i;
            }
            var newLayerName = Interaction.InputBox("Name?", "New Layer",
                newLayerGuess);
            if (string.IsNullOrEmpty(newLayerName)) return;
            if (!TreeViewNodeContainsText(LayerTreeView.Nodes,newLayerName))
            {
                LayerTreeView.Nodes.Add(newLayerName);
                _layerIndex = LayerTreeView.Nodes.Count - 1;
                LayerStatusLabel.Text = @"Current Layer: " + LayerTreeView.Nodes[_layerIndex].Text;
                Agk.Comm("AddLayer", LayerTreeView.Nodes[_layerIndex].Text);
                ResetLayerCombos();
            }
            else MessageBox.Show(@"A layer with that name already exists!");
        }

        private void RemoveLayerButton_Click(object sender, EventArgs e)
        {
            // At least one layer always stays.
            if (LayerTreeView.Nodes.Count < 2) return;
            if (
                MessageBox.Show(@"Delete all objects on this layer?", @"Warning", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // The current layer is removed by index, and the engine gets RemoveLayer, then Layer
            // with the new current index, flushed together by CommSend.
            LayerTreeView.Nodes.RemoveAt(_layerIndex);
            // The index is sent before it is adjusted, so the engine removes the same position the
            // tree lost.
            Agk.CommList.Add("RemoveLayer:" + _layerIndex.ToString(CultureInfo.InvariantCulture));
            ResetLayerCombos();
            // With three layers and index 2 removed, the index steps back to 1, the new last
            // layer.
            if (_layerIndex > LayerTreeView.Nodes.Count - 1) _layerIndex--;
            LayerStatusLabel.Text = @"Current Layer: " + LayerTreeView.Nodes[_layerIndex].Text;
            Agk.CommList.Add("Layer:" + _layerIndex.ToString(CultureInfo.InvariantCulture));
            Agk.CommSend();
        }

        /// <summary>
        /// Renames a top-level node and sends "old,new". An unchanged or empty name does nothing,
        /// and a taken name is refused. The status label shows the layer at _layerIndex, which can
        /// differ from the renamed node.
        /// </summary>
        private void LayerTreeView_DoubleClick(object sender, EventArgs e)
        {
            if (LayerTreeView.SelectedNode.Level != 0) return;
            var newLayerName = Interaction.InputBox("Name?", "Rename Layer",
                LayerTreeView.SelectedNode.Text);
            if (string.IsNullOrEmpty(newLayerName)) return;
            if (newLayerName == LayerTreeView.SelectedNode.Text) return;
            if (!TreeViewNodeContainsText(LayerTreeView.Nodes,newLayerName))
            {
                var prevName = LayerTreeView.SelectedNode.Text;
                LayerTreeView.SelectedNode.Text = newLayerName;
                Agk.Comm("RenameLayer", prevName+","+newLayerName);
                // The sprite combo text is updated before ResetLayerCombos rebuilds the item
                // lists.
                if (SpriteLayerComboBox.Text == prevName) SpriteLayerComboBox.Text = newLayerName;
                LayerStatusLabel.Text = @"Current Layer: " + LayerTreeView.Nodes[_layerIndex].Text;
                ResetLayerCombos();
            }
            else MessageBox.Show(@"A layer with that name already exists!");
        }

        /// <summary>
        /// Makes a clicked top-level node the current layer and sends its index.
        /// </summary>
        private void LayerTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (LayerTreeView.SelectedNode.Level != 0) return;
            _layerIndex = LayerTreeView.SelectedNode.Index;
            Agk.Comm("Layer", _layerIndex.ToString(CultureInfo.InvariantCulture));
            LayerStatusLabel.Text = @"Current Layer: " + LayerTreeView.Nodes[_layerIndex].Text;
        }

        /// <summary>
        /// Moves the current layer one place toward the start by swapping node texts, not nodes, so
        /// every node keeps its position. The index follows the moved layer, and the engine gets
        /// the full new order: [Default, Sky, Ground] at index 2 becomes [Default, Ground, Sky] at
        /// index 1 and sends "Default,Ground,Sky".
        /// </summary>
        private void MoveLayerUpButton_Click(object sender, EventArgs e)
        {
            if (_layerIndex < 1) return;
            var prevText = LayerTreeView.Nodes[_layerIndex].Text;
            LayerTreeView.Nodes[_layerIndex].Text = LayerTreeView.Nodes[_layerIndex - 1].Text;
            LayerTreeView.Nodes[_layerIndex - 1].Text = prevText;
            _layerIndex--;
            var layerOrder = LayerTreeView.Nodes.Cast<TreeNode>().Aggregate("", (current, node) => current + (node.Text + ","));
            // Drops the comma added after the last name.
            layerOrder = layerOrder.Substring(0, layerOrder.Length - 1);
            Agk.Comm("MoveLayerUp", layerOrder);
            ResetLayerCombos();
        }

        private void MoveLayerDownButton_Click(object sender, EventArgs e)
        {
            // Mirror of MoveLayerUpButton_Click; the last layer cannot move further, because the
            // index must be at most Count - 2.
            if (_layerIndex > LayerTreeView.Nodes.Count - 2) return;
            var prevText = LayerTreeView.Nodes[_layerIndex].Text;
            LayerTreeView.Nodes[_layerIndex].Text = LayerTreeView.Nodes[_layerIndex + 1].Text;
            LayerTreeView.Nodes[_layerIndex + 1].Text = prevText;
            _layerIndex++;
            var layerOrder = LayerTreeView.Nodes.Cast<TreeNode>().Aggregate("", (current, node) => current + (node.Text + ","));
            layerOrder = layerOrder.Substring(0, layerOrder.Length - 1);
            Agk.Comm("MoveLayerDown", layerOrder);
            ResetLayerCombos();
        }

        /// <summary>
        /// Deletes every file and subfolder but keeps the folder itself.
        /// </summary>
        private static void DirectoryEmpty(string folderPath)
        {
            var directory = new DirectoryInfo(folderPath);
            foreach (var file in directory.GetFiles())
            {
                file.Delete();
            }
            foreach (var subDirectory in directory.GetDirectories())
            {
                subDirectory.Delete(true);
            }
        }

        /// <summary>
        /// Copies files from the source into the destination, creating the destination if needed.
        /// Files already at the target are skipped, never overwritten, and with copySubDirs each
        /// subfolder is handled the same way recursively. A missing source ends in
        /// DirectoryNotFoundException.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            var directory = new DirectoryInfo(sourceDirName);
            var dirs = directory.GetDirectories();
            if (!directory.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: " + sourceDirName);
            }
            if (!Directory.Exists(destDirName)) 
            {
                Directory.CreateDirectory(destDirName);
            }
            var files = directory.GetFiles();
            foreach (var file in files)
            {
                var temppath = Path.Combine(destDirName, file.Name);
                if(!File.Exists(temppath)) 
                    file.CopyTo(temppath, false);
            }
            
            if (!copySubDirs) return;
            foreach (var subdir in dirs)
            {
                var temppath = Path.Combine(destDirName, subdir.Name);
                DirectoryCopy(subdir.FullName, temppath, true);
            }
        }

        private void UpDownReset()
        {
            // Restart alone already zeroes and starts the stopwatch, so the one-second window
            // counts from the last sent change.
            if (_numericChange.IsRunning) _numericChange.Stop();
            _numericChange.Restart();
        }

        private bool CheckElapsedTimeOk()
        {
            // True when nothing throttled has been sent yet, or when the last throttled send is
            // more than 1000 ms old.
            return !_numericChange.IsRunning || _numericChange.ElapsedMilliseconds > 1000;
        }

        /// <summary>
        /// Formats the channels as invariant "r,g,b", each 0 to 255, e.g. orange gives "255,165,0".
        /// </summary>
        private string GetRgbString(Color color)
        {
            string red = color.R.ToString(CultureInfo.InvariantCulture);
            string green = color.G.ToString(CultureInfo.InvariantCulture);
            string blue = color.B.ToString(CultureInfo.InvariantCulture);
            return red + @"," + green + @"," + blue;
        }

        /// <summary>
        /// Rebuilds the sprite, emitter and light layer lists from the top-level tree nodes in tree
        /// order. It is called after every change to layer names or order.
        /// </summary>
        private void ResetLayerCombos()
        {
            SpriteLayerComboBox.Items.Clear();
            foreach (TreeNode node in LayerTreeView.Nodes)
            {
                SpriteLayerComboBox.Items.Add(node.Text);
            }
            EmitterLayerComboBox.Items.Clear();
            foreach (TreeNode node in LayerTreeView.Nodes)
            {
                EmitterLayerComboBox.Items.Add(node.Text);
            }
            LightLayerComboBox.Items.Clear();
            foreach (TreeNode node in LayerTreeView.Nodes)
            {
                LightLayerComboBox.Items.Add(node.Text);
            }
        }

        /// <summary>
        /// Brings an angle into -180..180 by whole turns: 370 gives 10, -190 gives 170 and 900
        /// gives 180, while 180 and -180 stay as they are.
        /// </summary>
        private static int Wrap180(int val)
        {
            while (val > 180)
            {
                val = val - 360;
            }
            while (val  < -180)
            {
                val = val + 360;
            }
            return val;
        }

        #region Aux functions

        /// <summary>
        /// Exact, case-sensitive match on the top-level nodes only.
        /// </summary>
        private static bool TreeViewNodeContainsText(IEnumerable nodes, string text) {
            return nodes.Cast<TreeNode>().Any(node => node.Text == text);
        }

        /// <summary>
        /// Depth-first walk in which each child's descendants are added before the child itself.
        /// </summary>
        private static void GetAllControls(Control parent, ref List<Control> controlList)
        {
            foreach (Control con in parent.Controls)
            {
                GetAllControls(con,ref controlList);
                controlList.Add(con);
            }
        }

        #endregion

        /// <summary>
        /// Reparents a window; the constructor uses it to embed the engine window in AgkPanel.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]        
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Positions and sizes a window in its parent's client coordinates.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool MoveWindow(IntPtr handle, int x, int y, int w, int h, bool repaint);

        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Acts only when WindowState changes, such as maximise or restore. Entering Minimized
            // is recorded but skips the resize. Edge drags are handled through ResizeEnd.
            if (WindowState == _lastWindowState) return;
            _lastWindowState = WindowState;
            if (WindowState == FormWindowState.Minimized) return;
            ResizeAgkWindow();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        private void aboutAGKSceneBuilderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var aboutForm = new AboutBox1())
                aboutForm.ShowDialog();
        }

        private void resetZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Agk.Comm("ResetZoom");
        }

        private void resetCentreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Agk.Comm("ResetCentre");
        }

        private void TitleLabel_Click(object sender, EventArgs e)
        {
            // Renames the scene on this side only; the new name reaches the engine with the next
            // SaveScene.
            var name = Interaction.InputBox("Enter new scene name", "Rename scene",
                _sceneName);
            if (string.IsNullOrEmpty(name)) return;
            _sceneName = name;
            TitleLabel.Text = _sceneName;
        }

        private void GrabFocus_MouseHover(object sender, EventArgs e)
        {
            // Turning TopMost on and off again raises the form above other windows. Focus then
            // takes keyboard focus from the embedded engine window, which ResizeAgkWindow had
            // brought to the foreground. This handler is wired to hover events on the form, menu,
            // side panels and layer controls.
            TopMost = true;
            Focus();
            BringToFront();
            TopMost = false;
        }
    }
}
