namespace ProgrammingTool
{
    partial class frmActions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActions));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblSystemStatus = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnActionHome = new ProgrammingTool.Controls.MtButton();
            this.btnActionPartial = new ProgrammingTool.Controls.MtButton();
            this.btnActionDisarm = new ProgrammingTool.Controls.MtButton();
            this.btnActionAway = new ProgrammingTool.Controls.MtButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnActionReadEventLog = new ProgrammingTool.Controls.MtButton();
            this.btnActionClearEventLog = new ProgrammingTool.Controls.MtButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnActionStopComm = new ProgrammingTool.Controls.MtButton();
            this.btnActionStopSiren = new ProgrammingTool.Controls.MtButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblActionNotAlowed = new System.Windows.Forms.Label();
            this.cbBypassZone15 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone20 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone25 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone30 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone29 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone28 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone27 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone26 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone24 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone23 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone22 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone21 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone19 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone18 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone17 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone16 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone14 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone13 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone12 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone11 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone10 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone9 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone8 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone7 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone6 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone5 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone4 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone3 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone2 = new System.Windows.Forms.CheckBox();
            this.cbBypassZone1 = new System.Windows.Forms.CheckBox();
            this.btnSetZoneBypass = new ProgrammingTool.Controls.MtButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblSystemStatus);
            this.groupBox4.Controls.Add(this.pictureBox3);
            this.groupBox4.Controls.Add(this.btnActionHome);
            this.groupBox4.Controls.Add(this.btnActionPartial);
            this.groupBox4.Controls.Add(this.btnActionDisarm);
            this.groupBox4.Controls.Add(this.btnActionAway);
            this.groupBox4.Location = new System.Drawing.Point(23, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(285, 239);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "System State";
            // 
            // lblSystemStatus
            // 
            this.lblSystemStatus.BackColor = System.Drawing.Color.LightGray;
            this.lblSystemStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSystemStatus.Location = new System.Drawing.Point(6, 97);
            this.lblSystemStatus.Name = "lblSystemStatus";
            this.lblSystemStatus.Size = new System.Drawing.Size(95, 37);
            this.lblSystemStatus.TabIndex = 4;
            this.lblSystemStatus.Text = "UNKNOWN";
            this.lblSystemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(20, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // btnActionHome
            // 
            this.btnActionHome.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionHome.BorderMargin = 2;
            this.btnActionHome.Clicked = false;
            this.btnActionHome.CornerMargin = 10;
            this.btnActionHome.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionHome.DisabledForeColor = System.Drawing.Color.DarkGray;
            this.btnActionHome.Image = ((System.Drawing.Image)(resources.GetObject("btnActionHome.Image")));
            this.btnActionHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionHome.Location = new System.Drawing.Point(118, 127);
            this.btnActionHome.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionHome.Name = "btnActionHome";
            this.btnActionHome.Selected = false;
            this.btnActionHome.SelectedColor = System.Drawing.Color.Black;
            this.btnActionHome.Size = new System.Drawing.Size(143, 48);
            this.btnActionHome.TabIndex = 2;
            this.btnActionHome.Text = "Home";
            this.btnActionHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionHome.UseVisualStyleBackColor = true;
            this.btnActionHome.Click += new System.EventHandler(this.btnActionHome_Click);
            // 
            // btnActionPartial
            // 
            this.btnActionPartial.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionPartial.BorderMargin = 2;
            this.btnActionPartial.Clicked = false;
            this.btnActionPartial.CornerMargin = 10;
            this.btnActionPartial.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionPartial.DisabledForeColor = System.Drawing.Color.DarkGray;
            this.btnActionPartial.Image = ((System.Drawing.Image)(resources.GetObject("btnActionPartial.Image")));
            this.btnActionPartial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionPartial.Location = new System.Drawing.Point(118, 181);
            this.btnActionPartial.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionPartial.Name = "btnActionPartial";
            this.btnActionPartial.Selected = false;
            this.btnActionPartial.SelectedColor = System.Drawing.Color.Black;
            this.btnActionPartial.Size = new System.Drawing.Size(143, 48);
            this.btnActionPartial.TabIndex = 3;
            this.btnActionPartial.Text = "Partial";
            this.btnActionPartial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionPartial.UseVisualStyleBackColor = true;
            this.btnActionPartial.Click += new System.EventHandler(this.btnActionPartial_Click);
            // 
            // btnActionDisarm
            // 
            this.btnActionDisarm.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionDisarm.BorderMargin = 2;
            this.btnActionDisarm.Clicked = false;
            this.btnActionDisarm.CornerMargin = 10;
            this.btnActionDisarm.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionDisarm.DisabledForeColor = System.Drawing.Color.DarkGray;
            this.btnActionDisarm.Image = ((System.Drawing.Image)(resources.GetObject("btnActionDisarm.Image")));
            this.btnActionDisarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionDisarm.Location = new System.Drawing.Point(118, 19);
            this.btnActionDisarm.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionDisarm.Name = "btnActionDisarm";
            this.btnActionDisarm.Selected = false;
            this.btnActionDisarm.SelectedColor = System.Drawing.Color.Black;
            this.btnActionDisarm.Size = new System.Drawing.Size(143, 48);
            this.btnActionDisarm.TabIndex = 0;
            this.btnActionDisarm.Text = "Disarm";
            this.btnActionDisarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionDisarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActionDisarm.UseVisualStyleBackColor = true;
            this.btnActionDisarm.Click += new System.EventHandler(this.btnActionDisarm_Click);
            // 
            // btnActionAway
            // 
            this.btnActionAway.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionAway.BorderMargin = 2;
            this.btnActionAway.Clicked = false;
            this.btnActionAway.CornerMargin = 10;
            this.btnActionAway.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionAway.DisabledForeColor = System.Drawing.Color.DarkGray;
            this.btnActionAway.Image = ((System.Drawing.Image)(resources.GetObject("btnActionAway.Image")));
            this.btnActionAway.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionAway.Location = new System.Drawing.Point(118, 73);
            this.btnActionAway.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionAway.Name = "btnActionAway";
            this.btnActionAway.Selected = false;
            this.btnActionAway.SelectedColor = System.Drawing.Color.Black;
            this.btnActionAway.Size = new System.Drawing.Size(143, 48);
            this.btnActionAway.TabIndex = 1;
            this.btnActionAway.Text = "Away";
            this.btnActionAway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionAway.UseVisualStyleBackColor = true;
            this.btnActionAway.Click += new System.EventHandler(this.btnActionAway_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.btnActionReadEventLog);
            this.groupBox1.Controls.Add(this.btnActionClearEventLog);
            this.groupBox1.Location = new System.Drawing.Point(23, 282);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 95);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Event Log";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(20, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // btnActionReadEventLog
            // 
            this.btnActionReadEventLog.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionReadEventLog.BorderMargin = 2;
            this.btnActionReadEventLog.Clicked = false;
            this.btnActionReadEventLog.CornerMargin = 10;
            this.btnActionReadEventLog.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionReadEventLog.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnActionReadEventLog.Image = ((System.Drawing.Image)(resources.GetObject("btnActionReadEventLog.Image")));
            this.btnActionReadEventLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionReadEventLog.Location = new System.Drawing.Point(118, 26);
            this.btnActionReadEventLog.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionReadEventLog.Name = "btnActionReadEventLog";
            this.btnActionReadEventLog.Selected = false;
            this.btnActionReadEventLog.SelectedColor = System.Drawing.Color.Black;
            this.btnActionReadEventLog.Size = new System.Drawing.Size(143, 48);
            this.btnActionReadEventLog.TabIndex = 0;
            this.btnActionReadEventLog.Text = "Read";
            this.btnActionReadEventLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionReadEventLog.UseVisualStyleBackColor = true;
            this.btnActionReadEventLog.Click += new System.EventHandler(this.btnActionReadLog_Click);
            // 
            // btnActionClearEventLog
            // 
            this.btnActionClearEventLog.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionClearEventLog.BorderMargin = 2;
            this.btnActionClearEventLog.Clicked = false;
            this.btnActionClearEventLog.CornerMargin = 10;
            this.btnActionClearEventLog.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionClearEventLog.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnActionClearEventLog.Image = ((System.Drawing.Image)(resources.GetObject("btnActionClearEventLog.Image")));
            this.btnActionClearEventLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionClearEventLog.Location = new System.Drawing.Point(106, 111);
            this.btnActionClearEventLog.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionClearEventLog.Name = "btnActionClearEventLog";
            this.btnActionClearEventLog.Selected = false;
            this.btnActionClearEventLog.SelectedColor = System.Drawing.Color.Black;
            this.btnActionClearEventLog.Size = new System.Drawing.Size(143, 48);
            this.btnActionClearEventLog.TabIndex = 1;
            this.btnActionClearEventLog.Text = "Clear";
            this.btnActionClearEventLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionClearEventLog.UseVisualStyleBackColor = true;
            this.btnActionClearEventLog.Visible = false;
            this.btnActionClearEventLog.Click += new System.EventHandler(this.btnActionClearLog_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.btnActionStopComm);
            this.groupBox2.Controls.Add(this.btnActionStopSiren);
            this.groupBox2.Location = new System.Drawing.Point(23, 407);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 130);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Other";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(20, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // btnActionStopComm
            // 
            this.btnActionStopComm.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionStopComm.BorderMargin = 2;
            this.btnActionStopComm.Clicked = false;
            this.btnActionStopComm.CornerMargin = 10;
            this.btnActionStopComm.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionStopComm.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnActionStopComm.Image = ((System.Drawing.Image)(resources.GetObject("btnActionStopComm.Image")));
            this.btnActionStopComm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionStopComm.Location = new System.Drawing.Point(118, 73);
            this.btnActionStopComm.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionStopComm.Name = "btnActionStopComm";
            this.btnActionStopComm.Selected = false;
            this.btnActionStopComm.SelectedColor = System.Drawing.Color.Black;
            this.btnActionStopComm.Size = new System.Drawing.Size(143, 48);
            this.btnActionStopComm.TabIndex = 1;
            this.btnActionStopComm.Text = "Stop Comm.";
            this.btnActionStopComm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionStopComm.UseVisualStyleBackColor = true;
            this.btnActionStopComm.Click += new System.EventHandler(this.btnActionStopComm_Click);
            // 
            // btnActionStopSiren
            // 
            this.btnActionStopSiren.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnActionStopSiren.BorderMargin = 2;
            this.btnActionStopSiren.Clicked = false;
            this.btnActionStopSiren.CornerMargin = 10;
            this.btnActionStopSiren.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnActionStopSiren.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnActionStopSiren.Image = ((System.Drawing.Image)(resources.GetObject("btnActionStopSiren.Image")));
            this.btnActionStopSiren.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionStopSiren.Location = new System.Drawing.Point(118, 19);
            this.btnActionStopSiren.MouseClickColor = System.Drawing.Color.Black;
            this.btnActionStopSiren.Name = "btnActionStopSiren";
            this.btnActionStopSiren.Selected = false;
            this.btnActionStopSiren.SelectedColor = System.Drawing.Color.Black;
            this.btnActionStopSiren.Size = new System.Drawing.Size(143, 48);
            this.btnActionStopSiren.TabIndex = 0;
            this.btnActionStopSiren.Text = "Stop Siren";
            this.btnActionStopSiren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionStopSiren.UseVisualStyleBackColor = true;
            this.btnActionStopSiren.Click += new System.EventHandler(this.btnActionStopSiren_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblActionNotAlowed);
            this.groupBox3.Controls.Add(this.cbBypassZone15);
            this.groupBox3.Controls.Add(this.cbBypassZone20);
            this.groupBox3.Controls.Add(this.cbBypassZone25);
            this.groupBox3.Controls.Add(this.cbBypassZone30);
            this.groupBox3.Controls.Add(this.cbBypassZone29);
            this.groupBox3.Controls.Add(this.cbBypassZone28);
            this.groupBox3.Controls.Add(this.cbBypassZone27);
            this.groupBox3.Controls.Add(this.cbBypassZone26);
            this.groupBox3.Controls.Add(this.cbBypassZone24);
            this.groupBox3.Controls.Add(this.cbBypassZone23);
            this.groupBox3.Controls.Add(this.cbBypassZone22);
            this.groupBox3.Controls.Add(this.cbBypassZone21);
            this.groupBox3.Controls.Add(this.cbBypassZone19);
            this.groupBox3.Controls.Add(this.cbBypassZone18);
            this.groupBox3.Controls.Add(this.cbBypassZone17);
            this.groupBox3.Controls.Add(this.cbBypassZone16);
            this.groupBox3.Controls.Add(this.cbBypassZone14);
            this.groupBox3.Controls.Add(this.cbBypassZone13);
            this.groupBox3.Controls.Add(this.cbBypassZone12);
            this.groupBox3.Controls.Add(this.cbBypassZone11);
            this.groupBox3.Controls.Add(this.cbBypassZone10);
            this.groupBox3.Controls.Add(this.cbBypassZone9);
            this.groupBox3.Controls.Add(this.cbBypassZone8);
            this.groupBox3.Controls.Add(this.cbBypassZone7);
            this.groupBox3.Controls.Add(this.cbBypassZone6);
            this.groupBox3.Controls.Add(this.cbBypassZone5);
            this.groupBox3.Controls.Add(this.cbBypassZone4);
            this.groupBox3.Controls.Add(this.cbBypassZone3);
            this.groupBox3.Controls.Add(this.cbBypassZone2);
            this.groupBox3.Controls.Add(this.cbBypassZone1);
            this.groupBox3.Controls.Add(this.btnSetZoneBypass);
            this.groupBox3.Location = new System.Drawing.Point(330, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(448, 525);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Zone Bypass";
            this.groupBox3.EnabledChanged += new System.EventHandler(this.groupBox3_EnabledChanged);
            // 
            // lblActionNotAlowed
            // 
            this.lblActionNotAlowed.AutoSize = true;
            this.lblActionNotAlowed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblActionNotAlowed.Location = new System.Drawing.Point(48, 503);
            this.lblActionNotAlowed.Name = "lblActionNotAlowed";
            this.lblActionNotAlowed.Size = new System.Drawing.Size(298, 13);
            this.lblActionNotAlowed.TabIndex = 31;
            this.lblActionNotAlowed.Text = "[Action not alowed while the system is in Arm state]";
            this.lblActionNotAlowed.Visible = false;
            // 
            // cbBypassZone15
            // 
            this.cbBypassZone15.AutoSize = true;
            this.cbBypassZone15.Location = new System.Drawing.Point(191, 210);
            this.cbBypassZone15.Name = "cbBypassZone15";
            this.cbBypassZone15.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone15.TabIndex = 14;
            this.cbBypassZone15.Text = "Zone 15";
            this.cbBypassZone15.UseVisualStyleBackColor = true;
            this.cbBypassZone15.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone20
            // 
            this.cbBypassZone20.AutoSize = true;
            this.cbBypassZone20.Location = new System.Drawing.Point(191, 410);
            this.cbBypassZone20.Name = "cbBypassZone20";
            this.cbBypassZone20.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone20.TabIndex = 19;
            this.cbBypassZone20.Text = "Zone 20";
            this.cbBypassZone20.UseVisualStyleBackColor = true;
            this.cbBypassZone20.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone25
            // 
            this.cbBypassZone25.AutoSize = true;
            this.cbBypassZone25.Location = new System.Drawing.Point(331, 210);
            this.cbBypassZone25.Name = "cbBypassZone25";
            this.cbBypassZone25.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone25.TabIndex = 24;
            this.cbBypassZone25.Tag = "";
            this.cbBypassZone25.Text = "Zone 25";
            this.cbBypassZone25.UseVisualStyleBackColor = true;
            this.cbBypassZone25.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone30
            // 
            this.cbBypassZone30.AutoSize = true;
            this.cbBypassZone30.Location = new System.Drawing.Point(331, 410);
            this.cbBypassZone30.Name = "cbBypassZone30";
            this.cbBypassZone30.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone30.TabIndex = 29;
            this.cbBypassZone30.Tag = "";
            this.cbBypassZone30.Text = "Zone 30";
            this.cbBypassZone30.UseVisualStyleBackColor = true;
            this.cbBypassZone30.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone29
            // 
            this.cbBypassZone29.AutoSize = true;
            this.cbBypassZone29.Location = new System.Drawing.Point(331, 370);
            this.cbBypassZone29.Name = "cbBypassZone29";
            this.cbBypassZone29.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone29.TabIndex = 28;
            this.cbBypassZone29.Tag = "";
            this.cbBypassZone29.Text = "Zone 29";
            this.cbBypassZone29.UseVisualStyleBackColor = true;
            this.cbBypassZone29.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone28
            // 
            this.cbBypassZone28.AutoSize = true;
            this.cbBypassZone28.Location = new System.Drawing.Point(331, 330);
            this.cbBypassZone28.Name = "cbBypassZone28";
            this.cbBypassZone28.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone28.TabIndex = 27;
            this.cbBypassZone28.Tag = "";
            this.cbBypassZone28.Text = "Zone 28";
            this.cbBypassZone28.UseVisualStyleBackColor = true;
            this.cbBypassZone28.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone27
            // 
            this.cbBypassZone27.AutoSize = true;
            this.cbBypassZone27.Location = new System.Drawing.Point(331, 290);
            this.cbBypassZone27.Name = "cbBypassZone27";
            this.cbBypassZone27.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone27.TabIndex = 26;
            this.cbBypassZone27.Tag = "";
            this.cbBypassZone27.Text = "Zone 27";
            this.cbBypassZone27.UseVisualStyleBackColor = true;
            this.cbBypassZone27.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone26
            // 
            this.cbBypassZone26.AutoSize = true;
            this.cbBypassZone26.Location = new System.Drawing.Point(331, 250);
            this.cbBypassZone26.Name = "cbBypassZone26";
            this.cbBypassZone26.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone26.TabIndex = 25;
            this.cbBypassZone26.Tag = "";
            this.cbBypassZone26.Text = "Zone 26";
            this.cbBypassZone26.UseVisualStyleBackColor = true;
            this.cbBypassZone26.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone24
            // 
            this.cbBypassZone24.AutoSize = true;
            this.cbBypassZone24.Location = new System.Drawing.Point(331, 170);
            this.cbBypassZone24.Name = "cbBypassZone24";
            this.cbBypassZone24.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone24.TabIndex = 23;
            this.cbBypassZone24.Text = "Zone 24";
            this.cbBypassZone24.UseVisualStyleBackColor = true;
            this.cbBypassZone24.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone23
            // 
            this.cbBypassZone23.AutoSize = true;
            this.cbBypassZone23.Location = new System.Drawing.Point(331, 130);
            this.cbBypassZone23.Name = "cbBypassZone23";
            this.cbBypassZone23.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone23.TabIndex = 22;
            this.cbBypassZone23.Text = "Zone 23";
            this.cbBypassZone23.UseVisualStyleBackColor = true;
            this.cbBypassZone23.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone22
            // 
            this.cbBypassZone22.AutoSize = true;
            this.cbBypassZone22.Location = new System.Drawing.Point(331, 90);
            this.cbBypassZone22.Name = "cbBypassZone22";
            this.cbBypassZone22.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone22.TabIndex = 21;
            this.cbBypassZone22.Text = "Zone 22";
            this.cbBypassZone22.UseVisualStyleBackColor = true;
            this.cbBypassZone22.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone21
            // 
            this.cbBypassZone21.AutoSize = true;
            this.cbBypassZone21.Location = new System.Drawing.Point(331, 50);
            this.cbBypassZone21.Name = "cbBypassZone21";
            this.cbBypassZone21.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone21.TabIndex = 20;
            this.cbBypassZone21.Text = "Zone 21";
            this.cbBypassZone21.UseVisualStyleBackColor = true;
            this.cbBypassZone21.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone19
            // 
            this.cbBypassZone19.AutoSize = true;
            this.cbBypassZone19.Location = new System.Drawing.Point(191, 370);
            this.cbBypassZone19.Name = "cbBypassZone19";
            this.cbBypassZone19.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone19.TabIndex = 18;
            this.cbBypassZone19.Text = "Zone 19";
            this.cbBypassZone19.UseVisualStyleBackColor = true;
            this.cbBypassZone19.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone18
            // 
            this.cbBypassZone18.AutoSize = true;
            this.cbBypassZone18.Location = new System.Drawing.Point(191, 330);
            this.cbBypassZone18.Name = "cbBypassZone18";
            this.cbBypassZone18.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone18.TabIndex = 17;
            this.cbBypassZone18.Text = "Zone 18";
            this.cbBypassZone18.UseVisualStyleBackColor = true;
            this.cbBypassZone18.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone17
            // 
            this.cbBypassZone17.AutoSize = true;
            this.cbBypassZone17.Location = new System.Drawing.Point(191, 290);
            this.cbBypassZone17.Name = "cbBypassZone17";
            this.cbBypassZone17.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone17.TabIndex = 16;
            this.cbBypassZone17.Text = "Zone 17";
            this.cbBypassZone17.UseVisualStyleBackColor = true;
            this.cbBypassZone17.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone16
            // 
            this.cbBypassZone16.AutoSize = true;
            this.cbBypassZone16.Location = new System.Drawing.Point(191, 250);
            this.cbBypassZone16.Name = "cbBypassZone16";
            this.cbBypassZone16.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone16.TabIndex = 15;
            this.cbBypassZone16.Text = "Zone 16";
            this.cbBypassZone16.UseVisualStyleBackColor = true;
            this.cbBypassZone16.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone14
            // 
            this.cbBypassZone14.AutoSize = true;
            this.cbBypassZone14.Location = new System.Drawing.Point(191, 170);
            this.cbBypassZone14.Name = "cbBypassZone14";
            this.cbBypassZone14.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone14.TabIndex = 13;
            this.cbBypassZone14.Text = "Zone 14";
            this.cbBypassZone14.UseVisualStyleBackColor = true;
            this.cbBypassZone14.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone13
            // 
            this.cbBypassZone13.AutoSize = true;
            this.cbBypassZone13.Location = new System.Drawing.Point(191, 130);
            this.cbBypassZone13.Name = "cbBypassZone13";
            this.cbBypassZone13.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone13.TabIndex = 12;
            this.cbBypassZone13.Text = "Zone 13";
            this.cbBypassZone13.UseVisualStyleBackColor = true;
            this.cbBypassZone13.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone12
            // 
            this.cbBypassZone12.AutoSize = true;
            this.cbBypassZone12.Location = new System.Drawing.Point(191, 90);
            this.cbBypassZone12.Name = "cbBypassZone12";
            this.cbBypassZone12.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone12.TabIndex = 11;
            this.cbBypassZone12.Text = "Zone 12";
            this.cbBypassZone12.UseVisualStyleBackColor = true;
            this.cbBypassZone12.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone11
            // 
            this.cbBypassZone11.AutoSize = true;
            this.cbBypassZone11.Location = new System.Drawing.Point(191, 50);
            this.cbBypassZone11.Name = "cbBypassZone11";
            this.cbBypassZone11.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone11.TabIndex = 10;
            this.cbBypassZone11.Text = "Zone 11";
            this.cbBypassZone11.UseVisualStyleBackColor = true;
            this.cbBypassZone11.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone10
            // 
            this.cbBypassZone10.AutoSize = true;
            this.cbBypassZone10.Location = new System.Drawing.Point(51, 410);
            this.cbBypassZone10.Name = "cbBypassZone10";
            this.cbBypassZone10.Size = new System.Drawing.Size(66, 17);
            this.cbBypassZone10.TabIndex = 9;
            this.cbBypassZone10.Text = "Zone 10";
            this.cbBypassZone10.UseVisualStyleBackColor = true;
            this.cbBypassZone10.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone9
            // 
            this.cbBypassZone9.AutoSize = true;
            this.cbBypassZone9.Location = new System.Drawing.Point(51, 370);
            this.cbBypassZone9.Name = "cbBypassZone9";
            this.cbBypassZone9.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone9.TabIndex = 8;
            this.cbBypassZone9.Text = "Zone 9";
            this.cbBypassZone9.UseVisualStyleBackColor = true;
            this.cbBypassZone9.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone8
            // 
            this.cbBypassZone8.AutoSize = true;
            this.cbBypassZone8.Location = new System.Drawing.Point(51, 330);
            this.cbBypassZone8.Name = "cbBypassZone8";
            this.cbBypassZone8.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone8.TabIndex = 7;
            this.cbBypassZone8.Text = "Zone 8";
            this.cbBypassZone8.UseVisualStyleBackColor = true;
            this.cbBypassZone8.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone7
            // 
            this.cbBypassZone7.AutoSize = true;
            this.cbBypassZone7.Location = new System.Drawing.Point(51, 290);
            this.cbBypassZone7.Name = "cbBypassZone7";
            this.cbBypassZone7.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone7.TabIndex = 6;
            this.cbBypassZone7.Text = "Zone 7";
            this.cbBypassZone7.UseVisualStyleBackColor = true;
            this.cbBypassZone7.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone6
            // 
            this.cbBypassZone6.AutoSize = true;
            this.cbBypassZone6.Location = new System.Drawing.Point(51, 250);
            this.cbBypassZone6.Name = "cbBypassZone6";
            this.cbBypassZone6.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone6.TabIndex = 5;
            this.cbBypassZone6.Text = "Zone 6";
            this.cbBypassZone6.UseVisualStyleBackColor = true;
            this.cbBypassZone6.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone5
            // 
            this.cbBypassZone5.AutoSize = true;
            this.cbBypassZone5.Location = new System.Drawing.Point(51, 210);
            this.cbBypassZone5.Name = "cbBypassZone5";
            this.cbBypassZone5.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone5.TabIndex = 4;
            this.cbBypassZone5.Text = "Zone 5";
            this.cbBypassZone5.UseVisualStyleBackColor = true;
            this.cbBypassZone5.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone4
            // 
            this.cbBypassZone4.AutoSize = true;
            this.cbBypassZone4.Location = new System.Drawing.Point(51, 170);
            this.cbBypassZone4.Name = "cbBypassZone4";
            this.cbBypassZone4.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone4.TabIndex = 3;
            this.cbBypassZone4.Text = "Zone 4";
            this.cbBypassZone4.UseVisualStyleBackColor = true;
            this.cbBypassZone4.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone3
            // 
            this.cbBypassZone3.AutoSize = true;
            this.cbBypassZone3.Location = new System.Drawing.Point(51, 130);
            this.cbBypassZone3.Name = "cbBypassZone3";
            this.cbBypassZone3.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone3.TabIndex = 2;
            this.cbBypassZone3.Text = "Zone 3";
            this.cbBypassZone3.UseVisualStyleBackColor = true;
            this.cbBypassZone3.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone2
            // 
            this.cbBypassZone2.AutoSize = true;
            this.cbBypassZone2.Location = new System.Drawing.Point(51, 90);
            this.cbBypassZone2.Name = "cbBypassZone2";
            this.cbBypassZone2.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone2.TabIndex = 1;
            this.cbBypassZone2.Text = "Zone 2";
            this.cbBypassZone2.UseVisualStyleBackColor = true;
            this.cbBypassZone2.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // cbBypassZone1
            // 
            this.cbBypassZone1.AutoSize = true;
            this.cbBypassZone1.Location = new System.Drawing.Point(51, 50);
            this.cbBypassZone1.Name = "cbBypassZone1";
            this.cbBypassZone1.Size = new System.Drawing.Size(60, 17);
            this.cbBypassZone1.TabIndex = 0;
            this.cbBypassZone1.Text = "Zone 1";
            this.cbBypassZone1.UseVisualStyleBackColor = true;
            this.cbBypassZone1.Click += new System.EventHandler(this.cbBypassZone_Click);
            // 
            // btnSetZoneBypass
            // 
            this.btnSetZoneBypass.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnSetZoneBypass.BorderMargin = 2;
            this.btnSetZoneBypass.Clicked = false;
            this.btnSetZoneBypass.CornerMargin = 10;
            this.btnSetZoneBypass.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnSetZoneBypass.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnSetZoneBypass.Location = new System.Drawing.Point(277, 461);
            this.btnSetZoneBypass.MouseClickColor = System.Drawing.Color.Black;
            this.btnSetZoneBypass.Name = "btnSetZoneBypass";
            this.btnSetZoneBypass.Selected = false;
            this.btnSetZoneBypass.SelectedColor = System.Drawing.Color.Black;
            this.btnSetZoneBypass.Size = new System.Drawing.Size(120, 29);
            this.btnSetZoneBypass.TabIndex = 30;
            this.btnSetZoneBypass.Text = "Set";
            this.btnSetZoneBypass.UseVisualStyleBackColor = true;
            this.btnSetZoneBypass.Click += new System.EventHandler(this.btnSetZoneBypass_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "Comma Seperated Files (*.csv)|*.csv|All Files (*.*)|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // frmActions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(832, 618);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Name = "frmActions";
            this.Leave += new System.EventHandler(this.frmActions_Leave);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox1;
        private ProgrammingTool.Controls.MtButton btnActionClearEventLog;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ProgrammingTool.Controls.MtButton btnActionReadEventLog;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ProgrammingTool.Controls.MtButton btnActionStopSiren;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ProgrammingTool.Controls.MtButton btnActionHome;
        private ProgrammingTool.Controls.MtButton btnActionPartial;
        private ProgrammingTool.Controls.MtButton btnActionDisarm;
        private ProgrammingTool.Controls.MtButton btnActionAway;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbBypassZone7;
        private System.Windows.Forms.CheckBox cbBypassZone9;
        private System.Windows.Forms.CheckBox cbBypassZone28;
        private System.Windows.Forms.CheckBox cbBypassZone18;
        private System.Windows.Forms.CheckBox cbBypassZone23;
        private System.Windows.Forms.CheckBox cbBypassZone13;
        private System.Windows.Forms.CheckBox cbBypassZone4;
        private System.Windows.Forms.CheckBox cbBypassZone30;
        private System.Windows.Forms.CheckBox cbBypassZone20;
        private System.Windows.Forms.CheckBox cbBypassZone25;
        private System.Windows.Forms.CheckBox cbBypassZone15;
        private System.Windows.Forms.CheckBox cbBypassZone6;
        private System.Windows.Forms.CheckBox cbBypassZone8;
        private System.Windows.Forms.CheckBox cbBypassZone10;
        private System.Windows.Forms.CheckBox cbBypassZone29;
        private System.Windows.Forms.CheckBox cbBypassZone19;
        private System.Windows.Forms.CheckBox cbBypassZone14;
        private System.Windows.Forms.CheckBox cbBypassZone1;
        private System.Windows.Forms.CheckBox cbBypassZone27;
        private System.Windows.Forms.CheckBox cbBypassZone17;
        private System.Windows.Forms.CheckBox cbBypassZone22;
        private System.Windows.Forms.CheckBox cbBypassZone12;
        private System.Windows.Forms.CheckBox cbBypassZone5;
        private System.Windows.Forms.CheckBox cbBypassZone26;
        private System.Windows.Forms.CheckBox cbBypassZone16;
        private System.Windows.Forms.CheckBox cbBypassZone21;
        private System.Windows.Forms.CheckBox cbBypassZone3;
        private System.Windows.Forms.CheckBox cbBypassZone2;
        private ProgrammingTool.Controls.MtButton btnSetZoneBypass;
        private System.Windows.Forms.Label lblSystemStatus;
        private ProgrammingTool.Controls.MtButton btnActionStopComm;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox cbBypassZone24;
        private System.Windows.Forms.CheckBox cbBypassZone11;
        private System.Windows.Forms.Label lblActionNotAlowed;
    }
}
