using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace PaxEditor
{
    #region Methods
    public partial class MainForm : MetroForm
    {


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.MoveDownButton = new MetroFramework.Controls.MetroButton();
            this.MoveUpButton = new MetroFramework.Controls.MetroButton();
            this.RemoveEmitterButton = new MetroFramework.Controls.MetroButton();
            this.AddEmitterButton = new MetroFramework.Controls.MetroButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.HiddenFlowLabel = new System.Windows.Forms.TextBox();
            this.EmitterLabel = new MetroFramework.Controls.MetroLabel();
            this.EmitterNameLine = new System.Windows.Forms.Panel();
            this.ParticlesTitlePanel = new System.Windows.Forms.Panel();
            this.ParticlesButton = new MetroFramework.Controls.MetroButton();
            this.ParticleLabel = new MetroFramework.Controls.MetroLabel();
            this.ParticleLine1 = new System.Windows.Forms.Panel();
            this.ImagePanel = new System.Windows.Forms.Panel();
            this.ImageButton = new MetroFramework.Controls.MetroButton();
            this.ImageLabel = new MetroFramework.Controls.MetroLabel();
            this.ImagePictureBox = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ShaderComboBox = new MetroFramework.Controls.MetroComboBox();
            this.ShaderLabel = new MetroFramework.Controls.MetroLabel();
            this.LifePanel = new System.Windows.Forms.Panel();
            this.MaxLifeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new MetroFramework.Controls.MetroLabel();
            this.MinLifeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new MetroFramework.Controls.MetroLabel();
            this.MovementLine1 = new System.Windows.Forms.Panel();
            this.MovementTitlePanel = new System.Windows.Forms.Panel();
            this.MovementButton = new MetroFramework.Controls.MetroButton();
            this.MovementLabel = new MetroFramework.Controls.MetroLabel();
            this.MovementLine2 = new System.Windows.Forms.Panel();
            this.MovementPanel = new System.Windows.Forms.Panel();
            this.label7 = new MetroFramework.Controls.MetroLabel();
            this.MovementComboBox = new MetroFramework.Controls.MetroComboBox();
            this.MovementFactorPanel = new System.Windows.Forms.Panel();
            this.MovementFactorUpDown = new System.Windows.Forms.NumericUpDown();
            this.MovementFactorLabel = new MetroFramework.Controls.MetroLabel();
            this.VelocityMinMaxPanel = new System.Windows.Forms.Panel();
            this.VelocityMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new MetroFramework.Controls.MetroLabel();
            this.VelocityMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new MetroFramework.Controls.MetroLabel();
            this.AnglePanel = new System.Windows.Forms.Panel();
            this.AngleMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new MetroFramework.Controls.MetroLabel();
            this.AngleMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new MetroFramework.Controls.MetroLabel();
            this.GravityPanel = new System.Windows.Forms.Panel();
            this.GravityUpDown = new System.Windows.Forms.NumericUpDown();
            this.label32 = new MetroFramework.Controls.MetroLabel();
            this.WindPanel = new System.Windows.Forms.Panel();
            this.label33 = new MetroFramework.Controls.MetroLabel();
            this.WindComboBox = new MetroFramework.Controls.MetroComboBox();
            this.WindMinMaxPanel = new System.Windows.Forms.Panel();
            this.WindMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label34 = new MetroFramework.Controls.MetroLabel();
            this.WindMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label35 = new MetroFramework.Controls.MetroLabel();
            this.WindRatePanel = new System.Windows.Forms.Panel();
            this.WindRateUpDown = new System.Windows.Forms.NumericUpDown();
            this.label36 = new MetroFramework.Controls.MetroLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.RotationTitlePanel = new System.Windows.Forms.Panel();
            this.RotationButton = new MetroFramework.Controls.MetroButton();
            this.RotationLabel = new MetroFramework.Controls.MetroLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RotationPanel = new System.Windows.Forms.Panel();
            this.RotationComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label29 = new MetroFramework.Controls.MetroLabel();
            this.RotationStartPanel = new System.Windows.Forms.Panel();
            this.StartAngleMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label22 = new MetroFramework.Controls.MetroLabel();
            this.StartAngleMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label28 = new MetroFramework.Controls.MetroLabel();
            this.RotationVelocityPanel = new System.Windows.Forms.Panel();
            this.AngularVelocityMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label30 = new MetroFramework.Controls.MetroLabel();
            this.AngularVelocityMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label31 = new MetroFramework.Controls.MetroLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ScaleTitlePanel = new System.Windows.Forms.Panel();
            this.ScaleButton = new MetroFramework.Controls.MetroButton();
            this.ScaleLabel = new MetroFramework.Controls.MetroLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ScaleModePanel = new System.Windows.Forms.Panel();
            this.ScaleModeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label27 = new MetroFramework.Controls.MetroLabel();
            this.ScalePanel = new System.Windows.Forms.Panel();
            this.ScaleMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.ScaleMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label24 = new MetroFramework.Controls.MetroLabel();
            this.label23 = new MetroFramework.Controls.MetroLabel();
            this.ScaleStartEndPanel = new System.Windows.Forms.Panel();
            this.ScaleEndUpDown = new System.Windows.Forms.NumericUpDown();
            this.ScaleStartUpDown = new System.Windows.Forms.NumericUpDown();
            this.label25 = new MetroFramework.Controls.MetroLabel();
            this.label26 = new MetroFramework.Controls.MetroLabel();
            this.ColorLine1 = new System.Windows.Forms.Panel();
            this.ColorTitlePanel = new System.Windows.Forms.Panel();
            this.ColorButton = new MetroFramework.Controls.MetroButton();
            this.ColorLabel = new MetroFramework.Controls.MetroLabel();
            this.ColorLine2 = new System.Windows.Forms.Panel();
            this.ColorPanel = new System.Windows.Forms.Panel();
            this.ColorModeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label18 = new MetroFramework.Controls.MetroLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ColorListRemoveButton = new MetroFramework.Controls.MetroButton();
            this.ColorListAddButton = new MetroFramework.Controls.MetroButton();
            this.label19 = new MetroFramework.Controls.MetroLabel();
            this.ColorFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AlphaPanel = new System.Windows.Forms.Panel();
            this.AlphaModeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label12 = new MetroFramework.Controls.MetroLabel();
            this.AlphaMinMaxPanel = new System.Windows.Forms.Panel();
            this.AlphaMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new MetroFramework.Controls.MetroLabel();
            this.AlphaMinUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new MetroFramework.Controls.MetroLabel();
            this.AlphaStartEndPanel = new System.Windows.Forms.Panel();
            this.AlphaEndUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new MetroFramework.Controls.MetroLabel();
            this.AlphaStartUpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new MetroFramework.Controls.MetroLabel();
            this.ParticleLine2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.EmissionButton = new MetroFramework.Controls.MetroButton();
            this.EmissionLabel = new MetroFramework.Controls.MetroLabel();
            this.EmissionLine1 = new System.Windows.Forms.Panel();
            this.ShapePanel = new System.Windows.Forms.Panel();
            this.label6 = new MetroFramework.Controls.MetroLabel();
            this.EmitterShapeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.RadiusPanel = new System.Windows.Forms.Panel();
            this.RadiusUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new MetroFramework.Controls.MetroLabel();
            this.ShapeLengthPanel = new System.Windows.Forms.Panel();
            this.ShapeLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new MetroFramework.Controls.MetroLabel();
            this.ShapeHeightPanel = new System.Windows.Forms.Panel();
            this.ShapeHeightUpDown = new System.Windows.Forms.NumericUpDown();
            this.label21 = new MetroFramework.Controls.MetroLabel();
            this.OffsetPanel = new System.Windows.Forms.Panel();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.yOffsetValueLabel = new MetroFramework.Controls.MetroLabel();
            this.yOffsetLabel = new MetroFramework.Controls.MetroLabel();
            this.xOffsetValueLabel = new MetroFramework.Controls.MetroLabel();
            this.xOffsetLabel = new MetroFramework.Controls.MetroLabel();
            this.LoopButton = new MetroFramework.Controls.MetroButton();
            this.MinMaxEmissionPanel = new System.Windows.Forms.Panel();
            this.MaxEmissionUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new MetroFramework.Controls.MetroLabel();
            this.MinEmissionUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.FrequencyPanel = new System.Windows.Forms.Panel();
            this.FrequencyUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.EmissionLine2 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.NameLabel = new MetroFramework.Controls.MetroLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ParticlesTitlePanel.SuspendLayout();
            this.ImagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagePictureBox)).BeginInit();
            this.panel8.SuspendLayout();
            this.LifePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLifeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLifeUpDown)).BeginInit();
            this.MovementTitlePanel.SuspendLayout();
            this.MovementPanel.SuspendLayout();
            this.MovementFactorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovementFactorUpDown)).BeginInit();
            this.VelocityMinMaxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VelocityMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VelocityMinUpDown)).BeginInit();
            this.AnglePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngleMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AngleMinUpDown)).BeginInit();
            this.GravityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GravityUpDown)).BeginInit();
            this.WindPanel.SuspendLayout();
            this.WindMinMaxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WindMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindMinUpDown)).BeginInit();
            this.WindRatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WindRateUpDown)).BeginInit();
            this.RotationTitlePanel.SuspendLayout();
            this.RotationPanel.SuspendLayout();
            this.RotationStartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartAngleMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartAngleMinUpDown)).BeginInit();
            this.RotationVelocityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngularVelocityMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AngularVelocityMinUpDown)).BeginInit();
            this.ScaleTitlePanel.SuspendLayout();
            this.ScaleModePanel.SuspendLayout();
            this.ScalePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleMinUpDown)).BeginInit();
            this.ScaleStartEndPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleEndUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleStartUpDown)).BeginInit();
            this.ColorTitlePanel.SuspendLayout();
            this.ColorPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.AlphaPanel.SuspendLayout();
            this.AlphaMinMaxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaMaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaMinUpDown)).BeginInit();
            this.AlphaStartEndPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaEndUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaStartUpDown)).BeginInit();
            this.panel4.SuspendLayout();
            this.ShapePanel.SuspendLayout();
            this.RadiusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadiusUpDown)).BeginInit();
            this.ShapeLengthPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeLengthUpDown)).BeginInit();
            this.ShapeHeightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeHeightUpDown)).BeginInit();
            this.OffsetPanel.SuspendLayout();
            this.MinMaxEmissionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxEmissionUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinEmissionUpDown)).BeginInit();
            this.FrequencyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(20, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuStrip1.Size = new System.Drawing.Size(968, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.newToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            this.newToolStripMenuItem.Text = "Clear Settings";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            this.saveToolStripMenuItem.Text = "Save and Exit";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(20, 88);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(968, 586);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.HiddenFlowLabel);
            this.flowLayoutPanel1.Controls.Add(this.EmitterLabel);
            this.flowLayoutPanel1.Controls.Add(this.EmitterNameLine);
            this.flowLayoutPanel1.Controls.Add(this.ParticlesTitlePanel);
            this.flowLayoutPanel1.Controls.Add(this.ParticleLine1);
            this.flowLayoutPanel1.Controls.Add(this.ImagePanel);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.LifePanel);
            this.flowLayoutPanel1.Controls.Add(this.MovementLine1);
            this.flowLayoutPanel1.Controls.Add(this.MovementTitlePanel);
            this.flowLayoutPanel1.Controls.Add(this.MovementLine2);
            this.flowLayoutPanel1.Controls.Add(this.MovementPanel);
            this.flowLayoutPanel1.Controls.Add(this.MovementFactorPanel);
            this.flowLayoutPanel1.Controls.Add(this.VelocityMinMaxPanel);
            this.flowLayoutPanel1.Controls.Add(this.AnglePanel);
            this.flowLayoutPanel1.Controls.Add(this.GravityPanel);
            this.flowLayoutPanel1.Controls.Add(this.WindPanel);
            this.flowLayoutPanel1.Controls.Add(this.WindMinMaxPanel);
            this.flowLayoutPanel1.Controls.Add(this.WindRatePanel);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.RotationTitlePanel);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.RotationPanel);
            this.flowLayoutPanel1.Controls.Add(this.RotationStartPanel);
            this.flowLayoutPanel1.Controls.Add(this.RotationVelocityPanel);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.ScaleTitlePanel);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.ScaleModePanel);
            this.flowLayoutPanel1.Controls.Add(this.ScalePanel);
            this.flowLayoutPanel1.Controls.Add(this.ScaleStartEndPanel);
            this.flowLayoutPanel1.Controls.Add(this.ColorLine1);
            this.flowLayoutPanel1.Controls.Add(this.ColorTitlePanel);
            this.flowLayoutPanel1.Controls.Add(this.ColorLine2);
            this.flowLayoutPanel1.Controls.Add(this.ColorPanel);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.ColorFlowLayoutPanel);
            this.flowLayoutPanel1.Controls.Add(this.AlphaPanel);
            this.flowLayoutPanel1.Controls.Add(this.AlphaMinMaxPanel);
            this.flowLayoutPanel1.Controls.Add(this.AlphaStartEndPanel);
            this.flowLayoutPanel1.Controls.Add(this.ParticleLine2);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.EmissionLine1);
            this.flowLayoutPanel1.Controls.Add(this.ShapePanel);
            this.flowLayoutPanel1.Controls.Add(this.RadiusPanel);
            this.flowLayoutPanel1.Controls.Add(this.ShapeLengthPanel);
            this.flowLayoutPanel1.Controls.Add(this.ShapeHeightPanel);
            this.flowLayoutPanel1.Controls.Add(this.OffsetPanel);
            this.flowLayoutPanel1.Controls.Add(this.LoopButton);
            this.flowLayoutPanel1.Controls.Add(this.MinMaxEmissionPanel);
            this.flowLayoutPanel1.Controls.Add(this.FrequencyPanel);
            this.flowLayoutPanel1.Controls.Add(this.EmissionLine2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(276, 582);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.MoveDownButton);
            this.panel2.Controls.Add(this.MoveUpButton);
            this.panel2.Controls.Add(this.RemoveEmitterButton);
            this.panel2.Controls.Add(this.AddEmitterButton);
            this.panel2.Controls.Add(this.treeView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 130);
            this.panel2.TabIndex = 4;
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Location = new System.Drawing.Point(110, 103);
            this.MoveDownButton.Name = "MoveDownButton";
            this.MoveDownButton.Size = new System.Drawing.Size(85, 23);
            this.MoveDownButton.TabIndex = 5;
            this.MoveDownButton.Text = "Move Down";
            this.MoveDownButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.MoveDownButton.UseSelectable = true;
            this.MoveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Location = new System.Drawing.Point(0, 103);
            this.MoveUpButton.Name = "MoveUpButton";
            this.MoveUpButton.Size = new System.Drawing.Size(85, 23);
            this.MoveUpButton.TabIndex = 4;
            this.MoveUpButton.Text = "Move Up";
            this.MoveUpButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.MoveUpButton.UseSelectable = true;
            this.MoveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
            // 
            // RemoveEmitterButton
            // 
            this.RemoveEmitterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveEmitterButton.Location = new System.Drawing.Point(207, 0);
            this.RemoveEmitterButton.Name = "RemoveEmitterButton";
            this.RemoveEmitterButton.Size = new System.Drawing.Size(22, 23);
            this.RemoveEmitterButton.TabIndex = 3;
            this.RemoveEmitterButton.Text = "-";
            this.RemoveEmitterButton.UseSelectable = true;
            this.RemoveEmitterButton.Click += new System.EventHandler(this.RemoveEmitterButton_Click);
            // 
            // AddEmitterButton
            // 
            this.AddEmitterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddEmitterButton.Location = new System.Drawing.Point(207, 29);
            this.AddEmitterButton.Name = "AddEmitterButton";
            this.AddEmitterButton.Size = new System.Drawing.Size(22, 23);
            this.AddEmitterButton.TabIndex = 2;
            this.AddEmitterButton.Text = "+";
            this.AddEmitterButton.UseSelectable = true;
            this.AddEmitterButton.Click += new System.EventHandler(this.AddEmitterButton_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(195, 97);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            // 
            // HiddenFlowLabel
            // 
            this.HiddenFlowLabel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.HiddenFlowLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HiddenFlowLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HiddenFlowLabel.Location = new System.Drawing.Point(3, 139);
            this.HiddenFlowLabel.Multiline = true;
            this.HiddenFlowLabel.Name = "HiddenFlowLabel";
            this.HiddenFlowLabel.Size = new System.Drawing.Size(232, 2);
            this.HiddenFlowLabel.TabIndex = 0;
            this.HiddenFlowLabel.Tag = "Title";
            // 
            // EmitterLabel
            // 
            this.EmitterLabel.AutoSize = true;
            this.EmitterLabel.Location = new System.Drawing.Point(3, 144);
            this.EmitterLabel.Name = "EmitterLabel";
            this.EmitterLabel.Size = new System.Drawing.Size(88, 19);
            this.EmitterLabel.TabIndex = 3;
            this.EmitterLabel.Tag = "Title";
            this.EmitterLabel.Text = "emitter name";
            this.EmitterLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.EmitterLabel.Click += new System.EventHandler(this.EmitterLabel_Click);
            // 
            // EmitterNameLine
            // 
            this.EmitterNameLine.BackColor = System.Drawing.SystemColors.ControlDark;
            this.EmitterNameLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmitterNameLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmitterNameLine.Location = new System.Drawing.Point(3, 166);
            this.EmitterNameLine.Name = "EmitterNameLine";
            this.EmitterNameLine.Size = new System.Drawing.Size(232, 4);
            this.EmitterNameLine.TabIndex = 14;
            this.EmitterNameLine.Tag = "Title";
            // 
            // ParticlesTitlePanel
            // 
            this.ParticlesTitlePanel.Controls.Add(this.ParticlesButton);
            this.ParticlesTitlePanel.Controls.Add(this.ParticleLabel);
            this.ParticlesTitlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParticlesTitlePanel.Location = new System.Drawing.Point(3, 176);
            this.ParticlesTitlePanel.Name = "ParticlesTitlePanel";
            this.ParticlesTitlePanel.Size = new System.Drawing.Size(232, 28);
            this.ParticlesTitlePanel.TabIndex = 18;
            this.ParticlesTitlePanel.Tag = "Title";
            // 
            // ParticlesButton
            // 
            this.ParticlesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ParticlesButton.Location = new System.Drawing.Point(210, 0);
            this.ParticlesButton.Name = "ParticlesButton";
            this.ParticlesButton.Size = new System.Drawing.Size(22, 23);
            this.ParticlesButton.TabIndex = 14;
            this.ParticlesButton.Text = "+";
            this.ParticlesButton.UseSelectable = true;
            this.ParticlesButton.Click += new System.EventHandler(this.ParticlesButton_Click);
            // 
            // ParticleLabel
            // 
            this.ParticleLabel.AutoSize = true;
            this.ParticleLabel.Location = new System.Drawing.Point(0, 5);
            this.ParticleLabel.Name = "ParticleLabel";
            this.ParticleLabel.Size = new System.Drawing.Size(66, 19);
            this.ParticleLabel.TabIndex = 13;
            this.ParticleLabel.Text = "+Particles";
            this.ParticleLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ParticleLabel.Click += new System.EventHandler(this.ParticleLabel_Click);
            // 
            // ParticleLine1
            // 
            this.ParticleLine1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ParticleLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParticleLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParticleLine1.Location = new System.Drawing.Point(3, 210);
            this.ParticleLine1.Name = "ParticleLine1";
            this.ParticleLine1.Size = new System.Drawing.Size(232, 4);
            this.ParticleLine1.TabIndex = 14;
            this.ParticleLine1.Tag = "Title";
            // 
            // ImagePanel
            // 
            this.ImagePanel.Controls.Add(this.ImageButton);
            this.ImagePanel.Controls.Add(this.ImageLabel);
            this.ImagePanel.Controls.Add(this.ImagePictureBox);
            this.ImagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagePanel.Location = new System.Drawing.Point(3, 220);
            this.ImagePanel.Name = "ImagePanel";
            this.ImagePanel.Size = new System.Drawing.Size(232, 155);
            this.ImagePanel.TabIndex = 11;
            this.ImagePanel.Tag = "Particles";
            // 
            // ImageButton
            // 
            this.ImageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImageButton.Location = new System.Drawing.Point(137, 22);
            this.ImageButton.Name = "ImageButton";
            this.ImageButton.Size = new System.Drawing.Size(85, 23);
            this.ImageButton.TabIndex = 3;
            this.ImageButton.Text = "Browse...";
            this.ImageButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ImageButton.UseSelectable = true;
            this.ImageButton.Click += new System.EventHandler(this.ImageButton_Click);
            // 
            // ImageLabel
            // 
            this.ImageLabel.AutoSize = true;
            this.ImageLabel.Location = new System.Drawing.Point(3, 3);
            this.ImageLabel.Name = "ImageLabel";
            this.ImageLabel.Size = new System.Drawing.Size(83, 19);
            this.ImageLabel.TabIndex = 2;
            this.ImageLabel.Text = "Image name";
            this.ImageLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ImagePictureBox
            // 
            this.ImagePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImagePictureBox.Location = new System.Drawing.Point(3, 22);
            this.ImagePictureBox.Name = "ImagePictureBox";
            this.ImagePictureBox.Size = new System.Drawing.Size(128, 128);
            this.ImagePictureBox.TabIndex = 0;
            this.ImagePictureBox.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ShaderComboBox);
            this.panel8.Controls.Add(this.ShaderLabel);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 381);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(232, 32);
            this.panel8.TabIndex = 30;
            this.panel8.Tag = "Particles";
            // 
            // ShaderComboBox
            // 
            this.ShaderComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShaderComboBox.FormattingEnabled = true;
            this.ShaderComboBox.ItemHeight = 23;
            this.ShaderComboBox.Items.AddRange(new object[] {
            "None",
            "Additive"});
            this.ShaderComboBox.Location = new System.Drawing.Point(144, 3);
            this.ShaderComboBox.Name = "ShaderComboBox";
            this.ShaderComboBox.Size = new System.Drawing.Size(85, 29);
            this.ShaderComboBox.TabIndex = 1;
            this.ShaderComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ShaderComboBox.UseSelectable = true;
            this.ShaderComboBox.SelectedIndexChanged += new System.EventHandler(this.ShaderComboBox_SelectedIndexChanged);
            // 
            // ShaderLabel
            // 
            this.ShaderLabel.AutoSize = true;
            this.ShaderLabel.Location = new System.Drawing.Point(3, 6);
            this.ShaderLabel.Name = "ShaderLabel";
            this.ShaderLabel.Size = new System.Drawing.Size(50, 19);
            this.ShaderLabel.TabIndex = 0;
            this.ShaderLabel.Text = "Shader";
            this.ShaderLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // LifePanel
            // 
            this.LifePanel.Controls.Add(this.MaxLifeUpDown);
            this.LifePanel.Controls.Add(this.label4);
            this.LifePanel.Controls.Add(this.MinLifeUpDown);
            this.LifePanel.Controls.Add(this.label5);
            this.LifePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LifePanel.Location = new System.Drawing.Point(3, 419);
            this.LifePanel.Name = "LifePanel";
            this.LifePanel.Size = new System.Drawing.Size(232, 49);
            this.LifePanel.TabIndex = 8;
            this.LifePanel.Tag = "Particles";
            // 
            // MaxLifeUpDown
            // 
            this.MaxLifeUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaxLifeUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.MaxLifeUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxLifeUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.MaxLifeUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MaxLifeUpDown.Location = new System.Drawing.Point(144, 26);
            this.MaxLifeUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MaxLifeUpDown.Name = "MaxLifeUpDown";
            this.MaxLifeUpDown.Size = new System.Drawing.Size(85, 22);
            this.MaxLifeUpDown.TabIndex = 7;
            this.MaxLifeUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxLifeUpDown.ValueChanged += new System.EventHandler(this.MaxLifeUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "Max life (millisec)";
            this.label4.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // MinLifeUpDown
            // 
            this.MinLifeUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MinLifeUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.MinLifeUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinLifeUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.MinLifeUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MinLifeUpDown.Location = new System.Drawing.Point(144, 0);
            this.MinLifeUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MinLifeUpDown.Name = "MinLifeUpDown";
            this.MinLifeUpDown.Size = new System.Drawing.Size(85, 22);
            this.MinLifeUpDown.TabIndex = 5;
            this.MinLifeUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MinLifeUpDown.ValueChanged += new System.EventHandler(this.MinLifeUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "Min life (millisec)";
            this.label5.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // MovementLine1
            // 
            this.MovementLine1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.MovementLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MovementLine1.Location = new System.Drawing.Point(3, 474);
            this.MovementLine1.Name = "MovementLine1";
            this.MovementLine1.Size = new System.Drawing.Size(232, 4);
            this.MovementLine1.TabIndex = 14;
            this.MovementLine1.Tag = "Particles";
            // 
            // MovementTitlePanel
            // 
            this.MovementTitlePanel.Controls.Add(this.MovementButton);
            this.MovementTitlePanel.Controls.Add(this.MovementLabel);
            this.MovementTitlePanel.Location = new System.Drawing.Point(3, 484);
            this.MovementTitlePanel.Name = "MovementTitlePanel";
            this.MovementTitlePanel.Size = new System.Drawing.Size(229, 28);
            this.MovementTitlePanel.TabIndex = 18;
            this.MovementTitlePanel.Tag = "Particles";
            // 
            // MovementButton
            // 
            this.MovementButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MovementButton.Location = new System.Drawing.Point(207, 0);
            this.MovementButton.Name = "MovementButton";
            this.MovementButton.Size = new System.Drawing.Size(22, 23);
            this.MovementButton.TabIndex = 14;
            this.MovementButton.Text = "+";
            this.MovementButton.UseSelectable = true;
            this.MovementButton.Click += new System.EventHandler(this.MovementButton_Click);
            // 
            // MovementLabel
            // 
            this.MovementLabel.AutoSize = true;
            this.MovementLabel.Location = new System.Drawing.Point(0, 5);
            this.MovementLabel.Name = "MovementLabel";
            this.MovementLabel.Size = new System.Drawing.Size(81, 19);
            this.MovementLabel.TabIndex = 13;
            this.MovementLabel.Text = "+Movement";
            this.MovementLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.MovementLabel.Click += new System.EventHandler(this.MovementButton_Click);
            // 
            // MovementLine2
            // 
            this.MovementLine2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.MovementLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MovementLine2.Location = new System.Drawing.Point(3, 518);
            this.MovementLine2.Name = "MovementLine2";
            this.MovementLine2.Size = new System.Drawing.Size(232, 4);
            this.MovementLine2.TabIndex = 14;
            this.MovementLine2.Tag = "Particles";
            // 
            // MovementPanel
            // 
            this.MovementPanel.Controls.Add(this.label7);
            this.MovementPanel.Controls.Add(this.MovementComboBox);
            this.MovementPanel.Location = new System.Drawing.Point(3, 528);
            this.MovementPanel.Name = "MovementPanel";
            this.MovementPanel.Size = new System.Drawing.Size(232, 32);
            this.MovementPanel.TabIndex = 16;
            this.MovementPanel.Tag = "Movement";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 19);
            this.label7.TabIndex = 16;
            this.label7.Text = "Movement";
            this.label7.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // MovementComboBox
            // 
            this.MovementComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MovementComboBox.FormattingEnabled = true;
            this.MovementComboBox.ItemHeight = 23;
            this.MovementComboBox.Items.AddRange(new object[] {
            "None",
            "Linear",
            "Aimless",
            "Jitter"});
            this.MovementComboBox.Location = new System.Drawing.Point(144, 3);
            this.MovementComboBox.Name = "MovementComboBox";
            this.MovementComboBox.Size = new System.Drawing.Size(85, 29);
            this.MovementComboBox.TabIndex = 15;
            this.MovementComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.MovementComboBox.UseSelectable = true;
            this.MovementComboBox.SelectedIndexChanged += new System.EventHandler(this.MovementComboBox_SelectedIndexChanged);
            // 
            // MovementFactorPanel
            // 
            this.MovementFactorPanel.Controls.Add(this.MovementFactorUpDown);
            this.MovementFactorPanel.Controls.Add(this.MovementFactorLabel);
            this.MovementFactorPanel.Location = new System.Drawing.Point(3, 566);
            this.MovementFactorPanel.Name = "MovementFactorPanel";
            this.MovementFactorPanel.Size = new System.Drawing.Size(232, 29);
            this.MovementFactorPanel.TabIndex = 16;
            this.MovementFactorPanel.Tag = "Movement";
            // 
            // MovementFactorUpDown
            // 
            this.MovementFactorUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MovementFactorUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.MovementFactorUpDown.DecimalPlaces = 1;
            this.MovementFactorUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MovementFactorUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.MovementFactorUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MovementFactorUpDown.Location = new System.Drawing.Point(144, 4);
            this.MovementFactorUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MovementFactorUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.MovementFactorUpDown.Name = "MovementFactorUpDown";
            this.MovementFactorUpDown.Size = new System.Drawing.Size(85, 22);
            this.MovementFactorUpDown.TabIndex = 17;
            this.MovementFactorUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.MovementFactorUpDown.ValueChanged += new System.EventHandler(this.MovementFactorUpDown_ValueChanged);
            // 
            // MovementFactorLabel
            // 
            this.MovementFactorLabel.AutoSize = true;
            this.MovementFactorLabel.Location = new System.Drawing.Point(3, 6);
            this.MovementFactorLabel.Name = "MovementFactorLabel";
            this.MovementFactorLabel.Size = new System.Drawing.Size(92, 19);
            this.MovementFactorLabel.TabIndex = 16;
            this.MovementFactorLabel.Text = "Change factor";
            this.MovementFactorLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // VelocityMinMaxPanel
            // 
            this.VelocityMinMaxPanel.Controls.Add(this.VelocityMaxUpDown);
            this.VelocityMinMaxPanel.Controls.Add(this.label9);
            this.VelocityMinMaxPanel.Controls.Add(this.VelocityMinUpDown);
            this.VelocityMinMaxPanel.Controls.Add(this.label8);
            this.VelocityMinMaxPanel.Location = new System.Drawing.Point(3, 601);
            this.VelocityMinMaxPanel.Name = "VelocityMinMaxPanel";
            this.VelocityMinMaxPanel.Size = new System.Drawing.Size(232, 56);
            this.VelocityMinMaxPanel.TabIndex = 17;
            this.VelocityMinMaxPanel.Tag = "Movement";
            // 
            // VelocityMaxUpDown
            // 
            this.VelocityMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VelocityMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.VelocityMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VelocityMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.VelocityMaxUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.VelocityMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.VelocityMaxUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.VelocityMaxUpDown.Name = "VelocityMaxUpDown";
            this.VelocityMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.VelocityMaxUpDown.TabIndex = 8;
            this.VelocityMaxUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VelocityMaxUpDown.ValueChanged += new System.EventHandler(this.VelocityMaxUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 19);
            this.label9.TabIndex = 7;
            this.label9.Text = "Velocity Max";
            this.label9.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // VelocityMinUpDown
            // 
            this.VelocityMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VelocityMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.VelocityMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VelocityMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.VelocityMinUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.VelocityMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.VelocityMinUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.VelocityMinUpDown.Name = "VelocityMinUpDown";
            this.VelocityMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.VelocityMinUpDown.TabIndex = 6;
            this.VelocityMinUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VelocityMinUpDown.ValueChanged += new System.EventHandler(this.VelocityMinUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 19);
            this.label8.TabIndex = 0;
            this.label8.Text = "Velocity Min";
            this.label8.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AnglePanel
            // 
            this.AnglePanel.Controls.Add(this.AngleMaxUpDown);
            this.AnglePanel.Controls.Add(this.label10);
            this.AnglePanel.Controls.Add(this.AngleMinUpDown);
            this.AnglePanel.Controls.Add(this.label11);
            this.AnglePanel.Location = new System.Drawing.Point(3, 663);
            this.AnglePanel.Name = "AnglePanel";
            this.AnglePanel.Size = new System.Drawing.Size(232, 56);
            this.AnglePanel.TabIndex = 17;
            this.AnglePanel.Tag = "Movement";
            // 
            // AngleMaxUpDown
            // 
            this.AngleMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AngleMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AngleMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AngleMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AngleMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.AngleMaxUpDown.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.AngleMaxUpDown.Name = "AngleMaxUpDown";
            this.AngleMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.AngleMaxUpDown.TabIndex = 8;
            this.AngleMaxUpDown.Value = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.AngleMaxUpDown.ValueChanged += new System.EventHandler(this.AngleMaxUpDown_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 19);
            this.label10.TabIndex = 7;
            this.label10.Text = "Angle Max";
            this.label10.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AngleMinUpDown
            // 
            this.AngleMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AngleMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AngleMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AngleMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AngleMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.AngleMinUpDown.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.AngleMinUpDown.Name = "AngleMinUpDown";
            this.AngleMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.AngleMinUpDown.TabIndex = 6;
            this.AngleMinUpDown.ValueChanged += new System.EventHandler(this.AngleMinUpDown_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 19);
            this.label11.TabIndex = 0;
            this.label11.Text = "Angle Min";
            this.label11.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // GravityPanel
            // 
            this.GravityPanel.Controls.Add(this.GravityUpDown);
            this.GravityPanel.Controls.Add(this.label32);
            this.GravityPanel.Location = new System.Drawing.Point(3, 725);
            this.GravityPanel.Name = "GravityPanel";
            this.GravityPanel.Size = new System.Drawing.Size(232, 29);
            this.GravityPanel.TabIndex = 31;
            this.GravityPanel.Tag = "Movement";
            // 
            // GravityUpDown
            // 
            this.GravityUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GravityUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.GravityUpDown.DecimalPlaces = 1;
            this.GravityUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GravityUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.GravityUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.GravityUpDown.Location = new System.Drawing.Point(144, 4);
            this.GravityUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.GravityUpDown.Name = "GravityUpDown";
            this.GravityUpDown.Size = new System.Drawing.Size(85, 22);
            this.GravityUpDown.TabIndex = 17;
            this.GravityUpDown.ValueChanged += new System.EventHandler(this.GravityUpDown_ValueChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 19);
            this.label32.TabIndex = 16;
            this.label32.Text = "Gravity";
            this.label32.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // WindPanel
            // 
            this.WindPanel.Controls.Add(this.label33);
            this.WindPanel.Controls.Add(this.WindComboBox);
            this.WindPanel.Location = new System.Drawing.Point(3, 760);
            this.WindPanel.Name = "WindPanel";
            this.WindPanel.Size = new System.Drawing.Size(232, 32);
            this.WindPanel.TabIndex = 31;
            this.WindPanel.Tag = "Movement";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 19);
            this.label33.TabIndex = 16;
            this.label33.Text = "Wind";
            this.label33.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // WindComboBox
            // 
            this.WindComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WindComboBox.FormattingEnabled = true;
            this.WindComboBox.ItemHeight = 23;
            this.WindComboBox.Items.AddRange(new object[] {
            "None",
            "Constant",
            "Varying"});
            this.WindComboBox.Location = new System.Drawing.Point(144, 3);
            this.WindComboBox.Name = "WindComboBox";
            this.WindComboBox.Size = new System.Drawing.Size(85, 29);
            this.WindComboBox.TabIndex = 15;
            this.WindComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.WindComboBox.UseSelectable = true;
            this.WindComboBox.SelectedIndexChanged += new System.EventHandler(this.WindComboBox_SelectedIndexChanged);
            // 
            // WindMinMaxPanel
            // 
            this.WindMinMaxPanel.Controls.Add(this.WindMaxUpDown);
            this.WindMinMaxPanel.Controls.Add(this.label34);
            this.WindMinMaxPanel.Controls.Add(this.WindMinUpDown);
            this.WindMinMaxPanel.Controls.Add(this.label35);
            this.WindMinMaxPanel.Location = new System.Drawing.Point(3, 798);
            this.WindMinMaxPanel.Name = "WindMinMaxPanel";
            this.WindMinMaxPanel.Size = new System.Drawing.Size(232, 56);
            this.WindMinMaxPanel.TabIndex = 17;
            this.WindMinMaxPanel.Tag = "Movement";
            // 
            // WindMaxUpDown
            // 
            this.WindMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WindMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.WindMaxUpDown.DecimalPlaces = 1;
            this.WindMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.WindMaxUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.WindMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.WindMaxUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.WindMaxUpDown.Name = "WindMaxUpDown";
            this.WindMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.WindMaxUpDown.TabIndex = 8;
            this.WindMaxUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.WindMaxUpDown.ValueChanged += new System.EventHandler(this.WindMaxUpDown_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 31);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(69, 19);
            this.label34.TabIndex = 7;
            this.label34.Text = "Wind Max";
            this.label34.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // WindMinUpDown
            // 
            this.WindMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WindMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.WindMinUpDown.DecimalPlaces = 1;
            this.WindMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.WindMinUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.WindMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.WindMinUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.WindMinUpDown.Name = "WindMinUpDown";
            this.WindMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.WindMinUpDown.TabIndex = 6;
            this.WindMinUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WindMinUpDown.ValueChanged += new System.EventHandler(this.WindMinUpDown_ValueChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 5);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 19);
            this.label35.TabIndex = 0;
            this.label35.Text = "Wind Min";
            this.label35.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // WindRatePanel
            // 
            this.WindRatePanel.Controls.Add(this.WindRateUpDown);
            this.WindRatePanel.Controls.Add(this.label36);
            this.WindRatePanel.Location = new System.Drawing.Point(3, 860);
            this.WindRatePanel.Name = "WindRatePanel";
            this.WindRatePanel.Size = new System.Drawing.Size(232, 29);
            this.WindRatePanel.TabIndex = 31;
            this.WindRatePanel.Tag = "Movement";
            // 
            // WindRateUpDown
            // 
            this.WindRateUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WindRateUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.WindRateUpDown.DecimalPlaces = 1;
            this.WindRateUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindRateUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.WindRateUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.WindRateUpDown.Location = new System.Drawing.Point(144, 4);
            this.WindRateUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.WindRateUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.WindRateUpDown.Name = "WindRateUpDown";
            this.WindRateUpDown.Size = new System.Drawing.Size(85, 22);
            this.WindRateUpDown.TabIndex = 17;
            this.WindRateUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.WindRateUpDown.ValueChanged += new System.EventHandler(this.WindRateUpDown_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 19);
            this.label36.TabIndex = 16;
            this.label36.Text = "Wind Rate";
            this.label36.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(3, 895);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(232, 4);
            this.panel9.TabIndex = 14;
            this.panel9.Tag = "Particles";
            // 
            // RotationTitlePanel
            // 
            this.RotationTitlePanel.Controls.Add(this.RotationButton);
            this.RotationTitlePanel.Controls.Add(this.RotationLabel);
            this.RotationTitlePanel.Location = new System.Drawing.Point(3, 905);
            this.RotationTitlePanel.Name = "RotationTitlePanel";
            this.RotationTitlePanel.Size = new System.Drawing.Size(229, 28);
            this.RotationTitlePanel.TabIndex = 18;
            this.RotationTitlePanel.Tag = "Particles";
            // 
            // RotationButton
            // 
            this.RotationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationButton.Location = new System.Drawing.Point(207, 0);
            this.RotationButton.Name = "RotationButton";
            this.RotationButton.Size = new System.Drawing.Size(22, 23);
            this.RotationButton.TabIndex = 14;
            this.RotationButton.Text = "+";
            this.RotationButton.UseSelectable = true;
            this.RotationButton.Click += new System.EventHandler(this.RotationButton_Click);
            // 
            // RotationLabel
            // 
            this.RotationLabel.AutoSize = true;
            this.RotationLabel.Location = new System.Drawing.Point(0, 5);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(67, 19);
            this.RotationLabel.TabIndex = 13;
            this.RotationLabel.Tag = "";
            this.RotationLabel.Text = "+Rotation";
            this.RotationLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.RotationLabel.Click += new System.EventHandler(this.RotationLabel_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(3, 939);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(232, 4);
            this.panel6.TabIndex = 14;
            this.panel6.Tag = "Particles";
            // 
            // RotationPanel
            // 
            this.RotationPanel.Controls.Add(this.RotationComboBox);
            this.RotationPanel.Controls.Add(this.label29);
            this.RotationPanel.Location = new System.Drawing.Point(3, 949);
            this.RotationPanel.Name = "RotationPanel";
            this.RotationPanel.Size = new System.Drawing.Size(232, 32);
            this.RotationPanel.TabIndex = 20;
            this.RotationPanel.Tag = "Rotation";
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationComboBox.FormattingEnabled = true;
            this.RotationComboBox.ItemHeight = 23;
            this.RotationComboBox.Items.AddRange(new object[] {
            "None",
            "Constant",
            "Linear"});
            this.RotationComboBox.Location = new System.Drawing.Point(144, 0);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.Size = new System.Drawing.Size(85, 29);
            this.RotationComboBox.TabIndex = 16;
            this.RotationComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.RotationComboBox.UseSelectable = true;
            this.RotationComboBox.SelectedIndexChanged += new System.EventHandler(this.RotationComboBox_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(97, 19);
            this.label29.TabIndex = 0;
            this.label29.Text = "Rotation Mode";
            this.label29.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // RotationStartPanel
            // 
            this.RotationStartPanel.Controls.Add(this.StartAngleMaxUpDown);
            this.RotationStartPanel.Controls.Add(this.label22);
            this.RotationStartPanel.Controls.Add(this.StartAngleMinUpDown);
            this.RotationStartPanel.Controls.Add(this.label28);
            this.RotationStartPanel.Location = new System.Drawing.Point(3, 987);
            this.RotationStartPanel.Name = "RotationStartPanel";
            this.RotationStartPanel.Size = new System.Drawing.Size(232, 56);
            this.RotationStartPanel.TabIndex = 17;
            this.RotationStartPanel.Tag = "Rotation";
            // 
            // StartAngleMaxUpDown
            // 
            this.StartAngleMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StartAngleMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.StartAngleMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartAngleMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.StartAngleMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.StartAngleMaxUpDown.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.StartAngleMaxUpDown.Name = "StartAngleMaxUpDown";
            this.StartAngleMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.StartAngleMaxUpDown.TabIndex = 8;
            this.StartAngleMaxUpDown.Value = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.StartAngleMaxUpDown.ValueChanged += new System.EventHandler(this.StartAngleMaxUpDown_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 19);
            this.label22.TabIndex = 7;
            this.label22.Text = "Start Angle Max";
            this.label22.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // StartAngleMinUpDown
            // 
            this.StartAngleMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StartAngleMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.StartAngleMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartAngleMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.StartAngleMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.StartAngleMinUpDown.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.StartAngleMinUpDown.Name = "StartAngleMinUpDown";
            this.StartAngleMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.StartAngleMinUpDown.TabIndex = 6;
            this.StartAngleMinUpDown.ValueChanged += new System.EventHandler(this.StartAngleMinUpDown_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 19);
            this.label28.TabIndex = 0;
            this.label28.Text = "Start Angle Min";
            this.label28.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // RotationVelocityPanel
            // 
            this.RotationVelocityPanel.Controls.Add(this.AngularVelocityMaxUpDown);
            this.RotationVelocityPanel.Controls.Add(this.label30);
            this.RotationVelocityPanel.Controls.Add(this.AngularVelocityMinUpDown);
            this.RotationVelocityPanel.Controls.Add(this.label31);
            this.RotationVelocityPanel.Location = new System.Drawing.Point(3, 1049);
            this.RotationVelocityPanel.Name = "RotationVelocityPanel";
            this.RotationVelocityPanel.Size = new System.Drawing.Size(232, 56);
            this.RotationVelocityPanel.TabIndex = 17;
            this.RotationVelocityPanel.Tag = "Rotation";
            // 
            // AngularVelocityMaxUpDown
            // 
            this.AngularVelocityMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AngularVelocityMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AngularVelocityMaxUpDown.DecimalPlaces = 1;
            this.AngularVelocityMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AngularVelocityMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AngularVelocityMaxUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.AngularVelocityMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.AngularVelocityMaxUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AngularVelocityMaxUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.AngularVelocityMaxUpDown.Name = "AngularVelocityMaxUpDown";
            this.AngularVelocityMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.AngularVelocityMaxUpDown.TabIndex = 8;
            this.AngularVelocityMaxUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AngularVelocityMaxUpDown.ValueChanged += new System.EventHandler(this.AngularVelocityMaxUpDown_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 31);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(133, 19);
            this.label30.TabIndex = 7;
            this.label30.Text = "Angular Velocity Max";
            this.label30.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AngularVelocityMinUpDown
            // 
            this.AngularVelocityMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AngularVelocityMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AngularVelocityMinUpDown.DecimalPlaces = 1;
            this.AngularVelocityMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AngularVelocityMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AngularVelocityMinUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.AngularVelocityMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.AngularVelocityMinUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AngularVelocityMinUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.AngularVelocityMinUpDown.Name = "AngularVelocityMinUpDown";
            this.AngularVelocityMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.AngularVelocityMinUpDown.TabIndex = 6;
            this.AngularVelocityMinUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AngularVelocityMinUpDown.ValueChanged += new System.EventHandler(this.AngularVelocityMinUpDown_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 19);
            this.label31.TabIndex = 0;
            this.label31.Text = "Angular Velocity Min";
            this.label31.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(3, 1111);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(232, 4);
            this.panel7.TabIndex = 14;
            this.panel7.Tag = "Particles";
            // 
            // ScaleTitlePanel
            // 
            this.ScaleTitlePanel.Controls.Add(this.ScaleButton);
            this.ScaleTitlePanel.Controls.Add(this.ScaleLabel);
            this.ScaleTitlePanel.Location = new System.Drawing.Point(3, 1121);
            this.ScaleTitlePanel.Name = "ScaleTitlePanel";
            this.ScaleTitlePanel.Size = new System.Drawing.Size(229, 28);
            this.ScaleTitlePanel.TabIndex = 18;
            this.ScaleTitlePanel.Tag = "Particles";
            // 
            // ScaleButton
            // 
            this.ScaleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScaleButton.Location = new System.Drawing.Point(207, 0);
            this.ScaleButton.Name = "ScaleButton";
            this.ScaleButton.Size = new System.Drawing.Size(22, 23);
            this.ScaleButton.TabIndex = 14;
            this.ScaleButton.Text = "+";
            this.ScaleButton.UseSelectable = true;
            this.ScaleButton.Click += new System.EventHandler(this.ScaleButton_Click);
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.AutoSize = true;
            this.ScaleLabel.Location = new System.Drawing.Point(0, 5);
            this.ScaleLabel.Name = "ScaleLabel";
            this.ScaleLabel.Size = new System.Drawing.Size(48, 19);
            this.ScaleLabel.TabIndex = 13;
            this.ScaleLabel.Tag = "";
            this.ScaleLabel.Text = "+Scale";
            this.ScaleLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ScaleLabel.Click += new System.EventHandler(this.ScaleLabel_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(3, 1155);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(232, 4);
            this.panel5.TabIndex = 14;
            this.panel5.Tag = "Particles";
            // 
            // ScaleModePanel
            // 
            this.ScaleModePanel.Controls.Add(this.ScaleModeComboBox);
            this.ScaleModePanel.Controls.Add(this.label27);
            this.ScaleModePanel.Location = new System.Drawing.Point(3, 1165);
            this.ScaleModePanel.Name = "ScaleModePanel";
            this.ScaleModePanel.Size = new System.Drawing.Size(232, 32);
            this.ScaleModePanel.TabIndex = 20;
            this.ScaleModePanel.Tag = "Scale";
            // 
            // ScaleModeComboBox
            // 
            this.ScaleModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScaleModeComboBox.FormattingEnabled = true;
            this.ScaleModeComboBox.ItemHeight = 23;
            this.ScaleModeComboBox.Items.AddRange(new object[] {
            "Constant",
            "Linear"});
            this.ScaleModeComboBox.Location = new System.Drawing.Point(144, 0);
            this.ScaleModeComboBox.Name = "ScaleModeComboBox";
            this.ScaleModeComboBox.Size = new System.Drawing.Size(85, 29);
            this.ScaleModeComboBox.TabIndex = 16;
            this.ScaleModeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ScaleModeComboBox.UseSelectable = true;
            this.ScaleModeComboBox.SelectedIndexChanged += new System.EventHandler(this.ScaleModeComboBox_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 19);
            this.label27.TabIndex = 0;
            this.label27.Text = "Scale Mode";
            this.label27.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ScalePanel
            // 
            this.ScalePanel.Controls.Add(this.ScaleMaxUpDown);
            this.ScalePanel.Controls.Add(this.ScaleMinUpDown);
            this.ScalePanel.Controls.Add(this.label24);
            this.ScalePanel.Controls.Add(this.label23);
            this.ScalePanel.Location = new System.Drawing.Point(3, 1203);
            this.ScalePanel.Name = "ScalePanel";
            this.ScalePanel.Size = new System.Drawing.Size(232, 54);
            this.ScalePanel.TabIndex = 28;
            this.ScalePanel.Tag = "Scale";
            // 
            // ScaleMaxUpDown
            // 
            this.ScaleMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScaleMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ScaleMaxUpDown.DecimalPlaces = 1;
            this.ScaleMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScaleMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ScaleMaxUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ScaleMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.ScaleMaxUpDown.Name = "ScaleMaxUpDown";
            this.ScaleMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.ScaleMaxUpDown.TabIndex = 16;
            this.ScaleMaxUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.ScaleMaxUpDown.ValueChanged += new System.EventHandler(this.ScaleMaxUpDown_ValueChanged);
            // 
            // ScaleMinUpDown
            // 
            this.ScaleMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScaleMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ScaleMinUpDown.DecimalPlaces = 1;
            this.ScaleMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScaleMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ScaleMinUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ScaleMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.ScaleMinUpDown.Name = "ScaleMinUpDown";
            this.ScaleMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.ScaleMinUpDown.TabIndex = 14;
            this.ScaleMinUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.ScaleMinUpDown.ValueChanged += new System.EventHandler(this.ScaleMinUpDown_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 19);
            this.label24.TabIndex = 15;
            this.label24.Text = "Scale Max";
            this.label24.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 19);
            this.label23.TabIndex = 13;
            this.label23.Text = "Scale Min";
            this.label23.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ScaleStartEndPanel
            // 
            this.ScaleStartEndPanel.Controls.Add(this.ScaleEndUpDown);
            this.ScaleStartEndPanel.Controls.Add(this.ScaleStartUpDown);
            this.ScaleStartEndPanel.Controls.Add(this.label25);
            this.ScaleStartEndPanel.Controls.Add(this.label26);
            this.ScaleStartEndPanel.Location = new System.Drawing.Point(3, 1263);
            this.ScaleStartEndPanel.Name = "ScaleStartEndPanel";
            this.ScaleStartEndPanel.Size = new System.Drawing.Size(232, 53);
            this.ScaleStartEndPanel.TabIndex = 29;
            this.ScaleStartEndPanel.Tag = "Scale";
            // 
            // ScaleEndUpDown
            // 
            this.ScaleEndUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScaleEndUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ScaleEndUpDown.DecimalPlaces = 1;
            this.ScaleEndUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScaleEndUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ScaleEndUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ScaleEndUpDown.Location = new System.Drawing.Point(144, 29);
            this.ScaleEndUpDown.Name = "ScaleEndUpDown";
            this.ScaleEndUpDown.Size = new System.Drawing.Size(85, 22);
            this.ScaleEndUpDown.TabIndex = 16;
            this.ScaleEndUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.ScaleEndUpDown.ValueChanged += new System.EventHandler(this.ScaleEndUpDown_ValueChanged);
            // 
            // ScaleStartUpDown
            // 
            this.ScaleStartUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScaleStartUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ScaleStartUpDown.DecimalPlaces = 1;
            this.ScaleStartUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScaleStartUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ScaleStartUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ScaleStartUpDown.Location = new System.Drawing.Point(144, 3);
            this.ScaleStartUpDown.Name = "ScaleStartUpDown";
            this.ScaleStartUpDown.Size = new System.Drawing.Size(85, 22);
            this.ScaleStartUpDown.TabIndex = 14;
            this.ScaleStartUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.ScaleStartUpDown.ValueChanged += new System.EventHandler(this.ScaleStartUpDown_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 5);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 19);
            this.label25.TabIndex = 13;
            this.label25.Text = "Scale Start";
            this.label25.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 19);
            this.label26.TabIndex = 15;
            this.label26.Text = "Scale End";
            this.label26.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ColorLine1
            // 
            this.ColorLine1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ColorLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorLine1.Location = new System.Drawing.Point(3, 1322);
            this.ColorLine1.Name = "ColorLine1";
            this.ColorLine1.Size = new System.Drawing.Size(232, 4);
            this.ColorLine1.TabIndex = 14;
            this.ColorLine1.Tag = "Particles";
            // 
            // ColorTitlePanel
            // 
            this.ColorTitlePanel.Controls.Add(this.ColorButton);
            this.ColorTitlePanel.Controls.Add(this.ColorLabel);
            this.ColorTitlePanel.Location = new System.Drawing.Point(3, 1332);
            this.ColorTitlePanel.Name = "ColorTitlePanel";
            this.ColorTitlePanel.Size = new System.Drawing.Size(229, 28);
            this.ColorTitlePanel.TabIndex = 18;
            this.ColorTitlePanel.Tag = "Particles";
            // 
            // ColorButton
            // 
            this.ColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorButton.Location = new System.Drawing.Point(207, 0);
            this.ColorButton.Name = "ColorButton";
            this.ColorButton.Size = new System.Drawing.Size(22, 23);
            this.ColorButton.TabIndex = 14;
            this.ColorButton.Text = "+";
            this.ColorButton.UseSelectable = true;
            this.ColorButton.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // ColorLabel
            // 
            this.ColorLabel.AutoSize = true;
            this.ColorLabel.Location = new System.Drawing.Point(0, 5);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(51, 19);
            this.ColorLabel.TabIndex = 13;
            this.ColorLabel.Text = "+Color";
            this.ColorLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ColorLabel.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // ColorLine2
            // 
            this.ColorLine2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ColorLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorLine2.Location = new System.Drawing.Point(3, 1366);
            this.ColorLine2.Name = "ColorLine2";
            this.ColorLine2.Size = new System.Drawing.Size(232, 4);
            this.ColorLine2.TabIndex = 14;
            this.ColorLine2.Tag = "Particles";
            // 
            // ColorPanel
            // 
            this.ColorPanel.Controls.Add(this.ColorModeComboBox);
            this.ColorPanel.Controls.Add(this.label18);
            this.ColorPanel.Location = new System.Drawing.Point(3, 1376);
            this.ColorPanel.Name = "ColorPanel";
            this.ColorPanel.Size = new System.Drawing.Size(232, 32);
            this.ColorPanel.TabIndex = 20;
            this.ColorPanel.Tag = "Color";
            // 
            // ColorModeComboBox
            // 
            this.ColorModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorModeComboBox.FormattingEnabled = true;
            this.ColorModeComboBox.ItemHeight = 23;
            this.ColorModeComboBox.Items.AddRange(new object[] {
            "None",
            "Constant",
            "Linear"});
            this.ColorModeComboBox.Location = new System.Drawing.Point(144, 0);
            this.ColorModeComboBox.Name = "ColorModeComboBox";
            this.ColorModeComboBox.Size = new System.Drawing.Size(85, 29);
            this.ColorModeComboBox.TabIndex = 16;
            this.ColorModeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ColorModeComboBox.UseSelectable = true;
            this.ColorModeComboBox.SelectedIndexChanged += new System.EventHandler(this.ColorModeComboBox_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 19);
            this.label18.TabIndex = 0;
            this.label18.Text = "Color Mode";
            this.label18.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ColorListRemoveButton);
            this.panel3.Controls.Add(this.ColorListAddButton);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Location = new System.Drawing.Point(3, 1414);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 28);
            this.panel3.TabIndex = 25;
            this.panel3.Tag = "ColorList";
            // 
            // ColorListRemoveButton
            // 
            this.ColorListRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorListRemoveButton.Location = new System.Drawing.Point(144, 3);
            this.ColorListRemoveButton.Name = "ColorListRemoveButton";
            this.ColorListRemoveButton.Size = new System.Drawing.Size(23, 23);
            this.ColorListRemoveButton.TabIndex = 17;
            this.ColorListRemoveButton.Text = "-";
            this.ColorListRemoveButton.UseSelectable = true;
            this.ColorListRemoveButton.Click += new System.EventHandler(this.ColorListRemoveButton_Click);
            // 
            // ColorListAddButton
            // 
            this.ColorListAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorListAddButton.Location = new System.Drawing.Point(206, 3);
            this.ColorListAddButton.Name = "ColorListAddButton";
            this.ColorListAddButton.Size = new System.Drawing.Size(23, 23);
            this.ColorListAddButton.TabIndex = 16;
            this.ColorListAddButton.Text = "+";
            this.ColorListAddButton.UseSelectable = true;
            this.ColorListAddButton.Click += new System.EventHandler(this.ColorListAddButton_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 19);
            this.label19.TabIndex = 15;
            this.label19.Text = "Color List";
            this.label19.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ColorFlowLayoutPanel
            // 
            this.ColorFlowLayoutPanel.Location = new System.Drawing.Point(3, 1448);
            this.ColorFlowLayoutPanel.Name = "ColorFlowLayoutPanel";
            this.ColorFlowLayoutPanel.Size = new System.Drawing.Size(232, 2);
            this.ColorFlowLayoutPanel.TabIndex = 24;
            this.ColorFlowLayoutPanel.Tag = "ColorList";
            // 
            // AlphaPanel
            // 
            this.AlphaPanel.Controls.Add(this.AlphaModeComboBox);
            this.AlphaPanel.Controls.Add(this.label12);
            this.AlphaPanel.Location = new System.Drawing.Point(3, 1456);
            this.AlphaPanel.Name = "AlphaPanel";
            this.AlphaPanel.Size = new System.Drawing.Size(232, 32);
            this.AlphaPanel.TabIndex = 20;
            this.AlphaPanel.Tag = "Color";
            // 
            // AlphaModeComboBox
            // 
            this.AlphaModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AlphaModeComboBox.FormattingEnabled = true;
            this.AlphaModeComboBox.ItemHeight = 23;
            this.AlphaModeComboBox.Items.AddRange(new object[] {
            "None",
            "Constant",
            "Linear",
            "Sinus",
            "Flicker"});
            this.AlphaModeComboBox.Location = new System.Drawing.Point(144, 0);
            this.AlphaModeComboBox.Name = "AlphaModeComboBox";
            this.AlphaModeComboBox.Size = new System.Drawing.Size(85, 29);
            this.AlphaModeComboBox.TabIndex = 16;
            this.AlphaModeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.AlphaModeComboBox.UseSelectable = true;
            this.AlphaModeComboBox.SelectedIndexChanged += new System.EventHandler(this.AlphaComboBox_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 19);
            this.label12.TabIndex = 0;
            this.label12.Text = "Alpha Mode";
            this.label12.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AlphaMinMaxPanel
            // 
            this.AlphaMinMaxPanel.Controls.Add(this.AlphaMaxUpDown);
            this.AlphaMinMaxPanel.Controls.Add(this.label13);
            this.AlphaMinMaxPanel.Controls.Add(this.AlphaMinUpDown);
            this.AlphaMinMaxPanel.Controls.Add(this.label14);
            this.AlphaMinMaxPanel.Location = new System.Drawing.Point(3, 1494);
            this.AlphaMinMaxPanel.Name = "AlphaMinMaxPanel";
            this.AlphaMinMaxPanel.Size = new System.Drawing.Size(232, 54);
            this.AlphaMinMaxPanel.TabIndex = 21;
            this.AlphaMinMaxPanel.Tag = "Color";
            // 
            // AlphaMaxUpDown
            // 
            this.AlphaMaxUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AlphaMaxUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AlphaMaxUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlphaMaxUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AlphaMaxUpDown.Location = new System.Drawing.Point(144, 29);
            this.AlphaMaxUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AlphaMaxUpDown.Name = "AlphaMaxUpDown";
            this.AlphaMaxUpDown.Size = new System.Drawing.Size(85, 22);
            this.AlphaMaxUpDown.TabIndex = 12;
            this.AlphaMaxUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AlphaMaxUpDown.ValueChanged += new System.EventHandler(this.AlphaMaxUpDown_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 19);
            this.label13.TabIndex = 11;
            this.label13.Text = "Alpha Max";
            this.label13.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AlphaMinUpDown
            // 
            this.AlphaMinUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AlphaMinUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AlphaMinUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlphaMinUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AlphaMinUpDown.Location = new System.Drawing.Point(144, 3);
            this.AlphaMinUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AlphaMinUpDown.Name = "AlphaMinUpDown";
            this.AlphaMinUpDown.Size = new System.Drawing.Size(85, 22);
            this.AlphaMinUpDown.TabIndex = 10;
            this.AlphaMinUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AlphaMinUpDown.ValueChanged += new System.EventHandler(this.AlphaMinUpDown_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 19);
            this.label14.TabIndex = 9;
            this.label14.Text = "Alpha Min";
            this.label14.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AlphaStartEndPanel
            // 
            this.AlphaStartEndPanel.Controls.Add(this.AlphaEndUpDown);
            this.AlphaStartEndPanel.Controls.Add(this.label15);
            this.AlphaStartEndPanel.Controls.Add(this.AlphaStartUpDown);
            this.AlphaStartEndPanel.Controls.Add(this.label16);
            this.AlphaStartEndPanel.Location = new System.Drawing.Point(3, 1554);
            this.AlphaStartEndPanel.Name = "AlphaStartEndPanel";
            this.AlphaStartEndPanel.Size = new System.Drawing.Size(232, 54);
            this.AlphaStartEndPanel.TabIndex = 22;
            this.AlphaStartEndPanel.Tag = "Color";
            // 
            // AlphaEndUpDown
            // 
            this.AlphaEndUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AlphaEndUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AlphaEndUpDown.DecimalPlaces = 1;
            this.AlphaEndUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlphaEndUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AlphaEndUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.AlphaEndUpDown.Location = new System.Drawing.Point(144, 29);
            this.AlphaEndUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AlphaEndUpDown.Name = "AlphaEndUpDown";
            this.AlphaEndUpDown.Size = new System.Drawing.Size(85, 22);
            this.AlphaEndUpDown.TabIndex = 16;
            this.AlphaEndUpDown.ValueChanged += new System.EventHandler(this.AlphaEndUpDown_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 19);
            this.label15.TabIndex = 15;
            this.label15.Text = "Alpha End";
            this.label15.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // AlphaStartUpDown
            // 
            this.AlphaStartUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AlphaStartUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AlphaStartUpDown.DecimalPlaces = 1;
            this.AlphaStartUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlphaStartUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AlphaStartUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.AlphaStartUpDown.Location = new System.Drawing.Point(144, 3);
            this.AlphaStartUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AlphaStartUpDown.Name = "AlphaStartUpDown";
            this.AlphaStartUpDown.Size = new System.Drawing.Size(85, 22);
            this.AlphaStartUpDown.TabIndex = 14;
            this.AlphaStartUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.AlphaStartUpDown.ValueChanged += new System.EventHandler(this.AlphaStartUpDown_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 19);
            this.label16.TabIndex = 13;
            this.label16.Text = "Alpha Start";
            this.label16.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ParticleLine2
            // 
            this.ParticleLine2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ParticleLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParticleLine2.Location = new System.Drawing.Point(3, 1614);
            this.ParticleLine2.Name = "ParticleLine2";
            this.ParticleLine2.Size = new System.Drawing.Size(232, 4);
            this.ParticleLine2.TabIndex = 14;
            this.ParticleLine2.Tag = "Title";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.EmissionButton);
            this.panel4.Controls.Add(this.EmissionLabel);
            this.panel4.Location = new System.Drawing.Point(3, 1624);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(229, 28);
            this.panel4.TabIndex = 19;
            this.panel4.Tag = "Title";
            // 
            // EmissionButton
            // 
            this.EmissionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EmissionButton.Location = new System.Drawing.Point(207, 0);
            this.EmissionButton.Name = "EmissionButton";
            this.EmissionButton.Size = new System.Drawing.Size(22, 23);
            this.EmissionButton.TabIndex = 14;
            this.EmissionButton.Text = "+";
            this.EmissionButton.UseSelectable = true;
            this.EmissionButton.Click += new System.EventHandler(this.EmissionButton_Click);
            // 
            // EmissionLabel
            // 
            this.EmissionLabel.AutoSize = true;
            this.EmissionLabel.Location = new System.Drawing.Point(0, 5);
            this.EmissionLabel.Name = "EmissionLabel";
            this.EmissionLabel.Size = new System.Drawing.Size(68, 19);
            this.EmissionLabel.TabIndex = 12;
            this.EmissionLabel.Text = "+Emission";
            this.EmissionLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.EmissionLabel.Click += new System.EventHandler(this.EmissionLabel_Click);
            // 
            // EmissionLine1
            // 
            this.EmissionLine1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.EmissionLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmissionLine1.Location = new System.Drawing.Point(3, 1658);
            this.EmissionLine1.Name = "EmissionLine1";
            this.EmissionLine1.Size = new System.Drawing.Size(232, 4);
            this.EmissionLine1.TabIndex = 14;
            this.EmissionLine1.Tag = "Title";
            // 
            // ShapePanel
            // 
            this.ShapePanel.Controls.Add(this.label6);
            this.ShapePanel.Controls.Add(this.EmitterShapeComboBox);
            this.ShapePanel.Location = new System.Drawing.Point(3, 1668);
            this.ShapePanel.Name = "ShapePanel";
            this.ShapePanel.Size = new System.Drawing.Size(232, 32);
            this.ShapePanel.TabIndex = 10;
            this.ShapePanel.Tag = "Emission";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "Emitter Shape";
            this.label6.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // EmitterShapeComboBox
            // 
            this.EmitterShapeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EmitterShapeComboBox.FormattingEnabled = true;
            this.EmitterShapeComboBox.ItemHeight = 23;
            this.EmitterShapeComboBox.Items.AddRange(new object[] {
            "Point",
            "Radius",
            "Line",
            "Rectangle"});
            this.EmitterShapeComboBox.Location = new System.Drawing.Point(144, 0);
            this.EmitterShapeComboBox.Name = "EmitterShapeComboBox";
            this.EmitterShapeComboBox.Size = new System.Drawing.Size(85, 29);
            this.EmitterShapeComboBox.TabIndex = 9;
            this.EmitterShapeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.EmitterShapeComboBox.UseSelectable = true;
            this.EmitterShapeComboBox.SelectedIndexChanged += new System.EventHandler(this.EmitterShapeComboBox_SelectedIndexChanged);
            // 
            // RadiusPanel
            // 
            this.RadiusPanel.Controls.Add(this.RadiusUpDown);
            this.RadiusPanel.Controls.Add(this.label17);
            this.RadiusPanel.Location = new System.Drawing.Point(3, 1706);
            this.RadiusPanel.Name = "RadiusPanel";
            this.RadiusPanel.Size = new System.Drawing.Size(232, 27);
            this.RadiusPanel.TabIndex = 23;
            this.RadiusPanel.Tag = "Radius";
            // 
            // RadiusUpDown
            // 
            this.RadiusUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RadiusUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.RadiusUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RadiusUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.RadiusUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RadiusUpDown.Location = new System.Drawing.Point(144, 3);
            this.RadiusUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.RadiusUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RadiusUpDown.Name = "RadiusUpDown";
            this.RadiusUpDown.Size = new System.Drawing.Size(85, 22);
            this.RadiusUpDown.TabIndex = 11;
            this.RadiusUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.RadiusUpDown.ValueChanged += new System.EventHandler(this.RadiusUpDown_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 19);
            this.label17.TabIndex = 0;
            this.label17.Text = "Radius";
            this.label17.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ShapeLengthPanel
            // 
            this.ShapeLengthPanel.Controls.Add(this.ShapeLengthUpDown);
            this.ShapeLengthPanel.Controls.Add(this.label20);
            this.ShapeLengthPanel.Location = new System.Drawing.Point(3, 1739);
            this.ShapeLengthPanel.Name = "ShapeLengthPanel";
            this.ShapeLengthPanel.Size = new System.Drawing.Size(232, 26);
            this.ShapeLengthPanel.TabIndex = 26;
            this.ShapeLengthPanel.Tag = "ShapeLength";
            // 
            // ShapeLengthUpDown
            // 
            this.ShapeLengthUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShapeLengthUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ShapeLengthUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShapeLengthUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ShapeLengthUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ShapeLengthUpDown.Location = new System.Drawing.Point(144, 3);
            this.ShapeLengthUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ShapeLengthUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ShapeLengthUpDown.Name = "ShapeLengthUpDown";
            this.ShapeLengthUpDown.Size = new System.Drawing.Size(85, 22);
            this.ShapeLengthUpDown.TabIndex = 12;
            this.ShapeLengthUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ShapeLengthUpDown.ValueChanged += new System.EventHandler(this.ShapeLengthUpDown_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 19);
            this.label20.TabIndex = 0;
            this.label20.Text = "Length";
            this.label20.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // ShapeHeightPanel
            // 
            this.ShapeHeightPanel.Controls.Add(this.ShapeHeightUpDown);
            this.ShapeHeightPanel.Controls.Add(this.label21);
            this.ShapeHeightPanel.Location = new System.Drawing.Point(3, 1771);
            this.ShapeHeightPanel.Name = "ShapeHeightPanel";
            this.ShapeHeightPanel.Size = new System.Drawing.Size(232, 26);
            this.ShapeHeightPanel.TabIndex = 26;
            this.ShapeHeightPanel.Tag = "ShapeHeight";
            // 
            // ShapeHeightUpDown
            // 
            this.ShapeHeightUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShapeHeightUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ShapeHeightUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShapeHeightUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ShapeHeightUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ShapeHeightUpDown.Location = new System.Drawing.Point(144, 3);
            this.ShapeHeightUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ShapeHeightUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ShapeHeightUpDown.Name = "ShapeHeightUpDown";
            this.ShapeHeightUpDown.Size = new System.Drawing.Size(85, 22);
            this.ShapeHeightUpDown.TabIndex = 12;
            this.ShapeHeightUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ShapeHeightUpDown.ValueChanged += new System.EventHandler(this.ShapeHeightUpDown_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 19);
            this.label21.TabIndex = 0;
            this.label21.Text = "Height";
            this.label21.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // OffsetPanel
            // 
            this.OffsetPanel.Controls.Add(this.button1);
            this.OffsetPanel.Controls.Add(this.yOffsetValueLabel);
            this.OffsetPanel.Controls.Add(this.yOffsetLabel);
            this.OffsetPanel.Controls.Add(this.xOffsetValueLabel);
            this.OffsetPanel.Controls.Add(this.xOffsetLabel);
            this.OffsetPanel.Location = new System.Drawing.Point(3, 1803);
            this.OffsetPanel.Name = "OffsetPanel";
            this.OffsetPanel.Size = new System.Drawing.Size(232, 54);
            this.OffsetPanel.TabIndex = 2;
            this.OffsetPanel.Tag = "Emission";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(144, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 26);
            this.button1.TabIndex = 4;
            this.button1.Text = "Set Offset";
            this.button1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.button1.UseSelectable = true;
            this.button1.Click += new System.EventHandler(this.SetOffsetButton_Click);
            // 
            // yOffsetValueLabel
            // 
            this.yOffsetValueLabel.AutoSize = true;
            this.yOffsetValueLabel.Location = new System.Drawing.Point(66, 32);
            this.yOffsetValueLabel.Name = "yOffsetValueLabel";
            this.yOffsetValueLabel.Size = new System.Drawing.Size(16, 19);
            this.yOffsetValueLabel.TabIndex = 3;
            this.yOffsetValueLabel.Text = "0";
            this.yOffsetValueLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // yOffsetLabel
            // 
            this.yOffsetLabel.AutoSize = true;
            this.yOffsetLabel.Location = new System.Drawing.Point(3, 31);
            this.yOffsetLabel.Name = "yOffsetLabel";
            this.yOffsetLabel.Size = new System.Drawing.Size(56, 19);
            this.yOffsetLabel.TabIndex = 2;
            this.yOffsetLabel.Text = "Y Offset";
            this.yOffsetLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // xOffsetValueLabel
            // 
            this.xOffsetValueLabel.AutoSize = true;
            this.xOffsetValueLabel.Location = new System.Drawing.Point(66, 3);
            this.xOffsetValueLabel.Name = "xOffsetValueLabel";
            this.xOffsetValueLabel.Size = new System.Drawing.Size(16, 19);
            this.xOffsetValueLabel.TabIndex = 1;
            this.xOffsetValueLabel.Text = "0";
            this.xOffsetValueLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // xOffsetLabel
            // 
            this.xOffsetLabel.AutoSize = true;
            this.xOffsetLabel.Location = new System.Drawing.Point(3, 3);
            this.xOffsetLabel.Name = "xOffsetLabel";
            this.xOffsetLabel.Size = new System.Drawing.Size(56, 19);
            this.xOffsetLabel.TabIndex = 0;
            this.xOffsetLabel.Text = "X Offset";
            this.xOffsetLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // LoopButton
            // 
            this.LoopButton.Location = new System.Drawing.Point(3, 1863);
            this.LoopButton.Name = "LoopButton";
            this.LoopButton.Size = new System.Drawing.Size(229, 23);
            this.LoopButton.TabIndex = 27;
            this.LoopButton.Tag = "Emission";
            this.LoopButton.Text = "Change to Fire - Forget";
            this.LoopButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.LoopButton.UseSelectable = true;
            this.LoopButton.Click += new System.EventHandler(this.LoopButton_Click);
            // 
            // MinMaxEmissionPanel
            // 
            this.MinMaxEmissionPanel.Controls.Add(this.MaxEmissionUpDown);
            this.MinMaxEmissionPanel.Controls.Add(this.label2);
            this.MinMaxEmissionPanel.Controls.Add(this.MinEmissionUpDown);
            this.MinMaxEmissionPanel.Controls.Add(this.label1);
            this.MinMaxEmissionPanel.Location = new System.Drawing.Point(3, 1892);
            this.MinMaxEmissionPanel.Name = "MinMaxEmissionPanel";
            this.MinMaxEmissionPanel.Size = new System.Drawing.Size(232, 48);
            this.MinMaxEmissionPanel.TabIndex = 6;
            this.MinMaxEmissionPanel.Tag = "Emission";
            // 
            // MaxEmissionUpDown
            // 
            this.MaxEmissionUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaxEmissionUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.MaxEmissionUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxEmissionUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.MaxEmissionUpDown.Location = new System.Drawing.Point(144, 24);
            this.MaxEmissionUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MaxEmissionUpDown.Name = "MaxEmissionUpDown";
            this.MaxEmissionUpDown.Size = new System.Drawing.Size(85, 22);
            this.MaxEmissionUpDown.TabIndex = 3;
            this.MaxEmissionUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.MaxEmissionUpDown.ValueChanged += new System.EventHandler(this.MaxEmissionUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "Max particles emitted";
            this.label2.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // MinEmissionUpDown
            // 
            this.MinEmissionUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MinEmissionUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.MinEmissionUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinEmissionUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.MinEmissionUpDown.Location = new System.Drawing.Point(144, -2);
            this.MinEmissionUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.MinEmissionUpDown.Name = "MinEmissionUpDown";
            this.MinEmissionUpDown.Size = new System.Drawing.Size(85, 22);
            this.MinEmissionUpDown.TabIndex = 1;
            this.MinEmissionUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MinEmissionUpDown.ValueChanged += new System.EventHandler(this.MinEmissionUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Min particles emitted";
            this.label1.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // FrequencyPanel
            // 
            this.FrequencyPanel.Controls.Add(this.FrequencyUpDown);
            this.FrequencyPanel.Controls.Add(this.label3);
            this.FrequencyPanel.Location = new System.Drawing.Point(3, 1946);
            this.FrequencyPanel.Name = "FrequencyPanel";
            this.FrequencyPanel.Size = new System.Drawing.Size(232, 34);
            this.FrequencyPanel.TabIndex = 7;
            this.FrequencyPanel.Tag = "Emission";
            // 
            // FrequencyUpDown
            // 
            this.FrequencyUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.FrequencyUpDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrequencyUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.FrequencyUpDown.Location = new System.Drawing.Point(144, 0);
            this.FrequencyUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.FrequencyUpDown.Name = "FrequencyUpDown";
            this.FrequencyUpDown.Size = new System.Drawing.Size(85, 22);
            this.FrequencyUpDown.TabIndex = 1;
            this.FrequencyUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.FrequencyUpDown.ValueChanged += new System.EventHandler(this.FrequencyUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Frequency (particles/sec)";
            this.label3.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // EmissionLine2
            // 
            this.EmissionLine2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.EmissionLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmissionLine2.Location = new System.Drawing.Point(3, 1986);
            this.EmissionLine2.Name = "EmissionLine2";
            this.EmissionLine2.Size = new System.Drawing.Size(232, 4);
            this.EmissionLine2.TabIndex = 14;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.NameLabel.Location = new System.Drawing.Point(181, 25);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(189, 25);
            this.NameLabel.TabIndex = 3;
            this.NameLabel.Text = "Untitled Particle System";
            this.NameLabel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.NameLabel.UseStyleColors = true;
            this.NameLabel.Click += new System.EventHandler(this.NameLabel_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 694);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Particles Editor";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ParticlesTitlePanel.ResumeLayout(false);
            this.ParticlesTitlePanel.PerformLayout();
            this.ImagePanel.ResumeLayout(false);
            this.ImagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagePictureBox)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.LifePanel.ResumeLayout(false);
            this.LifePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLifeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLifeUpDown)).EndInit();
            this.MovementTitlePanel.ResumeLayout(false);
            this.MovementTitlePanel.PerformLayout();
            this.MovementPanel.ResumeLayout(false);
            this.MovementPanel.PerformLayout();
            this.MovementFactorPanel.ResumeLayout(false);
            this.MovementFactorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovementFactorUpDown)).EndInit();
            this.VelocityMinMaxPanel.ResumeLayout(false);
            this.VelocityMinMaxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VelocityMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VelocityMinUpDown)).EndInit();
            this.AnglePanel.ResumeLayout(false);
            this.AnglePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngleMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AngleMinUpDown)).EndInit();
            this.GravityPanel.ResumeLayout(false);
            this.GravityPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GravityUpDown)).EndInit();
            this.WindPanel.ResumeLayout(false);
            this.WindPanel.PerformLayout();
            this.WindMinMaxPanel.ResumeLayout(false);
            this.WindMinMaxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WindMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindMinUpDown)).EndInit();
            this.WindRatePanel.ResumeLayout(false);
            this.WindRatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WindRateUpDown)).EndInit();
            this.RotationTitlePanel.ResumeLayout(false);
            this.RotationTitlePanel.PerformLayout();
            this.RotationPanel.ResumeLayout(false);
            this.RotationPanel.PerformLayout();
            this.RotationStartPanel.ResumeLayout(false);
            this.RotationStartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartAngleMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartAngleMinUpDown)).EndInit();
            this.RotationVelocityPanel.ResumeLayout(false);
            this.RotationVelocityPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngularVelocityMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AngularVelocityMinUpDown)).EndInit();
            this.ScaleTitlePanel.ResumeLayout(false);
            this.ScaleTitlePanel.PerformLayout();
            this.ScaleModePanel.ResumeLayout(false);
            this.ScaleModePanel.PerformLayout();
            this.ScalePanel.ResumeLayout(false);
            this.ScalePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleMinUpDown)).EndInit();
            this.ScaleStartEndPanel.ResumeLayout(false);
            this.ScaleStartEndPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleEndUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleStartUpDown)).EndInit();
            this.ColorTitlePanel.ResumeLayout(false);
            this.ColorTitlePanel.PerformLayout();
            this.ColorPanel.ResumeLayout(false);
            this.ColorPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.AlphaPanel.ResumeLayout(false);
            this.AlphaPanel.PerformLayout();
            this.AlphaMinMaxPanel.ResumeLayout(false);
            this.AlphaMinMaxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaMaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaMinUpDown)).EndInit();
            this.AlphaStartEndPanel.ResumeLayout(false);
            this.AlphaStartEndPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaEndUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaStartUpDown)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ShapePanel.ResumeLayout(false);
            this.ShapePanel.PerformLayout();
            this.RadiusPanel.ResumeLayout(false);
            this.RadiusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadiusUpDown)).EndInit();
            this.ShapeLengthPanel.ResumeLayout(false);
            this.ShapeLengthPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeLengthUpDown)).EndInit();
            this.ShapeHeightPanel.ResumeLayout(false);
            this.ShapeHeightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeHeightUpDown)).EndInit();
            this.OffsetPanel.ResumeLayout(false);
            this.OffsetPanel.PerformLayout();
            this.MinMaxEmissionPanel.ResumeLayout(false);
            this.MinMaxEmissionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxEmissionUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinEmissionUpDown)).EndInit();
            this.FrequencyPanel.ResumeLayout(false);
            this.FrequencyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    #endregion
}
