namespace ProgrammingTool
{
    partial class frmGeneral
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneral));
            this.lblGeneralCustomerName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbSysName = new ProgrammingTool.Controls.MtDataTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSim2Active = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.rbSim1Active = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.tbBackupPhoneNum = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbSysPhoneNum = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbSysRemoteAccessCode = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblGeneralRemoteAccessCode = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rtbOwnerNotes = new ProgrammingTool.Controls.MtDataRichTextBox();
            this.tbEndOfMaintenance = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbOwnerEmail = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbOwnerCountry = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbOwnerState = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbOwnerCity = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbOwnerAddress = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbOwnerPhone = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblEndOfMaintenance = new System.Windows.Forms.Label();
            this.tbOwnerName = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblGeneralEmail = new System.Windows.Forms.Label();
            this.lblGeneralNotes = new System.Windows.Forms.Label();
            this.lblGeneralCountry = new System.Windows.Forms.Label();
            this.lblGeneralState = new System.Windows.Forms.Label();
            this.lblGeneralCity = new System.Windows.Forms.Label();
            this.lblGeneralAddress = new System.Windows.Forms.Label();
            this.lblGeneralPhone = new System.Windows.Forms.Label();
            this.lblGeneralName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblGeneralSystemVersion = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblSt1Version = new System.Windows.Forms.Label();
            this.lblGeneralSt1Frequency = new System.Windows.Forms.Label();
            this.tbActiveSystemType = new System.Windows.Forms.TextBox();
            this.lblGeneralActiveSystemType = new System.Windows.Forms.Label();
            this.tbActiveLanguage = new System.Windows.Forms.TextBox();
            this.lblGeneralActiveLanguage = new System.Windows.Forms.Label();
            this.tbSt1Version = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbGeneralSt1Frequency = new ProgrammingTool.Controls.MtDataTextBox();
            this.tbSystemVersion = new ProgrammingTool.Controls.MtDataTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pbBackLogo = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGeneralCustomerName
            // 
            this.lblGeneralCustomerName.AutoSize = true;
            this.lblGeneralCustomerName.Location = new System.Drawing.Point(33, 27);
            this.lblGeneralCustomerName.Name = "lblGeneralCustomerName";
            this.lblGeneralCustomerName.Size = new System.Drawing.Size(82, 13);
            this.lblGeneralCustomerName.TabIndex = 0;
            this.lblGeneralCustomerName.Text = "Customer Name";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(0, 195);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 0);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbSysName);
            this.panel2.Controls.Add(this.lblGeneralCustomerName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(832, 68);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // tbSysName
            // 
            this.tbSysName.CanBeLocked = false;
            this.tbSysName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbSysName.DataReadOnly = false;
            this.tbSysName.HasOwnValidator = false;
            this.tbSysName.Location = new System.Drawing.Point(168, 24);
            this.tbSysName.MaxLength = 20;
            this.tbSysName.MinimumLength = ((uint)(0u));
            this.tbSysName.Name = "tbSysName";
            this.tbSysName.Size = new System.Drawing.Size(177, 20);
            this.tbSysName.TabIndex = 0;
            this.tbSysName.ValueCheck = false;
            this.tbSysName.valueDescription = ValueDescription.None;
            this.tbSysName.ValueMaximum = 65535;
            this.tbSysName.ValueMinimum = 0;
            this.tbSysName.ValueName = "CustomerName";
            this.tbSysName.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            this.tbSysName.TextChanged += new System.EventHandler(this.tbSysName_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox1.Controls.Add(this.rbSim2Active);
            this.groupBox1.Controls.Add(this.rbSim1Active);
            this.groupBox1.Controls.Add(this.tbBackupPhoneNum);
            this.groupBox1.Controls.Add(this.tbSysPhoneNum);
            this.groupBox1.Controls.Add(this.tbSysRemoteAccessCode);
            this.groupBox1.Controls.Add(this.lblGeneralRemoteAccessCode);
            this.groupBox1.Location = new System.Drawing.Point(26, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 106);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Remote Connection Setup";
            // 
            // rbSim2Active
            // 
            this.rbSim2Active.AutoSize = true;
            this.rbSim2Active.isValid = true;
            this.rbSim2Active.Location = new System.Drawing.Point(10, 50);
            this.rbSim2Active.Name = "rbSim2Active";
            this.rbSim2Active.Size = new System.Drawing.Size(134, 17);
            this.rbSim2Active.TabIndex = 3;
            this.rbSim2Active.Text = "Sim2 Number (Backup)";
            this.rbSim2Active.UseVisualStyleBackColor = true;
            // 
            // rbSim1Active
            // 
            this.rbSim1Active.AutoSize = true;
            this.rbSim1Active.Checked = true;
            this.rbSim1Active.isValid = true;
            this.rbSim1Active.Location = new System.Drawing.Point(10, 24);
            this.rbSim1Active.Name = "rbSim1Active";
            this.rbSim1Active.Size = new System.Drawing.Size(122, 17);
            this.rbSim1Active.TabIndex = 3;
            this.rbSim1Active.TabStop = true;
            this.rbSim1Active.Text = "SIM1 Number (Main)";
            this.rbSim1Active.UseVisualStyleBackColor = true;
            this.rbSim1Active.CheckedChanged += new System.EventHandler(this.rbSim1Active_CheckedChanged);
            // 
            // tbBackupPhoneNum
            // 
            this.tbBackupPhoneNum.CanBeLocked = false;
            this.tbBackupPhoneNum.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbBackupPhoneNum.DataReadOnly = false;
            this.tbBackupPhoneNum.HasOwnValidator = false;
            this.tbBackupPhoneNum.Location = new System.Drawing.Point(188, 49);
            this.tbBackupPhoneNum.MaxLength = 20;
            this.tbBackupPhoneNum.MinimumLength = ((uint)(0u));
            this.tbBackupPhoneNum.Name = "tbBackupPhoneNum";
            this.tbBackupPhoneNum.Size = new System.Drawing.Size(177, 20);
            this.tbBackupPhoneNum.TabIndex = 0;
            this.tbBackupPhoneNum.ValueCheck = false;
            this.tbBackupPhoneNum.valueDescription = ValueDescription.None;
            this.tbBackupPhoneNum.ValueMaximum = 65535;
            this.tbBackupPhoneNum.ValueMinimum = 0;
            this.tbBackupPhoneNum.ValueName = "SystemBackupPhoneNum";
            this.tbBackupPhoneNum.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // tbSysPhoneNum
            // 
            this.tbSysPhoneNum.CanBeLocked = false;
            this.tbSysPhoneNum.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbSysPhoneNum.DataReadOnly = false;
            this.tbSysPhoneNum.HasOwnValidator = false;
            this.tbSysPhoneNum.Location = new System.Drawing.Point(188, 23);
            this.tbSysPhoneNum.MaxLength = 20;
            this.tbSysPhoneNum.MinimumLength = ((uint)(0u));
            this.tbSysPhoneNum.Name = "tbSysPhoneNum";
            this.tbSysPhoneNum.Size = new System.Drawing.Size(177, 20);
            this.tbSysPhoneNum.TabIndex = 0;
            this.tbSysPhoneNum.ValueCheck = false;
            this.tbSysPhoneNum.valueDescription = ValueDescription.None;
            this.tbSysPhoneNum.ValueMaximum = 65535;
            this.tbSysPhoneNum.ValueMinimum = 0;
            this.tbSysPhoneNum.ValueName = "SystemPhoneNum";
            this.tbSysPhoneNum.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // tbSysRemoteAccessCode
            // 
            this.tbSysRemoteAccessCode.CanBeLocked = false;
            this.tbSysRemoteAccessCode.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbSysRemoteAccessCode.DataReadOnly = true;
            this.tbSysRemoteAccessCode.HasOwnValidator = false;
            this.tbSysRemoteAccessCode.Location = new System.Drawing.Point(188, 75);
            this.tbSysRemoteAccessCode.MaxLength = 8;
            this.tbSysRemoteAccessCode.MinimumLength = ((uint)(0u));
            this.tbSysRemoteAccessCode.Name = "tbSysRemoteAccessCode";
            this.tbSysRemoteAccessCode.Size = new System.Drawing.Size(177, 20);
            this.tbSysRemoteAccessCode.TabIndex = 1;
            this.tbSysRemoteAccessCode.Text = "531902";
            this.tbSysRemoteAccessCode.ValueCheck = false;
            this.tbSysRemoteAccessCode.valueDescription = ValueDescription.None;
            this.tbSysRemoteAccessCode.ValueMaximum = 65535;
            this.tbSysRemoteAccessCode.ValueMinimum = 0;
            this.tbSysRemoteAccessCode.ValueName = "RemoteAccessCode";
            this.tbSysRemoteAccessCode.valueType = ProgrammingTool.Controls.ValueType.RemoteAccess;
            // 
            // lblGeneralRemoteAccessCode
            // 
            this.lblGeneralRemoteAccessCode.AutoSize = true;
            this.lblGeneralRemoteAccessCode.Location = new System.Drawing.Point(7, 78);
            this.lblGeneralRemoteAccessCode.Name = "lblGeneralRemoteAccessCode";
            this.lblGeneralRemoteAccessCode.Size = new System.Drawing.Size(110, 13);
            this.lblGeneralRemoteAccessCode.TabIndex = 2;
            this.lblGeneralRemoteAccessCode.Text = "Remote Access Code";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rtbOwnerNotes);
            this.panel3.Controls.Add(this.tbEndOfMaintenance);
            this.panel3.Controls.Add(this.tbOwnerEmail);
            this.panel3.Controls.Add(this.tbOwnerCountry);
            this.panel3.Controls.Add(this.tbOwnerState);
            this.panel3.Controls.Add(this.tbOwnerCity);
            this.panel3.Controls.Add(this.tbOwnerAddress);
            this.panel3.Controls.Add(this.tbOwnerPhone);
            this.panel3.Controls.Add(this.lblEndOfMaintenance);
            this.panel3.Controls.Add(this.tbOwnerName);
            this.panel3.Controls.Add(this.lblGeneralEmail);
            this.panel3.Controls.Add(this.lblGeneralNotes);
            this.panel3.Controls.Add(this.lblGeneralCountry);
            this.panel3.Controls.Add(this.lblGeneralState);
            this.panel3.Controls.Add(this.lblGeneralCity);
            this.panel3.Controls.Add(this.lblGeneralAddress);
            this.panel3.Controls.Add(this.lblGeneralPhone);
            this.panel3.Controls.Add(this.lblGeneralName);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 195);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(832, 300);
            this.panel3.TabIndex = 2;
            this.panel3.Visible = false;
            // 
            // rtbOwnerNotes
            // 
            this.rtbOwnerNotes.Location = new System.Drawing.Point(389, 136);
            this.rtbOwnerNotes.MaxLength = 2048;
            this.rtbOwnerNotes.Name = "rtbOwnerNotes";
            this.rtbOwnerNotes.Size = new System.Drawing.Size(405, 150);
            this.rtbOwnerNotes.TabIndex = 8;
            this.rtbOwnerNotes.TableName = "GeneralValues";
            this.rtbOwnerNotes.Text = "";
            this.rtbOwnerNotes.ValueName = "OwnerNotes";
            // 
            // tbEndOfMaintenance
            // 
            this.tbEndOfMaintenance.CanBeLocked = false;
            this.tbEndOfMaintenance.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbEndOfMaintenance.DataReadOnly = false;
            this.tbEndOfMaintenance.HasOwnValidator = false;
            this.tbEndOfMaintenance.Location = new System.Drawing.Point(168, 266);
            this.tbEndOfMaintenance.MaxLength = 50;
            this.tbEndOfMaintenance.MinimumLength = ((uint)(0u));
            this.tbEndOfMaintenance.Name = "tbEndOfMaintenance";
            this.tbEndOfMaintenance.Size = new System.Drawing.Size(177, 20);
            this.tbEndOfMaintenance.TabIndex = 7;
            this.tbEndOfMaintenance.ValueCheck = false;
            this.tbEndOfMaintenance.valueDescription = ValueDescription.None;
            this.tbEndOfMaintenance.ValueMaximum = 65535;
            this.tbEndOfMaintenance.ValueMinimum = 0;
            this.tbEndOfMaintenance.ValueName = "OwnerEndOfMaintenance";
            this.tbEndOfMaintenance.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbOwnerEmail
            // 
            this.tbOwnerEmail.CanBeLocked = false;
            this.tbOwnerEmail.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerEmail.DataReadOnly = false;
            this.tbOwnerEmail.HasOwnValidator = false;
            this.tbOwnerEmail.Location = new System.Drawing.Point(168, 240);
            this.tbOwnerEmail.MaxLength = 50;
            this.tbOwnerEmail.MinimumLength = ((uint)(0u));
            this.tbOwnerEmail.Name = "tbOwnerEmail";
            this.tbOwnerEmail.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerEmail.TabIndex = 6;
            this.tbOwnerEmail.ValueCheck = false;
            this.tbOwnerEmail.valueDescription = ValueDescription.None;
            this.tbOwnerEmail.ValueMaximum = 65535;
            this.tbOwnerEmail.ValueMinimum = 0;
            this.tbOwnerEmail.ValueName = "OwnerEmail";
            this.tbOwnerEmail.valueType = ProgrammingTool.Controls.ValueType.Email;
            // 
            // tbOwnerCountry
            // 
            this.tbOwnerCountry.CanBeLocked = false;
            this.tbOwnerCountry.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerCountry.DataReadOnly = false;
            this.tbOwnerCountry.HasOwnValidator = false;
            this.tbOwnerCountry.Location = new System.Drawing.Point(168, 214);
            this.tbOwnerCountry.MaxLength = 20;
            this.tbOwnerCountry.MinimumLength = ((uint)(0u));
            this.tbOwnerCountry.Name = "tbOwnerCountry";
            this.tbOwnerCountry.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerCountry.TabIndex = 5;
            this.tbOwnerCountry.ValueCheck = false;
            this.tbOwnerCountry.valueDescription = ValueDescription.None;
            this.tbOwnerCountry.ValueMaximum = 65535;
            this.tbOwnerCountry.ValueMinimum = 0;
            this.tbOwnerCountry.ValueName = "OwnerCountry";
            this.tbOwnerCountry.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbOwnerState
            // 
            this.tbOwnerState.CanBeLocked = false;
            this.tbOwnerState.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerState.DataReadOnly = false;
            this.tbOwnerState.HasOwnValidator = false;
            this.tbOwnerState.Location = new System.Drawing.Point(168, 188);
            this.tbOwnerState.MaxLength = 20;
            this.tbOwnerState.MinimumLength = ((uint)(0u));
            this.tbOwnerState.Name = "tbOwnerState";
            this.tbOwnerState.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerState.TabIndex = 4;
            this.tbOwnerState.ValueCheck = false;
            this.tbOwnerState.valueDescription = ValueDescription.None;
            this.tbOwnerState.ValueMaximum = 65535;
            this.tbOwnerState.ValueMinimum = 0;
            this.tbOwnerState.ValueName = "OwnerState";
            this.tbOwnerState.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbOwnerCity
            // 
            this.tbOwnerCity.CanBeLocked = false;
            this.tbOwnerCity.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerCity.DataReadOnly = false;
            this.tbOwnerCity.HasOwnValidator = false;
            this.tbOwnerCity.Location = new System.Drawing.Point(168, 162);
            this.tbOwnerCity.MaxLength = 20;
            this.tbOwnerCity.MinimumLength = ((uint)(0u));
            this.tbOwnerCity.Name = "tbOwnerCity";
            this.tbOwnerCity.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerCity.TabIndex = 3;
            this.tbOwnerCity.ValueCheck = false;
            this.tbOwnerCity.valueDescription = ValueDescription.None;
            this.tbOwnerCity.ValueMaximum = 65535;
            this.tbOwnerCity.ValueMinimum = 0;
            this.tbOwnerCity.ValueName = "OwnerCity";
            this.tbOwnerCity.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbOwnerAddress
            // 
            this.tbOwnerAddress.CanBeLocked = false;
            this.tbOwnerAddress.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerAddress.DataReadOnly = false;
            this.tbOwnerAddress.HasOwnValidator = false;
            this.tbOwnerAddress.Location = new System.Drawing.Point(168, 136);
            this.tbOwnerAddress.MaxLength = 50;
            this.tbOwnerAddress.MinimumLength = ((uint)(0u));
            this.tbOwnerAddress.Name = "tbOwnerAddress";
            this.tbOwnerAddress.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerAddress.TabIndex = 2;
            this.tbOwnerAddress.ValueCheck = false;
            this.tbOwnerAddress.valueDescription = ValueDescription.None;
            this.tbOwnerAddress.ValueMaximum = 65535;
            this.tbOwnerAddress.ValueMinimum = 0;
            this.tbOwnerAddress.ValueName = "OwnerAddress";
            this.tbOwnerAddress.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbOwnerPhone
            // 
            this.tbOwnerPhone.CanBeLocked = false;
            this.tbOwnerPhone.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerPhone.DataReadOnly = false;
            this.tbOwnerPhone.HasOwnValidator = false;
            this.tbOwnerPhone.Location = new System.Drawing.Point(168, 110);
            this.tbOwnerPhone.MaxLength = 20;
            this.tbOwnerPhone.MinimumLength = ((uint)(0u));
            this.tbOwnerPhone.Name = "tbOwnerPhone";
            this.tbOwnerPhone.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerPhone.TabIndex = 1;
            this.tbOwnerPhone.ValueCheck = false;
            this.tbOwnerPhone.valueDescription = ValueDescription.None;
            this.tbOwnerPhone.ValueMaximum = 65535;
            this.tbOwnerPhone.ValueMinimum = 0;
            this.tbOwnerPhone.ValueName = "OwnerPhoneNum";
            this.tbOwnerPhone.valueType = ProgrammingTool.Controls.ValueType.Phone;
            // 
            // lblEndOfMaintenance
            // 
            this.lblEndOfMaintenance.AutoSize = true;
            this.lblEndOfMaintenance.Location = new System.Drawing.Point(33, 269);
            this.lblEndOfMaintenance.Name = "lblEndOfMaintenance";
            this.lblEndOfMaintenance.Size = new System.Drawing.Size(109, 13);
            this.lblEndOfMaintenance.TabIndex = 12;
            this.lblEndOfMaintenance.Text = "[End of Maintenance]";
            // 
            // tbOwnerName
            // 
            this.tbOwnerName.CanBeLocked = false;
            this.tbOwnerName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOwnerName.DataReadOnly = false;
            this.tbOwnerName.HasOwnValidator = false;
            this.tbOwnerName.Location = new System.Drawing.Point(168, 84);
            this.tbOwnerName.MaxLength = 20;
            this.tbOwnerName.MinimumLength = ((uint)(0u));
            this.tbOwnerName.Name = "tbOwnerName";
            this.tbOwnerName.Size = new System.Drawing.Size(177, 20);
            this.tbOwnerName.TabIndex = 0;
            this.tbOwnerName.ValueCheck = false;
            this.tbOwnerName.valueDescription = ValueDescription.None;
            this.tbOwnerName.ValueMaximum = 65535;
            this.tbOwnerName.ValueMinimum = 0;
            this.tbOwnerName.ValueName = "OwnerName";
            this.tbOwnerName.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // lblGeneralEmail
            // 
            this.lblGeneralEmail.AutoSize = true;
            this.lblGeneralEmail.Location = new System.Drawing.Point(33, 243);
            this.lblGeneralEmail.Name = "lblGeneralEmail";
            this.lblGeneralEmail.Size = new System.Drawing.Size(32, 13);
            this.lblGeneralEmail.TabIndex = 12;
            this.lblGeneralEmail.Text = "Email";
            // 
            // lblGeneralNotes
            // 
            this.lblGeneralNotes.AutoSize = true;
            this.lblGeneralNotes.Location = new System.Drawing.Point(389, 110);
            this.lblGeneralNotes.Name = "lblGeneralNotes";
            this.lblGeneralNotes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblGeneralNotes.Size = new System.Drawing.Size(35, 13);
            this.lblGeneralNotes.TabIndex = 14;
            this.lblGeneralNotes.Text = "Notes";
            this.lblGeneralNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGeneralCountry
            // 
            this.lblGeneralCountry.AutoSize = true;
            this.lblGeneralCountry.Location = new System.Drawing.Point(33, 217);
            this.lblGeneralCountry.Name = "lblGeneralCountry";
            this.lblGeneralCountry.Size = new System.Drawing.Size(43, 13);
            this.lblGeneralCountry.TabIndex = 10;
            this.lblGeneralCountry.Text = "Country";
            // 
            // lblGeneralState
            // 
            this.lblGeneralState.AutoSize = true;
            this.lblGeneralState.Location = new System.Drawing.Point(33, 191);
            this.lblGeneralState.Name = "lblGeneralState";
            this.lblGeneralState.Size = new System.Drawing.Size(32, 13);
            this.lblGeneralState.TabIndex = 8;
            this.lblGeneralState.Text = "State";
            // 
            // lblGeneralCity
            // 
            this.lblGeneralCity.AutoSize = true;
            this.lblGeneralCity.Location = new System.Drawing.Point(33, 165);
            this.lblGeneralCity.Name = "lblGeneralCity";
            this.lblGeneralCity.Size = new System.Drawing.Size(24, 13);
            this.lblGeneralCity.TabIndex = 6;
            this.lblGeneralCity.Text = "City";
            // 
            // lblGeneralAddress
            // 
            this.lblGeneralAddress.AutoSize = true;
            this.lblGeneralAddress.Location = new System.Drawing.Point(33, 139);
            this.lblGeneralAddress.Name = "lblGeneralAddress";
            this.lblGeneralAddress.Size = new System.Drawing.Size(45, 13);
            this.lblGeneralAddress.TabIndex = 4;
            this.lblGeneralAddress.Text = "Address";
            // 
            // lblGeneralPhone
            // 
            this.lblGeneralPhone.AutoSize = true;
            this.lblGeneralPhone.Location = new System.Drawing.Point(33, 113);
            this.lblGeneralPhone.Name = "lblGeneralPhone";
            this.lblGeneralPhone.Size = new System.Drawing.Size(38, 13);
            this.lblGeneralPhone.TabIndex = 2;
            this.lblGeneralPhone.Text = "Phone";
            // 
            // lblGeneralName
            // 
            this.lblGeneralName.AutoSize = true;
            this.lblGeneralName.Location = new System.Drawing.Point(33, 87);
            this.lblGeneralName.Name = "lblGeneralName";
            this.lblGeneralName.Size = new System.Drawing.Size(35, 13);
            this.lblGeneralName.TabIndex = 0;
            this.lblGeneralName.Text = "Name";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel4.Location = new System.Drawing.Point(0, 495);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(832, 0);
            this.panel4.TabIndex = 6;
            // 
            // lblGeneralSystemVersion
            // 
            this.lblGeneralSystemVersion.AutoSize = true;
            this.lblGeneralSystemVersion.Location = new System.Drawing.Point(33, 19);
            this.lblGeneralSystemVersion.Name = "lblGeneralSystemVersion";
            this.lblGeneralSystemVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGeneralSystemVersion.Size = new System.Drawing.Size(79, 13);
            this.lblGeneralSystemVersion.TabIndex = 0;
            this.lblGeneralSystemVersion.Text = "System Version";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblSt1Version);
            this.panel5.Controls.Add(this.lblGeneralSt1Frequency);
            this.panel5.Controls.Add(this.tbActiveSystemType);
            this.panel5.Controls.Add(this.lblGeneralActiveSystemType);
            this.panel5.Controls.Add(this.tbActiveLanguage);
            this.panel5.Controls.Add(this.lblGeneralActiveLanguage);
            this.panel5.Controls.Add(this.tbSt1Version);
            this.panel5.Controls.Add(this.tbGeneralSt1Frequency);
            this.panel5.Controls.Add(this.tbSystemVersion);
            this.panel5.Controls.Add(this.lblGeneralSystemVersion);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 495);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(832, 123);
            this.panel5.TabIndex = 3;
            this.panel5.Visible = false;
            // 
            // lblSt1Version
            // 
            this.lblSt1Version.AutoSize = true;
            this.lblSt1Version.Location = new System.Drawing.Point(386, 45);
            this.lblSt1Version.Name = "lblSt1Version";
            this.lblSt1Version.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSt1Version.Size = new System.Drawing.Size(73, 13);
            this.lblSt1Version.TabIndex = 0;
            this.lblSt1Version.Text = "[ST-1 version]";
            // 
            // lblGeneralSt1Frequency
            // 
            this.lblGeneralSt1Frequency.AutoSize = true;
            this.lblGeneralSt1Frequency.Location = new System.Drawing.Point(386, 19);
            this.lblGeneralSt1Frequency.Name = "lblGeneralSt1Frequency";
            this.lblGeneralSt1Frequency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGeneralSt1Frequency.Size = new System.Drawing.Size(115, 13);
            this.lblGeneralSt1Frequency.TabIndex = 0;
            this.lblGeneralSt1Frequency.Text = "Wireless extender freq.";
            // 
            // tbActiveSystemType
            // 
            this.tbActiveSystemType.BackColor = System.Drawing.Color.White;
            this.tbActiveSystemType.Location = new System.Drawing.Point(168, 68);
            this.tbActiveSystemType.Name = "tbActiveSystemType";
            this.tbActiveSystemType.ReadOnly = true;
            this.tbActiveSystemType.Size = new System.Drawing.Size(177, 20);
            this.tbActiveSystemType.TabIndex = 2;
            this.tbActiveSystemType.TabStop = false;
            this.tbActiveSystemType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGeneralActiveSystemType
            // 
            this.lblGeneralActiveSystemType.AutoSize = true;
            this.lblGeneralActiveSystemType.Location = new System.Drawing.Point(33, 71);
            this.lblGeneralActiveSystemType.Name = "lblGeneralActiveSystemType";
            this.lblGeneralActiveSystemType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGeneralActiveSystemType.Size = new System.Drawing.Size(101, 13);
            this.lblGeneralActiveSystemType.TabIndex = 0;
            this.lblGeneralActiveSystemType.Text = "Active System Type";
            // 
            // tbActiveLanguage
            // 
            this.tbActiveLanguage.BackColor = System.Drawing.Color.White;
            this.tbActiveLanguage.Location = new System.Drawing.Point(168, 42);
            this.tbActiveLanguage.Name = "tbActiveLanguage";
            this.tbActiveLanguage.ReadOnly = true;
            this.tbActiveLanguage.Size = new System.Drawing.Size(177, 20);
            this.tbActiveLanguage.TabIndex = 1;
            this.tbActiveLanguage.TabStop = false;
            this.tbActiveLanguage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGeneralActiveLanguage
            // 
            this.lblGeneralActiveLanguage.AutoSize = true;
            this.lblGeneralActiveLanguage.Location = new System.Drawing.Point(33, 45);
            this.lblGeneralActiveLanguage.Name = "lblGeneralActiveLanguage";
            this.lblGeneralActiveLanguage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGeneralActiveLanguage.Size = new System.Drawing.Size(88, 13);
            this.lblGeneralActiveLanguage.TabIndex = 0;
            this.lblGeneralActiveLanguage.Text = "Active Language";
            // 
            // tbSt1Version
            // 
            this.tbSt1Version.BackColor = System.Drawing.Color.White;
            this.tbSt1Version.CanBeLocked = false;
            this.tbSt1Version.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbSt1Version.DataReadOnly = false;
            this.tbSt1Version.HasOwnValidator = false;
            this.tbSt1Version.Location = new System.Drawing.Point(536, 42);
            this.tbSt1Version.MinimumLength = ((uint)(0u));
            this.tbSt1Version.Name = "tbSt1Version";
            this.tbSt1Version.ReadOnly = true;
            this.tbSt1Version.Size = new System.Drawing.Size(177, 20);
            this.tbSt1Version.TabIndex = 3;
            this.tbSt1Version.TabStop = false;
            this.tbSt1Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSt1Version.ValueCheck = false;
            this.tbSt1Version.valueDescription = ValueDescription.None;
            this.tbSt1Version.ValueMaximum = 65535;
            this.tbSt1Version.ValueMinimum = 0;
            this.tbSt1Version.ValueName = "St1Version";
            this.tbSt1Version.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbGeneralSt1Frequency
            // 
            this.tbGeneralSt1Frequency.BackColor = System.Drawing.Color.White;
            this.tbGeneralSt1Frequency.CanBeLocked = false;
            this.tbGeneralSt1Frequency.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGeneralSt1Frequency.DataReadOnly = false;
            this.tbGeneralSt1Frequency.HasOwnValidator = false;
            this.tbGeneralSt1Frequency.Location = new System.Drawing.Point(536, 16);
            this.tbGeneralSt1Frequency.MinimumLength = ((uint)(0u));
            this.tbGeneralSt1Frequency.Name = "tbGeneralSt1Frequency";
            this.tbGeneralSt1Frequency.ReadOnly = true;
            this.tbGeneralSt1Frequency.Size = new System.Drawing.Size(177, 20);
            this.tbGeneralSt1Frequency.TabIndex = 3;
            this.tbGeneralSt1Frequency.TabStop = false;
            this.tbGeneralSt1Frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGeneralSt1Frequency.ValueCheck = false;
            this.tbGeneralSt1Frequency.valueDescription = ValueDescription.None;
            this.tbGeneralSt1Frequency.ValueMaximum = 65535;
            this.tbGeneralSt1Frequency.ValueMinimum = 0;
            this.tbGeneralSt1Frequency.ValueName = "St1Frequency";
            this.tbGeneralSt1Frequency.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // tbSystemVersion
            // 
            this.tbSystemVersion.BackColor = System.Drawing.Color.LightGray;
            this.tbSystemVersion.CanBeLocked = false;
            this.tbSystemVersion.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbSystemVersion.DataReadOnly = false;
            this.tbSystemVersion.HasOwnValidator = false;
            this.tbSystemVersion.Location = new System.Drawing.Point(168, 16);
            this.tbSystemVersion.MinimumLength = ((uint)(0u));
            this.tbSystemVersion.Name = "tbSystemVersion";
            this.tbSystemVersion.ReadOnly = true;
            this.tbSystemVersion.Size = new System.Drawing.Size(177, 20);
            this.tbSystemVersion.TabIndex = 0;
            this.tbSystemVersion.TabStop = false;
            this.tbSystemVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSystemVersion.ValueCheck = false;
            this.tbSystemVersion.valueDescription = ValueDescription.None;
            this.tbSystemVersion.ValueMaximum = 65535;
            this.tbSystemVersion.ValueMinimum = 0;
            this.tbSystemVersion.ValueName = "SystemSoftwareVersion";
            this.tbSystemVersion.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 68);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(832, 127);
            this.panel6.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel7.Location = new System.Drawing.Point(0, 68);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(832, 0);
            this.panel7.TabIndex = 9;
            // 
            // pbBackLogo
            // 
            this.pbBackLogo.Image = global::ProgrammingTool.Properties.Resources.Company_Logo_Big;
            this.pbBackLogo.InitialImage = global::ProgrammingTool.Properties.Resources.Company_Logo_Big;
            this.pbBackLogo.Location = new System.Drawing.Point(13, 120);
            this.pbBackLogo.Name = "pbBackLogo";
            this.pbBackLogo.Size = new System.Drawing.Size(450, 200);
            this.pbBackLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBackLogo.TabIndex = 10;
            this.pbBackLogo.TabStop = false;
            // 
            // frmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(832, 628);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pbBackLogo);
            this.Name = "frmGeneral";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBackLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblGeneralCustomerName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblGeneralCity;
        private System.Windows.Forms.Label lblGeneralAddress;
        private System.Windows.Forms.Label lblGeneralPhone;
        private System.Windows.Forms.Label lblGeneralName;
        private System.Windows.Forms.Label lblGeneralEmail;
        private System.Windows.Forms.Label lblGeneralCountry;
        private System.Windows.Forms.Label lblGeneralState;
        private System.Windows.Forms.Label lblGeneralNotes;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblGeneralSystemVersion;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblGeneralRemoteAccessCode;
        private Controls.MtDataTextBox tbSysName;
        private Controls.MtDataTextBox tbSysRemoteAccessCode;
        private Controls.MtDataTextBox tbSysPhoneNum;
        private Controls.MtDataTextBox tbOwnerState;
        private Controls.MtDataTextBox tbOwnerCity;
        private Controls.MtDataTextBox tbOwnerAddress;
        private Controls.MtDataTextBox tbOwnerPhone;
        private Controls.MtDataTextBox tbOwnerName;
        private Controls.MtDataTextBox tbOwnerEmail;
        private Controls.MtDataTextBox tbOwnerCountry;
        private Controls.MtDataRichTextBox rtbOwnerNotes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private Controls.MtDataTextBox tbSystemVersion;
        private System.Windows.Forms.TextBox tbActiveLanguage;
        private System.Windows.Forms.Label lblGeneralActiveLanguage;
        private System.Windows.Forms.TextBox tbActiveSystemType;
        private System.Windows.Forms.Label lblGeneralActiveSystemType;
        private Controls.MtDataTextBox tbEndOfMaintenance;
        private System.Windows.Forms.Label lblEndOfMaintenance;

        private System.Windows.Forms.Label lblGeneralSt1Frequency;
        private Controls.MtDataTextBox tbGeneralSt1Frequency;
        private Controls.MtDataTextBox tbBackupPhoneNum;
        private Controls.MtRadioButton rbSim2Active;
        private Controls.MtRadioButton rbSim1Active;
        private System.Windows.Forms.PictureBox pbBackLogo;
        private System.Windows.Forms.Label lblSt1Version;
        private Controls.MtDataTextBox tbSt1Version;
    }
}
