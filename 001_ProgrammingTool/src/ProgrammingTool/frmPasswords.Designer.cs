namespace ProgrammingTool
{
    partial class frmPasswords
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPasswords));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPasswordFormat = new System.Windows.Forms.Label();
            this.gbUser6 = new ProgrammingTool.Controls.MtGroupBox();
            this.cbUser6RemoteLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser6RemoteCommands = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser6Password = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbUserName6 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.gbUser5 = new ProgrammingTool.Controls.MtGroupBox();
            this.cbUser5RemoteLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser5RemoteCommands = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser5Password = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbUserName5 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbUser4RemoteLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser4RemoteCommands = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser4Password = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox4 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbUser3RemoteLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser3RemoteCommands = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser3Password = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox3 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbUser2RemoteLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser2RemoteCommands = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser2Password = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox2 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbUser1RemoteLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser1RemoteCommands = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser1Password = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox1 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbMasterPassword = new ProgrammingTool.Controls.MtDataTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tb24HPassword = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCb24LimitedEnabled = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbDuressCode = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCbDuressCodeEnabled = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mtDataComboBox4 = new ProgrammingTool.Controls.MtDataComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbInstallerPassword = new ProgrammingTool.Controls.MtDataTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbUser6.SuspendLayout();
            this.gbUser5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPasswordFormat);
            this.panel1.Controls.Add(this.gbUser6);
            this.panel1.Controls.Add(this.gbUser5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(878, 400);
            this.panel1.TabIndex = 0;
            // 
            // lblPasswordFormat
            // 
            this.lblPasswordFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPasswordFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPasswordFormat.Location = new System.Drawing.Point(149, 339);
            this.lblPasswordFormat.Name = "lblPasswordFormat";
            this.lblPasswordFormat.Size = new System.Drawing.Size(306, 44);
            this.lblPasswordFormat.TabIndex = 4;
            this.lblPasswordFormat.Text = "4-8 digit passwords, numeric values 1-4";
            // 
            // gbUser6
            // 
            this.gbUser6.Controls.Add(this.cbUser6RemoteLookIn);
            this.gbUser6.Controls.Add(this.cbUser6RemoteCommands);
            this.gbUser6.Controls.Add(this.tbUser6Password);
            this.gbUser6.Controls.Add(this.tbUserName6);
            this.gbUser6.Controls.Add(this.label15);
            this.gbUser6.Controls.Add(this.label17);
            this.gbUser6.Location = new System.Drawing.Point(82, 267);
            this.gbUser6.Name = "gbUser6";
            this.gbUser6.Size = new System.Drawing.Size(784, 46);
            this.gbUser6.TabIndex = 5;
            this.gbUser6.TabStop = false;
            this.gbUser6.Text = "User 6";
            this.gbUser6.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser6RemoteLookIn
            // 
            this.cbUser6RemoteLookIn.AutoSize = true;
            this.cbUser6RemoteLookIn.Location = new System.Drawing.Point(626, 16);
            this.cbUser6RemoteLookIn.Name = "cbUser6RemoteLookIn";
            this.cbUser6RemoteLookIn.Size = new System.Drawing.Size(108, 17);
            this.cbUser6RemoteLookIn.TabIndex = 3;
            this.cbUser6RemoteLookIn.Text = "[Remote Look-In]";
            this.cbUser6RemoteLookIn.UseVisualStyleBackColor = true;
            this.cbUser6RemoteLookIn.ValueName = "User6RemoteLookInEnabled";
            this.cbUser6RemoteLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser6RemoteCommands
            // 
            this.cbUser6RemoteCommands.AutoSize = true;
            this.cbUser6RemoteCommands.Location = new System.Drawing.Point(460, 16);
            this.cbUser6RemoteCommands.Name = "cbUser6RemoteCommands";
            this.cbUser6RemoteCommands.Size = new System.Drawing.Size(124, 17);
            this.cbUser6RemoteCommands.TabIndex = 2;
            this.cbUser6RemoteCommands.Text = "[Remote Commands]";
            this.cbUser6RemoteCommands.UseVisualStyleBackColor = true;
            this.cbUser6RemoteCommands.ValueName = "User6RemoteCmdsEnabled";
            this.cbUser6RemoteCommands.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser6Password
            // 
            this.tbUser6Password.CanBeLocked = false;
            this.tbUser6Password.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser6Password.DataReadOnly = false;
            this.tbUser6Password.HasOwnValidator = false;
            this.tbUser6Password.Location = new System.Drawing.Point(355, 14);
            this.tbUser6Password.MaxLength = 8;
            this.tbUser6Password.MinimumLength = 0U;
            this.tbUser6Password.Name = "tbUser6Password";
            this.tbUser6Password.Size = new System.Drawing.Size(66, 20);
            this.tbUser6Password.TabIndex = 1;
            this.tbUser6Password.ValueCheck = false;
            this.tbUser6Password.valueDescription = ValueDescription.None;
            this.tbUser6Password.ValueMaximum = 65535;
            this.tbUser6Password.ValueMinimum = 0;
            this.tbUser6Password.ValueName = "User6Password";
            this.tbUser6Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbUser6Password.Validated += new System.EventHandler(this.tbUserPassword_Validated);
            this.tbUser6Password.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // tbUserName6
            // 
            this.tbUserName6.CanBeLocked = false;
            this.tbUserName6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUserName6.DataReadOnly = false;
            this.tbUserName6.HasOwnValidator = false;
            this.tbUserName6.Location = new System.Drawing.Point(133, 14);
            this.tbUserName6.MaxLength = 20;
            this.tbUserName6.MinimumLength = 0U;
            this.tbUserName6.Name = "tbUserName6";
            this.tbUserName6.Size = new System.Drawing.Size(66, 20);
            this.tbUserName6.TabIndex = 0;
            this.tbUserName6.ValueCheck = false;
            this.tbUserName6.valueDescription = ValueDescription.None;
            this.tbUserName6.ValueMaximum = 65535;
            this.tbUserName6.ValueMinimum = 0;
            this.tbUserName6.ValueName = "User6Name";
            this.tbUserName6.valueType = ProgrammingTool.Controls.ValueType.Text;
            this.tbUserName6.Validated += new System.EventHandler(this.mtDataTextBox_Validated);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Name";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(243, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Password";
            // 
            // gbUser5
            // 
            this.gbUser5.Controls.Add(this.cbUser5RemoteLookIn);
            this.gbUser5.Controls.Add(this.cbUser5RemoteCommands);
            this.gbUser5.Controls.Add(this.tbUser5Password);
            this.gbUser5.Controls.Add(this.tbUserName5);
            this.gbUser5.Controls.Add(this.label13);
            this.gbUser5.Controls.Add(this.label14);
            this.gbUser5.Location = new System.Drawing.Point(82, 215);
            this.gbUser5.Name = "gbUser5";
            this.gbUser5.Size = new System.Drawing.Size(784, 46);
            this.gbUser5.TabIndex = 4;
            this.gbUser5.TabStop = false;
            this.gbUser5.Text = "User 5";
            this.gbUser5.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser5RemoteLookIn
            // 
            this.cbUser5RemoteLookIn.AutoSize = true;
            this.cbUser5RemoteLookIn.Location = new System.Drawing.Point(626, 16);
            this.cbUser5RemoteLookIn.Name = "cbUser5RemoteLookIn";
            this.cbUser5RemoteLookIn.Size = new System.Drawing.Size(108, 17);
            this.cbUser5RemoteLookIn.TabIndex = 3;
            this.cbUser5RemoteLookIn.Text = "[Remote Look-In]";
            this.cbUser5RemoteLookIn.UseVisualStyleBackColor = true;
            this.cbUser5RemoteLookIn.ValueName = "User5RemoteLookInEnabled";
            this.cbUser5RemoteLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser5RemoteCommands
            // 
            this.cbUser5RemoteCommands.AutoSize = true;
            this.cbUser5RemoteCommands.Location = new System.Drawing.Point(460, 16);
            this.cbUser5RemoteCommands.Name = "cbUser5RemoteCommands";
            this.cbUser5RemoteCommands.Size = new System.Drawing.Size(124, 17);
            this.cbUser5RemoteCommands.TabIndex = 2;
            this.cbUser5RemoteCommands.Text = "[Remote Commands]";
            this.cbUser5RemoteCommands.UseVisualStyleBackColor = true;
            this.cbUser5RemoteCommands.ValueName = "User5RemoteCmdsEnabled";
            this.cbUser5RemoteCommands.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser5Password
            // 
            this.tbUser5Password.CanBeLocked = false;
            this.tbUser5Password.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser5Password.DataReadOnly = false;
            this.tbUser5Password.HasOwnValidator = false;
            this.tbUser5Password.Location = new System.Drawing.Point(355, 14);
            this.tbUser5Password.MaxLength = 8;
            this.tbUser5Password.MinimumLength = 0U;
            this.tbUser5Password.Name = "tbUser5Password";
            this.tbUser5Password.Size = new System.Drawing.Size(66, 20);
            this.tbUser5Password.TabIndex = 1;
            this.tbUser5Password.ValueCheck = false;
            this.tbUser5Password.valueDescription = ValueDescription.None;
            this.tbUser5Password.ValueMaximum = 65535;
            this.tbUser5Password.ValueMinimum = 0;
            this.tbUser5Password.ValueName = "User5Password";
            this.tbUser5Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbUser5Password.Validated += new System.EventHandler(this.tbUserPassword_Validated);
            this.tbUser5Password.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // tbUserName5
            // 
            this.tbUserName5.CanBeLocked = false;
            this.tbUserName5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUserName5.DataReadOnly = false;
            this.tbUserName5.HasOwnValidator = false;
            this.tbUserName5.Location = new System.Drawing.Point(133, 14);
            this.tbUserName5.MaxLength = 20;
            this.tbUserName5.MinimumLength = 0U;
            this.tbUserName5.Name = "tbUserName5";
            this.tbUserName5.Size = new System.Drawing.Size(66, 20);
            this.tbUserName5.TabIndex = 0;
            this.tbUserName5.ValueCheck = false;
            this.tbUserName5.valueDescription = ValueDescription.None;
            this.tbUserName5.ValueMaximum = 65535;
            this.tbUserName5.ValueMinimum = 0;
            this.tbUserName5.ValueName = "User5Name";
            this.tbUserName5.valueType = ProgrammingTool.Controls.ValueType.Text;
            this.tbUserName5.Validated += new System.EventHandler(this.mtDataTextBox_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Name";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(243, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Password";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbUser4RemoteLookIn);
            this.groupBox4.Controls.Add(this.cbUser4RemoteCommands);
            this.groupBox4.Controls.Add(this.tbUser4Password);
            this.groupBox4.Controls.Add(this.mtDataTextBox4);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(82, 163);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(784, 46);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "User 4";
            // 
            // cbUser4RemoteLookIn
            // 
            this.cbUser4RemoteLookIn.AutoSize = true;
            this.cbUser4RemoteLookIn.Location = new System.Drawing.Point(626, 16);
            this.cbUser4RemoteLookIn.Name = "cbUser4RemoteLookIn";
            this.cbUser4RemoteLookIn.Size = new System.Drawing.Size(108, 17);
            this.cbUser4RemoteLookIn.TabIndex = 3;
            this.cbUser4RemoteLookIn.Text = "[Remote Look-In]";
            this.cbUser4RemoteLookIn.UseVisualStyleBackColor = true;
            this.cbUser4RemoteLookIn.ValueName = "User4RemoteLookInEnabled";
            this.cbUser4RemoteLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser4RemoteCommands
            // 
            this.cbUser4RemoteCommands.AutoSize = true;
            this.cbUser4RemoteCommands.Location = new System.Drawing.Point(460, 16);
            this.cbUser4RemoteCommands.Name = "cbUser4RemoteCommands";
            this.cbUser4RemoteCommands.Size = new System.Drawing.Size(124, 17);
            this.cbUser4RemoteCommands.TabIndex = 2;
            this.cbUser4RemoteCommands.Text = "[Remote Commands]";
            this.cbUser4RemoteCommands.UseVisualStyleBackColor = true;
            this.cbUser4RemoteCommands.ValueName = "User4RemoteCmdsEnabled";
            this.cbUser4RemoteCommands.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser4Password
            // 
            this.tbUser4Password.CanBeLocked = false;
            this.tbUser4Password.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser4Password.DataReadOnly = false;
            this.tbUser4Password.HasOwnValidator = false;
            this.tbUser4Password.Location = new System.Drawing.Point(355, 14);
            this.tbUser4Password.MaxLength = 8;
            this.tbUser4Password.MinimumLength = 0U;
            this.tbUser4Password.Name = "tbUser4Password";
            this.tbUser4Password.Size = new System.Drawing.Size(66, 20);
            this.tbUser4Password.TabIndex = 1;
            this.tbUser4Password.ValueCheck = false;
            this.tbUser4Password.valueDescription = ValueDescription.None;
            this.tbUser4Password.ValueMaximum = 65535;
            this.tbUser4Password.ValueMinimum = 0;
            this.tbUser4Password.ValueName = "User4Password";
            this.tbUser4Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbUser4Password.Validated += new System.EventHandler(this.tbUserPassword_Validated);
            this.tbUser4Password.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // mtDataTextBox4
            // 
            this.mtDataTextBox4.CanBeLocked = false;
            this.mtDataTextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox4.DataReadOnly = false;
            this.mtDataTextBox4.HasOwnValidator = false;
            this.mtDataTextBox4.Location = new System.Drawing.Point(133, 14);
            this.mtDataTextBox4.MaxLength = 20;
            this.mtDataTextBox4.MinimumLength = 0U;
            this.mtDataTextBox4.Name = "mtDataTextBox4";
            this.mtDataTextBox4.Size = new System.Drawing.Size(66, 20);
            this.mtDataTextBox4.TabIndex = 0;
            this.mtDataTextBox4.ValueCheck = false;
            this.mtDataTextBox4.valueDescription = ValueDescription.None;
            this.mtDataTextBox4.ValueMaximum = 65535;
            this.mtDataTextBox4.ValueMinimum = 0;
            this.mtDataTextBox4.ValueName = "User4Name";
            this.mtDataTextBox4.valueType = ProgrammingTool.Controls.ValueType.Text;
            this.mtDataTextBox4.Validated += new System.EventHandler(this.mtDataTextBox_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(243, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Password";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbUser3RemoteLookIn);
            this.groupBox3.Controls.Add(this.cbUser3RemoteCommands);
            this.groupBox3.Controls.Add(this.tbUser3Password);
            this.groupBox3.Controls.Add(this.mtDataTextBox3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(82, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(784, 46);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "User 3";
            // 
            // cbUser3RemoteLookIn
            // 
            this.cbUser3RemoteLookIn.AutoSize = true;
            this.cbUser3RemoteLookIn.Location = new System.Drawing.Point(626, 16);
            this.cbUser3RemoteLookIn.Name = "cbUser3RemoteLookIn";
            this.cbUser3RemoteLookIn.Size = new System.Drawing.Size(108, 17);
            this.cbUser3RemoteLookIn.TabIndex = 3;
            this.cbUser3RemoteLookIn.Text = "[Remote Look-In]";
            this.cbUser3RemoteLookIn.UseVisualStyleBackColor = true;
            this.cbUser3RemoteLookIn.ValueName = "User3RemoteLookInEnabled";
            this.cbUser3RemoteLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser3RemoteCommands
            // 
            this.cbUser3RemoteCommands.AutoSize = true;
            this.cbUser3RemoteCommands.Location = new System.Drawing.Point(460, 16);
            this.cbUser3RemoteCommands.Name = "cbUser3RemoteCommands";
            this.cbUser3RemoteCommands.Size = new System.Drawing.Size(124, 17);
            this.cbUser3RemoteCommands.TabIndex = 2;
            this.cbUser3RemoteCommands.Text = "[Remote Commands]";
            this.cbUser3RemoteCommands.UseVisualStyleBackColor = true;
            this.cbUser3RemoteCommands.ValueName = "User3RemoteCmdsEnabled";
            this.cbUser3RemoteCommands.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser3Password
            // 
            this.tbUser3Password.CanBeLocked = false;
            this.tbUser3Password.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser3Password.DataReadOnly = false;
            this.tbUser3Password.HasOwnValidator = false;
            this.tbUser3Password.Location = new System.Drawing.Point(355, 14);
            this.tbUser3Password.MaxLength = 8;
            this.tbUser3Password.MinimumLength = 0U;
            this.tbUser3Password.Name = "tbUser3Password";
            this.tbUser3Password.Size = new System.Drawing.Size(66, 20);
            this.tbUser3Password.TabIndex = 1;
            this.tbUser3Password.ValueCheck = false;
            this.tbUser3Password.valueDescription = ValueDescription.None;
            this.tbUser3Password.ValueMaximum = 65535;
            this.tbUser3Password.ValueMinimum = 0;
            this.tbUser3Password.ValueName = "User3Password";
            this.tbUser3Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbUser3Password.Validated += new System.EventHandler(this.tbUserPassword_Validated);
            this.tbUser3Password.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // mtDataTextBox3
            // 
            this.mtDataTextBox3.CanBeLocked = false;
            this.mtDataTextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox3.DataReadOnly = false;
            this.mtDataTextBox3.HasOwnValidator = false;
            this.mtDataTextBox3.Location = new System.Drawing.Point(133, 14);
            this.mtDataTextBox3.MaxLength = 20;
            this.mtDataTextBox3.MinimumLength = 0U;
            this.mtDataTextBox3.Name = "mtDataTextBox3";
            this.mtDataTextBox3.Size = new System.Drawing.Size(66, 20);
            this.mtDataTextBox3.TabIndex = 0;
            this.mtDataTextBox3.ValueCheck = false;
            this.mtDataTextBox3.valueDescription = ValueDescription.None;
            this.mtDataTextBox3.ValueMaximum = 65535;
            this.mtDataTextBox3.ValueMinimum = 0;
            this.mtDataTextBox3.ValueName = "User3Name";
            this.mtDataTextBox3.valueType = ProgrammingTool.Controls.ValueType.Text;
            this.mtDataTextBox3.Validated += new System.EventHandler(this.mtDataTextBox_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Password";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbUser2RemoteLookIn);
            this.groupBox2.Controls.Add(this.cbUser2RemoteCommands);
            this.groupBox2.Controls.Add(this.tbUser2Password);
            this.groupBox2.Controls.Add(this.mtDataTextBox2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(82, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(784, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "User 2";
            // 
            // cbUser2RemoteLookIn
            // 
            this.cbUser2RemoteLookIn.AutoSize = true;
            this.cbUser2RemoteLookIn.Location = new System.Drawing.Point(626, 16);
            this.cbUser2RemoteLookIn.Name = "cbUser2RemoteLookIn";
            this.cbUser2RemoteLookIn.Size = new System.Drawing.Size(108, 17);
            this.cbUser2RemoteLookIn.TabIndex = 3;
            this.cbUser2RemoteLookIn.Text = "[Remote Look-In]";
            this.cbUser2RemoteLookIn.UseVisualStyleBackColor = true;
            this.cbUser2RemoteLookIn.ValueName = "User2RemoteLookInEnabled";
            this.cbUser2RemoteLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser2RemoteCommands
            // 
            this.cbUser2RemoteCommands.AutoSize = true;
            this.cbUser2RemoteCommands.Location = new System.Drawing.Point(460, 16);
            this.cbUser2RemoteCommands.Name = "cbUser2RemoteCommands";
            this.cbUser2RemoteCommands.Size = new System.Drawing.Size(124, 17);
            this.cbUser2RemoteCommands.TabIndex = 2;
            this.cbUser2RemoteCommands.Text = "[Remote Commands]";
            this.cbUser2RemoteCommands.UseVisualStyleBackColor = true;
            this.cbUser2RemoteCommands.ValueName = "User2RemoteCmdsEnabled";
            this.cbUser2RemoteCommands.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser2Password
            // 
            this.tbUser2Password.CanBeLocked = false;
            this.tbUser2Password.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser2Password.DataReadOnly = false;
            this.tbUser2Password.HasOwnValidator = false;
            this.tbUser2Password.Location = new System.Drawing.Point(355, 14);
            this.tbUser2Password.MaxLength = 8;
            this.tbUser2Password.MinimumLength = 0U;
            this.tbUser2Password.Name = "tbUser2Password";
            this.tbUser2Password.Size = new System.Drawing.Size(66, 20);
            this.tbUser2Password.TabIndex = 1;
            this.tbUser2Password.ValueCheck = false;
            this.tbUser2Password.valueDescription = ValueDescription.None;
            this.tbUser2Password.ValueMaximum = 65535;
            this.tbUser2Password.ValueMinimum = 0;
            this.tbUser2Password.ValueName = "User2Password";
            this.tbUser2Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbUser2Password.Validated += new System.EventHandler(this.tbUserPassword_Validated);
            this.tbUser2Password.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // mtDataTextBox2
            // 
            this.mtDataTextBox2.CanBeLocked = false;
            this.mtDataTextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox2.DataReadOnly = false;
            this.mtDataTextBox2.HasOwnValidator = false;
            this.mtDataTextBox2.Location = new System.Drawing.Point(133, 14);
            this.mtDataTextBox2.MaxLength = 20;
            this.mtDataTextBox2.MinimumLength = 0U;
            this.mtDataTextBox2.Name = "mtDataTextBox2";
            this.mtDataTextBox2.Size = new System.Drawing.Size(66, 20);
            this.mtDataTextBox2.TabIndex = 0;
            this.mtDataTextBox2.ValueCheck = false;
            this.mtDataTextBox2.valueDescription = ValueDescription.None;
            this.mtDataTextBox2.ValueMaximum = 65535;
            this.mtDataTextBox2.ValueMinimum = 0;
            this.mtDataTextBox2.ValueName = "User2Name";
            this.mtDataTextBox2.valueType = ProgrammingTool.Controls.ValueType.Text;
            this.mtDataTextBox2.Validated += new System.EventHandler(this.mtDataTextBox_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Password";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbUser1RemoteLookIn);
            this.groupBox1.Controls.Add(this.cbUser1RemoteCommands);
            this.groupBox1.Controls.Add(this.tbUser1Password);
            this.groupBox1.Controls.Add(this.mtDataTextBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(82, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 46);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User 1";
            // 
            // cbUser1RemoteLookIn
            // 
            this.cbUser1RemoteLookIn.AutoSize = true;
            this.cbUser1RemoteLookIn.Location = new System.Drawing.Point(626, 16);
            this.cbUser1RemoteLookIn.Name = "cbUser1RemoteLookIn";
            this.cbUser1RemoteLookIn.Size = new System.Drawing.Size(108, 17);
            this.cbUser1RemoteLookIn.TabIndex = 3;
            this.cbUser1RemoteLookIn.Text = "[Remote Look-In]";
            this.cbUser1RemoteLookIn.UseVisualStyleBackColor = true;
            this.cbUser1RemoteLookIn.ValueName = "User1RemoteLookInEnabled";
            this.cbUser1RemoteLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser1RemoteCommands
            // 
            this.cbUser1RemoteCommands.AutoSize = true;
            this.cbUser1RemoteCommands.Location = new System.Drawing.Point(460, 16);
            this.cbUser1RemoteCommands.Name = "cbUser1RemoteCommands";
            this.cbUser1RemoteCommands.Size = new System.Drawing.Size(124, 17);
            this.cbUser1RemoteCommands.TabIndex = 2;
            this.cbUser1RemoteCommands.Text = "[Remote Commands]";
            this.cbUser1RemoteCommands.UseVisualStyleBackColor = true;
            this.cbUser1RemoteCommands.ValueName = "User1RemoteCmdsEnabled";
            this.cbUser1RemoteCommands.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser1Password
            // 
            this.tbUser1Password.CanBeLocked = false;
            this.tbUser1Password.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser1Password.DataReadOnly = false;
            this.tbUser1Password.HasOwnValidator = false;
            this.tbUser1Password.Location = new System.Drawing.Point(355, 14);
            this.tbUser1Password.MaxLength = 8;
            this.tbUser1Password.MinimumLength = 0U;
            this.tbUser1Password.Name = "tbUser1Password";
            this.tbUser1Password.Size = new System.Drawing.Size(66, 20);
            this.tbUser1Password.TabIndex = 1;
            this.tbUser1Password.ValueCheck = false;
            this.tbUser1Password.valueDescription = ValueDescription.None;
            this.tbUser1Password.ValueMaximum = 65535;
            this.tbUser1Password.ValueMinimum = 0;
            this.tbUser1Password.ValueName = "User1Password";
            this.tbUser1Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbUser1Password.Validated += new System.EventHandler(this.tbUserPassword_Validated);
            this.tbUser1Password.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // mtDataTextBox1
            // 
            this.mtDataTextBox1.CanBeLocked = false;
            this.mtDataTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox1.DataReadOnly = false;
            this.mtDataTextBox1.HasOwnValidator = false;
            this.mtDataTextBox1.Location = new System.Drawing.Point(133, 14);
            this.mtDataTextBox1.MaxLength = 20;
            this.mtDataTextBox1.MinimumLength = 0U;
            this.mtDataTextBox1.Name = "mtDataTextBox1";
            this.mtDataTextBox1.Size = new System.Drawing.Size(66, 20);
            this.mtDataTextBox1.TabIndex = 0;
            this.mtDataTextBox1.ValueCheck = false;
            this.mtDataTextBox1.valueDescription = ValueDescription.None;
            this.mtDataTextBox1.ValueMaximum = 65535;
            this.mtDataTextBox1.ValueMinimum = 0;
            this.mtDataTextBox1.ValueName = "User1Name";
            this.mtDataTextBox1.valueType = ProgrammingTool.Controls.ValueType.Text;
            this.mtDataTextBox1.Validated += new System.EventHandler(this.mtDataTextBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Password";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(129, 314);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(384, 80);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 5;
            this.pictureBox6.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 475);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(878, 70);
            this.panel3.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbMasterPassword);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Location = new System.Drawing.Point(82, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(335, 50);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Master User";
            // 
            // tbMasterPassword
            // 
            this.tbMasterPassword.CanBeLocked = false;
            this.tbMasterPassword.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMasterPassword.DataReadOnly = false;
            this.tbMasterPassword.HasOwnValidator = false;
            this.tbMasterPassword.Location = new System.Drawing.Point(116, 19);
            this.tbMasterPassword.MaxLength = 8;
            this.tbMasterPassword.MinimumLength = 4U;
            this.tbMasterPassword.Name = "tbMasterPassword";
            this.tbMasterPassword.Size = new System.Drawing.Size(66, 20);
            this.tbMasterPassword.TabIndex = 1;
            this.tbMasterPassword.ValueCheck = false;
            this.tbMasterPassword.valueDescription = ValueDescription.None;
            this.tbMasterPassword.ValueMaximum = 65535;
            this.tbMasterPassword.ValueMinimum = 0;
            this.tbMasterPassword.ValueName = "MasterUserPassword";
            this.tbMasterPassword.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbMasterPassword.Validated += new System.EventHandler(this.tbMasterPassword_Validated);
            this.tbMasterPassword.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Password";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox6);
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.groupBox5);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 401);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(878, 73);
            this.panel5.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tb24HPassword);
            this.groupBox6.Controls.Add(this.mtDataCb24LimitedEnabled);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Location = new System.Drawing.Point(531, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(335, 50);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "24H Limited Code";
            // 
            // tb24HPassword
            // 
            this.tb24HPassword.CanBeLocked = false;
            this.tb24HPassword.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tb24HPassword.DataReadOnly = false;
            this.tb24HPassword.HasOwnValidator = false;
            this.tb24HPassword.Location = new System.Drawing.Point(115, 19);
            this.tb24HPassword.MaxLength = 8;
            this.tb24HPassword.MinimumLength = 0U;
            this.tb24HPassword.Name = "tb24HPassword";
            this.tb24HPassword.Size = new System.Drawing.Size(66, 20);
            this.tb24HPassword.TabIndex = 2;
            this.tb24HPassword.ValueCheck = false;
            this.tb24HPassword.valueDescription = ValueDescription.None;
            this.tb24HPassword.ValueMaximum = 65535;
            this.tb24HPassword.ValueMinimum = 0;
            this.tb24HPassword.ValueName = "24HLimitedCodePassword";
            this.tb24HPassword.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tb24HPassword.Validated += new System.EventHandler(this.tb24HPassword_Validated);
            this.tb24HPassword.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // mtDataCb24LimitedEnabled
            // 
            this.mtDataCb24LimitedEnabled.AutoSize = true;
            this.mtDataCb24LimitedEnabled.Enabled = false;
            this.mtDataCb24LimitedEnabled.Location = new System.Drawing.Point(199, 21);
            this.mtDataCb24LimitedEnabled.Name = "mtDataCb24LimitedEnabled";
            this.mtDataCb24LimitedEnabled.Size = new System.Drawing.Size(65, 17);
            this.mtDataCb24LimitedEnabled.TabIndex = 0;
            this.mtDataCb24LimitedEnabled.Text = "Enabled";
            this.mtDataCb24LimitedEnabled.UseVisualStyleBackColor = true;
            this.mtDataCb24LimitedEnabled.ValueName = "24HLimitedCodeEnabled";
            this.mtDataCb24LimitedEnabled.Visible = false;
            this.mtDataCb24LimitedEnabled.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Password";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(461, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 64);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbDuressCode);
            this.groupBox5.Controls.Add(this.mtDataCbDuressCodeEnabled);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Location = new System.Drawing.Point(82, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 50);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Duress Code";
            // 
            // tbDuressCode
            // 
            this.tbDuressCode.CanBeLocked = false;
            this.tbDuressCode.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbDuressCode.DataReadOnly = false;
            this.tbDuressCode.HasOwnValidator = false;
            this.tbDuressCode.Location = new System.Drawing.Point(116, 19);
            this.tbDuressCode.MaxLength = 8;
            this.tbDuressCode.MinimumLength = 0U;
            this.tbDuressCode.Name = "tbDuressCode";
            this.tbDuressCode.Size = new System.Drawing.Size(66, 20);
            this.tbDuressCode.TabIndex = 2;
            this.tbDuressCode.ValueCheck = false;
            this.tbDuressCode.valueDescription = ValueDescription.None;
            this.tbDuressCode.ValueMaximum = 65535;
            this.tbDuressCode.ValueMinimum = 0;
            this.tbDuressCode.ValueName = "DuressCodePassword";
            this.tbDuressCode.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbDuressCode.Validated += new System.EventHandler(this.tbDuressCode_Validated);
            this.tbDuressCode.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // mtDataCbDuressCodeEnabled
            // 
            this.mtDataCbDuressCodeEnabled.AutoSize = true;
            this.mtDataCbDuressCodeEnabled.Location = new System.Drawing.Point(199, 21);
            this.mtDataCbDuressCodeEnabled.Name = "mtDataCbDuressCodeEnabled";
            this.mtDataCbDuressCodeEnabled.Size = new System.Drawing.Size(65, 17);
            this.mtDataCbDuressCodeEnabled.TabIndex = 0;
            this.mtDataCbDuressCodeEnabled.Text = "Enabled";
            this.mtDataCbDuressCodeEnabled.UseVisualStyleBackColor = true;
            this.mtDataCbDuressCodeEnabled.ValueName = "DuressCodeEnabled";
            this.mtDataCbDuressCodeEnabled.Visible = false;
            this.mtDataCbDuressCodeEnabled.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Password";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.mtDataComboBox4);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.tbInstallerPassword);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Location = new System.Drawing.Point(82, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(481, 50);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Installer";
            // 
            // mtDataComboBox4
            // 
            this.mtDataComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mtDataComboBox4.FormattingEnabled = true;
            this.mtDataComboBox4.Items.AddRange(new object[] {
            "Always",
            "User Initiated"});
            this.mtDataComboBox4.Location = new System.Drawing.Point(368, 18);
            this.mtDataComboBox4.MtSelectedIndex = -1;
            this.mtDataComboBox4.Name = "mtDataComboBox4";
            this.mtDataComboBox4.Size = new System.Drawing.Size(98, 21);
            this.mtDataComboBox4.TabIndex = 3;
            this.mtDataComboBox4.ValueName = "InstallerEnableProgrammingMode";
            this.mtDataComboBox4.TextChanged += new System.EventHandler(this.mtDataComboBox4_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(243, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Access Mode";
            // 
            // tbInstallerPassword
            // 
            this.tbInstallerPassword.CanBeLocked = false;
            this.tbInstallerPassword.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbInstallerPassword.DataReadOnly = false;
            this.tbInstallerPassword.HasOwnValidator = false;
            this.tbInstallerPassword.Location = new System.Drawing.Point(116, 18);
            this.tbInstallerPassword.MaxLength = 8;
            this.tbInstallerPassword.MinimumLength = 4U;
            this.tbInstallerPassword.Name = "tbInstallerPassword";
            this.tbInstallerPassword.Size = new System.Drawing.Size(66, 20);
            this.tbInstallerPassword.TabIndex = 1;
            this.tbInstallerPassword.ValueCheck = false;
            this.tbInstallerPassword.valueDescription = ValueDescription.None;
            this.tbInstallerPassword.ValueMaximum = 65535;
            this.tbInstallerPassword.ValueMinimum = 0;
            this.tbInstallerPassword.ValueName = "InstallerPassword";
            this.tbInstallerPassword.valueType = ProgrammingTool.Controls.ValueType.Password;
            this.tbInstallerPassword.Validated += new System.EventHandler(this.tbInstallerPassword_Validated);
            this.tbInstallerPassword.Validating += new System.ComponentModel.CancelEventHandler(this.passwordEditBox_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Password";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(12, 7);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(64, 64);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.groupBox7);
            this.panel10.Controls.Add(this.pictureBox5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 546);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(878, 80);
            this.panel10.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 474);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(878, 1);
            this.panel2.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 400);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(878, 1);
            this.panel4.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 545);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(878, 1);
            this.panel6.TabIndex = 6;
            // 
            // frmPasswords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Name = "frmPasswords";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.gbUser6.ResumeLayout(false);
            this.gbUser6.PerformLayout();
            this.gbUser5.ResumeLayout(false);
            this.gbUser5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox3;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox2;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox1;
        private ProgrammingTool.Controls.MtDataTextBox tbUser4Password;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox4;
        private ProgrammingTool.Controls.MtDataTextBox tbUser3Password;
        private ProgrammingTool.Controls.MtDataTextBox tbUser2Password;
        private ProgrammingTool.Controls.MtDataTextBox tbUser1Password;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCbDuressCodeEnabled;
        private ProgrammingTool.Controls.MtDataTextBox tbMasterPassword;
        private ProgrammingTool.Controls.MtDataTextBox tb24HPassword;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCb24LimitedEnabled;
        private ProgrammingTool.Controls.MtDataTextBox tbDuressCode;
        private ProgrammingTool.Controls.MtDataTextBox tbInstallerPassword;
        private System.Windows.Forms.Label label12;
        private ProgrammingTool.Controls.MtDataComboBox mtDataComboBox4;
        private System.Windows.Forms.Label lblPasswordFormat;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser1RemoteLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser1RemoteCommands;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser2RemoteLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser2RemoteCommands;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser4RemoteLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser4RemoteCommands;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser3RemoteLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser3RemoteCommands;
        private ProgrammingTool.Controls.MtGroupBox gbUser6;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6RemoteLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6RemoteCommands;
        private ProgrammingTool.Controls.MtDataTextBox tbUser6Password;
        private ProgrammingTool.Controls.MtDataTextBox tbUserName6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private ProgrammingTool.Controls.MtGroupBox gbUser5;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5RemoteLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5RemoteCommands;
        private ProgrammingTool.Controls.MtDataTextBox tbUser5Password;
        private ProgrammingTool.Controls.MtDataTextBox tbUserName5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
    }
}
