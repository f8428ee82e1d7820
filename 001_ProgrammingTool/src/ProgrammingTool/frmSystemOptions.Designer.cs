namespace ProgrammingTool
{
    partial class frmSystemOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.gbEntryExit = new System.Windows.Forms.GroupBox();
            this.lblEntryDelay = new System.Windows.Forms.Label();
            this.tbEntryDelay = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblExitDelay = new System.Windows.Forms.Label();
            this.tbExitDelay = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblTones = new System.Windows.Forms.Label();
            this.cbTones = new ProgrammingTool.Controls.MtDataComboBox();
            this.gbArmDisarm = new System.Windows.Forms.GroupBox();
            this.cbForcedArm = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbOneKeyArming = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbWirelessKeypadOnly = new ProgrammingTool.Controls.MtDataCheckBox();
            this.gbRemoteAccess = new System.Windows.Forms.GroupBox();
            this.lblAccessMode = new System.Windows.Forms.Label();
            this.cbAccessMode = new ProgrammingTool.Controls.MtDataComboBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbRemoteAccessCode = new ProgrammingTool.Controls.MtDataTextBox();
            this.gbOverriding = new System.Windows.Forms.GroupBox();
            this.cbBackupBatteryLoss = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbAcLoss = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbZoneSupervisionLoss = new ProgrammingTool.Controls.MtDataCheckBox();
            this.gbSupervision = new System.Windows.Forms.GroupBox();
            this.lblConnectionTimeout = new System.Windows.Forms.Label();
            this.cbConnectionTimeout = new ProgrammingTool.Controls.MtDataComboBox();
            this.gbPgm = new System.Windows.Forms.GroupBox();
            this.lblTriggerUpon = new System.Windows.Forms.Label();
            this.cbPgmTriggerUpon = new ProgrammingTool.Controls.MtDataComboBox();
            this.lblOutputType = new System.Windows.Forms.Label();
            this.cbPgmOutputType = new ProgrammingTool.Controls.MtDataComboBox();
            this.lblPulse = new System.Windows.Forms.Label();
            this.tbPgmPulse = new ProgrammingTool.Controls.MtDataTextBox();
            this.gbTriggers = new System.Windows.Forms.GroupBox();
            this.lblTrigger1 = new System.Windows.Forms.Label();
            this.cbTrigger1 = new ProgrammingTool.Controls.MtDataComboBox();
            this.lblTrigger2 = new System.Windows.Forms.Label();
            this.cbTrigger2 = new ProgrammingTool.Controls.MtDataComboBox();
            this.lblTrigger3 = new System.Windows.Forms.Label();
            this.cbTrigger3 = new ProgrammingTool.Controls.MtDataComboBox();
            this.gbEntryExit.SuspendLayout();
            this.gbArmDisarm.SuspendLayout();
            this.gbRemoteAccess.SuspendLayout();
            this.gbOverriding.SuspendLayout();
            this.gbSupervision.SuspendLayout();
            this.gbPgm.SuspendLayout();
            this.gbTriggers.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEntryExit
            // 
            this.gbEntryExit.Controls.Add(this.lblEntryDelay);
            this.gbEntryExit.Controls.Add(this.tbEntryDelay);
            this.gbEntryExit.Controls.Add(this.lblExitDelay);
            this.gbEntryExit.Controls.Add(this.tbExitDelay);
            this.gbEntryExit.Controls.Add(this.lblTones);
            this.gbEntryExit.Controls.Add(this.cbTones);
            this.gbEntryExit.Location = new System.Drawing.Point(26, 10);
            this.gbEntryExit.Name = "gbEntryExit";
            this.gbEntryExit.Size = new System.Drawing.Size(400, 110);
            this.gbEntryExit.TabIndex = 0;
            this.gbEntryExit.TabStop = false;
            this.gbEntryExit.Text = "Entry/Exit Options";
            // 
            // lblEntryDelay
            // 
            this.lblEntryDelay.AutoSize = true;
            this.lblEntryDelay.Location = new System.Drawing.Point(15, 25);
            this.lblEntryDelay.Name = "lblEntryDelay";
            this.lblEntryDelay.Text = "Entry Delay";
            // 
            // tbEntryDelay
            // 
            this.tbEntryDelay.CanBeLocked = false;
            this.tbEntryDelay.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbEntryDelay.DataReadOnly = false;
            this.tbEntryDelay.HasOwnValidator = false;
            this.tbEntryDelay.Location = new System.Drawing.Point(200, 22);
            this.tbEntryDelay.MaxLength = 5;
            this.tbEntryDelay.MinimumLength = ((uint)(0u));
            this.tbEntryDelay.Name = "tbEntryDelay";
            this.tbEntryDelay.Size = new System.Drawing.Size(50, 20);
            this.tbEntryDelay.TabIndex = 0;
            this.tbEntryDelay.ValueCheck = true;
            this.tbEntryDelay.valueDescription = ValueDescription.None;
            this.tbEntryDelay.ValueMaximum = 65535;
            this.tbEntryDelay.ValueMinimum = 0;
            this.tbEntryDelay.ValueName = "SysOptionsEntryDelay";
            this.tbEntryDelay.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // lblExitDelay
            // 
            this.lblExitDelay.AutoSize = true;
            this.lblExitDelay.Location = new System.Drawing.Point(15, 52);
            this.lblExitDelay.Name = "lblExitDelay";
            this.lblExitDelay.Text = "Exit Delay";
            // 
            // tbExitDelay
            // 
            this.tbExitDelay.CanBeLocked = false;
            this.tbExitDelay.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbExitDelay.DataReadOnly = false;
            this.tbExitDelay.HasOwnValidator = false;
            this.tbExitDelay.Location = new System.Drawing.Point(200, 49);
            this.tbExitDelay.MaxLength = 5;
            this.tbExitDelay.MinimumLength = ((uint)(0u));
            this.tbExitDelay.Name = "tbExitDelay";
            this.tbExitDelay.Size = new System.Drawing.Size(50, 20);
            this.tbExitDelay.TabIndex = 1;
            this.tbExitDelay.ValueCheck = true;
            this.tbExitDelay.valueDescription = ValueDescription.None;
            this.tbExitDelay.ValueMaximum = 65535;
            this.tbExitDelay.ValueMinimum = 0;
            this.tbExitDelay.ValueName = "SysOptionsExitDelay";
            this.tbExitDelay.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // lblTones
            // 
            this.lblTones.AutoSize = true;
            this.lblTones.Location = new System.Drawing.Point(15, 80);
            this.lblTones.Name = "lblTones";
            this.lblTones.Text = "Tones";
            // 
            // cbTones
            // 
            this.cbTones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTones.FormattingEnabled = true;
            this.cbTones.Location = new System.Drawing.Point(200, 77);
            this.cbTones.MtSelectedIndex = -1;
            this.cbTones.Name = "cbTones";
            this.cbTones.Size = new System.Drawing.Size(150, 21);
            this.cbTones.TabIndex = 2;
            this.cbTones.ValueName = "SysOptionsEntryExitTones";
            // 
            // gbArmDisarm
            // 
            this.gbArmDisarm.Controls.Add(this.cbForcedArm);
            this.gbArmDisarm.Controls.Add(this.cbOneKeyArming);
            this.gbArmDisarm.Controls.Add(this.cbWirelessKeypadOnly);
            this.gbArmDisarm.Location = new System.Drawing.Point(26, 125);
            this.gbArmDisarm.Name = "gbArmDisarm";
            this.gbArmDisarm.Size = new System.Drawing.Size(400, 100);
            this.gbArmDisarm.TabIndex = 1;
            this.gbArmDisarm.TabStop = false;
            this.gbArmDisarm.Text = "Arm/Disarm";
            // 
            // cbForcedArm
            // 
            this.cbForcedArm.AutoSize = true;
            this.cbForcedArm.Location = new System.Drawing.Point(15, 22);
            this.cbForcedArm.Name = "cbForcedArm";
            this.cbForcedArm.TabIndex = 0;
            this.cbForcedArm.Text = "Forced Arm";
            this.cbForcedArm.UseVisualStyleBackColor = true;
            this.cbForcedArm.ValueName = "SysOptionsForcedArmEnabled";
            // 
            // cbOneKeyArming
            // 
            this.cbOneKeyArming.AutoSize = true;
            this.cbOneKeyArming.Location = new System.Drawing.Point(15, 47);
            this.cbOneKeyArming.Name = "cbOneKeyArming";
            this.cbOneKeyArming.TabIndex = 1;
            this.cbOneKeyArming.Text = "One Key Arming";
            this.cbOneKeyArming.UseVisualStyleBackColor = true;
            this.cbOneKeyArming.ValueName = "SysOptionsOneKeyArmingEnabled";
            // 
            // cbWirelessKeypadOnly
            // 
            this.cbWirelessKeypadOnly.AutoSize = true;
            this.cbWirelessKeypadOnly.Location = new System.Drawing.Point(15, 72);
            this.cbWirelessKeypadOnly.Name = "cbWirelessKeypadOnly";
            this.cbWirelessKeypadOnly.TabIndex = 2;
            this.cbWirelessKeypadOnly.Text = "Wireless Keypad Only";
            this.cbWirelessKeypadOnly.UseVisualStyleBackColor = true;
            this.cbWirelessKeypadOnly.ValueName = "SysOptionsWirelessKeypadOnly";
            this.cbWirelessKeypadOnly.Click += new System.EventHandler(this.cbWirelessKeypadOnly_Click);
            // 
            // gbRemoteAccess
            // 
            this.gbRemoteAccess.Controls.Add(this.lblAccessMode);
            this.gbRemoteAccess.Controls.Add(this.cbAccessMode);
            this.gbRemoteAccess.Controls.Add(this.lblCode);
            this.gbRemoteAccess.Controls.Add(this.tbRemoteAccessCode);
            this.gbRemoteAccess.Location = new System.Drawing.Point(26, 230);
            this.gbRemoteAccess.Name = "gbRemoteAccess";
            this.gbRemoteAccess.Size = new System.Drawing.Size(400, 80);
            this.gbRemoteAccess.TabIndex = 2;
            this.gbRemoteAccess.TabStop = false;
            this.gbRemoteAccess.Text = "Remote Access";
            // 
            // lblAccessMode
            // 
            this.lblAccessMode.AutoSize = true;
            this.lblAccessMode.Location = new System.Drawing.Point(15, 25);
            this.lblAccessMode.Name = "lblAccessMode";
            this.lblAccessMode.Text = "Access Mode";
            // 
            // cbAccessMode
            // 
            this.cbAccessMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccessMode.FormattingEnabled = true;
            this.cbAccessMode.Location = new System.Drawing.Point(200, 22);
            this.cbAccessMode.MtSelectedIndex = -1;
            this.cbAccessMode.Name = "cbAccessMode";
            this.cbAccessMode.Size = new System.Drawing.Size(150, 21);
            this.cbAccessMode.TabIndex = 0;
            this.cbAccessMode.ValueName = "RemoteAccessMode";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(15, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Code";
            // 
            // tbRemoteAccessCode
            // 
            this.tbRemoteAccessCode.CanBeLocked = false;
            this.tbRemoteAccessCode.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbRemoteAccessCode.DataReadOnly = false;
            this.tbRemoteAccessCode.HasOwnValidator = false;
            this.tbRemoteAccessCode.Location = new System.Drawing.Point(200, 49);
            this.tbRemoteAccessCode.MaxLength = 8;
            this.tbRemoteAccessCode.MinimumLength = ((uint)(0u));
            this.tbRemoteAccessCode.Name = "tbRemoteAccessCode";
            this.tbRemoteAccessCode.Size = new System.Drawing.Size(100, 20);
            this.tbRemoteAccessCode.TabIndex = 1;
            this.tbRemoteAccessCode.ValueCheck = false;
            this.tbRemoteAccessCode.valueDescription = ValueDescription.None;
            this.tbRemoteAccessCode.ValueMaximum = 65535;
            this.tbRemoteAccessCode.ValueMinimum = 0;
            this.tbRemoteAccessCode.ValueName = "RemoteAccessCode";
            this.tbRemoteAccessCode.valueType = ProgrammingTool.Controls.ValueType.RemoteAccess;
            this.tbRemoteAccessCode.Validating += new System.ComponentModel.CancelEventHandler(this.tbRemoteAccessCode_Validating);
            // 
            // gbOverriding
            // 
            this.gbOverriding.Controls.Add(this.cbBackupBatteryLoss);
            this.gbOverriding.Controls.Add(this.cbAcLoss);
            this.gbOverriding.Controls.Add(this.cbZoneSupervisionLoss);
            this.gbOverriding.Location = new System.Drawing.Point(26, 315);
            this.gbOverriding.Name = "gbOverriding";
            this.gbOverriding.Size = new System.Drawing.Size(400, 100);
            this.gbOverriding.TabIndex = 3;
            this.gbOverriding.TabStop = false;
            this.gbOverriding.Text = "Overriding Prevention";
            // 
            // cbBackupBatteryLoss
            // 
            this.cbBackupBatteryLoss.AutoSize = true;
            this.cbBackupBatteryLoss.Location = new System.Drawing.Point(15, 22);
            this.cbBackupBatteryLoss.Name = "cbBackupBatteryLoss";
            this.cbBackupBatteryLoss.TabIndex = 0;
            this.cbBackupBatteryLoss.Text = "Backup Battery Loss";
            this.cbBackupBatteryLoss.UseVisualStyleBackColor = true;
            this.cbBackupBatteryLoss.ValueName = "BackupBatteryDisconnected";
            // 
            // cbAcLoss
            // 
            this.cbAcLoss.AutoSize = true;
            this.cbAcLoss.Location = new System.Drawing.Point(15, 47);
            this.cbAcLoss.Name = "cbAcLoss";
            this.cbAcLoss.TabIndex = 1;
            this.cbAcLoss.Text = "AC Loss";
            this.cbAcLoss.UseVisualStyleBackColor = true;
            this.cbAcLoss.ValueName = "AcLoss";
            // 
            // cbZoneSupervisionLoss
            // 
            this.cbZoneSupervisionLoss.AutoSize = true;
            this.cbZoneSupervisionLoss.Location = new System.Drawing.Point(15, 72);
            this.cbZoneSupervisionLoss.Name = "cbZoneSupervisionLoss";
            this.cbZoneSupervisionLoss.TabIndex = 2;
            this.cbZoneSupervisionLoss.Text = "Zone Supervision Loss";
            this.cbZoneSupervisionLoss.UseVisualStyleBackColor = true;
            this.cbZoneSupervisionLoss.ValueName = "SupervisionLoss";
            // 
            // gbSupervision
            // 
            this.gbSupervision.Controls.Add(this.lblConnectionTimeout);
            this.gbSupervision.Controls.Add(this.cbConnectionTimeout);
            this.gbSupervision.Location = new System.Drawing.Point(440, 10);
            this.gbSupervision.Name = "gbSupervision";
            this.gbSupervision.Size = new System.Drawing.Size(400, 55);
            this.gbSupervision.TabIndex = 4;
            this.gbSupervision.TabStop = false;
            this.gbSupervision.Text = "Supervision Options";
            // 
            // lblConnectionTimeout
            // 
            this.lblConnectionTimeout.AutoSize = true;
            this.lblConnectionTimeout.Location = new System.Drawing.Point(15, 25);
            this.lblConnectionTimeout.Name = "lblConnectionTimeout";
            this.lblConnectionTimeout.Text = "Connection Timeout";
            // 
            // cbConnectionTimeout
            // 
            this.cbConnectionTimeout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectionTimeout.FormattingEnabled = true;
            this.cbConnectionTimeout.Location = new System.Drawing.Point(200, 22);
            this.cbConnectionTimeout.MtSelectedIndex = -1;
            this.cbConnectionTimeout.Name = "cbConnectionTimeout";
            this.cbConnectionTimeout.Size = new System.Drawing.Size(150, 21);
            this.cbConnectionTimeout.TabIndex = 0;
            this.cbConnectionTimeout.ValueName = "SysOptionsConnectionTimeout";
            // 
            // gbPgm
            // 
            this.gbPgm.Controls.Add(this.lblTriggerUpon);
            this.gbPgm.Controls.Add(this.cbPgmTriggerUpon);
            this.gbPgm.Controls.Add(this.lblOutputType);
            this.gbPgm.Controls.Add(this.cbPgmOutputType);
            this.gbPgm.Controls.Add(this.lblPulse);
            this.gbPgm.Controls.Add(this.tbPgmPulse);
            this.gbPgm.Location = new System.Drawing.Point(440, 70);
            this.gbPgm.Name = "gbPgm";
            this.gbPgm.Size = new System.Drawing.Size(400, 110);
            this.gbPgm.TabIndex = 5;
            this.gbPgm.TabStop = false;
            this.gbPgm.Text = "PGM";
            // 
            // lblTriggerUpon
            // 
            this.lblTriggerUpon.AutoSize = true;
            this.lblTriggerUpon.Location = new System.Drawing.Point(15, 25);
            this.lblTriggerUpon.Name = "lblTriggerUpon";
            this.lblTriggerUpon.Text = "Trigger Upon";
            // 
            // cbPgmTriggerUpon
            // 
            this.cbPgmTriggerUpon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPgmTriggerUpon.FormattingEnabled = true;
            this.cbPgmTriggerUpon.Location = new System.Drawing.Point(200, 22);
            this.cbPgmTriggerUpon.MtSelectedIndex = -1;
            this.cbPgmTriggerUpon.Name = "cbPgmTriggerUpon";
            this.cbPgmTriggerUpon.Size = new System.Drawing.Size(150, 21);
            this.cbPgmTriggerUpon.TabIndex = 0;
            this.cbPgmTriggerUpon.ValueName = "Pgm1TriggerUpon";
            // 
            // lblOutputType
            // 
            this.lblOutputType.AutoSize = true;
            this.lblOutputType.Location = new System.Drawing.Point(15, 52);
            this.lblOutputType.Name = "lblOutputType";
            this.lblOutputType.Text = "Output Type";
            // 
            // cbPgmOutputType
            // 
            this.cbPgmOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPgmOutputType.FormattingEnabled = true;
            this.cbPgmOutputType.Location = new System.Drawing.Point(200, 49);
            this.cbPgmOutputType.MtSelectedIndex = -1;
            this.cbPgmOutputType.Name = "cbPgmOutputType";
            this.cbPgmOutputType.Size = new System.Drawing.Size(150, 21);
            this.cbPgmOutputType.TabIndex = 1;
            this.cbPgmOutputType.ValueName = "Pgm1OutputType";
            // 
            // lblPulse
            // 
            this.lblPulse.AutoSize = true;
            this.lblPulse.Location = new System.Drawing.Point(15, 80);
            this.lblPulse.Name = "lblPulse";
            this.lblPulse.Text = "Pulse";
            // 
            // tbPgmPulse
            // 
            this.tbPgmPulse.CanBeLocked = false;
            this.tbPgmPulse.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbPgmPulse.DataReadOnly = false;
            this.tbPgmPulse.HasOwnValidator = false;
            this.tbPgmPulse.Location = new System.Drawing.Point(200, 77);
            this.tbPgmPulse.MaxLength = 5;
            this.tbPgmPulse.MinimumLength = ((uint)(0u));
            this.tbPgmPulse.Name = "tbPgmPulse";
            this.tbPgmPulse.Size = new System.Drawing.Size(50, 20);
            this.tbPgmPulse.TabIndex = 2;
            this.tbPgmPulse.ValueCheck = true;
            this.tbPgmPulse.valueDescription = ValueDescription.None;
            this.tbPgmPulse.ValueMaximum = 65535;
            this.tbPgmPulse.ValueMinimum = 0;
            this.tbPgmPulse.ValueName = "Pgm1PulseWidth";
            this.tbPgmPulse.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // gbTriggers
            // 
            this.gbTriggers.Controls.Add(this.lblTrigger1);
            this.gbTriggers.Controls.Add(this.cbTrigger1);
            this.gbTriggers.Controls.Add(this.lblTrigger2);
            this.gbTriggers.Controls.Add(this.cbTrigger2);
            this.gbTriggers.Controls.Add(this.lblTrigger3);
            this.gbTriggers.Controls.Add(this.cbTrigger3);
            this.gbTriggers.Location = new System.Drawing.Point(440, 185);
            this.gbTriggers.Name = "gbTriggers";
            this.gbTriggers.Size = new System.Drawing.Size(400, 110);
            this.gbTriggers.TabIndex = 6;
            this.gbTriggers.TabStop = false;
            this.gbTriggers.Text = "Triggers";
            // 
            // lblTrigger1
            // 
            this.lblTrigger1.AutoSize = true;
            this.lblTrigger1.Location = new System.Drawing.Point(15, 25);
            this.lblTrigger1.Name = "lblTrigger1";
            this.lblTrigger1.Text = "Trigger 1";
            // 
            // cbTrigger1
            // 
            this.cbTrigger1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrigger1.FormattingEnabled = true;
            this.cbTrigger1.Location = new System.Drawing.Point(200, 22);
            this.cbTrigger1.MtSelectedIndex = -1;
            this.cbTrigger1.Name = "cbTrigger1";
            this.cbTrigger1.Size = new System.Drawing.Size(150, 21);
            this.cbTrigger1.TabIndex = 0;
            this.cbTrigger1.ValueName = "Trigger1Type";
            // 
            // lblTrigger2
            // 
            this.lblTrigger2.AutoSize = true;
            this.lblTrigger2.Location = new System.Drawing.Point(15, 52);
            this.lblTrigger2.Name = "lblTrigger2";
            this.lblTrigger2.Text = "Trigger 2";
            // 
            // cbTrigger2
            // 
            this.cbTrigger2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrigger2.FormattingEnabled = true;
            this.cbTrigger2.Location = new System.Drawing.Point(200, 49);
            this.cbTrigger2.MtSelectedIndex = -1;
            this.cbTrigger2.Name = "cbTrigger2";
            this.cbTrigger2.Size = new System.Drawing.Size(150, 21);
            this.cbTrigger2.TabIndex = 1;
            this.cbTrigger2.ValueName = "Trigger2Type";
            // 
            // lblTrigger3
            // 
            this.lblTrigger3.AutoSize = true;
            this.lblTrigger3.Location = new System.Drawing.Point(15, 80);
            this.lblTrigger3.Name = "lblTrigger3";
            this.lblTrigger3.Text = "Trigger 3";
            // 
            // cbTrigger3
            // 
            this.cbTrigger3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrigger3.FormattingEnabled = true;
            this.cbTrigger3.Location = new System.Drawing.Point(200, 77);
            this.cbTrigger3.MtSelectedIndex = -1;
            this.cbTrigger3.Name = "cbTrigger3";
            this.cbTrigger3.Size = new System.Drawing.Size(150, 21);
            this.cbTrigger3.TabIndex = 2;
            this.cbTrigger3.ValueName = "Trigger3Type";
            // 
            // frmSystemOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.gbEntryExit);
            this.Controls.Add(this.gbArmDisarm);
            this.Controls.Add(this.gbRemoteAccess);
            this.Controls.Add(this.gbOverriding);
            this.Controls.Add(this.gbSupervision);
            this.Controls.Add(this.gbPgm);
            this.Controls.Add(this.gbTriggers);
            this.Name = "frmSystemOptions";
            this.gbEntryExit.ResumeLayout(false);
            this.gbEntryExit.PerformLayout();
            this.gbArmDisarm.ResumeLayout(false);
            this.gbArmDisarm.PerformLayout();
            this.gbRemoteAccess.ResumeLayout(false);
            this.gbRemoteAccess.PerformLayout();
            this.gbOverriding.ResumeLayout(false);
            this.gbOverriding.PerformLayout();
            this.gbSupervision.ResumeLayout(false);
            this.gbSupervision.PerformLayout();
            this.gbPgm.ResumeLayout(false);
            this.gbPgm.PerformLayout();
            this.gbTriggers.ResumeLayout(false);
            this.gbTriggers.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbEntryExit;
        private System.Windows.Forms.Label lblEntryDelay;
        private ProgrammingTool.Controls.MtDataTextBox tbEntryDelay;
        private System.Windows.Forms.Label lblExitDelay;
        private ProgrammingTool.Controls.MtDataTextBox tbExitDelay;
        private System.Windows.Forms.Label lblTones;
        private ProgrammingTool.Controls.MtDataComboBox cbTones;
        private System.Windows.Forms.GroupBox gbArmDisarm;
        private ProgrammingTool.Controls.MtDataCheckBox cbForcedArm;
        private ProgrammingTool.Controls.MtDataCheckBox cbOneKeyArming;
        private ProgrammingTool.Controls.MtDataCheckBox cbWirelessKeypadOnly;
        private System.Windows.Forms.GroupBox gbRemoteAccess;
        private System.Windows.Forms.Label lblAccessMode;
        private ProgrammingTool.Controls.MtDataComboBox cbAccessMode;
        private System.Windows.Forms.Label lblCode;
        private ProgrammingTool.Controls.MtDataTextBox tbRemoteAccessCode;
        private System.Windows.Forms.GroupBox gbOverriding;
        private ProgrammingTool.Controls.MtDataCheckBox cbBackupBatteryLoss;
        private ProgrammingTool.Controls.MtDataCheckBox cbAcLoss;
        private ProgrammingTool.Controls.MtDataCheckBox cbZoneSupervisionLoss;
        private System.Windows.Forms.GroupBox gbSupervision;
        private System.Windows.Forms.Label lblConnectionTimeout;
        private ProgrammingTool.Controls.MtDataComboBox cbConnectionTimeout;
        private System.Windows.Forms.GroupBox gbPgm;
        private System.Windows.Forms.Label lblTriggerUpon;
        private ProgrammingTool.Controls.MtDataComboBox cbPgmTriggerUpon;
        private System.Windows.Forms.Label lblOutputType;
        private ProgrammingTool.Controls.MtDataComboBox cbPgmOutputType;
        private System.Windows.Forms.Label lblPulse;
        private ProgrammingTool.Controls.MtDataTextBox tbPgmPulse;
        private System.Windows.Forms.GroupBox gbTriggers;
        private System.Windows.Forms.Label lblTrigger1;
        private ProgrammingTool.Controls.MtDataComboBox cbTrigger1;
        private System.Windows.Forms.Label lblTrigger2;
        private ProgrammingTool.Controls.MtDataComboBox cbTrigger2;
        private System.Windows.Forms.Label lblTrigger3;
        private ProgrammingTool.Controls.MtDataComboBox cbTrigger3;
    }
}
