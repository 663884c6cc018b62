namespace AGK_Scene_Builder
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Default");
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetCentreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.physicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAGKSceneBuilderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AgkPanel = new System.Windows.Forms.Panel();
            this.SpriteSettingsTabControl = new MetroFramework.Controls.MetroTabControl();
            this.SpriteGeneralTabPage = new System.Windows.Forms.TabPage();
            this.SpriteGeneralFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SpriteNamePanel = new System.Windows.Forms.Panel();
            this.SpriteNameTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SpriteLayerPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ResetSizeButton = new MetroFramework.Controls.MetroButton();
            this.label6 = new System.Windows.Forms.Label();
            this.SpriteLayerComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SpriteSizePanel = new System.Windows.Forms.Panel();
            this.SpriteHeightUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.SpriteWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.SpriteRotationPanel = new System.Windows.Forms.Panel();
            this.SpriteRotationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.FlipSpritePanel = new System.Windows.Forms.Panel();
            this.SpriteFlipComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SpritePhysicsTabPage = new System.Windows.Forms.TabPage();
            this.SpritePhysicsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PhysicsModeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AddShapeButton = new MetroFramework.Controls.MetroButton();
            this.SpriteShapeDefineButton = new MetroFramework.Controls.MetroButton();
            this.PhysicsShapeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SpritePhysicsSensorComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.SpritePhysicsBulletComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RestitutionUpDown = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.FrictionUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.AngularDampingUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.DampingUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.SpriteShaderTabPage = new System.Windows.Forms.TabPage();
            this.SpriteShaderLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SpriteShaderTypePanel = new System.Windows.Forms.Panel();
            this.SpriteShaderTypeComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.SpriteNormalMappingPanel = new System.Windows.Forms.Panel();
            this.NormalStrengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.NormalSeemlessComboBox = new MetroFramework.Controls.MetroComboBox();
            this.NormalBlurUpDown = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.NormalFilterSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.RightPanelSplitContainer = new System.Windows.Forms.SplitContainer();
            this.AssetTabControl = new MetroFramework.Controls.MetroTabControl();
            this.SpriteTabPage = new System.Windows.Forms.TabPage();
            this.SpritesFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RemoveSpriteButton = new System.Windows.Forms.PictureBox();
            this.AddSpriteButton = new System.Windows.Forms.PictureBox();
            this.ParticlesTabPage = new System.Windows.Forms.TabPage();
            this.ParticleFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RemoveParticleButton = new System.Windows.Forms.PictureBox();
            this.AddParticleButton = new System.Windows.Forms.PictureBox();
            this.LightsTabPage = new System.Windows.Forms.TabPage();
            this.LightsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PointLightButton = new System.Windows.Forms.PictureBox();
            this.AreaLightButton = new System.Windows.Forms.PictureBox();
            this.AmbienceTabPage = new System.Windows.Forms.TabPage();
            this.AmbienceFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.AmbientColorButton = new System.Windows.Forms.Panel();
            this.RightBottomSplitContainer = new System.Windows.Forms.SplitContainer();
            this.LayerSplitContainer = new System.Windows.Forms.SplitContainer();
            this.LayerButtonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RemoveLayerButton = new MetroFramework.Controls.MetroButton();
            this.AddLayerButton = new MetroFramework.Controls.MetroButton();
            this.MoveLayerUpButton = new MetroFramework.Controls.MetroButton();
            this.MoveLayerDownButton = new MetroFramework.Controls.MetroButton();
            this.LayerTreeView = new System.Windows.Forms.TreeView();
            this.LayerStatusStrip = new System.Windows.Forms.StatusStrip();
            this.LayerStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.LightSettingsTabControl = new MetroFramework.Controls.MetroTabControl();
            this.LightSettingsTabPage = new System.Windows.Forms.TabPage();
            this.LightFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.LightNameTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.LightLayerComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.LightRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.LightColorButton = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.EmitterSettingsTabControl = new MetroFramework.Controls.MetroTabControl();
            this.EmitterSettingsTabPage = new System.Windows.Forms.TabPage();
            this.EmitterSettingsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.EmitterNameTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.EmitterLayerComboBox = new MetroFramework.Controls.MetroComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.EmitterScaleUpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.TitleLabel = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SpriteSettingsTabControl.SuspendLayout();
            this.SpriteGeneralTabPage.SuspendLayout();
            this.SpriteGeneralFlowLayoutPanel.SuspendLayout();
            this.SpriteNamePanel.SuspendLayout();
            this.SpriteLayerPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SpriteSizePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpriteHeightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpriteWidthUpDown)).BeginInit();
            this.SpriteRotationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpriteRotationNumericUpDown)).BeginInit();
            this.FlipSpritePanel.SuspendLayout();
            this.SpritePhysicsTabPage.SuspendLayout();
            this.SpritePhysicsFlowLayoutPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RestitutionUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrictionUpDown)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngularDampingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DampingUpDown)).BeginInit();
            this.SpriteShaderTabPage.SuspendLayout();
            this.SpriteShaderLayoutPanel.SuspendLayout();
            this.SpriteShaderTypePanel.SuspendLayout();
            this.SpriteNormalMappingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormalStrengthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalBlurUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalFilterSizeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).BeginInit();
            this.MainSplitContainer.Panel1.SuspendLayout();
            this.MainSplitContainer.Panel2.SuspendLayout();
            this.MainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightPanelSplitContainer)).BeginInit();
            this.RightPanelSplitContainer.Panel1.SuspendLayout();
            this.RightPanelSplitContainer.Panel2.SuspendLayout();
            this.RightPanelSplitContainer.SuspendLayout();
            this.AssetTabControl.SuspendLayout();
            this.SpriteTabPage.SuspendLayout();
            this.SpritesFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveSpriteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddSpriteButton)).BeginInit();
            this.ParticlesTabPage.SuspendLayout();
            this.ParticleFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveParticleButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddParticleButton)).BeginInit();
            this.LightsTabPage.SuspendLayout();
            this.LightsFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointLightButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaLightButton)).BeginInit();
            this.AmbienceTabPage.SuspendLayout();
            this.AmbienceFlowLayoutPanel.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightBottomSplitContainer)).BeginInit();
            this.RightBottomSplitContainer.Panel1.SuspendLayout();
            this.RightBottomSplitContainer.Panel2.SuspendLayout();
            this.RightBottomSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayerSplitContainer)).BeginInit();
            this.LayerSplitContainer.Panel1.SuspendLayout();
            this.LayerSplitContainer.Panel2.SuspendLayout();
            this.LayerSplitContainer.SuspendLayout();
            this.LayerButtonFlowLayoutPanel.SuspendLayout();
            this.LayerStatusStrip.SuspendLayout();
            this.LightSettingsTabControl.SuspendLayout();
            this.LightSettingsTabPage.SuspendLayout();
            this.LightFlowLayoutPanel.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LightRangeUpDown)).BeginInit();
            this.panel15.SuspendLayout();
            this.EmitterSettingsTabControl.SuspendLayout();
            this.EmitterSettingsTabPage.SuspendLayout();
            this.EmitterSettingsFlowLayoutPanel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmitterScaleUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.menuStrip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.physicsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(20, 60);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(968, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripMenuItem2,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(60, 24);
            this.fileToolStripMenuItem.Text = "Scene";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(111, 24);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(111, 24);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(111, 24);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(108, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(111, 24);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetZoomToolStripMenuItem,
            this.resetCentreToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // resetZoomToolStripMenuItem
            // 
            this.resetZoomToolStripMenuItem.Name = "resetZoomToolStripMenuItem";
            this.resetZoomToolStripMenuItem.Size = new System.Drawing.Size(161, 24);
            this.resetZoomToolStripMenuItem.Text = "Reset Zoom";
            this.resetZoomToolStripMenuItem.Click += new System.EventHandler(this.resetZoomToolStripMenuItem_Click);
            // 
            // resetCentreToolStripMenuItem
            // 
            this.resetCentreToolStripMenuItem.Name = "resetCentreToolStripMenuItem";
            this.resetCentreToolStripMenuItem.Size = new System.Drawing.Size(161, 24);
            this.resetCentreToolStripMenuItem.Text = "Reset Centre";
            this.resetCentreToolStripMenuItem.Click += new System.EventHandler(this.resetCentreToolStripMenuItem_Click);
            // 
            // physicsToolStripMenuItem
            // 
            this.physicsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugOffToolStripMenuItem});
            this.physicsToolStripMenuItem.Name = "physicsToolStripMenuItem";
            this.physicsToolStripMenuItem.Size = new System.Drawing.Size(67, 24);
            this.physicsToolStripMenuItem.Text = "Physics";
            // 
            // debugOffToolStripMenuItem
            // 
            this.debugOffToolStripMenuItem.Name = "debugOffToolStripMenuItem";
            this.debugOffToolStripMenuItem.Size = new System.Drawing.Size(156, 24);
            this.debugOffToolStripMenuItem.Text = "Debug (off)";
            this.debugOffToolStripMenuItem.Click += new System.EventHandler(this.debugOffToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutAGKSceneBuilderToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutAGKSceneBuilderToolStripMenuItem
            // 
            this.aboutAGKSceneBuilderToolStripMenuItem.Name = "aboutAGKSceneBuilderToolStripMenuItem";
            this.aboutAGKSceneBuilderToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.aboutAGKSceneBuilderToolStripMenuItem.Text = "About AGK Scene Builder";
            this.aboutAGKSceneBuilderToolStripMenuItem.Click += new System.EventHandler(this.aboutAGKSceneBuilderToolStripMenuItem_Click);
            // 
            // AgkPanel
            // 
            this.AgkPanel.AllowDrop = true;
            this.AgkPanel.BackColor = System.Drawing.Color.DimGray;
            this.AgkPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.AgkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgkPanel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.AgkPanel.Location = new System.Drawing.Point(0, 0);
            this.AgkPanel.Name = "AgkPanel";
            this.AgkPanel.Size = new System.Drawing.Size(650, 772);
            this.AgkPanel.TabIndex = 1;
            // 
            // SpriteSettingsTabControl
            // 
            this.SpriteSettingsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.SpriteSettingsTabControl.Controls.Add(this.SpriteGeneralTabPage);
            this.SpriteSettingsTabControl.Controls.Add(this.SpritePhysicsTabPage);
            this.SpriteSettingsTabControl.Controls.Add(this.SpriteShaderTabPage);
            this.SpriteSettingsTabControl.Location = new System.Drawing.Point(7, 53);
            this.SpriteSettingsTabControl.Name = "SpriteSettingsTabControl";
            this.SpriteSettingsTabControl.SelectedIndex = 0;
            this.SpriteSettingsTabControl.Size = new System.Drawing.Size(283, 151);
            this.SpriteSettingsTabControl.TabIndex = 3;
            this.SpriteSettingsTabControl.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpriteSettingsTabControl.UseSelectable = true;
            this.SpriteSettingsTabControl.Visible = false;
            this.SpriteSettingsTabControl.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // SpriteGeneralTabPage
            // 
            this.SpriteGeneralTabPage.Controls.Add(this.SpriteGeneralFlowLayoutPanel);
            this.SpriteGeneralTabPage.Location = new System.Drawing.Point(4, 41);
            this.SpriteGeneralTabPage.Name = "SpriteGeneralTabPage";
            this.SpriteGeneralTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SpriteGeneralTabPage.Size = new System.Drawing.Size(275, 106);
            this.SpriteGeneralTabPage.TabIndex = 0;
            this.SpriteGeneralTabPage.Text = "Sprite Settings";
            this.SpriteGeneralTabPage.UseVisualStyleBackColor = true;
            // 
            // SpriteGeneralFlowLayoutPanel
            // 
            this.SpriteGeneralFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SpriteGeneralFlowLayoutPanel.Controls.Add(this.SpriteNamePanel);
            this.SpriteGeneralFlowLayoutPanel.Controls.Add(this.SpriteLayerPanel);
            this.SpriteGeneralFlowLayoutPanel.Controls.Add(this.SpriteSizePanel);
            this.SpriteGeneralFlowLayoutPanel.Controls.Add(this.SpriteRotationPanel);
            this.SpriteGeneralFlowLayoutPanel.Controls.Add(this.FlipSpritePanel);
            this.SpriteGeneralFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpriteGeneralFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.SpriteGeneralFlowLayoutPanel.Name = "SpriteGeneralFlowLayoutPanel";
            this.SpriteGeneralFlowLayoutPanel.Size = new System.Drawing.Size(269, 100);
            this.SpriteGeneralFlowLayoutPanel.TabIndex = 0;
            // 
            // SpriteNamePanel
            // 
            this.SpriteNamePanel.Controls.Add(this.SpriteNameTextBox);
            this.SpriteNamePanel.Controls.Add(this.label7);
            this.SpriteNamePanel.Location = new System.Drawing.Point(3, 3);
            this.SpriteNamePanel.Name = "SpriteNamePanel";
            this.SpriteNamePanel.Size = new System.Drawing.Size(128, 52);
            this.SpriteNamePanel.TabIndex = 5;
            // 
            // SpriteNameTextBox
            // 
            // 
            // 
            // 
            this.SpriteNameTextBox.CustomButton.Image = null;
            this.SpriteNameTextBox.CustomButton.Location = new System.Drawing.Point(101, 2);
            this.SpriteNameTextBox.CustomButton.Name = "";
            this.SpriteNameTextBox.CustomButton.Size = new System.Drawing.Size(15, 15);
            this.SpriteNameTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SpriteNameTextBox.CustomButton.TabIndex = 1;
            this.SpriteNameTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SpriteNameTextBox.CustomButton.UseSelectable = true;
            this.SpriteNameTextBox.CustomButton.Visible = false;
            this.SpriteNameTextBox.Lines = new string[0];
            this.SpriteNameTextBox.Location = new System.Drawing.Point(6, 22);
            this.SpriteNameTextBox.MaxLength = 32767;
            this.SpriteNameTextBox.Name = "SpriteNameTextBox";
            this.SpriteNameTextBox.PasswordChar = '\0';
            this.SpriteNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SpriteNameTextBox.SelectedText = "";
            this.SpriteNameTextBox.SelectionLength = 0;
            this.SpriteNameTextBox.SelectionStart = 0;
            this.SpriteNameTextBox.ShortcutsEnabled = true;
            this.SpriteNameTextBox.Size = new System.Drawing.Size(119, 20);
            this.SpriteNameTextBox.TabIndex = 1;
            this.SpriteNameTextBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpriteNameTextBox.UseSelectable = true;
            this.SpriteNameTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.SpriteNameTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.SpriteNameTextBox.TextChanged += new System.EventHandler(this.SpriteNameTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Name";
            // 
            // SpriteLayerPanel
            // 
            this.SpriteLayerPanel.Controls.Add(this.panel1);
            this.SpriteLayerPanel.Controls.Add(this.SpriteLayerComboBox);
            this.SpriteLayerPanel.Controls.Add(this.label2);
            this.SpriteLayerPanel.Location = new System.Drawing.Point(137, 3);
            this.SpriteLayerPanel.Name = "SpriteLayerPanel";
            this.SpriteLayerPanel.Size = new System.Drawing.Size(128, 52);
            this.SpriteLayerPanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.ResetSizeButton);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(131, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(96, 52);
            this.panel1.TabIndex = 4;
            // 
            // ResetSizeButton
            // 
            this.ResetSizeButton.AutoSize = true;
            this.ResetSizeButton.Location = new System.Drawing.Point(7, 22);
            this.ResetSizeButton.Name = "ResetSizeButton";
            this.ResetSizeButton.Size = new System.Drawing.Size(86, 27);
            this.ResetSizeButton.TabIndex = 1;
            this.ResetSizeButton.Text = "Reset";
            this.ResetSizeButton.UseSelectable = true;
            this.ResetSizeButton.Click += new System.EventHandler(this.ResetSizeButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Size";
            // 
            // SpriteLayerComboBox
            // 
            this.SpriteLayerComboBox.FormattingEnabled = true;
            this.SpriteLayerComboBox.ItemHeight = 23;
            this.SpriteLayerComboBox.Location = new System.Drawing.Point(7, 21);
            this.SpriteLayerComboBox.Name = "SpriteLayerComboBox";
            this.SpriteLayerComboBox.Size = new System.Drawing.Size(118, 29);
            this.SpriteLayerComboBox.TabIndex = 1;
            this.SpriteLayerComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpriteLayerComboBox.UseSelectable = true;
            this.SpriteLayerComboBox.SelectedIndexChanged += new System.EventHandler(this.SpriteLayerComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Layer";
            // 
            // SpriteSizePanel
            // 
            this.SpriteSizePanel.Controls.Add(this.SpriteHeightUpDown);
            this.SpriteSizePanel.Controls.Add(this.label5);
            this.SpriteSizePanel.Controls.Add(this.SpriteWidthUpDown);
            this.SpriteSizePanel.Controls.Add(this.label4);
            this.SpriteSizePanel.Location = new System.Drawing.Point(3, 61);
            this.SpriteSizePanel.Name = "SpriteSizePanel";
            this.SpriteSizePanel.Size = new System.Drawing.Size(128, 52);
            this.SpriteSizePanel.TabIndex = 3;
            // 
            // SpriteHeightUpDown
            // 
            this.SpriteHeightUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SpriteHeightUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.SpriteHeightUpDown.Location = new System.Drawing.Point(54, 25);
            this.SpriteHeightUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.SpriteHeightUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpriteHeightUpDown.Name = "SpriteHeightUpDown";
            this.SpriteHeightUpDown.Size = new System.Drawing.Size(71, 20);
            this.SpriteHeightUpDown.TabIndex = 3;
            this.SpriteHeightUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpriteHeightUpDown.ValueChanged += new System.EventHandler(this.SpriteHeightUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Height";
            // 
            // SpriteWidthUpDown
            // 
            this.SpriteWidthUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SpriteWidthUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.SpriteWidthUpDown.Location = new System.Drawing.Point(54, 4);
            this.SpriteWidthUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.SpriteWidthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpriteWidthUpDown.Name = "SpriteWidthUpDown";
            this.SpriteWidthUpDown.Size = new System.Drawing.Size(71, 20);
            this.SpriteWidthUpDown.TabIndex = 1;
            this.SpriteWidthUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpriteWidthUpDown.ValueChanged += new System.EventHandler(this.SpriteWidthUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Width";
            // 
            // SpriteRotationPanel
            // 
            this.SpriteRotationPanel.Controls.Add(this.SpriteRotationNumericUpDown);
            this.SpriteRotationPanel.Controls.Add(this.label1);
            this.SpriteRotationPanel.Location = new System.Drawing.Point(137, 61);
            this.SpriteRotationPanel.Name = "SpriteRotationPanel";
            this.SpriteRotationPanel.Size = new System.Drawing.Size(96, 52);
            this.SpriteRotationPanel.TabIndex = 0;
            // 
            // SpriteRotationNumericUpDown
            // 
            this.SpriteRotationNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SpriteRotationNumericUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.SpriteRotationNumericUpDown.Location = new System.Drawing.Point(6, 22);
            this.SpriteRotationNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.SpriteRotationNumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.SpriteRotationNumericUpDown.Name = "SpriteRotationNumericUpDown";
            this.SpriteRotationNumericUpDown.Size = new System.Drawing.Size(87, 20);
            this.SpriteRotationNumericUpDown.TabIndex = 1;
            this.SpriteRotationNumericUpDown.ValueChanged += new System.EventHandler(this.SpriteRotationNumericUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rotation";
            // 
            // FlipSpritePanel
            // 
            this.FlipSpritePanel.Controls.Add(this.SpriteFlipComboBox);
            this.FlipSpritePanel.Controls.Add(this.label3);
            this.FlipSpritePanel.Location = new System.Drawing.Point(3, 119);
            this.FlipSpritePanel.Name = "FlipSpritePanel";
            this.FlipSpritePanel.Size = new System.Drawing.Size(96, 52);
            this.FlipSpritePanel.TabIndex = 2;
            // 
            // SpriteFlipComboBox
            // 
            this.SpriteFlipComboBox.FormattingEnabled = true;
            this.SpriteFlipComboBox.ItemHeight = 23;
            this.SpriteFlipComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.SpriteFlipComboBox.Location = new System.Drawing.Point(7, 22);
            this.SpriteFlipComboBox.Name = "SpriteFlipComboBox";
            this.SpriteFlipComboBox.Size = new System.Drawing.Size(86, 29);
            this.SpriteFlipComboBox.TabIndex = 1;
            this.SpriteFlipComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpriteFlipComboBox.UseSelectable = true;
            this.SpriteFlipComboBox.SelectedIndexChanged += new System.EventHandler(this.SpriteFlipComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Flip Sprite?";
            // 
            // SpritePhysicsTabPage
            // 
            this.SpritePhysicsTabPage.Controls.Add(this.SpritePhysicsFlowLayoutPanel);
            this.SpritePhysicsTabPage.Location = new System.Drawing.Point(4, 41);
            this.SpritePhysicsTabPage.Name = "SpritePhysicsTabPage";
            this.SpritePhysicsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SpritePhysicsTabPage.Size = new System.Drawing.Size(275, 106);
            this.SpritePhysicsTabPage.TabIndex = 1;
            this.SpritePhysicsTabPage.Text = "Sprite Physics";
            this.SpritePhysicsTabPage.UseVisualStyleBackColor = true;
            // 
            // SpritePhysicsFlowLayoutPanel
            // 
            this.SpritePhysicsFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SpritePhysicsFlowLayoutPanel.Controls.Add(this.panel2);
            this.SpritePhysicsFlowLayoutPanel.Controls.Add(this.panel3);
            this.SpritePhysicsFlowLayoutPanel.Controls.Add(this.panel4);
            this.SpritePhysicsFlowLayoutPanel.Controls.Add(this.panel5);
            this.SpritePhysicsFlowLayoutPanel.Controls.Add(this.panel6);
            this.SpritePhysicsFlowLayoutPanel.Controls.Add(this.panel7);
            this.SpritePhysicsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpritePhysicsFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.SpritePhysicsFlowLayoutPanel.Name = "SpritePhysicsFlowLayoutPanel";
            this.SpritePhysicsFlowLayoutPanel.Size = new System.Drawing.Size(269, 100);
            this.SpritePhysicsFlowLayoutPanel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PhysicsModeComboBox);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(96, 52);
            this.panel2.TabIndex = 0;
            // 
            // PhysicsModeComboBox
            // 
            this.PhysicsModeComboBox.FormattingEnabled = true;
            this.PhysicsModeComboBox.ItemHeight = 23;
            this.PhysicsModeComboBox.Items.AddRange(new object[] {
            "None",
            "Static",
            "Dynamic",
            "Kinematic"});
            this.PhysicsModeComboBox.Location = new System.Drawing.Point(3, 22);
            this.PhysicsModeComboBox.Name = "PhysicsModeComboBox";
            this.PhysicsModeComboBox.Size = new System.Drawing.Size(90, 29);
            this.PhysicsModeComboBox.TabIndex = 1;
            this.PhysicsModeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.PhysicsModeComboBox.UseSelectable = true;
            this.PhysicsModeComboBox.SelectedIndexChanged += new System.EventHandler(this.PhysicsModeComboBox_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Mode";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.AddShapeButton);
            this.panel3.Controls.Add(this.SpriteShapeDefineButton);
            this.panel3.Controls.Add(this.PhysicsShapeComboBox);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Location = new System.Drawing.Point(105, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(128, 98);
            this.panel3.TabIndex = 1;
            // 
            // AddShapeButton
            // 
            this.AddShapeButton.AutoSize = true;
            this.AddShapeButton.Location = new System.Drawing.Point(3, 68);
            this.AddShapeButton.Name = "AddShapeButton";
            this.AddShapeButton.Size = new System.Drawing.Size(122, 27);
            this.AddShapeButton.TabIndex = 3;
            this.AddShapeButton.Text = "Add Shape";
            this.AddShapeButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.AddShapeButton.UseSelectable = true;
            this.AddShapeButton.Visible = false;
            this.AddShapeButton.Click += new System.EventHandler(this.AddShapeButton_Click);
            // 
            // SpriteShapeDefineButton
            // 
            this.SpriteShapeDefineButton.AutoSize = true;
            this.SpriteShapeDefineButton.Location = new System.Drawing.Point(3, 36);
            this.SpriteShapeDefineButton.Name = "SpriteShapeDefineButton";
            this.SpriteShapeDefineButton.Size = new System.Drawing.Size(122, 27);
            this.SpriteShapeDefineButton.TabIndex = 2;
            this.SpriteShapeDefineButton.Text = "Set Dimensions";
            this.SpriteShapeDefineButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpriteShapeDefineButton.UseSelectable = true;
            this.SpriteShapeDefineButton.Visible = false;
            this.SpriteShapeDefineButton.Click += new System.EventHandler(this.SpriteShapeDefineButton_Click);
            // 
            // PhysicsShapeComboBox
            // 
            this.PhysicsShapeComboBox.FormattingEnabled = true;
            this.PhysicsShapeComboBox.ItemHeight = 23;
            this.PhysicsShapeComboBox.Items.AddRange(new object[] {
            "None",
            "Box",
            "Circle",
            "Polygon"});
            this.PhysicsShapeComboBox.Location = new System.Drawing.Point(47, 3);
            this.PhysicsShapeComboBox.Name = "PhysicsShapeComboBox";
            this.PhysicsShapeComboBox.Size = new System.Drawing.Size(78, 29);
            this.PhysicsShapeComboBox.TabIndex = 1;
            this.PhysicsShapeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.PhysicsShapeComboBox.UseSelectable = true;
            this.PhysicsShapeComboBox.SelectedIndexChanged += new System.EventHandler(this.PhysicsShapeComboBox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Shape";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.SpritePhysicsSensorComboBox);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(3, 107);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 52);
            this.panel4.TabIndex = 3;
            // 
            // SpritePhysicsSensorComboBox
            // 
            this.SpritePhysicsSensorComboBox.FormattingEnabled = true;
            this.SpritePhysicsSensorComboBox.ItemHeight = 23;
            this.SpritePhysicsSensorComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.SpritePhysicsSensorComboBox.Location = new System.Drawing.Point(7, 22);
            this.SpritePhysicsSensorComboBox.Name = "SpritePhysicsSensorComboBox";
            this.SpritePhysicsSensorComboBox.Size = new System.Drawing.Size(86, 29);
            this.SpritePhysicsSensorComboBox.TabIndex = 1;
            this.SpritePhysicsSensorComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpritePhysicsSensorComboBox.UseSelectable = true;
            this.SpritePhysicsSensorComboBox.SelectedIndexChanged += new System.EventHandler(this.SpritePhysicsSensorComboBox_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Is Sensor?";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.SpritePhysicsBulletComboBox);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Location = new System.Drawing.Point(105, 107);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(96, 52);
            this.panel5.TabIndex = 4;
            this.panel5.Visible = false;
            // 
            // SpritePhysicsBulletComboBox
            // 
            this.SpritePhysicsBulletComboBox.FormattingEnabled = true;
            this.SpritePhysicsBulletComboBox.ItemHeight = 23;
            this.SpritePhysicsBulletComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.SpritePhysicsBulletComboBox.Location = new System.Drawing.Point(7, 22);
            this.SpritePhysicsBulletComboBox.Name = "SpritePhysicsBulletComboBox";
            this.SpritePhysicsBulletComboBox.Size = new System.Drawing.Size(86, 29);
            this.SpritePhysicsBulletComboBox.TabIndex = 1;
            this.SpritePhysicsBulletComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpritePhysicsBulletComboBox.UseSelectable = true;
            this.SpritePhysicsBulletComboBox.SelectedIndexChanged += new System.EventHandler(this.SpritePhysicsBulletComboBox_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Is Bullet?";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.RestitutionUpDown);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.FrictionUpDown);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Location = new System.Drawing.Point(3, 165);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(128, 48);
            this.panel6.TabIndex = 5;
            // 
            // RestitutionUpDown
            // 
            this.RestitutionUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.RestitutionUpDown.DecimalPlaces = 2;
            this.RestitutionUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.RestitutionUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.RestitutionUpDown.Location = new System.Drawing.Point(65, 25);
            this.RestitutionUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.RestitutionUpDown.Name = "RestitutionUpDown";
            this.RestitutionUpDown.Size = new System.Drawing.Size(60, 20);
            this.RestitutionUpDown.TabIndex = 3;
            this.RestitutionUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.RestitutionUpDown.ValueChanged += new System.EventHandler(this.RestitutionUpDown_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Restitution";
            // 
            // FrictionUpDown
            // 
            this.FrictionUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.FrictionUpDown.DecimalPlaces = 2;
            this.FrictionUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.FrictionUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.FrictionUpDown.Location = new System.Drawing.Point(65, 4);
            this.FrictionUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrictionUpDown.Name = "FrictionUpDown";
            this.FrictionUpDown.Size = new System.Drawing.Size(60, 20);
            this.FrictionUpDown.TabIndex = 1;
            this.FrictionUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.FrictionUpDown.ValueChanged += new System.EventHandler(this.FrictionUpDown_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Friction";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.AngularDampingUpDown);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Controls.Add(this.DampingUpDown);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Location = new System.Drawing.Point(137, 165);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(128, 48);
            this.panel7.TabIndex = 6;
            // 
            // AngularDampingUpDown
            // 
            this.AngularDampingUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.AngularDampingUpDown.DecimalPlaces = 2;
            this.AngularDampingUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.AngularDampingUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.AngularDampingUpDown.Location = new System.Drawing.Point(65, 25);
            this.AngularDampingUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.AngularDampingUpDown.Name = "AngularDampingUpDown";
            this.AngularDampingUpDown.Size = new System.Drawing.Size(60, 20);
            this.AngularDampingUpDown.TabIndex = 3;
            this.AngularDampingUpDown.ValueChanged += new System.EventHandler(this.AngularDampingUpDown_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Angular";
            // 
            // DampingUpDown
            // 
            this.DampingUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.DampingUpDown.DecimalPlaces = 2;
            this.DampingUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.DampingUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.DampingUpDown.Location = new System.Drawing.Point(65, 4);
            this.DampingUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DampingUpDown.Name = "DampingUpDown";
            this.DampingUpDown.Size = new System.Drawing.Size(60, 20);
            this.DampingUpDown.TabIndex = 1;
            this.DampingUpDown.ValueChanged += new System.EventHandler(this.DampingUpDown_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Damping";
            // 
            // SpriteShaderTabPage
            // 
            this.SpriteShaderTabPage.Controls.Add(this.SpriteShaderLayoutPanel);
            this.SpriteShaderTabPage.Location = new System.Drawing.Point(4, 41);
            this.SpriteShaderTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.SpriteShaderTabPage.Name = "SpriteShaderTabPage";
            this.SpriteShaderTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.SpriteShaderTabPage.Size = new System.Drawing.Size(275, 106);
            this.SpriteShaderTabPage.TabIndex = 2;
            this.SpriteShaderTabPage.Text = "Sprite Shader";
            this.SpriteShaderTabPage.UseVisualStyleBackColor = true;
            // 
            // SpriteShaderLayoutPanel
            // 
            this.SpriteShaderLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.SpriteShaderLayoutPanel.Controls.Add(this.SpriteShaderTypePanel);
            this.SpriteShaderLayoutPanel.Controls.Add(this.SpriteNormalMappingPanel);
            this.SpriteShaderLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpriteShaderLayoutPanel.Location = new System.Drawing.Point(2, 2);
            this.SpriteShaderLayoutPanel.Name = "SpriteShaderLayoutPanel";
            this.SpriteShaderLayoutPanel.Size = new System.Drawing.Size(271, 102);
            this.SpriteShaderLayoutPanel.TabIndex = 1;
            // 
            // SpriteShaderTypePanel
            // 
            this.SpriteShaderTypePanel.Controls.Add(this.SpriteShaderTypeComboBox);
            this.SpriteShaderTypePanel.Controls.Add(this.label25);
            this.SpriteShaderTypePanel.Location = new System.Drawing.Point(3, 3);
            this.SpriteShaderTypePanel.Name = "SpriteShaderTypePanel";
            this.SpriteShaderTypePanel.Size = new System.Drawing.Size(128, 52);
            this.SpriteShaderTypePanel.TabIndex = 1;
            // 
            // SpriteShaderTypeComboBox
            // 
            this.SpriteShaderTypeComboBox.FormattingEnabled = true;
            this.SpriteShaderTypeComboBox.ItemHeight = 23;
            this.SpriteShaderTypeComboBox.Items.AddRange(new object[] {
            "Basic",
            "Default",
            "Additive",
            "Lit Additive"});
            this.SpriteShaderTypeComboBox.Location = new System.Drawing.Point(7, 21);
            this.SpriteShaderTypeComboBox.Name = "SpriteShaderTypeComboBox";
            this.SpriteShaderTypeComboBox.Size = new System.Drawing.Size(118, 29);
            this.SpriteShaderTypeComboBox.TabIndex = 1;
            this.SpriteShaderTypeComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.SpriteShaderTypeComboBox.UseSelectable = true;
            this.SpriteShaderTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.SpriteShaderTypeComboBox_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Type";
            // 
            // SpriteNormalMappingPanel
            // 
            this.SpriteNormalMappingPanel.Controls.Add(this.NormalStrengthUpDown);
            this.SpriteNormalMappingPanel.Controls.Add(this.label19);
            this.SpriteNormalMappingPanel.Controls.Add(this.label30);
            this.SpriteNormalMappingPanel.Controls.Add(this.NormalSeemlessComboBox);
            this.SpriteNormalMappingPanel.Controls.Add(this.NormalBlurUpDown);
            this.SpriteNormalMappingPanel.Controls.Add(this.label27);
            this.SpriteNormalMappingPanel.Controls.Add(this.NormalFilterSizeUpDown);
            this.SpriteNormalMappingPanel.Controls.Add(this.label28);
            this.SpriteNormalMappingPanel.Location = new System.Drawing.Point(137, 3);
            this.SpriteNormalMappingPanel.Name = "SpriteNormalMappingPanel";
            this.SpriteNormalMappingPanel.Size = new System.Drawing.Size(128, 108);
            this.SpriteNormalMappingPanel.TabIndex = 3;
            this.SpriteNormalMappingPanel.Visible = false;
            // 
            // NormalStrengthUpDown
            // 
            this.NormalStrengthUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.NormalStrengthUpDown.DecimalPlaces = 1;
            this.NormalStrengthUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.NormalStrengthUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NormalStrengthUpDown.Location = new System.Drawing.Point(62, 82);
            this.NormalStrengthUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.NormalStrengthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NormalStrengthUpDown.Name = "NormalStrengthUpDown";
            this.NormalStrengthUpDown.Size = new System.Drawing.Size(64, 20);
            this.NormalStrengthUpDown.TabIndex = 5;
            this.NormalStrengthUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NormalStrengthUpDown.ValueChanged += new System.EventHandler(this.NormalStrengthUpDown_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 84);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Strength";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 52);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(52, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Seemless";
            // 
            // NormalSeemlessComboBox
            // 
            this.NormalSeemlessComboBox.FormattingEnabled = true;
            this.NormalSeemlessComboBox.ItemHeight = 23;
            this.NormalSeemlessComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.NormalSeemlessComboBox.Location = new System.Drawing.Point(62, 50);
            this.NormalSeemlessComboBox.Name = "NormalSeemlessComboBox";
            this.NormalSeemlessComboBox.Size = new System.Drawing.Size(65, 29);
            this.NormalSeemlessComboBox.TabIndex = 1;
            this.NormalSeemlessComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.NormalSeemlessComboBox.UseSelectable = true;
            this.NormalSeemlessComboBox.SelectedIndexChanged += new System.EventHandler(this.NormalSeemlessComboBox_SelectedIndexChanged);
            // 
            // NormalBlurUpDown
            // 
            this.NormalBlurUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.NormalBlurUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.NormalBlurUpDown.Location = new System.Drawing.Point(62, 25);
            this.NormalBlurUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.NormalBlurUpDown.Name = "NormalBlurUpDown";
            this.NormalBlurUpDown.Size = new System.Drawing.Size(64, 20);
            this.NormalBlurUpDown.TabIndex = 3;
            this.NormalBlurUpDown.ValueChanged += new System.EventHandler(this.NormalBlurUpDown_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(25, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Blur";
            // 
            // NormalFilterSizeUpDown
            // 
            this.NormalFilterSizeUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.NormalFilterSizeUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.NormalFilterSizeUpDown.Location = new System.Drawing.Point(62, 4);
            this.NormalFilterSizeUpDown.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.NormalFilterSizeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NormalFilterSizeUpDown.Name = "NormalFilterSizeUpDown";
            this.NormalFilterSizeUpDown.Size = new System.Drawing.Size(64, 20);
            this.NormalFilterSizeUpDown.TabIndex = 1;
            this.NormalFilterSizeUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.NormalFilterSizeUpDown.ValueChanged += new System.EventHandler(this.NormalFilterSizeUpDown_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Filter Size";
            // 
            // MainSplitContainer
            // 
            this.MainSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainer.Location = new System.Drawing.Point(20, 88);
            this.MainSplitContainer.Name = "MainSplitContainer";
            // 
            // MainSplitContainer.Panel1
            // 
            this.MainSplitContainer.Panel1.Controls.Add(this.AgkPanel);
            // 
            // MainSplitContainer.Panel2
            // 
            this.MainSplitContainer.Panel2.Controls.Add(this.RightPanelSplitContainer);
            this.MainSplitContainer.Size = new System.Drawing.Size(968, 776);
            this.MainSplitContainer.SplitterDistance = 654;
            this.MainSplitContainer.TabIndex = 2;
            this.MainSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.AgkPanel_Resize);
            // 
            // RightPanelSplitContainer
            // 
            this.RightPanelSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RightPanelSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanelSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.RightPanelSplitContainer.Name = "RightPanelSplitContainer";
            this.RightPanelSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // RightPanelSplitContainer.Panel1
            // 
            this.RightPanelSplitContainer.Panel1.Controls.Add(this.AssetTabControl);
            // 
            // RightPanelSplitContainer.Panel2
            // 
            this.RightPanelSplitContainer.Panel2.Controls.Add(this.RightBottomSplitContainer);
            this.RightPanelSplitContainer.Size = new System.Drawing.Size(310, 776);
            this.RightPanelSplitContainer.SplitterDistance = 186;
            this.RightPanelSplitContainer.TabIndex = 0;
            // 
            // AssetTabControl
            // 
            this.AssetTabControl.Controls.Add(this.SpriteTabPage);
            this.AssetTabControl.Controls.Add(this.ParticlesTabPage);
            this.AssetTabControl.Controls.Add(this.LightsTabPage);
            this.AssetTabControl.Controls.Add(this.AmbienceTabPage);
            this.AssetTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssetTabControl.Location = new System.Drawing.Point(0, 0);
            this.AssetTabControl.Name = "AssetTabControl";
            this.AssetTabControl.SelectedIndex = 1;
            this.AssetTabControl.Size = new System.Drawing.Size(306, 182);
            this.AssetTabControl.TabIndex = 3;
            this.AssetTabControl.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.AssetTabControl.UseSelectable = true;
            this.AssetTabControl.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // SpriteTabPage
            // 
            this.SpriteTabPage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.SpriteTabPage.Controls.Add(this.SpritesFlowLayoutPanel);
            this.SpriteTabPage.Location = new System.Drawing.Point(4, 38);
            this.SpriteTabPage.Name = "SpriteTabPage";
            this.SpriteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SpriteTabPage.Size = new System.Drawing.Size(294, 139);
            this.SpriteTabPage.TabIndex = 0;
            this.SpriteTabPage.Text = "Sprites";
            // 
            // SpritesFlowLayoutPanel
            // 
            this.SpritesFlowLayoutPanel.AutoScroll = true;
            this.SpritesFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.SpritesFlowLayoutPanel.Controls.Add(this.RemoveSpriteButton);
            this.SpritesFlowLayoutPanel.Controls.Add(this.AddSpriteButton);
            this.SpritesFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpritesFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.SpritesFlowLayoutPanel.Name = "SpritesFlowLayoutPanel";
            this.SpritesFlowLayoutPanel.Size = new System.Drawing.Size(288, 133);
            this.SpritesFlowLayoutPanel.TabIndex = 0;
            this.SpritesFlowLayoutPanel.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // RemoveSpriteButton
            // 
            this.RemoveSpriteButton.BackColor = System.Drawing.Color.Gray;
            this.RemoveSpriteButton.Image = ((System.Drawing.Image)(resources.GetObject("RemoveSpriteButton.Image")));
            this.RemoveSpriteButton.Location = new System.Drawing.Point(3, 3);
            this.RemoveSpriteButton.Name = "RemoveSpriteButton";
            this.RemoveSpriteButton.Size = new System.Drawing.Size(61, 64);
            this.RemoveSpriteButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RemoveSpriteButton.TabIndex = 1;
            this.RemoveSpriteButton.TabStop = false;
            this.RemoveSpriteButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.RemoveSpriteButton_DragDrop);
            this.RemoveSpriteButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.RemoveSpriteButton_DragEnter);
            this.RemoveSpriteButton.DragLeave += new System.EventHandler(this.RemoveSpriteButton_DragLeave);
            // 
            // AddSpriteButton
            // 
            this.AddSpriteButton.BackColor = System.Drawing.Color.Gray;
            this.AddSpriteButton.Image = ((System.Drawing.Image)(resources.GetObject("AddSpriteButton.Image")));
            this.AddSpriteButton.Location = new System.Drawing.Point(70, 3);
            this.AddSpriteButton.Name = "AddSpriteButton";
            this.AddSpriteButton.Size = new System.Drawing.Size(61, 64);
            this.AddSpriteButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AddSpriteButton.TabIndex = 0;
            this.AddSpriteButton.TabStop = false;
            this.AddSpriteButton.Click += new System.EventHandler(this.AddSpriteButton_Click);
            this.AddSpriteButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.AddSpriteButton.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // ParticlesTabPage
            // 
            this.ParticlesTabPage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ParticlesTabPage.Controls.Add(this.ParticleFlowLayoutPanel);
            this.ParticlesTabPage.Location = new System.Drawing.Point(4, 38);
            this.ParticlesTabPage.Name = "ParticlesTabPage";
            this.ParticlesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ParticlesTabPage.Size = new System.Drawing.Size(298, 140);
            this.ParticlesTabPage.TabIndex = 1;
            this.ParticlesTabPage.Text = "Particles";
            // 
            // ParticleFlowLayoutPanel
            // 
            this.ParticleFlowLayoutPanel.AutoScroll = true;
            this.ParticleFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ParticleFlowLayoutPanel.Controls.Add(this.RemoveParticleButton);
            this.ParticleFlowLayoutPanel.Controls.Add(this.AddParticleButton);
            this.ParticleFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParticleFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.ParticleFlowLayoutPanel.Name = "ParticleFlowLayoutPanel";
            this.ParticleFlowLayoutPanel.Size = new System.Drawing.Size(292, 134);
            this.ParticleFlowLayoutPanel.TabIndex = 2;
            // 
            // RemoveParticleButton
            // 
            this.RemoveParticleButton.BackColor = System.Drawing.Color.Gray;
            this.RemoveParticleButton.Image = ((System.Drawing.Image)(resources.GetObject("RemoveParticleButton.Image")));
            this.RemoveParticleButton.Location = new System.Drawing.Point(3, 3);
            this.RemoveParticleButton.Name = "RemoveParticleButton";
            this.RemoveParticleButton.Size = new System.Drawing.Size(61, 64);
            this.RemoveParticleButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RemoveParticleButton.TabIndex = 1;
            this.RemoveParticleButton.TabStop = false;
            this.RemoveParticleButton.Click += new System.EventHandler(this.RemoveParticleButton_Click);
            this.RemoveParticleButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.RemoveParticleButton_DragEnter);
            this.RemoveParticleButton.DragLeave += new System.EventHandler(this.RemoveParticleButton_DragLeave);
            this.RemoveParticleButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.RemoveParticleButton.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // AddParticleButton
            // 
            this.AddParticleButton.BackColor = System.Drawing.Color.Gray;
            this.AddParticleButton.Image = ((System.Drawing.Image)(resources.GetObject("AddParticleButton.Image")));
            this.AddParticleButton.Location = new System.Drawing.Point(70, 3);
            this.AddParticleButton.Name = "AddParticleButton";
            this.AddParticleButton.Size = new System.Drawing.Size(61, 64);
            this.AddParticleButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AddParticleButton.TabIndex = 0;
            this.AddParticleButton.TabStop = false;
            this.AddParticleButton.Click += new System.EventHandler(this.AddParticleButton_Click);
            this.AddParticleButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.AddParticleButton.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // LightsTabPage
            // 
            this.LightsTabPage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.LightsTabPage.Controls.Add(this.LightsFlowLayoutPanel);
            this.LightsTabPage.Location = new System.Drawing.Point(4, 38);
            this.LightsTabPage.Name = "LightsTabPage";
            this.LightsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LightsTabPage.Size = new System.Drawing.Size(294, 139);
            this.LightsTabPage.TabIndex = 2;
            this.LightsTabPage.Text = "Lights";
            // 
            // LightsFlowLayoutPanel
            // 
            this.LightsFlowLayoutPanel.AutoScroll = true;
            this.LightsFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.LightsFlowLayoutPanel.Controls.Add(this.PointLightButton);
            this.LightsFlowLayoutPanel.Controls.Add(this.AreaLightButton);
            this.LightsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LightsFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.LightsFlowLayoutPanel.Name = "LightsFlowLayoutPanel";
            this.LightsFlowLayoutPanel.Size = new System.Drawing.Size(288, 133);
            this.LightsFlowLayoutPanel.TabIndex = 1;
            // 
            // PointLightButton
            // 
            this.PointLightButton.BackColor = System.Drawing.Color.Gray;
            this.PointLightButton.Image = ((System.Drawing.Image)(resources.GetObject("PointLightButton.Image")));
            this.PointLightButton.Location = new System.Drawing.Point(3, 3);
            this.PointLightButton.Name = "PointLightButton";
            this.PointLightButton.Size = new System.Drawing.Size(64, 64);
            this.PointLightButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PointLightButton.TabIndex = 1;
            this.PointLightButton.TabStop = false;
            this.PointLightButton.Click += new System.EventHandler(this.PointLightButton_Click);
            this.PointLightButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.PointLightButton.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // AreaLightButton
            // 
            this.AreaLightButton.BackColor = System.Drawing.Color.Gray;
            this.AreaLightButton.Image = ((System.Drawing.Image)(resources.GetObject("AreaLightButton.Image")));
            this.AreaLightButton.Location = new System.Drawing.Point(73, 3);
            this.AreaLightButton.Name = "AreaLightButton";
            this.AreaLightButton.Size = new System.Drawing.Size(64, 64);
            this.AreaLightButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AreaLightButton.TabIndex = 0;
            this.AreaLightButton.TabStop = false;
            this.AreaLightButton.Click += new System.EventHandler(this.AreaLightButton_Click);
            this.AreaLightButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.AreaLightButton.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // AmbienceTabPage
            // 
            this.AmbienceTabPage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.AmbienceTabPage.Controls.Add(this.AmbienceFlowLayoutPanel);
            this.AmbienceTabPage.Location = new System.Drawing.Point(4, 38);
            this.AmbienceTabPage.Name = "AmbienceTabPage";
            this.AmbienceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AmbienceTabPage.Size = new System.Drawing.Size(294, 139);
            this.AmbienceTabPage.TabIndex = 3;
            this.AmbienceTabPage.Text = "Ambience";
            // 
            // AmbienceFlowLayoutPanel
            // 
            this.AmbienceFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.AmbienceFlowLayoutPanel.Controls.Add(this.panel11);
            this.AmbienceFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmbienceFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.AmbienceFlowLayoutPanel.Name = "AmbienceFlowLayoutPanel";
            this.AmbienceFlowLayoutPanel.Size = new System.Drawing.Size(288, 133);
            this.AmbienceFlowLayoutPanel.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.AmbientColorButton);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(280, 115);
            this.panel11.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(83, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Ambient Light Color";
            // 
            // AmbientColorButton
            // 
            this.AmbientColorButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AmbientColorButton.Location = new System.Drawing.Point(18, 21);
            this.AmbientColorButton.Name = "AmbientColorButton";
            this.AmbientColorButton.Size = new System.Drawing.Size(59, 32);
            this.AmbientColorButton.TabIndex = 1;
            this.AmbientColorButton.Click += new System.EventHandler(this.AmbientColorButton_Click);
            // 
            // RightBottomSplitContainer
            // 
            this.RightBottomSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RightBottomSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightBottomSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.RightBottomSplitContainer.IsSplitterFixed = true;
            this.RightBottomSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.RightBottomSplitContainer.Name = "RightBottomSplitContainer";
            this.RightBottomSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // RightBottomSplitContainer.Panel1
            // 
            this.RightBottomSplitContainer.Panel1.Controls.Add(this.LayerSplitContainer);
            // 
            // RightBottomSplitContainer.Panel2
            // 
            this.RightBottomSplitContainer.Panel2.Controls.Add(this.SpriteSettingsTabControl);
            this.RightBottomSplitContainer.Panel2.Controls.Add(this.LightSettingsTabControl);
            this.RightBottomSplitContainer.Panel2.Controls.Add(this.EmitterSettingsTabControl);
            this.RightBottomSplitContainer.Panel2.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            this.RightBottomSplitContainer.Size = new System.Drawing.Size(310, 586);
            this.RightBottomSplitContainer.SplitterDistance = 170;
            this.RightBottomSplitContainer.TabIndex = 0;
            // 
            // LayerSplitContainer
            // 
            this.LayerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayerSplitContainer.IsSplitterFixed = true;
            this.LayerSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.LayerSplitContainer.Name = "LayerSplitContainer";
            // 
            // LayerSplitContainer.Panel1
            // 
            this.LayerSplitContainer.Panel1.Controls.Add(this.LayerButtonFlowLayoutPanel);
            this.LayerSplitContainer.Panel1MinSize = 62;
            // 
            // LayerSplitContainer.Panel2
            // 
            this.LayerSplitContainer.Panel2.Controls.Add(this.LayerTreeView);
            this.LayerSplitContainer.Panel2.Controls.Add(this.LayerStatusStrip);
            this.LayerSplitContainer.Size = new System.Drawing.Size(306, 166);
            this.LayerSplitContainer.SplitterDistance = 62;
            this.LayerSplitContainer.TabIndex = 0;
            // 
            // LayerButtonFlowLayoutPanel
            // 
            this.LayerButtonFlowLayoutPanel.AutoScroll = true;
            this.LayerButtonFlowLayoutPanel.AutoSize = true;
            this.LayerButtonFlowLayoutPanel.Controls.Add(this.RemoveLayerButton);
            this.LayerButtonFlowLayoutPanel.Controls.Add(this.AddLayerButton);
            this.LayerButtonFlowLayoutPanel.Controls.Add(this.MoveLayerUpButton);
            this.LayerButtonFlowLayoutPanel.Controls.Add(this.MoveLayerDownButton);
            this.LayerButtonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayerButtonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.LayerButtonFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.LayerButtonFlowLayoutPanel.Name = "LayerButtonFlowLayoutPanel";
            this.LayerButtonFlowLayoutPanel.Size = new System.Drawing.Size(62, 166);
            this.LayerButtonFlowLayoutPanel.TabIndex = 0;
            this.LayerButtonFlowLayoutPanel.WrapContents = false;
            // 
            // RemoveLayerButton
            // 
            this.RemoveLayerButton.AutoSize = true;
            this.RemoveLayerButton.Location = new System.Drawing.Point(3, 3);
            this.RemoveLayerButton.Name = "RemoveLayerButton";
            this.RemoveLayerButton.Size = new System.Drawing.Size(57, 27);
            this.RemoveLayerButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.RemoveLayerButton.TabIndex = 1;
            this.RemoveLayerButton.Text = "Remove";
            this.RemoveLayerButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.RemoveLayerButton.UseSelectable = true;
            this.RemoveLayerButton.Click += new System.EventHandler(this.RemoveLayerButton_Click);
            this.RemoveLayerButton.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // AddLayerButton
            // 
            this.AddLayerButton.AutoSize = true;
            this.AddLayerButton.Location = new System.Drawing.Point(3, 36);
            this.AddLayerButton.Name = "AddLayerButton";
            this.AddLayerButton.Size = new System.Drawing.Size(57, 27);
            this.AddLayerButton.TabIndex = 0;
            this.AddLayerButton.Text = "Add";
            this.AddLayerButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.AddLayerButton.UseSelectable = true;
            this.AddLayerButton.Click += new System.EventHandler(this.AddLayerButton_Click);
            this.AddLayerButton.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // MoveLayerUpButton
            // 
            this.MoveLayerUpButton.AutoSize = true;
            this.MoveLayerUpButton.Location = new System.Drawing.Point(3, 69);
            this.MoveLayerUpButton.Name = "MoveLayerUpButton";
            this.MoveLayerUpButton.Size = new System.Drawing.Size(57, 27);
            this.MoveLayerUpButton.TabIndex = 2;
            this.MoveLayerUpButton.Text = "Back";
            this.MoveLayerUpButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.MoveLayerUpButton.UseSelectable = true;
            this.MoveLayerUpButton.Click += new System.EventHandler(this.MoveLayerUpButton_Click);
            this.MoveLayerUpButton.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // MoveLayerDownButton
            // 
            this.MoveLayerDownButton.AutoSize = true;
            this.MoveLayerDownButton.Location = new System.Drawing.Point(3, 102);
            this.MoveLayerDownButton.Name = "MoveLayerDownButton";
            this.MoveLayerDownButton.Size = new System.Drawing.Size(57, 27);
            this.MoveLayerDownButton.TabIndex = 3;
            this.MoveLayerDownButton.Text = "Forward";
            this.MoveLayerDownButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.MoveLayerDownButton.UseSelectable = true;
            this.MoveLayerDownButton.Click += new System.EventHandler(this.MoveLayerDownButton_Click);
            this.MoveLayerDownButton.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // LayerTreeView
            // 
            this.LayerTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.LayerTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayerTreeView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LayerTreeView.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.LayerTreeView.Location = new System.Drawing.Point(0, 0);
            this.LayerTreeView.Name = "LayerTreeView";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Default";
            this.LayerTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.LayerTreeView.Size = new System.Drawing.Size(240, 144);
            this.LayerTreeView.TabIndex = 0;
            this.LayerTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.LayerTreeView_AfterSelect);
            this.LayerTreeView.DoubleClick += new System.EventHandler(this.LayerTreeView_DoubleClick);
            this.LayerTreeView.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // LayerStatusStrip
            // 
            this.LayerStatusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.LayerStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LayerStatusLabel});
            this.LayerStatusStrip.Location = new System.Drawing.Point(0, 144);
            this.LayerStatusStrip.Name = "LayerStatusStrip";
            this.LayerStatusStrip.Size = new System.Drawing.Size(240, 22);
            this.LayerStatusStrip.TabIndex = 1;
            this.LayerStatusStrip.Text = "statusStrip1";
            // 
            // LayerStatusLabel
            // 
            this.LayerStatusLabel.Name = "LayerStatusLabel";
            this.LayerStatusLabel.Size = new System.Drawing.Size(122, 17);
            this.LayerStatusLabel.Text = "Current Layer: Default";
            this.LayerStatusLabel.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // LightSettingsTabControl
            // 
            this.LightSettingsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LightSettingsTabControl.Controls.Add(this.LightSettingsTabPage);
            this.LightSettingsTabControl.Location = new System.Drawing.Point(11, 238);
            this.LightSettingsTabControl.Name = "LightSettingsTabControl";
            this.LightSettingsTabControl.SelectedIndex = 0;
            this.LightSettingsTabControl.Size = new System.Drawing.Size(228, 92);
            this.LightSettingsTabControl.TabIndex = 0;
            this.LightSettingsTabControl.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.LightSettingsTabControl.UseSelectable = true;
            this.LightSettingsTabControl.Visible = false;
            this.LightSettingsTabControl.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // LightSettingsTabPage
            // 
            this.LightSettingsTabPage.Controls.Add(this.LightFlowLayoutPanel);
            this.LightSettingsTabPage.Location = new System.Drawing.Point(4, 41);
            this.LightSettingsTabPage.Name = "LightSettingsTabPage";
            this.LightSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LightSettingsTabPage.Size = new System.Drawing.Size(220, 47);
            this.LightSettingsTabPage.TabIndex = 0;
            this.LightSettingsTabPage.Text = "Light Settings";
            this.LightSettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // LightFlowLayoutPanel
            // 
            this.LightFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.LightFlowLayoutPanel.Controls.Add(this.panel12);
            this.LightFlowLayoutPanel.Controls.Add(this.panel13);
            this.LightFlowLayoutPanel.Controls.Add(this.panel14);
            this.LightFlowLayoutPanel.Controls.Add(this.panel15);
            this.LightFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LightFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.LightFlowLayoutPanel.Name = "LightFlowLayoutPanel";
            this.LightFlowLayoutPanel.Size = new System.Drawing.Size(214, 41);
            this.LightFlowLayoutPanel.TabIndex = 0;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.LightNameTextBox);
            this.panel12.Controls.Add(this.label21);
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(128, 48);
            this.panel12.TabIndex = 10;
            // 
            // LightNameTextBox
            // 
            // 
            // 
            // 
            this.LightNameTextBox.CustomButton.Image = null;
            this.LightNameTextBox.CustomButton.Location = new System.Drawing.Point(101, 2);
            this.LightNameTextBox.CustomButton.Name = "";
            this.LightNameTextBox.CustomButton.Size = new System.Drawing.Size(15, 15);
            this.LightNameTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.LightNameTextBox.CustomButton.TabIndex = 1;
            this.LightNameTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.LightNameTextBox.CustomButton.UseSelectable = true;
            this.LightNameTextBox.CustomButton.Visible = false;
            this.LightNameTextBox.Lines = new string[0];
            this.LightNameTextBox.Location = new System.Drawing.Point(6, 22);
            this.LightNameTextBox.MaxLength = 32767;
            this.LightNameTextBox.Name = "LightNameTextBox";
            this.LightNameTextBox.PasswordChar = '\0';
            this.LightNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.LightNameTextBox.SelectedText = "";
            this.LightNameTextBox.SelectionLength = 0;
            this.LightNameTextBox.SelectionStart = 0;
            this.LightNameTextBox.ShortcutsEnabled = true;
            this.LightNameTextBox.Size = new System.Drawing.Size(119, 20);
            this.LightNameTextBox.TabIndex = 1;
            this.LightNameTextBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.LightNameTextBox.UseSelectable = true;
            this.LightNameTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.LightNameTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.LightNameTextBox.TextChanged += new System.EventHandler(this.LightNameTextBox_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Name";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.LightLayerComboBox);
            this.panel13.Controls.Add(this.label22);
            this.panel13.Location = new System.Drawing.Point(3, 57);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(128, 52);
            this.panel13.TabIndex = 9;
            // 
            // LightLayerComboBox
            // 
            this.LightLayerComboBox.FormattingEnabled = true;
            this.LightLayerComboBox.ItemHeight = 23;
            this.LightLayerComboBox.Location = new System.Drawing.Point(7, 21);
            this.LightLayerComboBox.Name = "LightLayerComboBox";
            this.LightLayerComboBox.Size = new System.Drawing.Size(118, 29);
            this.LightLayerComboBox.TabIndex = 1;
            this.LightLayerComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.LightLayerComboBox.UseSelectable = true;
            this.LightLayerComboBox.SelectedIndexChanged += new System.EventHandler(this.LightLayerComboBox_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Layer";
            // 
            // panel14
            // 
            this.panel14.AutoSize = true;
            this.panel14.Controls.Add(this.LightRangeUpDown);
            this.panel14.Controls.Add(this.label23);
            this.panel14.Location = new System.Drawing.Point(3, 115);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(87, 45);
            this.panel14.TabIndex = 11;
            // 
            // LightRangeUpDown
            // 
            this.LightRangeUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.LightRangeUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.LightRangeUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.LightRangeUpDown.Location = new System.Drawing.Point(6, 22);
            this.LightRangeUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.LightRangeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LightRangeUpDown.Name = "LightRangeUpDown";
            this.LightRangeUpDown.Size = new System.Drawing.Size(78, 20);
            this.LightRangeUpDown.TabIndex = 2;
            this.LightRangeUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LightRangeUpDown.ValueChanged += new System.EventHandler(this.LightRangeUpDown_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Range";
            // 
            // panel15
            // 
            this.panel15.AutoSize = true;
            this.panel15.Controls.Add(this.LightColorButton);
            this.panel15.Controls.Add(this.label24);
            this.panel15.Location = new System.Drawing.Point(96, 115);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(61, 59);
            this.panel15.TabIndex = 12;
            // 
            // LightColorButton
            // 
            this.LightColorButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.LightColorButton.Location = new System.Drawing.Point(6, 24);
            this.LightColorButton.Name = "LightColorButton";
            this.LightColorButton.Size = new System.Drawing.Size(52, 32);
            this.LightColorButton.TabIndex = 3;
            this.LightColorButton.Click += new System.EventHandler(this.LightColorButton_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Color";
            // 
            // EmitterSettingsTabControl
            // 
            this.EmitterSettingsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.EmitterSettingsTabControl.Controls.Add(this.EmitterSettingsTabPage);
            this.EmitterSettingsTabControl.Location = new System.Drawing.Point(28, 3);
            this.EmitterSettingsTabControl.Name = "EmitterSettingsTabControl";
            this.EmitterSettingsTabControl.SelectedIndex = 0;
            this.EmitterSettingsTabControl.Size = new System.Drawing.Size(228, 229);
            this.EmitterSettingsTabControl.TabIndex = 2;
            this.EmitterSettingsTabControl.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.EmitterSettingsTabControl.UseSelectable = true;
            this.EmitterSettingsTabControl.Visible = false;
            this.EmitterSettingsTabControl.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            // 
            // EmitterSettingsTabPage
            // 
            this.EmitterSettingsTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.EmitterSettingsTabPage.Controls.Add(this.EmitterSettingsFlowLayoutPanel);
            this.EmitterSettingsTabPage.Location = new System.Drawing.Point(4, 41);
            this.EmitterSettingsTabPage.Name = "EmitterSettingsTabPage";
            this.EmitterSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EmitterSettingsTabPage.Size = new System.Drawing.Size(220, 184);
            this.EmitterSettingsTabPage.TabIndex = 0;
            this.EmitterSettingsTabPage.Text = "Particle Emitter Settings";
            // 
            // EmitterSettingsFlowLayoutPanel
            // 
            this.EmitterSettingsFlowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.EmitterSettingsFlowLayoutPanel.Controls.Add(this.panel8);
            this.EmitterSettingsFlowLayoutPanel.Controls.Add(this.panel9);
            this.EmitterSettingsFlowLayoutPanel.Controls.Add(this.panel10);
            this.EmitterSettingsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmitterSettingsFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.EmitterSettingsFlowLayoutPanel.Name = "EmitterSettingsFlowLayoutPanel";
            this.EmitterSettingsFlowLayoutPanel.Size = new System.Drawing.Size(214, 178);
            this.EmitterSettingsFlowLayoutPanel.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.EmitterNameTextBox);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(128, 48);
            this.panel8.TabIndex = 8;
            // 
            // EmitterNameTextBox
            // 
            // 
            // 
            // 
            this.EmitterNameTextBox.CustomButton.Image = null;
            this.EmitterNameTextBox.CustomButton.Location = new System.Drawing.Point(101, 2);
            this.EmitterNameTextBox.CustomButton.Name = "";
            this.EmitterNameTextBox.CustomButton.Size = new System.Drawing.Size(15, 15);
            this.EmitterNameTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.EmitterNameTextBox.CustomButton.TabIndex = 1;
            this.EmitterNameTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.EmitterNameTextBox.CustomButton.UseSelectable = true;
            this.EmitterNameTextBox.CustomButton.Visible = false;
            this.EmitterNameTextBox.Lines = new string[0];
            this.EmitterNameTextBox.Location = new System.Drawing.Point(6, 22);
            this.EmitterNameTextBox.MaxLength = 32767;
            this.EmitterNameTextBox.Name = "EmitterNameTextBox";
            this.EmitterNameTextBox.PasswordChar = '\0';
            this.EmitterNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.EmitterNameTextBox.SelectedText = "";
            this.EmitterNameTextBox.SelectionLength = 0;
            this.EmitterNameTextBox.SelectionStart = 0;
            this.EmitterNameTextBox.ShortcutsEnabled = true;
            this.EmitterNameTextBox.Size = new System.Drawing.Size(119, 20);
            this.EmitterNameTextBox.TabIndex = 1;
            this.EmitterNameTextBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.EmitterNameTextBox.UseSelectable = true;
            this.EmitterNameTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.EmitterNameTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.EmitterNameTextBox.TextChanged += new System.EventHandler(this.EmitterNameTextBox_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Name";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.EmitterLayerComboBox);
            this.panel9.Controls.Add(this.label17);
            this.panel9.Location = new System.Drawing.Point(3, 57);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(128, 52);
            this.panel9.TabIndex = 7;
            // 
            // EmitterLayerComboBox
            // 
            this.EmitterLayerComboBox.FormattingEnabled = true;
            this.EmitterLayerComboBox.ItemHeight = 23;
            this.EmitterLayerComboBox.Location = new System.Drawing.Point(7, 21);
            this.EmitterLayerComboBox.Name = "EmitterLayerComboBox";
            this.EmitterLayerComboBox.Size = new System.Drawing.Size(118, 29);
            this.EmitterLayerComboBox.TabIndex = 1;
            this.EmitterLayerComboBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.EmitterLayerComboBox.UseSelectable = true;
            this.EmitterLayerComboBox.SelectedIndexChanged += new System.EventHandler(this.EmitterLayerComboBox_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Layer";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.EmitterScaleUpDown);
            this.panel10.Controls.Add(this.label18);
            this.panel10.Location = new System.Drawing.Point(3, 115);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(96, 48);
            this.panel10.TabIndex = 6;
            // 
            // EmitterScaleUpDown
            // 
            this.EmitterScaleUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.EmitterScaleUpDown.DecimalPlaces = 2;
            this.EmitterScaleUpDown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.EmitterScaleUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.EmitterScaleUpDown.Location = new System.Drawing.Point(6, 22);
            this.EmitterScaleUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.EmitterScaleUpDown.Name = "EmitterScaleUpDown";
            this.EmitterScaleUpDown.Size = new System.Drawing.Size(87, 20);
            this.EmitterScaleUpDown.TabIndex = 1;
            this.EmitterScaleUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.EmitterScaleUpDown.ValueChanged += new System.EventHandler(this.EmitterScaleUpDown_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Scale";
            // 
            // timer1
            // 
            this.timer1.Interval = 5;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Location = new System.Drawing.Point(218, 21);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(147, 30);
            this.TitleLabel.TabIndex = 3;
            this.TitleLabel.Text = "Untitled Scene";
            this.TitleLabel.Click += new System.EventHandler(this.TitleLabel_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 884);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.MainSplitContainer);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.Text = "AGK Scene Builder";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.AgkPanel_Resize);
            this.MouseHover += new System.EventHandler(this.GrabFocus_MouseHover);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SpriteSettingsTabControl.ResumeLayout(false);
            this.SpriteGeneralTabPage.ResumeLayout(false);
            this.SpriteGeneralFlowLayoutPanel.ResumeLayout(false);
            this.SpriteNamePanel.ResumeLayout(false);
            this.SpriteNamePanel.PerformLayout();
            this.SpriteLayerPanel.ResumeLayout(false);
            this.SpriteLayerPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.SpriteSizePanel.ResumeLayout(false);
            this.SpriteSizePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpriteHeightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpriteWidthUpDown)).EndInit();
            this.SpriteRotationPanel.ResumeLayout(false);
            this.SpriteRotationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpriteRotationNumericUpDown)).EndInit();
            this.FlipSpritePanel.ResumeLayout(false);
            this.FlipSpritePanel.PerformLayout();
            this.SpritePhysicsTabPage.ResumeLayout(false);
            this.SpritePhysicsFlowLayoutPanel.ResumeLayout(false);
            this.SpritePhysicsFlowLayoutPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RestitutionUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrictionUpDown)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngularDampingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DampingUpDown)).EndInit();
            this.SpriteShaderTabPage.ResumeLayout(false);
            this.SpriteShaderLayoutPanel.ResumeLayout(false);
            this.SpriteShaderTypePanel.ResumeLayout(false);
            this.SpriteShaderTypePanel.PerformLayout();
            this.SpriteNormalMappingPanel.ResumeLayout(false);
            this.SpriteNormalMappingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormalStrengthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalBlurUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalFilterSizeUpDown)).EndInit();
            this.MainSplitContainer.Panel1.ResumeLayout(false);
            this.MainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).EndInit();
            this.MainSplitContainer.ResumeLayout(false);
            this.RightPanelSplitContainer.Panel1.ResumeLayout(false);
            this.RightPanelSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightPanelSplitContainer)).EndInit();
            this.RightPanelSplitContainer.ResumeLayout(false);
            this.AssetTabControl.ResumeLayout(false);
            this.SpriteTabPage.ResumeLayout(false);
            this.SpritesFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RemoveSpriteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddSpriteButton)).EndInit();
            this.ParticlesTabPage.ResumeLayout(false);
            this.ParticleFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RemoveParticleButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddParticleButton)).EndInit();
            this.LightsTabPage.ResumeLayout(false);
            this.LightsFlowLayoutPanel.ResumeLayout(false);
            this.LightsFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointLightButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaLightButton)).EndInit();
            this.AmbienceTabPage.ResumeLayout(false);
            this.AmbienceFlowLayoutPanel.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.RightBottomSplitContainer.Panel1.ResumeLayout(false);
            this.RightBottomSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightBottomSplitContainer)).EndInit();
            this.RightBottomSplitContainer.ResumeLayout(false);
            this.LayerSplitContainer.Panel1.ResumeLayout(false);
            this.LayerSplitContainer.Panel1.PerformLayout();
            this.LayerSplitContainer.Panel2.ResumeLayout(false);
            this.LayerSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayerSplitContainer)).EndInit();
            this.LayerSplitContainer.ResumeLayout(false);
            this.LayerButtonFlowLayoutPanel.ResumeLayout(false);
            this.LayerButtonFlowLayoutPanel.PerformLayout();
            this.LayerStatusStrip.ResumeLayout(false);
            this.LayerStatusStrip.PerformLayout();
            this.LightSettingsTabControl.ResumeLayout(false);
            this.LightSettingsTabPage.ResumeLayout(false);
            this.LightFlowLayoutPanel.ResumeLayout(false);
            this.LightFlowLayoutPanel.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LightRangeUpDown)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.EmitterSettingsTabControl.ResumeLayout(false);
            this.EmitterSettingsTabPage.ResumeLayout(false);
            this.EmitterSettingsFlowLayoutPanel.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmitterScaleUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.Panel AgkPanel;
        private System.Windows.Forms.SplitContainer MainSplitContainer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SplitContainer RightPanelSplitContainer;
        private MetroFramework.Controls.MetroTabControl AssetTabControl;
        private System.Windows.Forms.TabPage SpriteTabPage;
        private System.Windows.Forms.FlowLayoutPanel SpritesFlowLayoutPanel;
        private System.Windows.Forms.PictureBox RemoveSpriteButton;
        private System.Windows.Forms.PictureBox AddSpriteButton;
        private System.Windows.Forms.TabPage ParticlesTabPage;
        private System.Windows.Forms.TabPage LightsTabPage;
        private System.Windows.Forms.SplitContainer RightBottomSplitContainer;
        private System.Windows.Forms.SplitContainer LayerSplitContainer;
        private System.Windows.Forms.FlowLayoutPanel LayerButtonFlowLayoutPanel;
        private System.Windows.Forms.TreeView LayerTreeView;
        private System.Windows.Forms.StatusStrip LayerStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel LayerStatusLabel;
        private System.Windows.Forms.FlowLayoutPanel LightsFlowLayoutPanel;
        private System.Windows.Forms.PictureBox PointLightButton;
        private System.Windows.Forms.PictureBox AreaLightButton;
        private System.Windows.Forms.TabPage EmitterSettingsTabPage;
        private System.Windows.Forms.FlowLayoutPanel EmitterSettingsFlowLayoutPanel;
        private System.Windows.Forms.Panel panel8;
        private MetroFramework.Controls.MetroTextBox EmitterNameTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.NumericUpDown EmitterScaleUpDown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage SpriteGeneralTabPage;
        private System.Windows.Forms.FlowLayoutPanel SpriteGeneralFlowLayoutPanel;
        private System.Windows.Forms.Panel SpriteNamePanel;
        private MetroFramework.Controls.MetroTextBox SpriteNameTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel SpriteLayerPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel SpriteSizePanel;
        private System.Windows.Forms.NumericUpDown SpriteHeightUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown SpriteWidthUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel SpriteRotationPanel;
        private System.Windows.Forms.NumericUpDown SpriteRotationNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel FlipSpritePanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage SpritePhysicsTabPage;
        private System.Windows.Forms.FlowLayoutPanel SpritePhysicsFlowLayoutPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.NumericUpDown RestitutionUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown FrictionUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.NumericUpDown AngularDampingUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown DampingUpDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage LightSettingsTabPage;
        private System.Windows.Forms.TabPage AmbienceTabPage;
        private System.Windows.Forms.FlowLayoutPanel AmbienceFlowLayoutPanel;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel AmbientColorButton;
        private System.Windows.Forms.FlowLayoutPanel LightFlowLayoutPanel;
        private System.Windows.Forms.Panel panel12;
        private MetroFramework.Controls.MetroTextBox LightNameTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.NumericUpDown LightRangeUpDown;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel LightColorButton;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ToolStripMenuItem physicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugOffToolStripMenuItem;
        private System.Windows.Forms.TabPage SpriteShaderTabPage;
        private System.Windows.Forms.FlowLayoutPanel SpriteShaderLayoutPanel;
        private System.Windows.Forms.Panel SpriteShaderTypePanel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel SpriteNormalMappingPanel;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown NormalBlurUpDown;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown NormalFilterSizeUpDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown NormalStrengthUpDown;
        private System.Windows.Forms.Label label19;
        private MetroFramework.Controls.MetroButton RemoveLayerButton;
        private MetroFramework.Controls.MetroButton AddLayerButton;
        private MetroFramework.Controls.MetroButton MoveLayerUpButton;
        private MetroFramework.Controls.MetroButton MoveLayerDownButton;
        private MetroFramework.Controls.MetroButton ResetSizeButton;
        private MetroFramework.Controls.MetroButton SpriteShapeDefineButton;
        private MetroFramework.Controls.MetroButton AddShapeButton;
        private MetroFramework.Controls.MetroComboBox EmitterLayerComboBox;
        private MetroFramework.Controls.MetroComboBox SpriteLayerComboBox;
        private MetroFramework.Controls.MetroComboBox SpriteFlipComboBox;
        private MetroFramework.Controls.MetroComboBox PhysicsModeComboBox;
        private MetroFramework.Controls.MetroComboBox PhysicsShapeComboBox;
        private MetroFramework.Controls.MetroComboBox SpritePhysicsSensorComboBox;
        private MetroFramework.Controls.MetroComboBox SpritePhysicsBulletComboBox;
        private MetroFramework.Controls.MetroComboBox LightLayerComboBox;
        private MetroFramework.Controls.MetroComboBox SpriteShaderTypeComboBox;
        private MetroFramework.Controls.MetroComboBox NormalSeemlessComboBox;
        private MetroFramework.Controls.MetroTabControl EmitterSettingsTabControl;
        private MetroFramework.Controls.MetroTabControl SpriteSettingsTabControl;
        private MetroFramework.Controls.MetroTabControl LightSettingsTabControl;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutAGKSceneBuilderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetZoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetCentreToolStripMenuItem;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.FlowLayoutPanel ParticleFlowLayoutPanel;
        private System.Windows.Forms.PictureBox RemoveParticleButton;
        private System.Windows.Forms.PictureBox AddParticleButton;
    }
}
