namespace MediaZoneEventDisplayConfigUtility
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.meetingsPathLabel = new System.Windows.Forms.Label();
            this.filenameLabel = new System.Windows.Forms.Label();
            this.widthLabel = new System.Windows.Forms.Label();
            this.heightLabel = new System.Windows.Forms.Label();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.domainLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.meetingsPathTextBox = new System.Windows.Forms.TextBox();
            this.meetingsPathButton = new System.Windows.Forms.Button();
            this.filenameButton = new System.Windows.Forms.Button();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.widthUpDown = new System.Windows.Forms.NumericUpDown();
            this.heightUpDown = new System.Windows.Forms.NumericUpDown();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.domainTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.fontComboBox = new System.Windows.Forms.ComboBox();
            this.fontSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.fontColorDlg = new System.Windows.Forms.ColorDialog();
            this.fontLabel = new System.Windows.Forms.Label();
            this.fontSizeLabel = new System.Windows.Forms.Label();
            this.fontColorButton = new System.Windows.Forms.Button();
            this.fontColorTextBox = new System.Windows.Forms.TextBox();
            this.fontColorLabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generatePreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.csvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMeetingsDlg = new System.Windows.Forms.OpenFileDialog();
            this.backColorButton = new System.Windows.Forms.Button();
            this.backColorTextBox = new System.Windows.Forms.TextBox();
            this.previewBackColorLabel = new System.Windows.Forms.Label();
            this.backColorDlg = new System.Windows.Forms.ColorDialog();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.noEventsImageButton = new System.Windows.Forms.Button();
            this.noEventsImageTextBox = new System.Windows.Forms.TextBox();
            this.noEventsImageLabel = new System.Windows.Forms.Label();
            this.openImageDlg = new System.Windows.Forms.OpenFileDialog();
            this.headerOptionsGroup = new System.Windows.Forms.GroupBox();
            this.headerOptionNone = new System.Windows.Forms.RadioButton();
            this.headerOptionRoomName = new System.Windows.Forms.RadioButton();
            this.headerOptionGroupName = new System.Windows.Forms.RadioButton();
            this.roomNameCheckBox = new System.Windows.Forms.CheckBox();
            this.headerColorButton = new System.Windows.Forms.Button();
            this.headerColorTextBox = new System.Windows.Forms.TextBox();
            this.headerColorLabel = new System.Windows.Forms.Label();
            this.leftRadioButton = new System.Windows.Forms.RadioButton();
            this.centerRadioButton = new System.Windows.Forms.RadioButton();
            this.rightRadioButton = new System.Windows.Forms.RadioButton();
            this.csvOptionsGroup = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeUpDown)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.headerOptionsGroup.SuspendLayout();
            this.csvOptionsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.Location = new System.Drawing.Point(166, 38);
            this.intervalUpDown.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.intervalUpDown.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(236, 22);
            this.intervalUpDown.TabIndex = 0;
            this.intervalUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.intervalUpDown.ValueChanged += new System.EventHandler(this.intervalUpDown_ValueChanged);
            this.intervalUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.intervalUpDown_KeyUp);
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intervalLabel.Location = new System.Drawing.Point(18, 40);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(121, 17);
            this.intervalLabel.TabIndex = 1;
            this.intervalLabel.Text = "Interval (seconds)";
            // 
            // meetingsPathLabel
            // 
            this.meetingsPathLabel.AutoSize = true;
            this.meetingsPathLabel.Location = new System.Drawing.Point(18, 67);
            this.meetingsPathLabel.Name = "meetingsPathLabel";
            this.meetingsPathLabel.Size = new System.Drawing.Size(98, 17);
            this.meetingsPathLabel.TabIndex = 2;
            this.meetingsPathLabel.Text = "Meetings Path";
            // 
            // filenameLabel
            // 
            this.filenameLabel.AutoSize = true;
            this.filenameLabel.Location = new System.Drawing.Point(18, 94);
            this.filenameLabel.Name = "filenameLabel";
            this.filenameLabel.Size = new System.Drawing.Size(65, 17);
            this.filenameLabel.TabIndex = 3;
            this.filenameLabel.Text = "Filename";
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(18, 124);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(93, 17);
            this.widthLabel.TabIndex = 4;
            this.widthLabel.Text = "Width (pixels)";
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new System.Drawing.Point(18, 152);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(98, 17);
            this.heightLabel.TabIndex = 5;
            this.heightLabel.Text = "Height (pixels)";
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(18, 181);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(73, 17);
            this.usernameLabel.TabIndex = 6;
            this.usernameLabel.Text = "Username";
            // 
            // domainLabel
            // 
            this.domainLabel.AutoSize = true;
            this.domainLabel.Location = new System.Drawing.Point(18, 209);
            this.domainLabel.Name = "domainLabel";
            this.domainLabel.Size = new System.Drawing.Size(56, 17);
            this.domainLabel.TabIndex = 7;
            this.domainLabel.Text = "Domain";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(18, 237);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(69, 17);
            this.passwordLabel.TabIndex = 8;
            this.passwordLabel.Text = "Password";
            // 
            // openFileDlg
            // 
            this.openFileDlg.DefaultExt = "bmp";
            this.openFileDlg.InitialDirectory = "C:\\MX5Player\\Media\\";
            // 
            // meetingsPathTextBox
            // 
            this.meetingsPathTextBox.Location = new System.Drawing.Point(166, 67);
            this.meetingsPathTextBox.Name = "meetingsPathTextBox";
            this.meetingsPathTextBox.Size = new System.Drawing.Size(236, 22);
            this.meetingsPathTextBox.TabIndex = 9;
            this.meetingsPathTextBox.Text = "C:\\";
            this.meetingsPathTextBox.TextChanged += new System.EventHandler(this.meetingsPathTextBox_TextChanged);
            this.meetingsPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.meetingsPathTextBox_KeyUp);
            // 
            // meetingsPathButton
            // 
            this.meetingsPathButton.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meetingsPathButton.Location = new System.Drawing.Point(408, 67);
            this.meetingsPathButton.Name = "meetingsPathButton";
            this.meetingsPathButton.Size = new System.Drawing.Size(57, 23);
            this.meetingsPathButton.TabIndex = 10;
            this.meetingsPathButton.Text = "...";
            this.meetingsPathButton.UseVisualStyleBackColor = true;
            this.meetingsPathButton.Click += new System.EventHandler(this.meetingsPathButton_Click);
            // 
            // filenameButton
            // 
            this.filenameButton.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filenameButton.Location = new System.Drawing.Point(408, 94);
            this.filenameButton.Name = "filenameButton";
            this.filenameButton.Size = new System.Drawing.Size(57, 23);
            this.filenameButton.TabIndex = 12;
            this.filenameButton.Text = "...";
            this.filenameButton.UseVisualStyleBackColor = true;
            this.filenameButton.Click += new System.EventHandler(this.filenameButton_Click);
            // 
            // filenameTextBox
            // 
            this.filenameTextBox.Location = new System.Drawing.Point(166, 94);
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.Size = new System.Drawing.Size(236, 22);
            this.filenameTextBox.TabIndex = 11;
            this.filenameTextBox.Text = "C:\\MX5Player\\Media\\AdAstra_EVENTS.BMP";
            this.filenameTextBox.TextChanged += new System.EventHandler(this.filenameTextBox_TextChanged);
            this.filenameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.filenameTextBox_KeyUp);
            // 
            // widthUpDown
            // 
            this.widthUpDown.Location = new System.Drawing.Point(166, 122);
            this.widthUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.widthUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.widthUpDown.Name = "widthUpDown";
            this.widthUpDown.Size = new System.Drawing.Size(236, 22);
            this.widthUpDown.TabIndex = 13;
            this.widthUpDown.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.widthUpDown.ValueChanged += new System.EventHandler(this.widthUpDown_ValueChanged);
            this.widthUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.widthUpDown_KeyUp);
            // 
            // heightUpDown
            // 
            this.heightUpDown.Location = new System.Drawing.Point(166, 150);
            this.heightUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.heightUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.heightUpDown.Name = "heightUpDown";
            this.heightUpDown.Size = new System.Drawing.Size(236, 22);
            this.heightUpDown.TabIndex = 14;
            this.heightUpDown.Value = new decimal(new int[] {
            700,
            0,
            0,
            0});
            this.heightUpDown.ValueChanged += new System.EventHandler(this.heightUpDown_ValueChanged);
            this.heightUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.heightUpDown_KeyUp);
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Location = new System.Drawing.Point(166, 178);
            this.usernameTextBox.Name = "usernameTextBox";
            this.usernameTextBox.Size = new System.Drawing.Size(236, 22);
            this.usernameTextBox.TabIndex = 15;
            this.usernameTextBox.TextChanged += new System.EventHandler(this.usernameTextBox_TextChanged);
            this.usernameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.usernameTextBox_KeyUp);
            // 
            // domainTextBox
            // 
            this.domainTextBox.Location = new System.Drawing.Point(166, 206);
            this.domainTextBox.Name = "domainTextBox";
            this.domainTextBox.Size = new System.Drawing.Size(236, 22);
            this.domainTextBox.TabIndex = 16;
            this.domainTextBox.TextChanged += new System.EventHandler(this.domainTextBox_TextChanged);
            this.domainTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.domainTextBox_KeyUp);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.passwordTextBox.Location = new System.Drawing.Point(166, 234);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(236, 22);
            this.passwordTextBox.TabIndex = 17;
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.TextChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            this.passwordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.passwordTextBox_KeyUp);
            // 
            // fontComboBox
            // 
            this.fontComboBox.FormattingEnabled = true;
            this.fontComboBox.Location = new System.Drawing.Point(166, 263);
            this.fontComboBox.Name = "fontComboBox";
            this.fontComboBox.Size = new System.Drawing.Size(236, 24);
            this.fontComboBox.TabIndex = 18;
            this.fontComboBox.SelectedIndexChanged += new System.EventHandler(this.fontComboBox_SelectedIndexChanged);
            this.fontComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fontComboBox_KeyUp);
            // 
            // fontSizeUpDown
            // 
            this.fontSizeUpDown.Location = new System.Drawing.Point(166, 293);
            this.fontSizeUpDown.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.fontSizeUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.fontSizeUpDown.Name = "fontSizeUpDown";
            this.fontSizeUpDown.Size = new System.Drawing.Size(236, 22);
            this.fontSizeUpDown.TabIndex = 19;
            this.fontSizeUpDown.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.fontSizeUpDown.ValueChanged += new System.EventHandler(this.fontSizeUpDown_ValueChanged);
            this.fontSizeUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fontSizeUpDown_KeyUp);
            // 
            // fontColorDlg
            // 
            this.fontColorDlg.AnyColor = true;
            this.fontColorDlg.FullOpen = true;
            // 
            // fontLabel
            // 
            this.fontLabel.AutoSize = true;
            this.fontLabel.Location = new System.Drawing.Point(18, 266);
            this.fontLabel.Name = "fontLabel";
            this.fontLabel.Size = new System.Drawing.Size(36, 17);
            this.fontLabel.TabIndex = 25;
            this.fontLabel.Text = "Font";
            // 
            // fontSizeLabel
            // 
            this.fontSizeLabel.AutoSize = true;
            this.fontSizeLabel.Location = new System.Drawing.Point(18, 295);
            this.fontSizeLabel.Name = "fontSizeLabel";
            this.fontSizeLabel.Size = new System.Drawing.Size(67, 17);
            this.fontSizeLabel.TabIndex = 26;
            this.fontSizeLabel.Text = "Font Size";
            // 
            // fontColorButton
            // 
            this.fontColorButton.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontColorButton.Location = new System.Drawing.Point(408, 321);
            this.fontColorButton.Name = "fontColorButton";
            this.fontColorButton.Size = new System.Drawing.Size(57, 23);
            this.fontColorButton.TabIndex = 33;
            this.fontColorButton.Text = "...";
            this.fontColorButton.UseVisualStyleBackColor = true;
            this.fontColorButton.Click += new System.EventHandler(this.fontColorButton_Click);
            // 
            // fontColorTextBox
            // 
            this.fontColorTextBox.BackColor = System.Drawing.Color.Black;
            this.fontColorTextBox.ForeColor = System.Drawing.Color.White;
            this.fontColorTextBox.Location = new System.Drawing.Point(166, 321);
            this.fontColorTextBox.Name = "fontColorTextBox";
            this.fontColorTextBox.ReadOnly = true;
            this.fontColorTextBox.Size = new System.Drawing.Size(236, 22);
            this.fontColorTextBox.TabIndex = 32;
            this.fontColorTextBox.Text = "#000000";
            this.fontColorTextBox.TextChanged += new System.EventHandler(this.fontColorTextBox_TextChanged);
            // 
            // fontColorLabel
            // 
            this.fontColorLabel.AutoSize = true;
            this.fontColorLabel.Location = new System.Drawing.Point(18, 321);
            this.fontColorLabel.Name = "fontColorLabel";
            this.fontColorLabel.Size = new System.Drawing.Size(73, 17);
            this.fontColorLabel.TabIndex = 31;
            this.fontColorLabel.Text = "Font Color";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.modeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(477, 28);
            this.menuStrip1.TabIndex = 34;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generatePreviewToolStripMenuItem,
            this.saveExitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(70, 24);
            this.fileToolStripMenuItem.Text = "&Actions";
            // 
            // generatePreviewToolStripMenuItem
            // 
            this.generatePreviewToolStripMenuItem.Name = "generatePreviewToolStripMenuItem";
            this.generatePreviewToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            this.generatePreviewToolStripMenuItem.Text = "Show &Preview";
            this.generatePreviewToolStripMenuItem.Click += new System.EventHandler(this.generatePreviewToolStripMenuItem_Click);
            // 
            // saveExitToolStripMenuItem
            // 
            this.saveExitToolStripMenuItem.Name = "saveExitToolStripMenuItem";
            this.saveExitToolStripMenuItem.Size = new System.Drawing.Size(169, 24);
            this.saveExitToolStripMenuItem.Text = "&Save && Quit";
            this.saveExitToolStripMenuItem.Click += new System.EventHandler(this.saveExitToolStripMenuItem_Click);
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xmlToolStripMenuItem,
            this.csvToolStripMenuItem});
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Size = new System.Drawing.Size(60, 24);
            this.modeToolStripMenuItem.Text = "&Mode";
            // 
            // xmlToolStripMenuItem
            // 
            this.xmlToolStripMenuItem.Checked = true;
            this.xmlToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xmlToolStripMenuItem.Name = "xmlToolStripMenuItem";
            this.xmlToolStripMenuItem.Size = new System.Drawing.Size(107, 24);
            this.xmlToolStripMenuItem.Text = "&XML";
            this.xmlToolStripMenuItem.Click += new System.EventHandler(this.xmlToolStripMenuItem_Click);
            // 
            // csvToolStripMenuItem
            // 
            this.csvToolStripMenuItem.Name = "csvToolStripMenuItem";
            this.csvToolStripMenuItem.Size = new System.Drawing.Size(107, 24);
            this.csvToolStripMenuItem.Text = "&CSV";
            this.csvToolStripMenuItem.Click += new System.EventHandler(this.csvToolStripMenuItem_Click);
            // 
            // backColorButton
            // 
            this.backColorButton.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backColorButton.Location = new System.Drawing.Point(408, 377);
            this.backColorButton.Name = "backColorButton";
            this.backColorButton.Size = new System.Drawing.Size(57, 23);
            this.backColorButton.TabIndex = 37;
            this.backColorButton.Text = "...";
            this.backColorButton.UseVisualStyleBackColor = true;
            this.backColorButton.Click += new System.EventHandler(this.backColorButton_Click);
            // 
            // backColorTextBox
            // 
            this.backColorTextBox.BackColor = System.Drawing.Color.White;
            this.backColorTextBox.ForeColor = System.Drawing.Color.Black;
            this.backColorTextBox.Location = new System.Drawing.Point(166, 377);
            this.backColorTextBox.Name = "backColorTextBox";
            this.backColorTextBox.ReadOnly = true;
            this.backColorTextBox.Size = new System.Drawing.Size(236, 22);
            this.backColorTextBox.TabIndex = 36;
            this.backColorTextBox.Text = "#FFFFFF";
            this.backColorTextBox.TextChanged += new System.EventHandler(this.backColorTextBox_TextChanged);
            // 
            // previewBackColorLabel
            // 
            this.previewBackColorLabel.AutoSize = true;
            this.previewBackColorLabel.Location = new System.Drawing.Point(18, 377);
            this.previewBackColorLabel.Name = "previewBackColorLabel";
            this.previewBackColorLabel.Size = new System.Drawing.Size(125, 17);
            this.previewBackColorLabel.TabIndex = 35;
            this.previewBackColorLabel.Text = "Preview BackColor";
            // 
            // backColorDlg
            // 
            this.backColorDlg.AnyColor = true;
            this.backColorDlg.Color = System.Drawing.Color.White;
            this.backColorDlg.FullOpen = true;
            // 
            // delayTimer
            // 
            this.delayTimer.Interval = 50;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // noEventsImageButton
            // 
            this.noEventsImageButton.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noEventsImageButton.Location = new System.Drawing.Point(408, 405);
            this.noEventsImageButton.Name = "noEventsImageButton";
            this.noEventsImageButton.Size = new System.Drawing.Size(57, 23);
            this.noEventsImageButton.TabIndex = 40;
            this.noEventsImageButton.Text = "...";
            this.noEventsImageButton.UseVisualStyleBackColor = true;
            this.noEventsImageButton.Click += new System.EventHandler(this.noEventsImageButton_Click);
            // 
            // noEventsImageTextBox
            // 
            this.noEventsImageTextBox.Location = new System.Drawing.Point(166, 405);
            this.noEventsImageTextBox.Name = "noEventsImageTextBox";
            this.noEventsImageTextBox.Size = new System.Drawing.Size(236, 22);
            this.noEventsImageTextBox.TabIndex = 39;
            this.noEventsImageTextBox.TextChanged += new System.EventHandler(this.noEventsImageTextBox_TextChanged);
            // 
            // noEventsImageLabel
            // 
            this.noEventsImageLabel.AutoSize = true;
            this.noEventsImageLabel.Location = new System.Drawing.Point(18, 405);
            this.noEventsImageLabel.Name = "noEventsImageLabel";
            this.noEventsImageLabel.Size = new System.Drawing.Size(115, 17);
            this.noEventsImageLabel.TabIndex = 38;
            this.noEventsImageLabel.Text = "No Events Image";
            // 
            // openImageDlg
            // 
            this.openImageDlg.DefaultExt = "bmp";
            this.openImageDlg.InitialDirectory = "C:\\MX5Player\\Media\\";
            // 
            // headerOptionsGroup
            // 
            this.headerOptionsGroup.Controls.Add(this.headerOptionNone);
            this.headerOptionsGroup.Controls.Add(this.headerOptionRoomName);
            this.headerOptionsGroup.Controls.Add(this.headerOptionGroupName);
            this.headerOptionsGroup.Location = new System.Drawing.Point(21, 433);
            this.headerOptionsGroup.Name = "headerOptionsGroup";
            this.headerOptionsGroup.Size = new System.Drawing.Size(209, 83);
            this.headerOptionsGroup.TabIndex = 42;
            this.headerOptionsGroup.TabStop = false;
            this.headerOptionsGroup.Text = "Header Options";
            // 
            // headerOptionNone
            // 
            this.headerOptionNone.AutoSize = true;
            this.headerOptionNone.Checked = true;
            this.headerOptionNone.Location = new System.Drawing.Point(131, 21);
            this.headerOptionNone.Name = "headerOptionNone";
            this.headerOptionNone.Size = new System.Drawing.Size(63, 21);
            this.headerOptionNone.TabIndex = 3;
            this.headerOptionNone.TabStop = true;
            this.headerOptionNone.Text = "None";
            this.headerOptionNone.UseVisualStyleBackColor = true;
            this.headerOptionNone.CheckedChanged += new System.EventHandler(this.headerOptionNone_CheckedChanged);
            // 
            // headerOptionRoomName
            // 
            this.headerOptionRoomName.AutoSize = true;
            this.headerOptionRoomName.Location = new System.Drawing.Point(11, 47);
            this.headerOptionRoomName.Name = "headerOptionRoomName";
            this.headerOptionRoomName.Size = new System.Drawing.Size(107, 21);
            this.headerOptionRoomName.TabIndex = 2;
            this.headerOptionRoomName.Text = "Room Name";
            this.headerOptionRoomName.UseVisualStyleBackColor = true;
            this.headerOptionRoomName.CheckedChanged += new System.EventHandler(this.headerOptionRoomName_CheckedChanged);
            // 
            // headerOptionGroupName
            // 
            this.headerOptionGroupName.AutoSize = true;
            this.headerOptionGroupName.Location = new System.Drawing.Point(11, 21);
            this.headerOptionGroupName.Name = "headerOptionGroupName";
            this.headerOptionGroupName.Size = new System.Drawing.Size(110, 21);
            this.headerOptionGroupName.TabIndex = 0;
            this.headerOptionGroupName.Text = "Group Name";
            this.headerOptionGroupName.UseVisualStyleBackColor = true;
            this.headerOptionGroupName.CheckedChanged += new System.EventHandler(this.headerOptionGroupName_CheckedChanged);
            // 
            // roomNameCheckBox
            // 
            this.roomNameCheckBox.AutoSize = true;
            this.roomNameCheckBox.Checked = true;
            this.roomNameCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.roomNameCheckBox.Location = new System.Drawing.Point(244, 454);
            this.roomNameCheckBox.Name = "roomNameCheckBox";
            this.roomNameCheckBox.Size = new System.Drawing.Size(146, 21);
            this.roomNameCheckBox.TabIndex = 43;
            this.roomNameCheckBox.Text = "Show Room Name";
            this.roomNameCheckBox.UseVisualStyleBackColor = true;
            this.roomNameCheckBox.CheckedChanged += new System.EventHandler(this.roomNameCheckBox_CheckedChanged);
            // 
            // headerColorButton
            // 
            this.headerColorButton.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerColorButton.Location = new System.Drawing.Point(408, 349);
            this.headerColorButton.Name = "headerColorButton";
            this.headerColorButton.Size = new System.Drawing.Size(57, 23);
            this.headerColorButton.TabIndex = 46;
            this.headerColorButton.Text = "...";
            this.headerColorButton.UseVisualStyleBackColor = true;
            this.headerColorButton.Click += new System.EventHandler(this.headerColorButton_Click);
            // 
            // headerColorTextBox
            // 
            this.headerColorTextBox.BackColor = System.Drawing.Color.Black;
            this.headerColorTextBox.ForeColor = System.Drawing.Color.White;
            this.headerColorTextBox.Location = new System.Drawing.Point(166, 349);
            this.headerColorTextBox.Name = "headerColorTextBox";
            this.headerColorTextBox.ReadOnly = true;
            this.headerColorTextBox.Size = new System.Drawing.Size(236, 22);
            this.headerColorTextBox.TabIndex = 45;
            this.headerColorTextBox.Text = "#000000";
            this.headerColorTextBox.TextChanged += new System.EventHandler(this.headerColorTextBox_TextChanged);
            // 
            // headerColorLabel
            // 
            this.headerColorLabel.AutoSize = true;
            this.headerColorLabel.Location = new System.Drawing.Point(18, 349);
            this.headerColorLabel.Name = "headerColorLabel";
            this.headerColorLabel.Size = new System.Drawing.Size(92, 17);
            this.headerColorLabel.TabIndex = 44;
            this.headerColorLabel.Text = "Header Color";
            // 
            // leftRadioButton
            // 
            this.leftRadioButton.AutoSize = true;
            this.leftRadioButton.Checked = true;
            this.leftRadioButton.Location = new System.Drawing.Point(9, 21);
            this.leftRadioButton.Name = "leftRadioButton";
            this.leftRadioButton.Size = new System.Drawing.Size(53, 21);
            this.leftRadioButton.TabIndex = 3;
            this.leftRadioButton.TabStop = true;
            this.leftRadioButton.Text = "Left";
            this.leftRadioButton.UseVisualStyleBackColor = true;
            this.leftRadioButton.CheckedChanged += new System.EventHandler(this.leftRadioButton_CheckedChanged);
            // 
            // centerRadioButton
            // 
            this.centerRadioButton.AutoSize = true;
            this.centerRadioButton.Location = new System.Drawing.Point(68, 21);
            this.centerRadioButton.Name = "centerRadioButton";
            this.centerRadioButton.Size = new System.Drawing.Size(71, 21);
            this.centerRadioButton.TabIndex = 4;
            this.centerRadioButton.Text = "Center";
            this.centerRadioButton.UseVisualStyleBackColor = true;
            this.centerRadioButton.CheckedChanged += new System.EventHandler(this.centerRadioButton_CheckedChanged);
            // 
            // rightRadioButton
            // 
            this.rightRadioButton.AutoSize = true;
            this.rightRadioButton.Location = new System.Drawing.Point(11, 48);
            this.rightRadioButton.Name = "rightRadioButton";
            this.rightRadioButton.Size = new System.Drawing.Size(62, 21);
            this.rightRadioButton.TabIndex = 5;
            this.rightRadioButton.Text = "Right";
            this.rightRadioButton.UseVisualStyleBackColor = true;
            this.rightRadioButton.CheckedChanged += new System.EventHandler(this.rightRadioButton_CheckedChanged);
            // 
            // csvOptionsGroup
            // 
            this.csvOptionsGroup.Controls.Add(this.rightRadioButton);
            this.csvOptionsGroup.Controls.Add(this.centerRadioButton);
            this.csvOptionsGroup.Controls.Add(this.leftRadioButton);
            this.csvOptionsGroup.Location = new System.Drawing.Point(21, 433);
            this.csvOptionsGroup.Name = "csvOptionsGroup";
            this.csvOptionsGroup.Size = new System.Drawing.Size(209, 83);
            this.csvOptionsGroup.TabIndex = 47;
            this.csvOptionsGroup.TabStop = false;
            this.csvOptionsGroup.Text = "Alignment Options";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(477, 529);
            this.Controls.Add(this.csvOptionsGroup);
            this.Controls.Add(this.headerColorButton);
            this.Controls.Add(this.headerColorTextBox);
            this.Controls.Add(this.headerColorLabel);
            this.Controls.Add(this.roomNameCheckBox);
            this.Controls.Add(this.headerOptionsGroup);
            this.Controls.Add(this.noEventsImageButton);
            this.Controls.Add(this.noEventsImageTextBox);
            this.Controls.Add(this.noEventsImageLabel);
            this.Controls.Add(this.backColorButton);
            this.Controls.Add(this.backColorTextBox);
            this.Controls.Add(this.previewBackColorLabel);
            this.Controls.Add(this.fontColorButton);
            this.Controls.Add(this.fontColorTextBox);
            this.Controls.Add(this.fontColorLabel);
            this.Controls.Add(this.fontSizeLabel);
            this.Controls.Add(this.fontLabel);
            this.Controls.Add(this.fontSizeUpDown);
            this.Controls.Add(this.fontComboBox);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.domainTextBox);
            this.Controls.Add(this.usernameTextBox);
            this.Controls.Add(this.heightUpDown);
            this.Controls.Add(this.widthUpDown);
            this.Controls.Add(this.filenameButton);
            this.Controls.Add(this.filenameTextBox);
            this.Controls.Add(this.meetingsPathButton);
            this.Controls.Add(this.meetingsPathTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.domainLabel);
            this.Controls.Add(this.usernameLabel);
            this.Controls.Add(this.heightLabel);
            this.Controls.Add(this.widthLabel);
            this.Controls.Add(this.filenameLabel);
            this.Controls.Add(this.meetingsPathLabel);
            this.Controls.Add(this.intervalLabel);
            this.Controls.Add(this.intervalUpDown);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "MediaZone Event Display Config";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeUpDown)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.headerOptionsGroup.ResumeLayout(false);
            this.headerOptionsGroup.PerformLayout();
            this.csvOptionsGroup.ResumeLayout(false);
            this.csvOptionsGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.NumericUpDown intervalUpDown;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Label meetingsPathLabel;
        private System.Windows.Forms.Label filenameLabel;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.Label heightLabel;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.Label domainLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.TextBox meetingsPathTextBox;
        private System.Windows.Forms.Button meetingsPathButton;
        private System.Windows.Forms.Button filenameButton;
        private System.Windows.Forms.TextBox filenameTextBox;
        private System.Windows.Forms.NumericUpDown widthUpDown;
        private System.Windows.Forms.NumericUpDown heightUpDown;
        private System.Windows.Forms.TextBox usernameTextBox;
        private System.Windows.Forms.TextBox domainTextBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.ComboBox fontComboBox;
        private System.Windows.Forms.NumericUpDown fontSizeUpDown;
        private System.Windows.Forms.ColorDialog fontColorDlg;
        private System.Windows.Forms.Label fontLabel;
        private System.Windows.Forms.Label fontSizeLabel;
        private System.Windows.Forms.Button fontColorButton;
        private System.Windows.Forms.TextBox fontColorTextBox;
        private System.Windows.Forms.Label fontColorLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generatePreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveExitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openMeetingsDlg;
        private System.Windows.Forms.Button backColorButton;
        private System.Windows.Forms.TextBox backColorTextBox;
        private System.Windows.Forms.Label previewBackColorLabel;
        private System.Windows.Forms.ColorDialog backColorDlg;
        private System.Windows.Forms.Timer delayTimer;
        private System.Windows.Forms.Button noEventsImageButton;
        private System.Windows.Forms.TextBox noEventsImageTextBox;
        private System.Windows.Forms.Label noEventsImageLabel;
        private System.Windows.Forms.OpenFileDialog openImageDlg;
        private System.Windows.Forms.GroupBox headerOptionsGroup;
        private System.Windows.Forms.RadioButton headerOptionRoomName;
        private System.Windows.Forms.RadioButton headerOptionGroupName;
        private System.Windows.Forms.CheckBox roomNameCheckBox;
        private System.Windows.Forms.RadioButton headerOptionNone;
        private System.Windows.Forms.Button headerColorButton;
        private System.Windows.Forms.TextBox headerColorTextBox;
        private System.Windows.Forms.Label headerColorLabel;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem csvToolStripMenuItem;
        private System.Windows.Forms.RadioButton leftRadioButton;
        private System.Windows.Forms.RadioButton centerRadioButton;
        private System.Windows.Forms.RadioButton rightRadioButton;
        private System.Windows.Forms.GroupBox csvOptionsGroup;
    }
}
