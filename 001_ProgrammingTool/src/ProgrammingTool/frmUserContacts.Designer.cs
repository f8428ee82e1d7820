namespace ProgrammingTool
{
    partial class frmUserContacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserContacts));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox6 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox3 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox5 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox2 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtcbSmsEventReport1 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox1 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox4 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox3 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox2 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox12 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox7 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCheckBox11 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox10 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox6 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCheckBox9 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox5 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtcbSmsEventReport2 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mtDataCheckBox7 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox18 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox10 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCheckBox17 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox9 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox8 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCheckBox16 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mtDataCheckBox15 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mtDataCheckBox13 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtcbSmsEventReport3 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox24 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataTextBox13 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataTextBox12 = new ProgrammingTool.Controls.MtDataTextBox();
            this.mtDataCheckBox23 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mtDataTextBox11 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mtDataCheckBox22 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mtDataCheckBox20 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox21 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtcbSmsEventReport4 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pLine1 = new ProgrammingTool.Controls.MtPanel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mtDataCheckBox25 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox28 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox27 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.mtDataCheckBox26 = new ProgrammingTool.Controls.MtDataCheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mtDataTextBox1 = new ProgrammingTool.Controls.MtDataTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pUser5 = new ProgrammingTool.Controls.MtPanel();
            this.pbUser5 = new System.Windows.Forms.PictureBox();
            this.gbUser5 = new System.Windows.Forms.GroupBox();
            this.cbUser5EmailVideoEvents = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser5Email = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbUser5Mobile = new ProgrammingTool.Controls.MtDataTextBox();
            this.cbUser5EmailEventReport = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblUser5Email = new System.Windows.Forms.Label();
            this.tbUser5Name = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblUser5Mobile = new System.Windows.Forms.Label();
            this.cbUser5MmsVideoEvents = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblUser5Name = new System.Windows.Forms.Label();
            this.cbUser5SmsRemCmd = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser5MmsRemLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser5SmsEventReport = new ProgrammingTool.Controls.MtDataCheckBox();
            this.pUser6 = new ProgrammingTool.Controls.MtPanel();
            this.gbUser6 = new System.Windows.Forms.GroupBox();
            this.cbUser6EmailVideoEvents = new ProgrammingTool.Controls.MtDataCheckBox();
            this.tbUser6Email = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbUser6Mobile = new ProgrammingTool.Controls.MtDataTextBox();
            this.cbUser6EmailEventReport = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblUser6Email = new System.Windows.Forms.Label();
            this.tbUser6Name = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblUser6Mobile = new System.Windows.Forms.Label();
            this.cbUser6MmsVideoEvents = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblUser6Name = new System.Windows.Forms.Label();
            this.cbUser6SmsRemCmd = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser6MmsRemLookIn = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbUser6SmsEventReport = new ProgrammingTool.Controls.MtDataCheckBox();
            this.pbUser6 = new System.Windows.Forms.PictureBox();
            this.panel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel22.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pUser5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser5)).BeginInit();
            this.gbUser5.SuspendLayout();
            this.pUser6.SuspendLayout();
            this.gbUser6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser6)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(878, 1);
            this.panel2.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(878, 95);
            this.panel3.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mtDataCheckBox6);
            this.groupBox8.Controls.Add(this.mtDataCheckBox3);
            this.groupBox8.Controls.Add(this.mtDataCheckBox5);
            this.groupBox8.Controls.Add(this.mtDataCheckBox2);
            this.groupBox8.Controls.Add(this.mtcbSmsEventReport1);
            this.groupBox8.Controls.Add(this.mtDataCheckBox1);
            this.groupBox8.Controls.Add(this.mtDataTextBox4);
            this.groupBox8.Controls.Add(this.mtDataTextBox3);
            this.groupBox8.Controls.Add(this.mtDataTextBox2);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Location = new System.Drawing.Point(82, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(709, 89);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Contact 1";
            // 
            // mtDataCheckBox6
            // 
            this.mtDataCheckBox6.AutoSize = true;
            this.mtDataCheckBox6.Location = new System.Drawing.Point(484, 43);
            this.mtDataCheckBox6.Name = "mtDataCheckBox6";
            this.mtDataCheckBox6.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox6.TabIndex = 5;
            this.mtDataCheckBox6.Tag = "Video";
            this.mtDataCheckBox6.Text = "Email Video Events";
            this.mtDataCheckBox6.UseVisualStyleBackColor = true;
            this.mtDataCheckBox6.ValueName = "Contact1EmailVideoEventsEnabled";
            this.mtDataCheckBox6.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox3
            // 
            this.mtDataCheckBox3.AutoSize = true;
            this.mtDataCheckBox3.Location = new System.Drawing.Point(484, 66);
            this.mtDataCheckBox3.Name = "mtDataCheckBox3";
            this.mtDataCheckBox3.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox3.TabIndex = 8;
            this.mtDataCheckBox3.Text = "Email Event Report";
            this.mtDataCheckBox3.UseVisualStyleBackColor = true;
            this.mtDataCheckBox3.ValueName = "Contact1EmailEventReportEnabled";
            this.mtDataCheckBox3.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox5
            // 
            this.mtDataCheckBox5.AutoSize = true;
            this.mtDataCheckBox5.Location = new System.Drawing.Point(246, 66);
            this.mtDataCheckBox5.Name = "mtDataCheckBox5";
            this.mtDataCheckBox5.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox5.TabIndex = 7;
            this.mtDataCheckBox5.Tag = "Video";
            this.mtDataCheckBox5.Text = "MMS Video Events";
            this.mtDataCheckBox5.UseVisualStyleBackColor = true;
            this.mtDataCheckBox5.ValueName = "Contact1MmsVideoEventsEnabled";
            this.mtDataCheckBox5.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox2
            // 
            this.mtDataCheckBox2.AutoSize = true;
            this.mtDataCheckBox2.Location = new System.Drawing.Point(246, 43);
            this.mtDataCheckBox2.Name = "mtDataCheckBox2";
            this.mtDataCheckBox2.Size = new System.Drawing.Size(130, 17);
            this.mtDataCheckBox2.TabIndex = 4;
            this.mtDataCheckBox2.Tag = "Video";
            this.mtDataCheckBox2.Text = "MMS Remote Look-In";
            this.mtDataCheckBox2.UseVisualStyleBackColor = true;
            this.mtDataCheckBox2.ValueName = "Contact1MmsRemoteLookInEnabled";
            this.mtDataCheckBox2.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtcbSmsEventReport1
            // 
            this.mtcbSmsEventReport1.AutoSize = true;
            this.mtcbSmsEventReport1.Location = new System.Drawing.Point(9, 66);
            this.mtcbSmsEventReport1.Name = "mtcbSmsEventReport1";
            this.mtcbSmsEventReport1.Size = new System.Drawing.Size(115, 17);
            this.mtcbSmsEventReport1.TabIndex = 6;
            this.mtcbSmsEventReport1.Text = "SMS Event Report";
            this.mtcbSmsEventReport1.UseVisualStyleBackColor = true;
            this.mtcbSmsEventReport1.ValueName = "Contact1SmsEventReportEnabled";
            this.mtcbSmsEventReport1.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox1
            // 
            this.mtDataCheckBox1.AutoSize = true;
            this.mtDataCheckBox1.Location = new System.Drawing.Point(9, 43);
            this.mtDataCheckBox1.Name = "mtDataCheckBox1";
            this.mtDataCheckBox1.Size = new System.Drawing.Size(144, 17);
            this.mtDataCheckBox1.TabIndex = 3;
            this.mtDataCheckBox1.Text = "SMS Remote Commands";
            this.mtDataCheckBox1.UseVisualStyleBackColor = true;
            this.mtDataCheckBox1.ValueName = "Contact1SmsRemoteCmdsEnabled";
            this.mtDataCheckBox1.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox4
            // 
            this.mtDataTextBox4.CanBeLocked = false;
            this.mtDataTextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox4.DataReadOnly = false;
            this.mtDataTextBox4.HasOwnValidator = false;
            this.mtDataTextBox4.Location = new System.Drawing.Point(558, 17);
            this.mtDataTextBox4.MaxLength = 50;
            this.mtDataTextBox4.MinimumLength = ((uint)(0u));
            this.mtDataTextBox4.Name = "mtDataTextBox4";
            this.mtDataTextBox4.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox4.TabIndex = 2;
            this.mtDataTextBox4.ValueCheck = false;
            this.mtDataTextBox4.valueDescription = ValueDescription.None;
            this.mtDataTextBox4.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox4.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox4.ValueName = "Contact1Email";
            this.mtDataTextBox4.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // mtDataTextBox3
            // 
            this.mtDataTextBox3.CanBeLocked = false;
            this.mtDataTextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox3.DataReadOnly = false;
            this.mtDataTextBox3.HasOwnValidator = false;
            this.mtDataTextBox3.Location = new System.Drawing.Point(310, 17);
            this.mtDataTextBox3.MaxLength = 20;
            this.mtDataTextBox3.MinimumLength = ((uint)(0u));
            this.mtDataTextBox3.Name = "mtDataTextBox3";
            this.mtDataTextBox3.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox3.TabIndex = 1;
            this.mtDataTextBox3.ValueCheck = false;
            this.mtDataTextBox3.valueDescription = ValueDescription.None;
            this.mtDataTextBox3.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox3.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox3.ValueName = "Contact1Mobile";
            this.mtDataTextBox3.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // mtDataTextBox2
            // 
            this.mtDataTextBox2.CanBeLocked = false;
            this.mtDataTextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox2.DataReadOnly = false;
            this.mtDataTextBox2.HasOwnValidator = false;
            this.mtDataTextBox2.Location = new System.Drawing.Point(73, 17);
            this.mtDataTextBox2.MaxLength = 20;
            this.mtDataTextBox2.MinimumLength = ((uint)(0u));
            this.mtDataTextBox2.Name = "mtDataTextBox2";
            this.mtDataTextBox2.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox2.TabIndex = 0;
            this.mtDataTextBox2.ValueCheck = false;
            this.mtDataTextBox2.valueDescription = ValueDescription.None;
            this.mtDataTextBox2.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox2.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox2.ValueName = "Contact1Name";
            this.mtDataTextBox2.valueType = ProgrammingTool.Controls.ValueType.Text;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(481, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Email";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Mobile";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Name";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 148);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(878, 1);
            this.panel4.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 149);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(878, 95);
            this.panel5.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mtDataCheckBox12);
            this.groupBox1.Controls.Add(this.mtDataTextBox7);
            this.groupBox1.Controls.Add(this.mtDataCheckBox11);
            this.groupBox1.Controls.Add(this.mtDataCheckBox10);
            this.groupBox1.Controls.Add(this.mtDataTextBox6);
            this.groupBox1.Controls.Add(this.mtDataCheckBox9);
            this.groupBox1.Controls.Add(this.mtDataTextBox5);
            this.groupBox1.Controls.Add(this.mtcbSmsEventReport2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.mtDataCheckBox7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(82, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 89);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contact 2";
            // 
            // mtDataCheckBox12
            // 
            this.mtDataCheckBox12.AutoSize = true;
            this.mtDataCheckBox12.Location = new System.Drawing.Point(484, 43);
            this.mtDataCheckBox12.Name = "mtDataCheckBox12";
            this.mtDataCheckBox12.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox12.TabIndex = 5;
            this.mtDataCheckBox12.Tag = "Video";
            this.mtDataCheckBox12.Text = "Email Video Events";
            this.mtDataCheckBox12.UseVisualStyleBackColor = true;
            this.mtDataCheckBox12.ValueName = "Contact2EmailVideoEventsEnabled";
            this.mtDataCheckBox12.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox7
            // 
            this.mtDataTextBox7.CanBeLocked = false;
            this.mtDataTextBox7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox7.DataReadOnly = false;
            this.mtDataTextBox7.HasOwnValidator = false;
            this.mtDataTextBox7.Location = new System.Drawing.Point(558, 17);
            this.mtDataTextBox7.MaxLength = 50;
            this.mtDataTextBox7.MinimumLength = ((uint)(0u));
            this.mtDataTextBox7.Name = "mtDataTextBox7";
            this.mtDataTextBox7.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox7.TabIndex = 2;
            this.mtDataTextBox7.ValueCheck = false;
            this.mtDataTextBox7.valueDescription = ValueDescription.None;
            this.mtDataTextBox7.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox7.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox7.ValueName = "Contact2Email";
            this.mtDataTextBox7.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // mtDataCheckBox11
            // 
            this.mtDataCheckBox11.AutoSize = true;
            this.mtDataCheckBox11.Location = new System.Drawing.Point(484, 66);
            this.mtDataCheckBox11.Name = "mtDataCheckBox11";
            this.mtDataCheckBox11.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox11.TabIndex = 8;
            this.mtDataCheckBox11.Text = "Email Event Report";
            this.mtDataCheckBox11.UseVisualStyleBackColor = true;
            this.mtDataCheckBox11.ValueName = "Contact2EmailEventReportEnabled";
            this.mtDataCheckBox11.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox10
            // 
            this.mtDataCheckBox10.AutoSize = true;
            this.mtDataCheckBox10.Location = new System.Drawing.Point(246, 66);
            this.mtDataCheckBox10.Name = "mtDataCheckBox10";
            this.mtDataCheckBox10.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox10.TabIndex = 7;
            this.mtDataCheckBox10.Tag = "Video";
            this.mtDataCheckBox10.Text = "MMS Video Events";
            this.mtDataCheckBox10.UseVisualStyleBackColor = true;
            this.mtDataCheckBox10.ValueName = "Contact2MmsVideoEventsEnabled";
            this.mtDataCheckBox10.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox6
            // 
            this.mtDataTextBox6.CanBeLocked = false;
            this.mtDataTextBox6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox6.DataReadOnly = false;
            this.mtDataTextBox6.HasOwnValidator = false;
            this.mtDataTextBox6.Location = new System.Drawing.Point(310, 17);
            this.mtDataTextBox6.MaxLength = 20;
            this.mtDataTextBox6.MinimumLength = ((uint)(0u));
            this.mtDataTextBox6.Name = "mtDataTextBox6";
            this.mtDataTextBox6.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox6.TabIndex = 1;
            this.mtDataTextBox6.ValueCheck = false;
            this.mtDataTextBox6.valueDescription = ValueDescription.None;
            this.mtDataTextBox6.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox6.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox6.ValueName = "Contact2Mobile";
            this.mtDataTextBox6.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // mtDataCheckBox9
            // 
            this.mtDataCheckBox9.AutoSize = true;
            this.mtDataCheckBox9.Location = new System.Drawing.Point(246, 43);
            this.mtDataCheckBox9.Name = "mtDataCheckBox9";
            this.mtDataCheckBox9.Size = new System.Drawing.Size(130, 17);
            this.mtDataCheckBox9.TabIndex = 4;
            this.mtDataCheckBox9.Tag = "Video";
            this.mtDataCheckBox9.Text = "MMS Remote Look-In";
            this.mtDataCheckBox9.UseVisualStyleBackColor = true;
            this.mtDataCheckBox9.ValueName = "Contact2MmsRemoteLookInEnabled";
            this.mtDataCheckBox9.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox5
            // 
            this.mtDataTextBox5.CanBeLocked = false;
            this.mtDataTextBox5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox5.DataReadOnly = false;
            this.mtDataTextBox5.HasOwnValidator = false;
            this.mtDataTextBox5.Location = new System.Drawing.Point(73, 17);
            this.mtDataTextBox5.MaxLength = 20;
            this.mtDataTextBox5.MinimumLength = ((uint)(0u));
            this.mtDataTextBox5.Name = "mtDataTextBox5";
            this.mtDataTextBox5.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox5.TabIndex = 0;
            this.mtDataTextBox5.ValueCheck = false;
            this.mtDataTextBox5.valueDescription = ValueDescription.None;
            this.mtDataTextBox5.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox5.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox5.ValueName = "Contact2Name";
            this.mtDataTextBox5.valueType = ProgrammingTool.Controls.ValueType.Text;
            // 
            // mtcbSmsEventReport2
            // 
            this.mtcbSmsEventReport2.AutoSize = true;
            this.mtcbSmsEventReport2.Location = new System.Drawing.Point(9, 66);
            this.mtcbSmsEventReport2.Name = "mtcbSmsEventReport2";
            this.mtcbSmsEventReport2.Size = new System.Drawing.Size(115, 17);
            this.mtcbSmsEventReport2.TabIndex = 6;
            this.mtcbSmsEventReport2.Text = "SMS Event Report";
            this.mtcbSmsEventReport2.UseVisualStyleBackColor = true;
            this.mtcbSmsEventReport2.ValueName = "Contact2SmsEventReportEnabled";
            this.mtcbSmsEventReport2.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(481, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Email";
            // 
            // mtDataCheckBox7
            // 
            this.mtDataCheckBox7.AutoSize = true;
            this.mtDataCheckBox7.Location = new System.Drawing.Point(9, 43);
            this.mtDataCheckBox7.Name = "mtDataCheckBox7";
            this.mtDataCheckBox7.Size = new System.Drawing.Size(144, 17);
            this.mtDataCheckBox7.TabIndex = 3;
            this.mtDataCheckBox7.Text = "SMS Remote Commands";
            this.mtDataCheckBox7.UseVisualStyleBackColor = true;
            this.mtDataCheckBox7.ValueName = "Contact2SmsRemoteCmdsEnabled";
            this.mtDataCheckBox7.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mobile";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Name";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(10, 15);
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
            this.panel6.Location = new System.Drawing.Point(0, 244);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(878, 1);
            this.panel6.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.groupBox2);
            this.panel7.Controls.Add(this.pictureBox2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 245);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(878, 95);
            this.panel7.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mtDataCheckBox18);
            this.groupBox2.Controls.Add(this.mtDataTextBox10);
            this.groupBox2.Controls.Add(this.mtDataCheckBox17);
            this.groupBox2.Controls.Add(this.mtDataTextBox9);
            this.groupBox2.Controls.Add(this.mtDataTextBox8);
            this.groupBox2.Controls.Add(this.mtDataCheckBox16);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.mtDataCheckBox15);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.mtDataCheckBox13);
            this.groupBox2.Controls.Add(this.mtcbSmsEventReport3);
            this.groupBox2.Location = new System.Drawing.Point(82, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(709, 89);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contact 3";
            // 
            // mtDataCheckBox18
            // 
            this.mtDataCheckBox18.AutoSize = true;
            this.mtDataCheckBox18.Location = new System.Drawing.Point(484, 43);
            this.mtDataCheckBox18.Name = "mtDataCheckBox18";
            this.mtDataCheckBox18.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox18.TabIndex = 5;
            this.mtDataCheckBox18.Tag = "Video";
            this.mtDataCheckBox18.Text = "Email Video Events";
            this.mtDataCheckBox18.UseVisualStyleBackColor = true;
            this.mtDataCheckBox18.ValueName = "Contact3EmailVideoEventsEnabled";
            this.mtDataCheckBox18.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox10
            // 
            this.mtDataTextBox10.CanBeLocked = false;
            this.mtDataTextBox10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox10.DataReadOnly = false;
            this.mtDataTextBox10.HasOwnValidator = false;
            this.mtDataTextBox10.Location = new System.Drawing.Point(558, 17);
            this.mtDataTextBox10.MaxLength = 50;
            this.mtDataTextBox10.MinimumLength = ((uint)(0u));
            this.mtDataTextBox10.Name = "mtDataTextBox10";
            this.mtDataTextBox10.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox10.TabIndex = 2;
            this.mtDataTextBox10.ValueCheck = false;
            this.mtDataTextBox10.valueDescription = ValueDescription.None;
            this.mtDataTextBox10.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox10.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox10.ValueName = "Contact3Email";
            this.mtDataTextBox10.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // mtDataCheckBox17
            // 
            this.mtDataCheckBox17.AutoSize = true;
            this.mtDataCheckBox17.Location = new System.Drawing.Point(484, 66);
            this.mtDataCheckBox17.Name = "mtDataCheckBox17";
            this.mtDataCheckBox17.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox17.TabIndex = 8;
            this.mtDataCheckBox17.Text = "Email Event Report";
            this.mtDataCheckBox17.UseVisualStyleBackColor = true;
            this.mtDataCheckBox17.ValueName = "Contact3EmailEventReportEnabled";
            this.mtDataCheckBox17.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox9
            // 
            this.mtDataTextBox9.CanBeLocked = false;
            this.mtDataTextBox9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox9.DataReadOnly = false;
            this.mtDataTextBox9.HasOwnValidator = false;
            this.mtDataTextBox9.Location = new System.Drawing.Point(310, 17);
            this.mtDataTextBox9.MaxLength = 20;
            this.mtDataTextBox9.MinimumLength = ((uint)(0u));
            this.mtDataTextBox9.Name = "mtDataTextBox9";
            this.mtDataTextBox9.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox9.TabIndex = 1;
            this.mtDataTextBox9.ValueCheck = false;
            this.mtDataTextBox9.valueDescription = ValueDescription.None;
            this.mtDataTextBox9.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox9.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox9.ValueName = "Contact3Mobile";
            this.mtDataTextBox9.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // mtDataTextBox8
            // 
            this.mtDataTextBox8.CanBeLocked = false;
            this.mtDataTextBox8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox8.DataReadOnly = false;
            this.mtDataTextBox8.HasOwnValidator = false;
            this.mtDataTextBox8.Location = new System.Drawing.Point(73, 17);
            this.mtDataTextBox8.MaxLength = 20;
            this.mtDataTextBox8.MinimumLength = ((uint)(0u));
            this.mtDataTextBox8.Name = "mtDataTextBox8";
            this.mtDataTextBox8.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox8.TabIndex = 0;
            this.mtDataTextBox8.ValueCheck = false;
            this.mtDataTextBox8.valueDescription = ValueDescription.None;
            this.mtDataTextBox8.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox8.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox8.ValueName = "Contact3Name";
            this.mtDataTextBox8.valueType = ProgrammingTool.Controls.ValueType.Text;
            // 
            // mtDataCheckBox16
            // 
            this.mtDataCheckBox16.AutoSize = true;
            this.mtDataCheckBox16.Location = new System.Drawing.Point(246, 66);
            this.mtDataCheckBox16.Name = "mtDataCheckBox16";
            this.mtDataCheckBox16.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox16.TabIndex = 7;
            this.mtDataCheckBox16.Tag = "Video";
            this.mtDataCheckBox16.Text = "MMS Video Events";
            this.mtDataCheckBox16.UseVisualStyleBackColor = true;
            this.mtDataCheckBox16.ValueName = "Contact3MmsVideoEventsEnabled";
            this.mtDataCheckBox16.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(481, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Email";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mobile";
            // 
            // mtDataCheckBox15
            // 
            this.mtDataCheckBox15.AutoSize = true;
            this.mtDataCheckBox15.Location = new System.Drawing.Point(246, 43);
            this.mtDataCheckBox15.Name = "mtDataCheckBox15";
            this.mtDataCheckBox15.Size = new System.Drawing.Size(130, 17);
            this.mtDataCheckBox15.TabIndex = 4;
            this.mtDataCheckBox15.Tag = "Video";
            this.mtDataCheckBox15.Text = "MMS Remote Look-In";
            this.mtDataCheckBox15.UseVisualStyleBackColor = true;
            this.mtDataCheckBox15.ValueName = "Contact3MmsRemoteLookInEnabled";
            this.mtDataCheckBox15.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Name";
            // 
            // mtDataCheckBox13
            // 
            this.mtDataCheckBox13.AutoSize = true;
            this.mtDataCheckBox13.Location = new System.Drawing.Point(9, 43);
            this.mtDataCheckBox13.Name = "mtDataCheckBox13";
            this.mtDataCheckBox13.Size = new System.Drawing.Size(144, 17);
            this.mtDataCheckBox13.TabIndex = 3;
            this.mtDataCheckBox13.Text = "SMS Remote Commands";
            this.mtDataCheckBox13.UseVisualStyleBackColor = true;
            this.mtDataCheckBox13.ValueName = "Contact3SmsRemoteCmdsEnabled";
            this.mtDataCheckBox13.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtcbSmsEventReport3
            // 
            this.mtcbSmsEventReport3.AutoSize = true;
            this.mtcbSmsEventReport3.Location = new System.Drawing.Point(9, 66);
            this.mtcbSmsEventReport3.Name = "mtcbSmsEventReport3";
            this.mtcbSmsEventReport3.Size = new System.Drawing.Size(115, 17);
            this.mtcbSmsEventReport3.TabIndex = 6;
            this.mtcbSmsEventReport3.Text = "SMS Event Report";
            this.mtcbSmsEventReport3.UseVisualStyleBackColor = true;
            this.mtcbSmsEventReport3.ValueName = "Contact3SmsEventReportEnabled";
            this.mtcbSmsEventReport3.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(10, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 340);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(878, 1);
            this.panel9.TabIndex = 6;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.groupBox3);
            this.panel8.Controls.Add(this.pictureBox4);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 341);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(878, 95);
            this.panel8.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mtDataCheckBox24);
            this.groupBox3.Controls.Add(this.mtDataTextBox13);
            this.groupBox3.Controls.Add(this.mtDataTextBox12);
            this.groupBox3.Controls.Add(this.mtDataCheckBox23);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.mtDataTextBox11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.mtDataCheckBox22);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.mtDataCheckBox20);
            this.groupBox3.Controls.Add(this.mtDataCheckBox21);
            this.groupBox3.Controls.Add(this.mtcbSmsEventReport4);
            this.groupBox3.Location = new System.Drawing.Point(82, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(709, 89);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Contact 4";
            // 
            // mtDataCheckBox24
            // 
            this.mtDataCheckBox24.AutoSize = true;
            this.mtDataCheckBox24.Location = new System.Drawing.Point(484, 43);
            this.mtDataCheckBox24.Name = "mtDataCheckBox24";
            this.mtDataCheckBox24.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox24.TabIndex = 5;
            this.mtDataCheckBox24.Tag = "Video";
            this.mtDataCheckBox24.Text = "Email Video Events";
            this.mtDataCheckBox24.UseVisualStyleBackColor = true;
            this.mtDataCheckBox24.ValueName = "Contact4EmailVideoEventsEnabled";
            this.mtDataCheckBox24.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataTextBox13
            // 
            this.mtDataTextBox13.CanBeLocked = false;
            this.mtDataTextBox13.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox13.DataReadOnly = false;
            this.mtDataTextBox13.HasOwnValidator = false;
            this.mtDataTextBox13.Location = new System.Drawing.Point(558, 17);
            this.mtDataTextBox13.MaxLength = 50;
            this.mtDataTextBox13.MinimumLength = ((uint)(0u));
            this.mtDataTextBox13.Name = "mtDataTextBox13";
            this.mtDataTextBox13.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox13.TabIndex = 2;
            this.mtDataTextBox13.ValueCheck = false;
            this.mtDataTextBox13.valueDescription = ValueDescription.None;
            this.mtDataTextBox13.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox13.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox13.ValueName = "Contact4Email";
            this.mtDataTextBox13.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // mtDataTextBox12
            // 
            this.mtDataTextBox12.CanBeLocked = false;
            this.mtDataTextBox12.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox12.DataReadOnly = false;
            this.mtDataTextBox12.HasOwnValidator = false;
            this.mtDataTextBox12.Location = new System.Drawing.Point(310, 17);
            this.mtDataTextBox12.MaxLength = 20;
            this.mtDataTextBox12.MinimumLength = ((uint)(0u));
            this.mtDataTextBox12.Name = "mtDataTextBox12";
            this.mtDataTextBox12.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox12.TabIndex = 1;
            this.mtDataTextBox12.ValueCheck = false;
            this.mtDataTextBox12.valueDescription = ValueDescription.None;
            this.mtDataTextBox12.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox12.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox12.ValueName = "Contact4Mobile";
            this.mtDataTextBox12.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // mtDataCheckBox23
            // 
            this.mtDataCheckBox23.AutoSize = true;
            this.mtDataCheckBox23.Location = new System.Drawing.Point(484, 66);
            this.mtDataCheckBox23.Name = "mtDataCheckBox23";
            this.mtDataCheckBox23.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox23.TabIndex = 8;
            this.mtDataCheckBox23.Text = "Email Event Report";
            this.mtDataCheckBox23.UseVisualStyleBackColor = true;
            this.mtDataCheckBox23.ValueName = "Contact4EmailEventReportEnabled";
            this.mtDataCheckBox23.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(481, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Email";
            // 
            // mtDataTextBox11
            // 
            this.mtDataTextBox11.CanBeLocked = false;
            this.mtDataTextBox11.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mtDataTextBox11.DataReadOnly = false;
            this.mtDataTextBox11.HasOwnValidator = false;
            this.mtDataTextBox11.Location = new System.Drawing.Point(73, 17);
            this.mtDataTextBox11.MaxLength = 20;
            this.mtDataTextBox11.MinimumLength = ((uint)(0u));
            this.mtDataTextBox11.Name = "mtDataTextBox11";
            this.mtDataTextBox11.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox11.TabIndex = 0;
            this.mtDataTextBox11.ValueCheck = false;
            this.mtDataTextBox11.valueDescription = ValueDescription.None;
            this.mtDataTextBox11.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox11.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox11.ValueName = "Contact4Name";
            this.mtDataTextBox11.valueType = ProgrammingTool.Controls.ValueType.Text;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(243, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Mobile";
            // 
            // mtDataCheckBox22
            // 
            this.mtDataCheckBox22.AutoSize = true;
            this.mtDataCheckBox22.Location = new System.Drawing.Point(246, 66);
            this.mtDataCheckBox22.Name = "mtDataCheckBox22";
            this.mtDataCheckBox22.Size = new System.Drawing.Size(117, 17);
            this.mtDataCheckBox22.TabIndex = 7;
            this.mtDataCheckBox22.Tag = "Video";
            this.mtDataCheckBox22.Text = "MMS Video Events";
            this.mtDataCheckBox22.UseVisualStyleBackColor = true;
            this.mtDataCheckBox22.ValueName = "Contact4MmsVideoEventsEnabled";
            this.mtDataCheckBox22.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Name";
            // 
            // mtDataCheckBox20
            // 
            this.mtDataCheckBox20.AutoSize = true;
            this.mtDataCheckBox20.Location = new System.Drawing.Point(9, 43);
            this.mtDataCheckBox20.Name = "mtDataCheckBox20";
            this.mtDataCheckBox20.Size = new System.Drawing.Size(144, 17);
            this.mtDataCheckBox20.TabIndex = 3;
            this.mtDataCheckBox20.Text = "SMS Remote Commands";
            this.mtDataCheckBox20.UseVisualStyleBackColor = true;
            this.mtDataCheckBox20.ValueName = "Contact4SmsRemoteCmdsEnabled";
            this.mtDataCheckBox20.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox21
            // 
            this.mtDataCheckBox21.AutoSize = true;
            this.mtDataCheckBox21.Location = new System.Drawing.Point(246, 43);
            this.mtDataCheckBox21.Name = "mtDataCheckBox21";
            this.mtDataCheckBox21.Size = new System.Drawing.Size(130, 17);
            this.mtDataCheckBox21.TabIndex = 4;
            this.mtDataCheckBox21.Tag = "Video";
            this.mtDataCheckBox21.Text = "MMS Remote Look-In";
            this.mtDataCheckBox21.UseVisualStyleBackColor = true;
            this.mtDataCheckBox21.ValueName = "Contact4MmsRemoteLookInEnabled";
            this.mtDataCheckBox21.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtcbSmsEventReport4
            // 
            this.mtcbSmsEventReport4.AutoSize = true;
            this.mtcbSmsEventReport4.Location = new System.Drawing.Point(9, 66);
            this.mtcbSmsEventReport4.Name = "mtcbSmsEventReport4";
            this.mtcbSmsEventReport4.Size = new System.Drawing.Size(115, 17);
            this.mtcbSmsEventReport4.TabIndex = 6;
            this.mtcbSmsEventReport4.Text = "SMS Event Report";
            this.mtcbSmsEventReport4.UseVisualStyleBackColor = true;
            this.mtcbSmsEventReport4.ValueName = "Contact4SmsEventReportEnabled";
            this.mtcbSmsEventReport4.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(10, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 64);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(878, 1);
            this.panel1.TabIndex = 5;
            // 
            // pLine1
            // 
            this.pLine1.BackColor = System.Drawing.Color.Black;
            this.pLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLine1.Location = new System.Drawing.Point(0, 532);
            this.pLine1.Name = "pLine1";
            this.pLine1.Size = new System.Drawing.Size(878, 1);
            this.pLine1.TabIndex = 5;
            this.pLine1.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.groupBox5);
            this.panel22.Controls.Add(this.groupBox4);
            this.panel22.Controls.Add(this.pictureBox5);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(878, 52);
            this.panel22.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mtDataCheckBox27);
            this.groupBox5.Controls.Add(this.mtDataCheckBox28);
            this.groupBox5.Controls.Add(this.mtDataCheckBox26);
            this.groupBox5.Controls.Add(this.mtDataCheckBox25);
            this.groupBox5.Location = new System.Drawing.Point(344, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(447, 45);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Event Report";
            // 
            // mtDataCheckBox25
            // 
            this.mtDataCheckBox25.AutoSize = true;
            this.mtDataCheckBox25.Location = new System.Drawing.Point(13, 19);
            this.mtDataCheckBox25.Name = "mtDataCheckBox25";
            this.mtDataCheckBox25.Size = new System.Drawing.Size(94, 17);
            this.mtDataCheckBox25.TabIndex = 0;
            this.mtDataCheckBox25.Text = "[Alarm Events]";
            this.mtDataCheckBox25.UseVisualStyleBackColor = true;
            this.mtDataCheckBox25.ValueName = "SysOptionsContactstAlarmEventsEnabled";
            this.mtDataCheckBox25.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox28
            // 
            this.mtDataCheckBox28.AutoSize = true;
            this.mtDataCheckBox28.Location = new System.Drawing.Point(218, 19);
            this.mtDataCheckBox28.Name = "mtDataCheckBox28";
            this.mtDataCheckBox28.Size = new System.Drawing.Size(103, 17);
            this.mtDataCheckBox28.TabIndex = 2;
            this.mtDataCheckBox28.Text = "[Service Report]";
            this.mtDataCheckBox28.UseVisualStyleBackColor = true;
            this.mtDataCheckBox28.ValueName = "SysOptionsContactstServiceReportsEnabled";
            this.mtDataCheckBox28.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox27
            // 
            this.mtDataCheckBox27.AutoSize = true;
            this.mtDataCheckBox27.Location = new System.Drawing.Point(327, 19);
            this.mtDataCheckBox27.Name = "mtDataCheckBox27";
            this.mtDataCheckBox27.Size = new System.Drawing.Size(105, 17);
            this.mtDataCheckBox27.TabIndex = 3;
            this.mtDataCheckBox27.Text = "[Dis/Arm Report]";
            this.mtDataCheckBox27.UseVisualStyleBackColor = true;
            this.mtDataCheckBox27.ValueName = "SysOptionsContactstArmDisarmReportsEnabled";
            this.mtDataCheckBox27.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // mtDataCheckBox26
            // 
            this.mtDataCheckBox26.AutoSize = true;
            this.mtDataCheckBox26.Location = new System.Drawing.Point(114, 19);
            this.mtDataCheckBox26.Name = "mtDataCheckBox26";
            this.mtDataCheckBox26.Size = new System.Drawing.Size(97, 17);
            this.mtDataCheckBox26.TabIndex = 1;
            this.mtDataCheckBox26.Text = "[Power Report]";
            this.mtDataCheckBox26.UseVisualStyleBackColor = true;
            this.mtDataCheckBox26.ValueName = "SysOptionsContactstPowerReportsEnabled";
            this.mtDataCheckBox26.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mtDataTextBox1);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Location = new System.Drawing.Point(82, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(256, 45);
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
            this.mtDataTextBox1.Location = new System.Drawing.Point(129, 16);
            this.mtDataTextBox1.MaxLength = 20;
            this.mtDataTextBox1.MinimumLength = ((uint)(0u));
            this.mtDataTextBox1.Name = "mtDataTextBox1";
            this.mtDataTextBox1.Size = new System.Drawing.Size(115, 20);
            this.mtDataTextBox1.TabIndex = 0;
            this.mtDataTextBox1.ValueCheck = false;
            this.mtDataTextBox1.valueDescription = ValueDescription.None;
            this.mtDataTextBox1.ValueMaximum = ((ushort)(65535));
            this.mtDataTextBox1.ValueMinimum = ((ushort)(0));
            this.mtDataTextBox1.ValueName = "SystemName";
            this.mtDataTextBox1.valueType = ProgrammingTool.Controls.ValueType.TextNativeAndLatin;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "System Name";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(10, -5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(64, 64);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            // 
            // pUser5
            // 
            this.pUser5.Controls.Add(this.pbUser5);
            this.pUser5.Controls.Add(this.gbUser5);
            this.pUser5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pUser5.Location = new System.Drawing.Point(0, 437);
            this.pUser5.Name = "pUser5";
            this.pUser5.Size = new System.Drawing.Size(878, 95);
            this.pUser5.TabIndex = 9;
            this.pUser5.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pbUser5
            // 
            this.pbUser5.Image = ((System.Drawing.Image)(resources.GetObject("pbUser5.Image")));
            this.pbUser5.Location = new System.Drawing.Point(10, 15);
            this.pbUser5.Name = "pbUser5";
            this.pbUser5.Size = new System.Drawing.Size(64, 64);
            this.pbUser5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbUser5.TabIndex = 5;
            this.pbUser5.TabStop = false;
            // 
            // gbUser5
            // 
            this.gbUser5.Controls.Add(this.cbUser5EmailVideoEvents);
            this.gbUser5.Controls.Add(this.tbUser5Email);
            this.gbUser5.Controls.Add(this.tbUser5Mobile);
            this.gbUser5.Controls.Add(this.cbUser5EmailEventReport);
            this.gbUser5.Controls.Add(this.lblUser5Email);
            this.gbUser5.Controls.Add(this.tbUser5Name);
            this.gbUser5.Controls.Add(this.lblUser5Mobile);
            this.gbUser5.Controls.Add(this.cbUser5MmsVideoEvents);
            this.gbUser5.Controls.Add(this.lblUser5Name);
            this.gbUser5.Controls.Add(this.cbUser5SmsRemCmd);
            this.gbUser5.Controls.Add(this.cbUser5MmsRemLookIn);
            this.gbUser5.Controls.Add(this.cbUser5SmsEventReport);
            this.gbUser5.Location = new System.Drawing.Point(82, 2);
            this.gbUser5.Name = "gbUser5";
            this.gbUser5.Size = new System.Drawing.Size(709, 89);
            this.gbUser5.TabIndex = 0;
            this.gbUser5.TabStop = false;
            this.gbUser5.Text = "Contact 5";
            // 
            // cbUser5EmailVideoEvents
            // 
            this.cbUser5EmailVideoEvents.AutoSize = true;
            this.cbUser5EmailVideoEvents.Location = new System.Drawing.Point(484, 43);
            this.cbUser5EmailVideoEvents.Name = "cbUser5EmailVideoEvents";
            this.cbUser5EmailVideoEvents.Size = new System.Drawing.Size(117, 17);
            this.cbUser5EmailVideoEvents.TabIndex = 5;
            this.cbUser5EmailVideoEvents.Tag = "Video";
            this.cbUser5EmailVideoEvents.Text = "Email Video Events";
            this.cbUser5EmailVideoEvents.UseVisualStyleBackColor = true;
            this.cbUser5EmailVideoEvents.ValueName = "Contact5EmailVideoEventsEnabled";
            this.cbUser5EmailVideoEvents.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser5Email
            // 
            this.tbUser5Email.CanBeLocked = false;
            this.tbUser5Email.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser5Email.DataReadOnly = false;
            this.tbUser5Email.HasOwnValidator = false;
            this.tbUser5Email.Location = new System.Drawing.Point(558, 17);
            this.tbUser5Email.MaxLength = 50;
            this.tbUser5Email.MinimumLength = ((uint)(0u));
            this.tbUser5Email.Name = "tbUser5Email";
            this.tbUser5Email.Size = new System.Drawing.Size(115, 20);
            this.tbUser5Email.TabIndex = 2;
            this.tbUser5Email.ValueCheck = false;
            this.tbUser5Email.valueDescription = ValueDescription.None;
            this.tbUser5Email.ValueMaximum = ((ushort)(65535));
            this.tbUser5Email.ValueMinimum = ((ushort)(0));
            this.tbUser5Email.ValueName = "Contact5Email";
            this.tbUser5Email.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // tbUser5Mobile
            // 
            this.tbUser5Mobile.CanBeLocked = false;
            this.tbUser5Mobile.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser5Mobile.DataReadOnly = false;
            this.tbUser5Mobile.HasOwnValidator = false;
            this.tbUser5Mobile.Location = new System.Drawing.Point(310, 17);
            this.tbUser5Mobile.MaxLength = 20;
            this.tbUser5Mobile.MinimumLength = ((uint)(0u));
            this.tbUser5Mobile.Name = "tbUser5Mobile";
            this.tbUser5Mobile.Size = new System.Drawing.Size(115, 20);
            this.tbUser5Mobile.TabIndex = 1;
            this.tbUser5Mobile.ValueCheck = false;
            this.tbUser5Mobile.valueDescription = ValueDescription.None;
            this.tbUser5Mobile.ValueMaximum = ((ushort)(65535));
            this.tbUser5Mobile.ValueMinimum = ((ushort)(0));
            this.tbUser5Mobile.ValueName = "Contact5Mobile";
            this.tbUser5Mobile.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // cbUser5EmailEventReport
            // 
            this.cbUser5EmailEventReport.AutoSize = true;
            this.cbUser5EmailEventReport.Location = new System.Drawing.Point(484, 66);
            this.cbUser5EmailEventReport.Name = "cbUser5EmailEventReport";
            this.cbUser5EmailEventReport.Size = new System.Drawing.Size(117, 17);
            this.cbUser5EmailEventReport.TabIndex = 8;
            this.cbUser5EmailEventReport.Text = "Email Event Report";
            this.cbUser5EmailEventReport.UseVisualStyleBackColor = true;
            this.cbUser5EmailEventReport.ValueName = "Contact5EmailEventReportEnabled";
            this.cbUser5EmailEventReport.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblUser5Email
            // 
            this.lblUser5Email.AutoSize = true;
            this.lblUser5Email.Location = new System.Drawing.Point(481, 20);
            this.lblUser5Email.Name = "lblUser5Email";
            this.lblUser5Email.Size = new System.Drawing.Size(32, 13);
            this.lblUser5Email.TabIndex = 4;
            this.lblUser5Email.Text = "Email";
            // 
            // tbUser5Name
            // 
            this.tbUser5Name.CanBeLocked = false;
            this.tbUser5Name.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser5Name.DataReadOnly = false;
            this.tbUser5Name.HasOwnValidator = false;
            this.tbUser5Name.Location = new System.Drawing.Point(73, 17);
            this.tbUser5Name.MaxLength = 20;
            this.tbUser5Name.MinimumLength = ((uint)(0u));
            this.tbUser5Name.Name = "tbUser5Name";
            this.tbUser5Name.Size = new System.Drawing.Size(115, 20);
            this.tbUser5Name.TabIndex = 0;
            this.tbUser5Name.ValueCheck = false;
            this.tbUser5Name.valueDescription = ValueDescription.None;
            this.tbUser5Name.ValueMaximum = ((ushort)(65535));
            this.tbUser5Name.ValueMinimum = ((ushort)(0));
            this.tbUser5Name.ValueName = "Contact5Name";
            this.tbUser5Name.valueType = ProgrammingTool.Controls.ValueType.Text;
            // 
            // lblUser5Mobile
            // 
            this.lblUser5Mobile.AutoSize = true;
            this.lblUser5Mobile.Location = new System.Drawing.Point(243, 20);
            this.lblUser5Mobile.Name = "lblUser5Mobile";
            this.lblUser5Mobile.Size = new System.Drawing.Size(38, 13);
            this.lblUser5Mobile.TabIndex = 2;
            this.lblUser5Mobile.Text = "Mobile";
            // 
            // cbUser5MmsVideoEvents
            // 
            this.cbUser5MmsVideoEvents.AutoSize = true;
            this.cbUser5MmsVideoEvents.Location = new System.Drawing.Point(246, 66);
            this.cbUser5MmsVideoEvents.Name = "cbUser5MmsVideoEvents";
            this.cbUser5MmsVideoEvents.Size = new System.Drawing.Size(117, 17);
            this.cbUser5MmsVideoEvents.TabIndex = 7;
            this.cbUser5MmsVideoEvents.Tag = "Video";
            this.cbUser5MmsVideoEvents.Text = "MMS Video Events";
            this.cbUser5MmsVideoEvents.UseVisualStyleBackColor = true;
            this.cbUser5MmsVideoEvents.ValueName = "Contact5MmsVideoEventsEnabled";
            this.cbUser5MmsVideoEvents.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblUser5Name
            // 
            this.lblUser5Name.AutoSize = true;
            this.lblUser5Name.Location = new System.Drawing.Point(6, 20);
            this.lblUser5Name.Name = "lblUser5Name";
            this.lblUser5Name.Size = new System.Drawing.Size(35, 13);
            this.lblUser5Name.TabIndex = 0;
            this.lblUser5Name.Text = "Name";
            // 
            // cbUser5SmsRemCmd
            // 
            this.cbUser5SmsRemCmd.AutoSize = true;
            this.cbUser5SmsRemCmd.Location = new System.Drawing.Point(9, 43);
            this.cbUser5SmsRemCmd.Name = "cbUser5SmsRemCmd";
            this.cbUser5SmsRemCmd.Size = new System.Drawing.Size(144, 17);
            this.cbUser5SmsRemCmd.TabIndex = 3;
            this.cbUser5SmsRemCmd.Text = "SMS Remote Commands";
            this.cbUser5SmsRemCmd.UseVisualStyleBackColor = true;
            this.cbUser5SmsRemCmd.ValueName = "Contact5SmsRemoteCmdsEnabled";
            this.cbUser5SmsRemCmd.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser5MmsRemLookIn
            // 
            this.cbUser5MmsRemLookIn.AutoSize = true;
            this.cbUser5MmsRemLookIn.Location = new System.Drawing.Point(246, 43);
            this.cbUser5MmsRemLookIn.Name = "cbUser5MmsRemLookIn";
            this.cbUser5MmsRemLookIn.Size = new System.Drawing.Size(130, 17);
            this.cbUser5MmsRemLookIn.TabIndex = 4;
            this.cbUser5MmsRemLookIn.Tag = "Video";
            this.cbUser5MmsRemLookIn.Text = "MMS Remote Look-In";
            this.cbUser5MmsRemLookIn.UseVisualStyleBackColor = true;
            this.cbUser5MmsRemLookIn.ValueName = "Contact5MmsRemoteLookInEnabled";
            this.cbUser5MmsRemLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser5SmsEventReport
            // 
            this.cbUser5SmsEventReport.AutoSize = true;
            this.cbUser5SmsEventReport.Location = new System.Drawing.Point(9, 66);
            this.cbUser5SmsEventReport.Name = "cbUser5SmsEventReport";
            this.cbUser5SmsEventReport.Size = new System.Drawing.Size(115, 17);
            this.cbUser5SmsEventReport.TabIndex = 6;
            this.cbUser5SmsEventReport.Text = "SMS Event Report";
            this.cbUser5SmsEventReport.UseVisualStyleBackColor = true;
            this.cbUser5SmsEventReport.ValueName = "Contact5SmsEventReportEnabled";
            this.cbUser5SmsEventReport.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pUser6
            // 
            this.pUser6.Controls.Add(this.gbUser6);
            this.pUser6.Controls.Add(this.pbUser6);
            this.pUser6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pUser6.Location = new System.Drawing.Point(0, 533);
            this.pUser6.Name = "pUser6";
            this.pUser6.Size = new System.Drawing.Size(878, 95);
            this.pUser6.TabIndex = 10;
            this.pUser6.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // gbUser6
            // 
            this.gbUser6.Controls.Add(this.cbUser6EmailVideoEvents);
            this.gbUser6.Controls.Add(this.tbUser6Email);
            this.gbUser6.Controls.Add(this.tbUser6Mobile);
            this.gbUser6.Controls.Add(this.cbUser6EmailEventReport);
            this.gbUser6.Controls.Add(this.lblUser6Email);
            this.gbUser6.Controls.Add(this.tbUser6Name);
            this.gbUser6.Controls.Add(this.lblUser6Mobile);
            this.gbUser6.Controls.Add(this.cbUser6MmsVideoEvents);
            this.gbUser6.Controls.Add(this.lblUser6Name);
            this.gbUser6.Controls.Add(this.cbUser6SmsRemCmd);
            this.gbUser6.Controls.Add(this.cbUser6MmsRemLookIn);
            this.gbUser6.Controls.Add(this.cbUser6SmsEventReport);
            this.gbUser6.Location = new System.Drawing.Point(82, 2);
            this.gbUser6.Name = "gbUser6";
            this.gbUser6.Size = new System.Drawing.Size(709, 89);
            this.gbUser6.TabIndex = 0;
            this.gbUser6.TabStop = false;
            this.gbUser6.Text = "Contact 6";
            // 
            // cbUser6EmailVideoEvents
            // 
            this.cbUser6EmailVideoEvents.AutoSize = true;
            this.cbUser6EmailVideoEvents.Location = new System.Drawing.Point(484, 43);
            this.cbUser6EmailVideoEvents.Name = "cbUser6EmailVideoEvents";
            this.cbUser6EmailVideoEvents.Size = new System.Drawing.Size(117, 17);
            this.cbUser6EmailVideoEvents.TabIndex = 5;
            this.cbUser6EmailVideoEvents.Tag = "Video";
            this.cbUser6EmailVideoEvents.Text = "Email Video Events";
            this.cbUser6EmailVideoEvents.UseVisualStyleBackColor = true;
            this.cbUser6EmailVideoEvents.ValueName = "Contact6EmailVideoEventsEnabled";
            this.cbUser6EmailVideoEvents.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // tbUser6Email
            // 
            this.tbUser6Email.CanBeLocked = false;
            this.tbUser6Email.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser6Email.DataReadOnly = false;
            this.tbUser6Email.HasOwnValidator = false;
            this.tbUser6Email.Location = new System.Drawing.Point(558, 17);
            this.tbUser6Email.MaxLength = 50;
            this.tbUser6Email.MinimumLength = ((uint)(0u));
            this.tbUser6Email.Name = "tbUser6Email";
            this.tbUser6Email.Size = new System.Drawing.Size(115, 20);
            this.tbUser6Email.TabIndex = 2;
            this.tbUser6Email.ValueCheck = false;
            this.tbUser6Email.valueDescription = ValueDescription.None;
            this.tbUser6Email.ValueMaximum = ((ushort)(65535));
            this.tbUser6Email.ValueMinimum = ((ushort)(0));
            this.tbUser6Email.ValueName = "Contact6Email";
            this.tbUser6Email.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // tbUser6Mobile
            // 
            this.tbUser6Mobile.CanBeLocked = false;
            this.tbUser6Mobile.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser6Mobile.DataReadOnly = false;
            this.tbUser6Mobile.HasOwnValidator = false;
            this.tbUser6Mobile.Location = new System.Drawing.Point(310, 17);
            this.tbUser6Mobile.MaxLength = 20;
            this.tbUser6Mobile.MinimumLength = ((uint)(0u));
            this.tbUser6Mobile.Name = "tbUser6Mobile";
            this.tbUser6Mobile.Size = new System.Drawing.Size(115, 20);
            this.tbUser6Mobile.TabIndex = 1;
            this.tbUser6Mobile.ValueCheck = false;
            this.tbUser6Mobile.valueDescription = ValueDescription.None;
            this.tbUser6Mobile.ValueMaximum = ((ushort)(65535));
            this.tbUser6Mobile.ValueMinimum = ((ushort)(0));
            this.tbUser6Mobile.ValueName = "Contact6Mobile";
            this.tbUser6Mobile.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // cbUser6EmailEventReport
            // 
            this.cbUser6EmailEventReport.AutoSize = true;
            this.cbUser6EmailEventReport.Location = new System.Drawing.Point(484, 66);
            this.cbUser6EmailEventReport.Name = "cbUser6EmailEventReport";
            this.cbUser6EmailEventReport.Size = new System.Drawing.Size(117, 17);
            this.cbUser6EmailEventReport.TabIndex = 8;
            this.cbUser6EmailEventReport.Text = "Email Event Report";
            this.cbUser6EmailEventReport.UseVisualStyleBackColor = true;
            this.cbUser6EmailEventReport.ValueName = "Contact6EmailEventReportEnabled";
            this.cbUser6EmailEventReport.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblUser6Email
            // 
            this.lblUser6Email.AutoSize = true;
            this.lblUser6Email.Location = new System.Drawing.Point(481, 20);
            this.lblUser6Email.Name = "lblUser6Email";
            this.lblUser6Email.Size = new System.Drawing.Size(32, 13);
            this.lblUser6Email.TabIndex = 4;
            this.lblUser6Email.Text = "Email";
            // 
            // tbUser6Name
            // 
            this.tbUser6Name.CanBeLocked = false;
            this.tbUser6Name.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbUser6Name.DataReadOnly = false;
            this.tbUser6Name.HasOwnValidator = false;
            this.tbUser6Name.Location = new System.Drawing.Point(73, 17);
            this.tbUser6Name.MaxLength = 20;
            this.tbUser6Name.MinimumLength = ((uint)(0u));
            this.tbUser6Name.Name = "tbUser6Name";
            this.tbUser6Name.Size = new System.Drawing.Size(115, 20);
            this.tbUser6Name.TabIndex = 0;
            this.tbUser6Name.ValueCheck = false;
            this.tbUser6Name.valueDescription = ValueDescription.None;
            this.tbUser6Name.ValueMaximum = ((ushort)(65535));
            this.tbUser6Name.ValueMinimum = ((ushort)(0));
            this.tbUser6Name.ValueName = "Contact6Name";
            this.tbUser6Name.valueType = ProgrammingTool.Controls.ValueType.Text;
            // 
            // lblUser6Mobile
            // 
            this.lblUser6Mobile.AutoSize = true;
            this.lblUser6Mobile.Location = new System.Drawing.Point(243, 20);
            this.lblUser6Mobile.Name = "lblUser6Mobile";
            this.lblUser6Mobile.Size = new System.Drawing.Size(38, 13);
            this.lblUser6Mobile.TabIndex = 2;
            this.lblUser6Mobile.Text = "Mobile";
            // 
            // cbUser6MmsVideoEvents
            // 
            this.cbUser6MmsVideoEvents.AutoSize = true;
            this.cbUser6MmsVideoEvents.Location = new System.Drawing.Point(246, 66);
            this.cbUser6MmsVideoEvents.Name = "cbUser6MmsVideoEvents";
            this.cbUser6MmsVideoEvents.Size = new System.Drawing.Size(117, 17);
            this.cbUser6MmsVideoEvents.TabIndex = 7;
            this.cbUser6MmsVideoEvents.Tag = "Video";
            this.cbUser6MmsVideoEvents.Text = "MMS Video Events";
            this.cbUser6MmsVideoEvents.UseVisualStyleBackColor = true;
            this.cbUser6MmsVideoEvents.ValueName = "Contact6MmsVideoEventsEnabled";
            this.cbUser6MmsVideoEvents.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblUser6Name
            // 
            this.lblUser6Name.AutoSize = true;
            this.lblUser6Name.Location = new System.Drawing.Point(6, 20);
            this.lblUser6Name.Name = "lblUser6Name";
            this.lblUser6Name.Size = new System.Drawing.Size(35, 13);
            this.lblUser6Name.TabIndex = 0;
            this.lblUser6Name.Text = "Name";
            // 
            // cbUser6SmsRemCmd
            // 
            this.cbUser6SmsRemCmd.AutoSize = true;
            this.cbUser6SmsRemCmd.Location = new System.Drawing.Point(9, 43);
            this.cbUser6SmsRemCmd.Name = "cbUser6SmsRemCmd";
            this.cbUser6SmsRemCmd.Size = new System.Drawing.Size(144, 17);
            this.cbUser6SmsRemCmd.TabIndex = 3;
            this.cbUser6SmsRemCmd.Text = "SMS Remote Commands";
            this.cbUser6SmsRemCmd.UseVisualStyleBackColor = true;
            this.cbUser6SmsRemCmd.ValueName = "Contact6SmsRemoteCmdsEnabled";
            this.cbUser6SmsRemCmd.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser6MmsRemLookIn
            // 
            this.cbUser6MmsRemLookIn.AutoSize = true;
            this.cbUser6MmsRemLookIn.Location = new System.Drawing.Point(246, 43);
            this.cbUser6MmsRemLookIn.Name = "cbUser6MmsRemLookIn";
            this.cbUser6MmsRemLookIn.Size = new System.Drawing.Size(130, 17);
            this.cbUser6MmsRemLookIn.TabIndex = 4;
            this.cbUser6MmsRemLookIn.Tag = "Video";
            this.cbUser6MmsRemLookIn.Text = "MMS Remote Look-In";
            this.cbUser6MmsRemLookIn.UseVisualStyleBackColor = true;
            this.cbUser6MmsRemLookIn.ValueName = "Contact6MmsRemoteLookInEnabled";
            this.cbUser6MmsRemLookIn.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cbUser6SmsEventReport
            // 
            this.cbUser6SmsEventReport.AutoSize = true;
            this.cbUser6SmsEventReport.Location = new System.Drawing.Point(9, 66);
            this.cbUser6SmsEventReport.Name = "cbUser6SmsEventReport";
            this.cbUser6SmsEventReport.Size = new System.Drawing.Size(115, 17);
            this.cbUser6SmsEventReport.TabIndex = 6;
            this.cbUser6SmsEventReport.Text = "SMS Event Report";
            this.cbUser6SmsEventReport.UseVisualStyleBackColor = true;
            this.cbUser6SmsEventReport.ValueName = "Contact6SmsEventReportEnabled";
            this.cbUser6SmsEventReport.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800,
        VersionPlugIn.SysVerForControlsVisibility.v020842,
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pbUser6
            // 
            this.pbUser6.Image = ((System.Drawing.Image)(resources.GetObject("pbUser6.Image")));
            this.pbUser6.Location = new System.Drawing.Point(10, 15);
            this.pbUser6.Name = "pbUser6";
            this.pbUser6.Size = new System.Drawing.Size(64, 64);
            this.pbUser6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbUser6.TabIndex = 4;
            this.pbUser6.TabStop = false;
            // 
            // frmUserContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.pUser6);
            this.Controls.Add(this.pLine1);
            this.Controls.Add(this.pUser5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel22);
            this.Name = "frmUserContacts";
            this.panel3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel8.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel22.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pUser5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUser5)).EndInit();
            this.gbUser5.ResumeLayout(false);
            this.gbUser5.PerformLayout();
            this.pUser6.ResumeLayout(false);
            this.gbUser6.ResumeLayout(false);
            this.gbUser6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser6)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox8;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox6;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox3;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox5;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox2;
        private ProgrammingTool.Controls.MtDataCheckBox mtcbSmsEventReport1;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox1;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox4;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox3;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox1;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox12;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox7;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox11;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox10;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox6;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox9;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox5;
        private ProgrammingTool.Controls.MtDataCheckBox mtcbSmsEventReport2;
        private System.Windows.Forms.Label label1;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox2;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox18;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox10;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox17;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox9;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox8;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox15;
        private System.Windows.Forms.Label label7;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox13;
        private ProgrammingTool.Controls.MtDataCheckBox mtcbSmsEventReport3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox groupBox3;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox24;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox13;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox12;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox23;
        private System.Windows.Forms.Label label9;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox11;
        private System.Windows.Forms.Label label10;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox22;
        private System.Windows.Forms.Label label11;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox20;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox21;
        private ProgrammingTool.Controls.MtDataCheckBox mtcbSmsEventReport4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        private ProgrammingTool.Controls.MtPanel pLine1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private ProgrammingTool.Controls.MtDataTextBox mtDataTextBox1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ProgrammingTool.Controls.MtPanel pUser5;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5EmailVideoEvents;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5EmailEventReport;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5MmsVideoEvents;
        private System.Windows.Forms.GroupBox gbUser5;
        private System.Windows.Forms.PictureBox pbUser5;
        private ProgrammingTool.Controls.MtDataTextBox tbUser5Email;
        private ProgrammingTool.Controls.MtDataTextBox tbUser5Mobile;
        private System.Windows.Forms.Label lblUser5Email;
        private ProgrammingTool.Controls.MtDataTextBox tbUser5Name;
        private System.Windows.Forms.Label lblUser5Mobile;
        private System.Windows.Forms.Label lblUser5Name;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5SmsRemCmd;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5MmsRemLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser5SmsEventReport;
        private ProgrammingTool.Controls.MtPanel pUser6;
        private System.Windows.Forms.GroupBox gbUser6;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6EmailVideoEvents;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6EmailEventReport;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6MmsVideoEvents;
        private System.Windows.Forms.PictureBox pbUser6;
        private ProgrammingTool.Controls.MtDataTextBox tbUser6Email;
        private ProgrammingTool.Controls.MtDataTextBox tbUser6Mobile;
        private System.Windows.Forms.Label lblUser6Email;
        private ProgrammingTool.Controls.MtDataTextBox tbUser6Name;
        private System.Windows.Forms.Label lblUser6Mobile;
        private System.Windows.Forms.Label lblUser6Name;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6SmsRemCmd;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6MmsRemLookIn;
        private ProgrammingTool.Controls.MtDataCheckBox cbUser6SmsEventReport;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox25;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox28;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox27;
        private ProgrammingTool.Controls.MtDataCheckBox mtDataCheckBox26;
    }
}
