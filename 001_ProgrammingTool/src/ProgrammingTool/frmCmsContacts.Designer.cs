namespace ProgrammingTool
{
    partial class frmCmsContacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCmsContacts));
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mtDataTextBox1 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.gbRetries = new System.Windows.Forms.GroupBox();
            this.tbRetriesCount = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblRetriesDelay = new System.Windows.Forms.Label();
            this.lblRetriesCount = new System.Windows.Forms.Label();
            this.tbRetriesDelay = new ProgrammingTool.Controls.MtDataTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbxCMS2 = new System.Windows.Forms.GroupBox();
            this.cbCms2KeepSessionOpen = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblCms2Backup = new System.Windows.Forms.Label();
            this.cmbCms2KeepSessionOpen = new ProgrammingTool.Controls.MtDataComboBox();
            this.mtDataCmbCms2Backup = new ProgrammingTool.Controls.MtDataComboBox();
            this.mtDataCmbCms2PeriodicTest = new ProgrammingTool.Controls.MtDataComboBox();
            this.mtDataCmbCms2Protocol = new ProgrammingTool.Controls.MtDataComboBox();
            this.mtDataTextBox9 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox5 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox8 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox4 = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblCms2Port = new System.Windows.Forms.Label();
            this.lblCms2Email = new System.Windows.Forms.Label();
            this.lblCms2Mobile = new System.Windows.Forms.Label();
            this.lblCms2PeriodicTest = new System.Windows.Forms.Label();
            this.lblCms2IP = new System.Windows.Forms.Label();
            this.lblCms2Protocol = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gbxCMS1 = new System.Windows.Forms.GroupBox();
            this.cmbCms1KeepSessionOpen = new ProgrammingTool.Controls.MtDataComboBox();
            this.cbCms1KeepSessionOpen = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCmbCms1PeriodicTest = new ProgrammingTool.Controls.MtDataComboBox();
            this.mtDataCmbCms1Protocol = new ProgrammingTool.Controls.MtDataComboBox();
            this.mtDataTextBox7 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox6 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox3 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox2 = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblCms1Port = new System.Windows.Forms.Label();
            this.lblCms1IP = new System.Windows.Forms.Label();
            this.lblCms1Email = new System.Windows.Forms.Label();
            this.lblCms1PeriodicTest = new System.Windows.Forms.Label();
            this.lblCms1Mobile = new System.Windows.Forms.Label();
            this.lblCms1Protocol = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox12 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox3 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox9 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox8 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox7 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox6 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox5 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox4 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox11 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox10 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox2 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox1 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.gbRetries.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gbxCMS2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbxCMS1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(878, 72);
            this.panel3.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mtDataTextBox1);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Location = new System.Drawing.Point(82, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(290, 52);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "System";
            // 
            // mtDataTextBox1
            // 
            this.mtDataTextBox1.CanBeLocked = false;
            this.mtDataTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox1.DataReadOnly = false;
            this.mtDataTextBox1.HasOwnValidator = false;
            this.mtDataTextBox1.Location = new System.Drawing.Point(132, 19);
            this.mtDataTextBox1.MaxLength = 8;
            this.mtDataTextBox1.MinimumLength = ((uint)(4u));
            this.mtDataTextBox1.Name = "mtDataTextBox1";
            this.mtDataTextBox1.Size = new System.Drawing.Size(107, 20);
            this.mtDataTextBox1.TabIndex = 1;
            this.mtDataTextBox1.ValueCheck = false;
            this.mtDataTextBox1.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox1.ValueMaximum = 255;
            this.mtDataTextBox1.ValueMinimum = 0;
            this.mtDataTextBox1.ValueName = "AccountID";
            this.mtDataTextBox1.valueType = ProgrammingTool.Controls.ValueType.Hexdecimal;
            this.mtDataTextBox1.TextChanged += new System.EventHandler(this.mtDataTextBox1_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Account ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(12, 4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(64, 64);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 7;
            this.pictureBox5.TabStop = false;
            // 
            // gbRetries
            // 
            this.gbRetries.Controls.Add(this.tbRetriesCount);
            this.gbRetries.Controls.Add(this.lblRetriesDelay);
            this.gbRetries.Controls.Add(this.lblRetriesCount);
            this.gbRetries.Controls.Add(this.tbRetriesDelay);
            this.gbRetries.Location = new System.Drawing.Point(82, 245);
            this.gbRetries.Name = "gbRetries";
            this.gbRetries.Size = new System.Drawing.Size(673, 50);
            this.gbRetries.TabIndex = 8;
            this.gbRetries.TabStop = false;
            this.gbRetries.Text = "[Retries]";
            // 
            // tbRetriesCount
            // 
            this.tbRetriesCount.CanBeLocked = false;
            this.tbRetriesCount.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbRetriesCount.DataReadOnly = false;
            this.tbRetriesCount.HasOwnValidator = false;
            this.tbRetriesCount.Location = new System.Drawing.Point(223, 19);
            this.tbRetriesCount.MaxLength = 3;
            this.tbRetriesCount.MinimumLength = ((uint)(0u));
            this.tbRetriesCount.Name = "tbRetriesCount";
            this.tbRetriesCount.Size = new System.Drawing.Size(61, 20);
            this.tbRetriesCount.TabIndex = 9;
            this.tbRetriesCount.ValueCheck = true;
            this.tbRetriesCount.valueDescription = ProgrammingTool.ValueDescription.Minutes;
            this.tbRetriesCount.ValueMaximum = 30;
            this.tbRetriesCount.ValueMinimum = 6;
            this.tbRetriesCount.ValueName = "CmsRetriesCount";
            this.tbRetriesCount.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // lblRetriesDelay
            // 
            this.lblRetriesDelay.AutoSize = true;
            this.lblRetriesDelay.Location = new System.Drawing.Point(399, 22);
            this.lblRetriesDelay.Name = "lblRetriesDelay";
            this.lblRetriesDelay.Size = new System.Drawing.Size(40, 13);
            this.lblRetriesDelay.TabIndex = 0;
            this.lblRetriesDelay.Text = "[Delay]";
            this.lblRetriesDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRetriesCount
            // 
            this.lblRetriesCount.AutoSize = true;
            this.lblRetriesCount.Location = new System.Drawing.Point(16, 22);
            this.lblRetriesCount.Name = "lblRetriesCount";
            this.lblRetriesCount.Size = new System.Drawing.Size(41, 13);
            this.lblRetriesCount.TabIndex = 0;
            this.lblRetriesCount.Text = "[Count]";
            this.lblRetriesCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRetriesDelay
            // 
            this.tbRetriesDelay.CanBeLocked = false;
            this.tbRetriesDelay.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbRetriesDelay.DataReadOnly = false;
            this.tbRetriesDelay.HasOwnValidator = false;
            this.tbRetriesDelay.Location = new System.Drawing.Point(606, 19);
            this.tbRetriesDelay.MaxLength = 2;
            this.tbRetriesDelay.MinimumLength = ((uint)(0u));
            this.tbRetriesDelay.Name = "tbRetriesDelay";
            this.tbRetriesDelay.Size = new System.Drawing.Size(61, 20);
            this.tbRetriesDelay.TabIndex = 9;
            this.tbRetriesDelay.ValueCheck = true;
            this.tbRetriesDelay.valueDescription = ProgrammingTool.ValueDescription.Seconds;
            this.tbRetriesDelay.ValueMaximum = 60;
            this.tbRetriesDelay.ValueMinimum = 15;
            this.tbRetriesDelay.ValueName = "CmsRetriesDelay";
            this.tbRetriesDelay.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(878, 1);
            this.panel4.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gbRetries);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.gbxCMS2);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.gbxCMS1);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 284);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(878, 340);
            this.panel5.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 237);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(878, 1);
            this.panel2.TabIndex = 3;
            // 
            // gbxCMS2
            // 
            this.gbxCMS2.Controls.Add(this.cbCms2KeepSessionOpen);
            this.gbxCMS2.Controls.Add(this.lblCms2Backup);
            this.gbxCMS2.Controls.Add(this.cmbCms2KeepSessionOpen);
            this.gbxCMS2.Controls.Add(this.mtDataCmbCms2Backup);
            this.gbxCMS2.Controls.Add(this.mtDataCmbCms2PeriodicTest);
            this.gbxCMS2.Controls.Add(this.mtDataCmbCms2Protocol);
            this.gbxCMS2.Controls.Add(this.mtDataTextBox9);
            this.gbxCMS2.Controls.Add(this.mtDataTextBox5);
            this.gbxCMS2.Controls.Add(this.mtDataTextBox8);
            this.gbxCMS2.Controls.Add(this.mtDataTextBox4);
            this.gbxCMS2.Controls.Add(this.lblCms2Port);
            this.gbxCMS2.Controls.Add(this.lblCms2Email);
            this.gbxCMS2.Controls.Add(this.lblCms2Mobile);
            this.gbxCMS2.Controls.Add(this.lblCms2PeriodicTest);
            this.gbxCMS2.Controls.Add(this.lblCms2IP);
            this.gbxCMS2.Controls.Add(this.lblCms2Protocol);
            this.gbxCMS2.Location = new System.Drawing.Point(465, 8);
            this.gbxCMS2.Name = "gbxCMS2";
            this.gbxCMS2.Size = new System.Drawing.Size(290, 217);
            this.gbxCMS2.TabIndex = 1;
            this.gbxCMS2.TabStop = false;
            this.gbxCMS2.Text = "CMS 2";
            // 
            // cbCms2KeepSessionOpen
            // 
            this.cbCms2KeepSessionOpen.AutoSize = true;
            this.cbCms2KeepSessionOpen.Location = new System.Drawing.Point(17, 1211);
            this.cbCms2KeepSessionOpen.Name = "cbCms2KeepSessionOpen";
            this.cbCms2KeepSessionOpen.Size = new System.Drawing.Size(116, 17);
            this.cbCms2KeepSessionOpen.TabIndex = 12;
            this.cbCms2KeepSessionOpen.Text = "[GPRS always ON]";
            this.cbCms2KeepSessionOpen.UseVisualStyleBackColor = true;
            this.cbCms2KeepSessionOpen.ValueName = "";
            this.cbCms2KeepSessionOpen.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            this.cbCms2KeepSessionOpen.CheckedChanged += new System.EventHandler(this.cbCms2KeepSessionOpen_CheckedChanged);
            // 
            // lblCms2Backup
            // 
            this.lblCms2Backup.AutoSize = true;
            this.lblCms2Backup.Location = new System.Drawing.Point(16, 187);
            this.lblCms2Backup.Name = "lblCms2Backup";
            this.lblCms2Backup.Size = new System.Drawing.Size(44, 13);
            this.lblCms2Backup.TabIndex = 12;
            this.lblCms2Backup.Text = "Backup";
            // 
            // cmbCms2KeepSessionOpen
            // 
            this.cmbCms2KeepSessionOpen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCms2KeepSessionOpen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCms2KeepSessionOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCms2KeepSessionOpen.FormattingEnabled = true;
            this.cmbCms2KeepSessionOpen.Items.AddRange(new object[] {
            "Ping 30 seconds",
            "Ping 45 seconds",
            "Ping 60 seconds",
            "Ping 90 seconds"});
            this.cmbCms2KeepSessionOpen.Location = new System.Drawing.Point(1134, 209);
            this.cmbCms2KeepSessionOpen.MtSelectedIndex = -1;
            this.cmbCms2KeepSessionOpen.Name = "cmbCms2KeepSessionOpen";
            this.cmbCms2KeepSessionOpen.Size = new System.Drawing.Size(150, 21);
            this.cmbCms2KeepSessionOpen.TabIndex = 13;
            this.cmbCms2KeepSessionOpen.ValueName = "";
            // 
            // mtDataCmbCms2Backup
            // 
            this.mtDataCmbCms2Backup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mtDataCmbCms2Backup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mtDataCmbCms2Backup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mtDataCmbCms2Backup.FormattingEnabled = true;
            this.mtDataCmbCms2Backup.Items.AddRange(new object[] {
            "Duplicate",
            "Backup"});
            this.mtDataCmbCms2Backup.Location = new System.Drawing.Point(134, 184);
            this.mtDataCmbCms2Backup.MtSelectedIndex = -1;
            this.mtDataCmbCms2Backup.Name = "mtDataCmbCms2Backup";
            this.mtDataCmbCms2Backup.Size = new System.Drawing.Size(150, 21);
            this.mtDataCmbCms2Backup.TabIndex = 13;
            this.mtDataCmbCms2Backup.ValueName = "Cms2BackupMode";
            // 
            // mtDataCmbCms2PeriodicTest
            // 
            this.mtDataCmbCms2PeriodicTest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mtDataCmbCms2PeriodicTest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mtDataCmbCms2PeriodicTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mtDataCmbCms2PeriodicTest.FormattingEnabled = true;
            this.mtDataCmbCms2PeriodicTest.Items.AddRange(new object[] {
            "Disable",
            "10 Min",
            "30 Min",
            "1 Hour",
            "1 Day",
            "1 Week",
            "1 Month"});
            this.mtDataCmbCms2PeriodicTest.Location = new System.Drawing.Point(134, 157);
            this.mtDataCmbCms2PeriodicTest.MtSelectedIndex = -1;
            this.mtDataCmbCms2PeriodicTest.Name = "mtDataCmbCms2PeriodicTest";
            this.mtDataCmbCms2PeriodicTest.Size = new System.Drawing.Size(150, 21);
            this.mtDataCmbCms2PeriodicTest.TabIndex = 11;
            this.mtDataCmbCms2PeriodicTest.ValueName = "Cms2PeriodicTest";
            this.mtDataCmbCms2PeriodicTest.Validating += new System.ComponentModel.CancelEventHandler(this.PeriodicTest_Validating);
            // 
            // mtDataCmbCms2Protocol
            // 
            this.mtDataCmbCms2Protocol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mtDataCmbCms2Protocol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mtDataCmbCms2Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mtDataCmbCms2Protocol.FormattingEnabled = true;
            this.mtDataCmbCms2Protocol.Items.AddRange(new object[] {
            "Disable",
            "SIA_SMS",
            "CID_SMS",
            "EMAIL_VIDEO",
            "GPRS_CID",
            "GPRS_VIDEO"});
            this.mtDataCmbCms2Protocol.Location = new System.Drawing.Point(134, 24);
            this.mtDataCmbCms2Protocol.MtSelectedIndex = -1;
            this.mtDataCmbCms2Protocol.Name = "mtDataCmbCms2Protocol";
            this.mtDataCmbCms2Protocol.Size = new System.Drawing.Size(150, 21);
            this.mtDataCmbCms2Protocol.TabIndex = 1;
            this.mtDataCmbCms2Protocol.ValueName = "Cms2Protocol";
            // 
            // mtDataTextBox9
            // 
            this.mtDataTextBox9.CanBeLocked = false;
            this.mtDataTextBox9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox9.DataReadOnly = false;
            this.mtDataTextBox9.HasOwnValidator = false;
            this.mtDataTextBox9.Location = new System.Drawing.Point(134, 129);
            this.mtDataTextBox9.MaxLength = 6;
            this.mtDataTextBox9.MinimumLength = ((uint)(0u));
            this.mtDataTextBox9.Name = "mtDataTextBox9";
            this.mtDataTextBox9.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox9.TabIndex = 9;
            this.mtDataTextBox9.ValueCheck = true;
            this.mtDataTextBox9.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox9.ValueMaximum = 65535;
            this.mtDataTextBox9.ValueMinimum = 0;
            this.mtDataTextBox9.ValueName = "Cms2GprsPort";
            this.mtDataTextBox9.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // mtDataTextBox5
            // 
            this.mtDataTextBox5.CanBeLocked = false;
            this.mtDataTextBox5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox5.DataReadOnly = false;
            this.mtDataTextBox5.HasOwnValidator = false;
            this.mtDataTextBox5.Location = new System.Drawing.Point(134, 77);
            this.mtDataTextBox5.MaxLength = 50;
            this.mtDataTextBox5.MinimumLength = ((uint)(0u));
            this.mtDataTextBox5.Name = "mtDataTextBox5";
            this.mtDataTextBox5.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox5.TabIndex = 5;
            this.mtDataTextBox5.ValueCheck = false;
            this.mtDataTextBox5.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox5.ValueMaximum = 255;
            this.mtDataTextBox5.ValueMinimum = 0;
            this.mtDataTextBox5.ValueName = "Cms2Email";
            this.mtDataTextBox5.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // mtDataTextBox8
            // 
            this.mtDataTextBox8.CanBeLocked = false;
            this.mtDataTextBox8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox8.DataReadOnly = false;
            this.mtDataTextBox8.HasOwnValidator = false;
            this.mtDataTextBox8.Location = new System.Drawing.Point(134, 103);
            this.mtDataTextBox8.MaxLength = 45;
            this.mtDataTextBox8.MinimumLength = ((uint)(0u));
            this.mtDataTextBox8.Name = "mtDataTextBox8";
            this.mtDataTextBox8.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox8.TabIndex = 7;
            this.mtDataTextBox8.ValueCheck = false;
            this.mtDataTextBox8.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox8.ValueMaximum = 65535;
            this.mtDataTextBox8.ValueMinimum = 0;
            this.mtDataTextBox8.ValueName = "Cms2GprsIp";
            this.mtDataTextBox8.valueType = ProgrammingTool.Controls.ValueType.IpExtended;
            // 
            // mtDataTextBox4
            // 
            this.mtDataTextBox4.CanBeLocked = false;
            this.mtDataTextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox4.DataReadOnly = false;
            this.mtDataTextBox4.HasOwnValidator = false;
            this.mtDataTextBox4.Location = new System.Drawing.Point(134, 51);
            this.mtDataTextBox4.MaxLength = 20;
            this.mtDataTextBox4.MinimumLength = ((uint)(0u));
            this.mtDataTextBox4.Name = "mtDataTextBox4";
            this.mtDataTextBox4.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox4.TabIndex = 3;
            this.mtDataTextBox4.ValueCheck = false;
            this.mtDataTextBox4.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox4.ValueMaximum = 255;
            this.mtDataTextBox4.ValueMinimum = 0;
            this.mtDataTextBox4.ValueName = "Cms2Mobile";
            this.mtDataTextBox4.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // lblCms2Port
            // 
            this.lblCms2Port.AutoSize = true;
            this.lblCms2Port.Location = new System.Drawing.Point(16, 133);
            this.lblCms2Port.Name = "lblCms2Port";
            this.lblCms2Port.Size = new System.Drawing.Size(26, 13);
            this.lblCms2Port.TabIndex = 8;
            this.lblCms2Port.Text = "Port";
            // 
            // lblCms2Email
            // 
            this.lblCms2Email.AutoSize = true;
            this.lblCms2Email.Location = new System.Drawing.Point(16, 80);
            this.lblCms2Email.Name = "lblCms2Email";
            this.lblCms2Email.Size = new System.Drawing.Size(32, 13);
            this.lblCms2Email.TabIndex = 4;
            this.lblCms2Email.Text = "Email";
            // 
            // lblCms2Mobile
            // 
            this.lblCms2Mobile.AutoSize = true;
            this.lblCms2Mobile.Location = new System.Drawing.Point(16, 54);
            this.lblCms2Mobile.Name = "lblCms2Mobile";
            this.lblCms2Mobile.Size = new System.Drawing.Size(38, 13);
            this.lblCms2Mobile.TabIndex = 2;
            this.lblCms2Mobile.Text = "Mobile";
            // 
            // lblCms2PeriodicTest
            // 
            this.lblCms2PeriodicTest.AutoSize = true;
            this.lblCms2PeriodicTest.Location = new System.Drawing.Point(16, 161);
            this.lblCms2PeriodicTest.Name = "lblCms2PeriodicTest";
            this.lblCms2PeriodicTest.Size = new System.Drawing.Size(69, 13);
            this.lblCms2PeriodicTest.TabIndex = 10;
            this.lblCms2PeriodicTest.Text = "Periodic Test";
            // 
            // lblCms2IP
            // 
            this.lblCms2IP.AutoSize = true;
            this.lblCms2IP.Location = new System.Drawing.Point(16, 107);
            this.lblCms2IP.Name = "lblCms2IP";
            this.lblCms2IP.Size = new System.Drawing.Size(17, 13);
            this.lblCms2IP.TabIndex = 6;
            this.lblCms2IP.Text = "IP";
            // 
            // lblCms2Protocol
            // 
            this.lblCms2Protocol.AutoSize = true;
            this.lblCms2Protocol.Location = new System.Drawing.Point(16, 27);
            this.lblCms2Protocol.Name = "lblCms2Protocol";
            this.lblCms2Protocol.Size = new System.Drawing.Size(46, 13);
            this.lblCms2Protocol.TabIndex = 0;
            this.lblCms2Protocol.Text = "Protocol";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(395, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // gbxCMS1
            // 
            this.gbxCMS1.Controls.Add(this.cmbCms1KeepSessionOpen);
            this.gbxCMS1.Controls.Add(this.cbCms1KeepSessionOpen);
            this.gbxCMS1.Controls.Add(this.mtDataCmbCms1PeriodicTest);
            this.gbxCMS1.Controls.Add(this.mtDataCmbCms1Protocol);
            this.gbxCMS1.Controls.Add(this.mtDataTextBox7);
            this.gbxCMS1.Controls.Add(this.mtDataTextBox6);
            this.gbxCMS1.Controls.Add(this.mtDataTextBox3);
            this.gbxCMS1.Controls.Add(this.mtDataTextBox2);
            this.gbxCMS1.Controls.Add(this.lblCms1Port);
            this.gbxCMS1.Controls.Add(this.lblCms1IP);
            this.gbxCMS1.Controls.Add(this.lblCms1Email);
            this.gbxCMS1.Controls.Add(this.lblCms1PeriodicTest);
            this.gbxCMS1.Controls.Add(this.lblCms1Mobile);
            this.gbxCMS1.Controls.Add(this.lblCms1Protocol);
            this.gbxCMS1.Location = new System.Drawing.Point(82, 8);
            this.gbxCMS1.Name = "gbxCMS1";
            this.gbxCMS1.Size = new System.Drawing.Size(290, 217);
            this.gbxCMS1.TabIndex = 0;
            this.gbxCMS1.TabStop = false;
            this.gbxCMS1.Text = "CMS 1";
            // 
            // cmbCms1KeepSessionOpen
            // 
            this.cmbCms1KeepSessionOpen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCms1KeepSessionOpen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCms1KeepSessionOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCms1KeepSessionOpen.Enabled = false;
            this.cmbCms1KeepSessionOpen.FormattingEnabled = true;
            this.cmbCms1KeepSessionOpen.Items.AddRange(new object[] {
            "Ping 30 seconds",
            "Ping 45 seconds",
            "Ping 60 seconds",
            "Ping 90 seconds"});
            this.cmbCms1KeepSessionOpen.Location = new System.Drawing.Point(134, 184);
            this.cmbCms1KeepSessionOpen.MtSelectedIndex = -1;
            this.cmbCms1KeepSessionOpen.Name = "cmbCms1KeepSessionOpen";
            this.cmbCms1KeepSessionOpen.Size = new System.Drawing.Size(150, 21);
            this.cmbCms1KeepSessionOpen.TabIndex = 13;
            this.cmbCms1KeepSessionOpen.ValueName = "";
            // 
            // cbCms1KeepSessionOpen
            // 
            this.cbCms1KeepSessionOpen.AutoSize = true;
            this.cbCms1KeepSessionOpen.Location = new System.Drawing.Point(17, 186);
            this.cbCms1KeepSessionOpen.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cbCms1KeepSessionOpen.Name = "cbCms1KeepSessionOpen";
            this.cbCms1KeepSessionOpen.Size = new System.Drawing.Size(116, 17);
            this.cbCms1KeepSessionOpen.TabIndex = 12;
            this.cbCms1KeepSessionOpen.Text = "[GPRS always ON]";
            this.cbCms1KeepSessionOpen.UseVisualStyleBackColor = true;
            this.cbCms1KeepSessionOpen.ValueName = "";
            this.cbCms1KeepSessionOpen.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            this.cbCms1KeepSessionOpen.CheckedChanged += new System.EventHandler(this.cbCms1KeepSessionOpen_CheckedChanged);
            // 
            // mtDataCmbCms1PeriodicTest
            // 
            this.mtDataCmbCms1PeriodicTest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mtDataCmbCms1PeriodicTest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mtDataCmbCms1PeriodicTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mtDataCmbCms1PeriodicTest.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mtDataCmbCms1PeriodicTest.FormattingEnabled = true;
            this.mtDataCmbCms1PeriodicTest.Items.AddRange(new object[] {
            "Disable",
            "10 Min",
            "30 Min",
            "1 Hour",
            "1 Day",
            "1 Week",
            "1 Month"});
            this.mtDataCmbCms1PeriodicTest.Location = new System.Drawing.Point(134, 157);
            this.mtDataCmbCms1PeriodicTest.MtSelectedIndex = -1;
            this.mtDataCmbCms1PeriodicTest.Name = "mtDataCmbCms1PeriodicTest";
            this.mtDataCmbCms1PeriodicTest.Size = new System.Drawing.Size(150, 21);
            this.mtDataCmbCms1PeriodicTest.TabIndex = 11;
            this.mtDataCmbCms1PeriodicTest.ValueName = "Cms1PeriodicTest";
            this.mtDataCmbCms1PeriodicTest.Validating += new System.ComponentModel.CancelEventHandler(this.PeriodicTest_Validating);
            // 
            // mtDataCmbCms1Protocol
            // 
            this.mtDataCmbCms1Protocol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mtDataCmbCms1Protocol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mtDataCmbCms1Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mtDataCmbCms1Protocol.FormattingEnabled = true;
            this.mtDataCmbCms1Protocol.Items.AddRange(new object[] {
            "Disable",
            "SIA_SMS",
            "CID_SMS",
            "EMAIL_VIDEO",
            "GPRS_CID",
            "GPRS_VIDEO"});
            this.mtDataCmbCms1Protocol.Location = new System.Drawing.Point(134, 24);
            this.mtDataCmbCms1Protocol.MtSelectedIndex = -1;
            this.mtDataCmbCms1Protocol.Name = "mtDataCmbCms1Protocol";
            this.mtDataCmbCms1Protocol.Size = new System.Drawing.Size(150, 21);
            this.mtDataCmbCms1Protocol.TabIndex = 1;
            this.mtDataCmbCms1Protocol.ValueName = "Cms1Protocol";
            // 
            // mtDataTextBox7
            // 
            this.mtDataTextBox7.CanBeLocked = false;
            this.mtDataTextBox7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox7.DataReadOnly = false;
            this.mtDataTextBox7.HasOwnValidator = false;
            this.mtDataTextBox7.Location = new System.Drawing.Point(134, 131);
            this.mtDataTextBox7.MaxLength = 6;
            this.mtDataTextBox7.MinimumLength = ((uint)(0u));
            this.mtDataTextBox7.Name = "mtDataTextBox7";
            this.mtDataTextBox7.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox7.TabIndex = 9;
            this.mtDataTextBox7.ValueCheck = true;
            this.mtDataTextBox7.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox7.ValueMaximum = 65535;
            this.mtDataTextBox7.ValueMinimum = 0;
            this.mtDataTextBox7.ValueName = "Cms1GprsPort";
            this.mtDataTextBox7.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // mtDataTextBox6
            // 
            this.mtDataTextBox6.CanBeLocked = false;
            this.mtDataTextBox6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox6.DataReadOnly = false;
            this.mtDataTextBox6.HasOwnValidator = false;
            this.mtDataTextBox6.Location = new System.Drawing.Point(134, 105);
            this.mtDataTextBox6.MaxLength = 45;
            this.mtDataTextBox6.MinimumLength = ((uint)(0u));
            this.mtDataTextBox6.Name = "mtDataTextBox6";
            this.mtDataTextBox6.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox6.TabIndex = 7;
            this.mtDataTextBox6.ValueCheck = false;
            this.mtDataTextBox6.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox6.ValueMaximum = 65535;
            this.mtDataTextBox6.ValueMinimum = 0;
            this.mtDataTextBox6.ValueName = "Cms1GprsIp";
            this.mtDataTextBox6.valueType = ProgrammingTool.Controls.ValueType.IpExtended;
            // 
            // mtDataTextBox3
            // 
            this.mtDataTextBox3.CanBeLocked = false;
            this.mtDataTextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox3.DataReadOnly = false;
            this.mtDataTextBox3.HasOwnValidator = false;
            this.mtDataTextBox3.Location = new System.Drawing.Point(134, 79);
            this.mtDataTextBox3.MaxLength = 50;
            this.mtDataTextBox3.MinimumLength = ((uint)(0u));
            this.mtDataTextBox3.Name = "mtDataTextBox3";
            this.mtDataTextBox3.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox3.TabIndex = 5;
            this.mtDataTextBox3.ValueCheck = false;
            this.mtDataTextBox3.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox3.ValueMaximum = 255;
            this.mtDataTextBox3.ValueMinimum = 0;
            this.mtDataTextBox3.ValueName = "Cms1Email";
            this.mtDataTextBox3.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // mtDataTextBox2
            // 
            this.mtDataTextBox2.CanBeLocked = false;
            this.mtDataTextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox2.DataReadOnly = false;
            this.mtDataTextBox2.HasOwnValidator = false;
            this.mtDataTextBox2.Location = new System.Drawing.Point(134, 53);
            this.mtDataTextBox2.MaxLength = 20;
            this.mtDataTextBox2.MinimumLength = ((uint)(0u));
            this.mtDataTextBox2.Name = "mtDataTextBox2";
            this.mtDataTextBox2.Size = new System.Drawing.Size(150, 20);
            this.mtDataTextBox2.TabIndex = 3;
            this.mtDataTextBox2.ValueCheck = false;
            this.mtDataTextBox2.valueDescription = ProgrammingTool.ValueDescription.None;
            this.mtDataTextBox2.ValueMaximum = 255;
            this.mtDataTextBox2.ValueMinimum = 0;
            this.mtDataTextBox2.ValueName = "Cms1Mobile";
            this.mtDataTextBox2.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // lblCms1Port
            // 
            this.lblCms1Port.AutoSize = true;
            this.lblCms1Port.Location = new System.Drawing.Point(16, 135);
            this.lblCms1Port.Name = "lblCms1Port";
            this.lblCms1Port.Size = new System.Drawing.Size(26, 13);
            this.lblCms1Port.TabIndex = 8;
            this.lblCms1Port.Text = "Port";
            // 
            // lblCms1IP
            // 
            this.lblCms1IP.AutoSize = true;
            this.lblCms1IP.Location = new System.Drawing.Point(16, 109);
            this.lblCms1IP.Name = "lblCms1IP";
            this.lblCms1IP.Size = new System.Drawing.Size(17, 13);
            this.lblCms1IP.TabIndex = 6;
            this.lblCms1IP.Text = "IP";
            // 
            // lblCms1Email
            // 
            this.lblCms1Email.AutoSize = true;
            this.lblCms1Email.Location = new System.Drawing.Point(16, 83);
            this.lblCms1Email.Name = "lblCms1Email";
            this.lblCms1Email.Size = new System.Drawing.Size(32, 13);
            this.lblCms1Email.TabIndex = 4;
            this.lblCms1Email.Text = "Email";
            // 
            // lblCms1PeriodicTest
            // 
            this.lblCms1PeriodicTest.AutoSize = true;
            this.lblCms1PeriodicTest.Location = new System.Drawing.Point(16, 160);
            this.lblCms1PeriodicTest.Name = "lblCms1PeriodicTest";
            this.lblCms1PeriodicTest.Size = new System.Drawing.Size(69, 13);
            this.lblCms1PeriodicTest.TabIndex = 10;
            this.lblCms1PeriodicTest.Text = "Periodic Test";
            // 
            // lblCms1Mobile
            // 
            this.lblCms1Mobile.AutoSize = true;
            this.lblCms1Mobile.Location = new System.Drawing.Point(16, 57);
            this.lblCms1Mobile.Name = "lblCms1Mobile";
            this.lblCms1Mobile.Size = new System.Drawing.Size(38, 13);
            this.lblCms1Mobile.TabIndex = 2;
            this.lblCms1Mobile.Text = "Mobile";
            // 
            // lblCms1Protocol
            // 
            this.lblCms1Protocol.AutoSize = true;
            this.lblCms1Protocol.Location = new System.Drawing.Point(16, 27);
            this.lblCms1Protocol.Name = "lblCms1Protocol";
            this.lblCms1Protocol.Size = new System.Drawing.Size(46, 13);
            this.lblCms1Protocol.TabIndex = 0;
            this.lblCms1Protocol.Text = "Protocol";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 283);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(878, 1);
            this.panel6.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.groupBox11);
            this.panel1.Controls.Add(this.groupBox15);
            this.panel1.Controls.Add(this.groupBox12);
            this.panel1.Controls.Add(this.groupBox13);
            this.panel1.Controls.Add(this.groupBox14);
            this.panel1.Controls.Add(this.groupBox16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(878, 210);
            this.panel1.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.mtDataCheckBox12);
            this.groupBox10.Location = new System.Drawing.Point(465, 57);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(290, 43);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Tag = "Video";
            this.groupBox10.Text = "Video Events";
            // 
            // mtDataCheckBox12
            // 
            this.mtDataCheckBox12.AutoSize = true;
            this.mtDataCheckBox12.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox12.Name = "mtDataCheckBox12";
            this.mtDataCheckBox12.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox12.TabIndex = 0;
            this.mtDataCheckBox12.Text = "Report";
            this.mtDataCheckBox12.UseVisualStyleBackColor = true;
            this.mtDataCheckBox12.ValueName = "CmsVideoEventsEnabled";
            this.mtDataCheckBox12.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.mtDataCheckBox3);
            this.groupBox11.Location = new System.Drawing.Point(82, 57);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(290, 43);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Arm/Disarm";
            // 
            // mtDataCheckBox3
            // 
            this.mtDataCheckBox3.AutoSize = true;
            this.mtDataCheckBox3.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox3.Name = "mtDataCheckBox3";
            this.mtDataCheckBox3.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox3.TabIndex = 0;
            this.mtDataCheckBox3.Text = "Report";
            this.mtDataCheckBox3.UseVisualStyleBackColor = true;
            this.mtDataCheckBox3.ValueName = "CmsArmDisarmReportEnabled";
            this.mtDataCheckBox3.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.mtDataCheckBox9);
            this.groupBox15.Controls.Add(this.mtDataCheckBox8);
            this.groupBox15.Location = new System.Drawing.Point(465, 8);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(290, 43);
            this.groupBox15.TabIndex = 4;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Fire Alarm";
            // 
            // mtDataCheckBox9
            // 
            this.mtDataCheckBox9.AutoSize = true;
            this.mtDataCheckBox9.Location = new System.Drawing.Point(158, 18);
            this.mtDataCheckBox9.Name = "mtDataCheckBox9";
            this.mtDataCheckBox9.Size = new System.Drawing.Size(63, 17);
            this.mtDataCheckBox9.TabIndex = 1;
            this.mtDataCheckBox9.Text = "Restore";
            this.mtDataCheckBox9.UseVisualStyleBackColor = true;
            this.mtDataCheckBox9.ValueName = "CmsFireAlarmRestoreEnabled";
            this.mtDataCheckBox9.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox8
            // 
            this.mtDataCheckBox8.AutoSize = true;
            this.mtDataCheckBox8.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox8.Name = "mtDataCheckBox8";
            this.mtDataCheckBox8.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox8.TabIndex = 0;
            this.mtDataCheckBox8.Text = "Report";
            this.mtDataCheckBox8.UseVisualStyleBackColor = true;
            this.mtDataCheckBox8.ValueName = "CmsFireAlarmReportEnabled";
            this.mtDataCheckBox8.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.mtDataCheckBox7);
            this.groupBox12.Controls.Add(this.mtDataCheckBox6);
            this.groupBox12.Location = new System.Drawing.Point(82, 155);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(290, 43);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Service";
            // 
            // mtDataCheckBox7
            // 
            this.mtDataCheckBox7.AutoSize = true;
            this.mtDataCheckBox7.Location = new System.Drawing.Point(158, 18);
            this.mtDataCheckBox7.Name = "mtDataCheckBox7";
            this.mtDataCheckBox7.Size = new System.Drawing.Size(63, 17);
            this.mtDataCheckBox7.TabIndex = 1;
            this.mtDataCheckBox7.Text = "Restore";
            this.mtDataCheckBox7.UseVisualStyleBackColor = true;
            this.mtDataCheckBox7.ValueName = "CmsServiceRestoreEnabled";
            this.mtDataCheckBox7.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox6
            // 
            this.mtDataCheckBox6.AutoSize = true;
            this.mtDataCheckBox6.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox6.Name = "mtDataCheckBox6";
            this.mtDataCheckBox6.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox6.TabIndex = 0;
            this.mtDataCheckBox6.Text = "Report";
            this.mtDataCheckBox6.UseVisualStyleBackColor = true;
            this.mtDataCheckBox6.ValueName = "CmsServiceReportEnabled";
            this.mtDataCheckBox6.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.mtDataCheckBox5);
            this.groupBox13.Controls.Add(this.mtDataCheckBox4);
            this.groupBox13.Location = new System.Drawing.Point(82, 106);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(290, 43);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Medical";
            // 
            // mtDataCheckBox5
            // 
            this.mtDataCheckBox5.AutoSize = true;
            this.mtDataCheckBox5.Location = new System.Drawing.Point(158, 18);
            this.mtDataCheckBox5.Name = "mtDataCheckBox5";
            this.mtDataCheckBox5.Size = new System.Drawing.Size(63, 17);
            this.mtDataCheckBox5.TabIndex = 1;
            this.mtDataCheckBox5.Text = "Restore";
            this.mtDataCheckBox5.UseVisualStyleBackColor = true;
            this.mtDataCheckBox5.ValueName = "CmsMedicalRestoreEnabled";
            this.mtDataCheckBox5.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox4
            // 
            this.mtDataCheckBox4.AutoSize = true;
            this.mtDataCheckBox4.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox4.Name = "mtDataCheckBox4";
            this.mtDataCheckBox4.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox4.TabIndex = 0;
            this.mtDataCheckBox4.Text = "Report";
            this.mtDataCheckBox4.UseVisualStyleBackColor = true;
            this.mtDataCheckBox4.ValueName = "CmdMedicalReportEnabled";
            this.mtDataCheckBox4.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.mtDataCheckBox11);
            this.groupBox14.Controls.Add(this.mtDataCheckBox10);
            this.groupBox14.Location = new System.Drawing.Point(465, 155);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(290, 43);
            this.groupBox14.TabIndex = 6;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Power";
            // 
            // mtDataCheckBox11
            // 
            this.mtDataCheckBox11.AutoSize = true;
            this.mtDataCheckBox11.Location = new System.Drawing.Point(158, 18);
            this.mtDataCheckBox11.Name = "mtDataCheckBox11";
            this.mtDataCheckBox11.Size = new System.Drawing.Size(63, 17);
            this.mtDataCheckBox11.TabIndex = 1;
            this.mtDataCheckBox11.Text = "Restore";
            this.mtDataCheckBox11.UseVisualStyleBackColor = true;
            this.mtDataCheckBox11.ValueName = "CmsPowerRestoreEnabled";
            this.mtDataCheckBox11.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox10
            // 
            this.mtDataCheckBox10.AutoSize = true;
            this.mtDataCheckBox10.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox10.Name = "mtDataCheckBox10";
            this.mtDataCheckBox10.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox10.TabIndex = 0;
            this.mtDataCheckBox10.Text = "Report";
            this.mtDataCheckBox10.UseVisualStyleBackColor = true;
            this.mtDataCheckBox10.ValueName = "CmsPowerReportEnabled";
            this.mtDataCheckBox10.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.mtDataCheckBox2);
            this.groupBox16.Controls.Add(this.mtDataCheckBox1);
            this.groupBox16.Location = new System.Drawing.Point(82, 8);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(290, 43);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Burglary Alarm";
            // 
            // mtDataCheckBox2
            // 
            this.mtDataCheckBox2.AutoSize = true;
            this.mtDataCheckBox2.Location = new System.Drawing.Point(158, 18);
            this.mtDataCheckBox2.Name = "mtDataCheckBox2";
            this.mtDataCheckBox2.Size = new System.Drawing.Size(63, 17);
            this.mtDataCheckBox2.TabIndex = 1;
            this.mtDataCheckBox2.Text = "Restore";
            this.mtDataCheckBox2.UseVisualStyleBackColor = true;
            this.mtDataCheckBox2.ValueName = "CmsBurglaryAlarmRestoreEnabled";
            this.mtDataCheckBox2.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox1
            // 
            this.mtDataCheckBox1.AutoSize = true;
            this.mtDataCheckBox1.Location = new System.Drawing.Point(19, 18);
            this.mtDataCheckBox1.Name = "mtDataCheckBox1";
            this.mtDataCheckBox1.Size = new System.Drawing.Size(58, 17);
            this.mtDataCheckBox1.TabIndex = 0;
            this.mtDataCheckBox1.Text = "Report";
            this.mtDataCheckBox1.UseVisualStyleBackColor = true;
            this.mtDataCheckBox1.ValueName = "CmsBurglaryAlarmReportEnabled";
            this.mtDataCheckBox1.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        default(VersionPlugIn.SysVerForControlsVisibility),
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // frmCmsContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Name = "frmCmsContacts";
            this.panel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.gbRetries.ResumeLayout(false);
            this.gbRetries.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.gbxCMS2.ResumeLayout(false);
            this.gbxCMS2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbxCMS1.ResumeLayout(false);
            this.gbxCMS1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox gbxCMS1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblCms1Mobile;
        private System.Windows.Forms.Label lblCms1Email;
        private System.Windows.Forms.Label lblCms1Protocol;
        private System.Windows.Forms.GroupBox gbxCMS2;
        private System.Windows.Forms.Label lblCms2Email;
        private System.Windows.Forms.Label lblCms2Mobile;
        private System.Windows.Forms.Label lblCms2Protocol;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Controls.MtDataTextBox mtDataTextBox1;
        private Controls.MtDataTextBox mtDataTextBox5;
        private Controls.MtDataTextBox mtDataTextBox4;
        private Controls.MtDataTextBox mtDataTextBox3;
        private Controls.MtDataTextBox mtDataTextBox2;
        private Controls.MtDataCheckBox mtDataCheckBox12;
        private Controls.MtDataCheckBox mtDataCheckBox3;
        private Controls.MtDataCheckBox mtDataCheckBox7;
        private Controls.MtDataCheckBox mtDataCheckBox6;
        private Controls.MtDataCheckBox mtDataCheckBox5;
        private Controls.MtDataCheckBox mtDataCheckBox4;
        private Controls.MtDataCheckBox mtDataCheckBox11;
        private Controls.MtDataCheckBox mtDataCheckBox10;
        private Controls.MtDataCheckBox mtDataCheckBox9;
        private Controls.MtDataCheckBox mtDataCheckBox8;
        private Controls.MtDataCheckBox mtDataCheckBox2;
        private Controls.MtDataCheckBox mtDataCheckBox1;
        private Controls.MtDataTextBox mtDataTextBox9;
        private Controls.MtDataTextBox mtDataTextBox8;
        private System.Windows.Forms.Label lblCms2Port;
        private System.Windows.Forms.Label lblCms2IP;
        private Controls.MtDataTextBox mtDataTextBox7;
        private Controls.MtDataTextBox mtDataTextBox6;
        private System.Windows.Forms.Label lblCms1Port;
        private System.Windows.Forms.Label lblCms1IP;
        private Controls.MtDataComboBox mtDataCmbCms1Protocol;
        private Controls.MtDataComboBox mtDataCmbCms2Protocol;
        private Controls.MtDataComboBox mtDataCmbCms2PeriodicTest;
        private System.Windows.Forms.Label lblCms2PeriodicTest;
        private Controls.MtDataComboBox mtDataCmbCms1PeriodicTest;
        private System.Windows.Forms.Label lblCms1PeriodicTest;
        private System.Windows.Forms.Label lblCms2Backup;
        private Controls.MtDataComboBox mtDataCmbCms2Backup;
        private System.Windows.Forms.GroupBox gbRetries;
        private Controls.MtDataTextBox tbRetriesCount;
        private Controls.MtDataTextBox tbRetriesDelay;
        private System.Windows.Forms.Label lblRetriesDelay;
        private System.Windows.Forms.Label lblRetriesCount;
        private System.Windows.Forms.Panel panel2;
        private Controls.MtDataCheckBox cbCms1KeepSessionOpen;
        private Controls.MtDataCheckBox cbCms2KeepSessionOpen;
        private Controls.MtDataComboBox cmbCms2KeepSessionOpen;
        private Controls.MtDataComboBox cmbCms1KeepSessionOpen;
    }
}
