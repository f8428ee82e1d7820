namespace ProgrammingTool
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlToolsBar = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnLocalConnection = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnRemoteConnection = new System.Windows.Forms.Button();
            this.btnRefreshStatus = new System.Windows.Forms.Button();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.lineToolsBar = new System.Windows.Forms.Panel();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toExcelTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toExcelFullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.readStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.systemTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslSystemType = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstSystemType = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstSplit2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstSplit3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslIp = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstIp = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstSplit4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstSplit5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTabButtons = new System.Windows.Forms.Panel();
            this.btnProgrammingTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnTimeDateTab = new System.Windows.Forms.RadioButton();
            this.btnOptionsTab = new System.Windows.Forms.RadioButton();
            this.btnActionsTab = new System.Windows.Forms.RadioButton();
            this.btnStatusTab = new System.Windows.Forms.RadioButton();
            this.btnGeneralTab = new System.Windows.Forms.RadioButton();
            this.lineTabs1 = new System.Windows.Forms.Panel();
            this.pnlActiveTabForm = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UserDataSet = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.openFileAddLangDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileExportDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlToolsBar.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlTabButtons.SuspendLayout();
            this.pnlActiveTabForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "General 32x32.JPG");
            this.imageList1.Images.SetKeyName(1, "Language 32x32.JPG");
            this.imageList1.Images.SetKeyName(2, "Exit Delay 32x32.JPG");
            this.imageList1.Images.SetKeyName(3, "Time & Date 32x32.JPG");
            this.imageList1.Images.SetKeyName(4, "Key 32x32.JPG");
            this.imageList1.Images.SetKeyName(5, "Programming 32x32.JPG");
            this.imageList1.Images.SetKeyName(6, "Contacts 32x32.JPG");
            this.imageList1.Images.SetKeyName(7, "Remote 32x32.JPG");
            this.imageList1.Images.SetKeyName(8, "Mobile Phone 32x32.JPG");
            this.imageList1.Images.SetKeyName(9, "Setting 32x32.JPG");
            // 
            // pnlToolsBar
            // 
            this.pnlToolsBar.Controls.Add(this.button1);
            this.pnlToolsBar.Controls.Add(this.panel3);
            this.pnlToolsBar.Controls.Add(this.lblConnectionStatus);
            this.pnlToolsBar.Controls.Add(this.lineToolsBar);
            this.pnlToolsBar.Controls.Add(this.btnSaveAs);
            this.pnlToolsBar.Controls.Add(this.btnSave);
            this.pnlToolsBar.Controls.Add(this.btnNew);
            this.pnlToolsBar.Controls.Add(this.btnOpen);
            this.pnlToolsBar.Controls.Add(this.menuStrip1);
            this.pnlToolsBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolsBar.ForeColor = System.Drawing.Color.Black;
            this.pnlToolsBar.Location = new System.Drawing.Point(0, 0);
            this.pnlToolsBar.Name = "pnlToolsBar";
            this.pnlToolsBar.Size = new System.Drawing.Size(1008, 94);
            this.pnlToolsBar.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(352, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnLocalConnection);
            this.panel3.Controls.Add(this.btnDisconnect);
            this.panel3.Controls.Add(this.btnRemoteConnection);
            this.panel3.Controls.Add(this.btnRefreshStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(441, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 69);
            this.panel3.TabIndex = 5;
            // 
            // btnLocalConnection
            // 
            this.btnLocalConnection.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnLocalConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnLocalConnection.ForeColor = System.Drawing.Color.Black;
            this.btnLocalConnection.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalConnection.Image")));
            this.btnLocalConnection.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLocalConnection.Location = new System.Drawing.Point(3, 2);
            this.btnLocalConnection.Name = "btnLocalConnection";
            this.btnLocalConnection.Size = new System.Drawing.Size(79, 65);
            this.btnLocalConnection.TabIndex = 0;
            this.btnLocalConnection.Text = "Local";
            this.btnLocalConnection.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLocalConnection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLocalConnection.UseVisualStyleBackColor = true;
            this.btnLocalConnection.Click += new System.EventHandler(this.btnLocalConnection_Click);
            this.btnLocalConnection.EnabledChanged += new System.EventHandler(this.btnLocalConnection_EnabledChanged);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnDisconnect.ForeColor = System.Drawing.Color.Black;
            this.btnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.Image")));
            this.btnDisconnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDisconnect.Location = new System.Drawing.Point(163, 2);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(84, 65);
            this.btnDisconnect.TabIndex = 2;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDisconnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            this.btnDisconnect.EnabledChanged += new System.EventHandler(this.btnDisconnect_EnabledChanged);
            // 
            // btnRemoteConnection
            // 
            this.btnRemoteConnection.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoteConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoteConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRemoteConnection.ForeColor = System.Drawing.Color.Black;
            this.btnRemoteConnection.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoteConnection.Image")));
            this.btnRemoteConnection.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoteConnection.Location = new System.Drawing.Point(83, 2);
            this.btnRemoteConnection.Name = "btnRemoteConnection";
            this.btnRemoteConnection.Size = new System.Drawing.Size(79, 65);
            this.btnRemoteConnection.TabIndex = 1;
            this.btnRemoteConnection.Text = "Remote";
            this.btnRemoteConnection.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoteConnection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRemoteConnection.UseVisualStyleBackColor = true;
            this.btnRemoteConnection.Click += new System.EventHandler(this.btnRemoteConnection_Click);
            this.btnRemoteConnection.EnabledChanged += new System.EventHandler(this.btnRemoteConnection_EnabledChanged);
            // 
            // btnRefreshStatus
            // 
            this.btnRefreshStatus.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefreshStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRefreshStatus.ForeColor = System.Drawing.Color.Black;
            this.btnRefreshStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshStatus.Image")));
            this.btnRefreshStatus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRefreshStatus.Location = new System.Drawing.Point(248, 2);
            this.btnRefreshStatus.Name = "btnRefreshStatus";
            this.btnRefreshStatus.Size = new System.Drawing.Size(79, 65);
            this.btnRefreshStatus.TabIndex = 3;
            this.btnRefreshStatus.Text = "Refresh";
            this.btnRefreshStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRefreshStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefreshStatus.UseVisualStyleBackColor = true;
            this.btnRefreshStatus.Click += new System.EventHandler(this.btnReadStatus_Click);
            this.btnRefreshStatus.EnabledChanged += new System.EventHandler(this.btnRefreshStatus_EnabledChanged);
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.BackColor = System.Drawing.Color.Red;
            this.lblConnectionStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConnectionStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblConnectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblConnectionStatus.Location = new System.Drawing.Point(771, 24);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(237, 69);
            this.lblConnectionStatus.TabIndex = 6;
            this.lblConnectionStatus.Text = "Disconnected";
            this.lblConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lineToolsBar
            // 
            this.lineToolsBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineToolsBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lineToolsBar.ForeColor = System.Drawing.Color.Wheat;
            this.lineToolsBar.Location = new System.Drawing.Point(0, 93);
            this.lineToolsBar.Name = "lineToolsBar";
            this.lineToolsBar.Size = new System.Drawing.Size(1008, 1);
            this.lineToolsBar.TabIndex = 3;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSaveAs.ForeColor = System.Drawing.Color.Black;
            this.btnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.Image")));
            this.btnSaveAs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveAs.Location = new System.Drawing.Point(255, 26);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(79, 65);
            this.btnSaveAs.TabIndex = 4;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Visible = false;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(171, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(79, 65);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.VisibleChanged += new System.EventHandler(this.btnSave_VisibleChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNew.Location = new System.Drawing.Point(3, 26);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(79, 65);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpen.Location = new System.Drawing.Point(87, 26);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(79, 65);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Open";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.adminToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Visible = false;
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Visible = false;
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toPdfToolStripMenuItem,
            this.toExcelTemplateToolStripMenuItem,
            this.toExcelFullToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Visible = false;
            // 
            // toPdfToolStripMenuItem
            // 
            this.toPdfToolStripMenuItem.Name = "toPdfToolStripMenuItem";
            this.toPdfToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.toPdfToolStripMenuItem.Text = "PDF";
            this.toPdfToolStripMenuItem.Click += new System.EventHandler(this.exportMenuItems_Click);
            // 
            // toExcelTemplateToolStripMenuItem
            // 
            this.toExcelTemplateToolStripMenuItem.Name = "toExcelTemplateToolStripMenuItem";
            this.toExcelTemplateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.toExcelTemplateToolStripMenuItem.Text = "Excel Template";
            this.toExcelTemplateToolStripMenuItem.Click += new System.EventHandler(this.exportMenuItems_Click);
            // 
            // toExcelFullToolStripMenuItem
            // 
            this.toExcelFullToolStripMenuItem.Name = "toExcelFullToolStripMenuItem";
            this.toExcelFullToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.toExcelFullToolStripMenuItem.Text = "Excel with Values";
            this.toExcelFullToolStripMenuItem.Click += new System.EventHandler(this.exportMenuItems_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(150, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disconnectToolStripMenuItem,
            this.localToolStripMenuItem,
            this.remoteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.readStatusToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.editToolStripMenuItem.Text = "Connection";
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // localToolStripMenuItem
            // 
            this.localToolStripMenuItem.Name = "localToolStripMenuItem";
            this.localToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.localToolStripMenuItem.Text = "Local";
            this.localToolStripMenuItem.Click += new System.EventHandler(this.btnLocalConnection_Click);
            // 
            // remoteToolStripMenuItem
            // 
            this.remoteToolStripMenuItem.Name = "remoteToolStripMenuItem";
            this.remoteToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.remoteToolStripMenuItem.Text = "Remote";
            this.remoteToolStripMenuItem.Click += new System.EventHandler(this.btnRemoteConnection_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // readStatusToolStripMenuItem
            // 
            this.readStatusToolStripMenuItem.Name = "readStatusToolStripMenuItem";
            this.readStatusToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.readStatusToolStripMenuItem.Text = "Refresh Status";
            this.readStatusToolStripMenuItem.Click += new System.EventHandler(this.btnReadStatus_Click);
            // 
            // adminToolStripMenuItem
            // 
            this.adminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userAccountsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.toolStripMenuItem3,
            this.systemTypeToolStripMenuItem,
            this.configurationToolStripMenuItem});
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.adminToolStripMenuItem.Text = "Admin";
            // 
            // userAccountsToolStripMenuItem
            // 
            this.userAccountsToolStripMenuItem.Name = "userAccountsToolStripMenuItem";
            this.userAccountsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.userAccountsToolStripMenuItem.Text = "User Accounts";
            this.userAccountsToolStripMenuItem.Click += new System.EventHandler(this.userAccountsToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.addLanguageToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(148, 6);
            // 
            // addLanguageToolStripMenuItem
            // 
            this.addLanguageToolStripMenuItem.Name = "addLanguageToolStripMenuItem";
            this.addLanguageToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.addLanguageToolStripMenuItem.Text = "Add Language";
            this.addLanguageToolStripMenuItem.Click += new System.EventHandler(this.addLanguageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(147, 6);
            // 
            // systemTypeToolStripMenuItem
            // 
            this.systemTypeToolStripMenuItem.Name = "systemTypeToolStripMenuItem";
            this.systemTypeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.systemTypeToolStripMenuItem.Text = "System type";
            this.systemTypeToolStripMenuItem.Click += new System.EventHandler(this.systemTypeToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.configurationToolStripMenuItem.Text = "Options";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslSystemType,
            this.tstSystemType,
            this.tstSplit2,
            this.tslUserName,
            this.tstUserName,
            this.tstSplit3,
            this.tslIp,
            this.tstIp,
            this.tstSplit4,
            this.tslPort,
            this.tstPort,
            this.tstSplit5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 712);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslSystemType
            // 
            this.tslSystemType.Name = "tslSystemType";
            this.tslSystemType.Size = new System.Drawing.Size(79, 17);
            this.tslSystemType.Text = "[System type]";
            // 
            // tstSystemType
            // 
            this.tstSystemType.Name = "tstSystemType";
            this.tstSystemType.Size = new System.Drawing.Size(12, 17);
            this.tstSystemType.Text = "_";
            // 
            // tstSplit2
            // 
            this.tstSplit2.Name = "tstSplit2";
            this.tstSplit2.Size = new System.Drawing.Size(10, 17);
            this.tstSplit2.Text = "|";
            // 
            // tslUserName
            // 
            this.tslUserName.Name = "tslUserName";
            this.tslUserName.Size = new System.Drawing.Size(71, 17);
            this.tslUserName.Text = "[User name]";
            // 
            // tstUserName
            // 
            this.tstUserName.Name = "tstUserName";
            this.tstUserName.Size = new System.Drawing.Size(12, 17);
            this.tstUserName.Text = "_";
            // 
            // tstSplit3
            // 
            this.tstSplit3.Name = "tstSplit3";
            this.tstSplit3.Size = new System.Drawing.Size(10, 17);
            this.tstSplit3.Text = "|";
            // 
            // tslIp
            // 
            this.tslIp.Name = "tslIp";
            this.tslIp.Size = new System.Drawing.Size(25, 17);
            this.tslIp.Text = "[IP]";
            // 
            // tstIp
            // 
            this.tstIp.Name = "tstIp";
            this.tstIp.Size = new System.Drawing.Size(12, 17);
            this.tstIp.Text = "_";
            // 
            // tstSplit4
            // 
            this.tstSplit4.Name = "tstSplit4";
            this.tstSplit4.Size = new System.Drawing.Size(10, 17);
            this.tstSplit4.Text = "|";
            // 
            // tslPort
            // 
            this.tslPort.Name = "tslPort";
            this.tslPort.Size = new System.Drawing.Size(37, 17);
            this.tslPort.Text = "[Port]";
            // 
            // tstPort
            // 
            this.tstPort.Name = "tstPort";
            this.tstPort.Size = new System.Drawing.Size(12, 17);
            this.tstPort.Text = "_";
            // 
            // tstSplit5
            // 
            this.tstSplit5.Name = "tstSplit5";
            this.tstSplit5.Size = new System.Drawing.Size(10, 17);
            this.tstSplit5.Text = "|";
            // 
            // pnlTabButtons
            // 
            this.pnlTabButtons.Controls.Add(this.btnProgrammingTab);
            this.pnlTabButtons.Controls.Add(this.btnTimeDateTab);
            this.pnlTabButtons.Controls.Add(this.btnOptionsTab);
            this.pnlTabButtons.Controls.Add(this.btnActionsTab);
            this.pnlTabButtons.Controls.Add(this.btnStatusTab);
            this.pnlTabButtons.Controls.Add(this.btnGeneralTab);
            this.pnlTabButtons.Controls.Add(this.lineTabs1);
            this.pnlTabButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTabButtons.Location = new System.Drawing.Point(0, 94);
            this.pnlTabButtons.Name = "pnlTabButtons";
            this.pnlTabButtons.Size = new System.Drawing.Size(176, 618);
            this.pnlTabButtons.TabIndex = 1;
            this.pnlTabButtons.Visible = false;
            // 
            // btnProgrammingTab
            // 
            this.btnProgrammingTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnProgrammingTab.AutoCheck = false;
            this.btnProgrammingTab.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnProgrammingTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnProgrammingTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgrammingTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnProgrammingTab.Image = ((System.Drawing.Image)(resources.GetObject("btnProgrammingTab.Image")));
            this.btnProgrammingTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgrammingTab.isValid = true;
            this.btnProgrammingTab.Location = new System.Drawing.Point(3, 286);
            this.btnProgrammingTab.Name = "btnProgrammingTab";
            this.btnProgrammingTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnProgrammingTab.Size = new System.Drawing.Size(165, 45);
            this.btnProgrammingTab.TabIndex = 5;
            this.btnProgrammingTab.Text = "Programming";
            this.btnProgrammingTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProgrammingTab.UseVisualStyleBackColor = true;
            this.btnProgrammingTab.Visible = false;
            this.btnProgrammingTab.Click += new System.EventHandler(this.btnProgrammingTab_Click);
            // 
            // btnTimeDateTab
            // 
            this.btnTimeDateTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnTimeDateTab.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTimeDateTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnTimeDateTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimeDateTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnTimeDateTab.Image = ((System.Drawing.Image)(resources.GetObject("btnTimeDateTab.Image")));
            this.btnTimeDateTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimeDateTab.Location = new System.Drawing.Point(3, 210);
            this.btnTimeDateTab.Name = "btnTimeDateTab";
            this.btnTimeDateTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTimeDateTab.Size = new System.Drawing.Size(165, 45);
            this.btnTimeDateTab.TabIndex = 4;
            this.btnTimeDateTab.Text = "Time && Date";
            this.btnTimeDateTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimeDateTab.UseVisualStyleBackColor = true;
            this.btnTimeDateTab.Visible = false;
            this.btnTimeDateTab.CheckedChanged += new System.EventHandler(this.btnTimeDateTab_CheckedChanged);
            // 
            // btnOptionsTab
            // 
            this.btnOptionsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnOptionsTab.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOptionsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOptionsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptionsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOptionsTab.Image = ((System.Drawing.Image)(resources.GetObject("btnOptionsTab.Image")));
            this.btnOptionsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOptionsTab.Location = new System.Drawing.Point(3, 57);
            this.btnOptionsTab.Name = "btnOptionsTab";
            this.btnOptionsTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOptionsTab.Size = new System.Drawing.Size(165, 45);
            this.btnOptionsTab.TabIndex = 1;
            this.btnOptionsTab.Text = "Options";
            this.btnOptionsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOptionsTab.UseVisualStyleBackColor = true;
            this.btnOptionsTab.Visible = false;
            this.btnOptionsTab.CheckedChanged += new System.EventHandler(this.btnOptionsTab_CheckedChanged);
            // 
            // btnActionsTab
            // 
            this.btnActionsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnActionsTab.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnActionsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnActionsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActionsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnActionsTab.Image = ((System.Drawing.Image)(resources.GetObject("btnActionsTab.Image")));
            this.btnActionsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionsTab.Location = new System.Drawing.Point(3, 108);
            this.btnActionsTab.Name = "btnActionsTab";
            this.btnActionsTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnActionsTab.Size = new System.Drawing.Size(165, 45);
            this.btnActionsTab.TabIndex = 2;
            this.btnActionsTab.Text = "Actions";
            this.btnActionsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActionsTab.UseVisualStyleBackColor = true;
            this.btnActionsTab.Visible = false;
            this.btnActionsTab.CheckedChanged += new System.EventHandler(this.btnActionsTab_CheckedChanged);
            // 
            // btnStatusTab
            // 
            this.btnStatusTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStatusTab.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnStatusTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnStatusTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatusTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStatusTab.Image = ((System.Drawing.Image)(resources.GetObject("btnStatusTab.Image")));
            this.btnStatusTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatusTab.Location = new System.Drawing.Point(3, 159);
            this.btnStatusTab.Name = "btnStatusTab";
            this.btnStatusTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStatusTab.Size = new System.Drawing.Size(165, 45);
            this.btnStatusTab.TabIndex = 3;
            this.btnStatusTab.Text = "Status";
            this.btnStatusTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStatusTab.UseVisualStyleBackColor = true;
            this.btnStatusTab.Visible = false;
            this.btnStatusTab.CheckedChanged += new System.EventHandler(this.btnStatusTab_CheckedChanged);
            // 
            // btnGeneralTab
            // 
            this.btnGeneralTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnGeneralTab.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnGeneralTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnGeneralTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnGeneralTab.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneralTab.Image")));
            this.btnGeneralTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGeneralTab.Location = new System.Drawing.Point(3, 6);
            this.btnGeneralTab.Name = "btnGeneralTab";
            this.btnGeneralTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGeneralTab.Size = new System.Drawing.Size(165, 45);
            this.btnGeneralTab.TabIndex = 0;
            this.btnGeneralTab.Text = "General";
            this.btnGeneralTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGeneralTab.UseVisualStyleBackColor = true;
            this.btnGeneralTab.Visible = false;
            this.btnGeneralTab.CheckedChanged += new System.EventHandler(this.btnGeneralTab_CheckedChanged);
            // 
            // lineTabs1
            // 
            this.lineTabs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineTabs1.Location = new System.Drawing.Point(3, 270);
            this.lineTabs1.Name = "lineTabs1";
            this.lineTabs1.Size = new System.Drawing.Size(165, 1);
            this.lineTabs1.TabIndex = 7;
            this.lineTabs1.Visible = false;
            // 
            // pnlActiveTabForm
            // 
            this.pnlActiveTabForm.Controls.Add(this.panel2);
            this.pnlActiveTabForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlActiveTabForm.Location = new System.Drawing.Point(176, 94);
            this.pnlActiveTabForm.Name = "pnlActiveTabForm";
            this.pnlActiveTabForm.Size = new System.Drawing.Size(832, 618);
            this.pnlActiveTabForm.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 618);
            this.panel2.TabIndex = 0;
            // 
            // UserDataSet
            // 
            this.UserDataSet.DataSetName = "NewDataSet";
            this.UserDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.TableName = "GeneralValues";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ParamName";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ParamValue";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dataTable2.TableName = "ZonesAndPeripherals";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Type";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Index";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ParamName";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ParamValue";
            // 
            // openFileAddLangDialog
            // 
            this.openFileAddLangDialog.FileName = "addLanguage";
            // 
            // saveFileExportDialog
            // 
            this.saveFileExportDialog.DefaultExt = "xls";
            this.saveFileExportDialog.Filter = "Excel files|*.xls|All files|*.*";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 734);
            this.Controls.Add(this.pnlActiveTabForm);
            this.Controls.Add(this.pnlTabButtons);
            this.Controls.Add(this.pnlToolsBar);
            this.Controls.Add(this.statusStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zendavex Programming Tool";
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.pnlToolsBar.ResumeLayout(false);
            this.pnlToolsBar.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlTabButtons.ResumeLayout(false);
            this.pnlActiveTabForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlToolsBar;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btnLocalConnection;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnRemoteConnection;
        private System.Windows.Forms.Label lblConnectionStatus;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnRefreshStatus;
        private System.Windows.Forms.Panel pnlTabButtons;
        private System.Windows.Forms.Panel lineToolsBar;
        private System.Windows.Forms.RadioButton btnGeneralTab;
        private System.Windows.Forms.RadioButton btnOptionsTab;
        private System.Windows.Forms.Panel lineTabs1;
        private System.Windows.Forms.RadioButton btnTimeDateTab;
        private System.Windows.Forms.RadioButton btnActionsTab;
        private ProgrammingTool.Controls.MtRadioButton btnProgrammingTab;
        private System.Windows.Forms.Panel pnlActiveTabForm;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem readStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Data.DataSet UserDataSet;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.ToolStripMenuItem adminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userAccountsToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog openFileAddLangDialog;
        private System.Windows.Forms.ToolStripMenuItem systemTypeToolStripMenuItem;
        private System.Windows.Forms.RadioButton btnStatusTab;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toPdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toExcelTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toExcelFullToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileExportDialog;
        private System.Windows.Forms.ToolStripStatusLabel tslSystemType;
        private System.Windows.Forms.ToolStripStatusLabel tstSystemType;
        private System.Windows.Forms.ToolStripStatusLabel tstSplit2;
        private System.Windows.Forms.ToolStripStatusLabel tslUserName;
        private System.Windows.Forms.ToolStripStatusLabel tstUserName;
        private System.Windows.Forms.ToolStripStatusLabel tstSplit3;
        private System.Windows.Forms.ToolStripStatusLabel tslIp;
        private System.Windows.Forms.ToolStripStatusLabel tstIp;
        private System.Windows.Forms.ToolStripStatusLabel tstSplit4;
        private System.Windows.Forms.ToolStripStatusLabel tslPort;
        private System.Windows.Forms.ToolStripStatusLabel tstPort;
        private System.Windows.Forms.ToolStripStatusLabel tstSplit5;
    }
}
