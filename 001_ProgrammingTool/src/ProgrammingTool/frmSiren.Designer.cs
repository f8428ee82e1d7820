namespace ProgrammingTool
{
    partial class frmSiren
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
            this.gbExtSiren = new System.Windows.Forms.GroupBox();
            this.cbExtSirenEnabled = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblExtSirenID = new System.Windows.Forms.Label();
            this.tbExtSirenID = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblExtSirenCutOff = new System.Windows.Forms.Label();
            this.tbExtSirenCutOff = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblExtSirenStartDelay = new System.Windows.Forms.Label();
            this.tbExtSirenStartDelay = new ProgrammingTool.Controls.MtDataTextBox();
            this.gbAwayOptions = new System.Windows.Forms.GroupBox();
            this.cbAwayArmTones = new ProgrammingTool.Controls.MtDataCheckBox();
            this.cbAwayEntryExitTones = new ProgrammingTool.Controls.MtDataCheckBox();
            this.gbIntSiren = new System.Windows.Forms.GroupBox();
            this.cbIntSirenEnabled = new ProgrammingTool.Controls.MtDataCheckBox();
            this.lblIntSirenCutOff = new System.Windows.Forms.Label();
            this.tbIntSirenCutOff = new ProgrammingTool.Controls.MtDataTextBox();
            this.gbExtSiren.SuspendLayout();
            this.gbAwayOptions.SuspendLayout();
            this.gbIntSiren.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExtSiren
            // 
            this.gbExtSiren.Controls.Add(this.cbExtSirenEnabled);
            this.gbExtSiren.Controls.Add(this.lblExtSirenID);
            this.gbExtSiren.Controls.Add(this.tbExtSirenID);
            this.gbExtSiren.Controls.Add(this.lblExtSirenCutOff);
            this.gbExtSiren.Controls.Add(this.tbExtSirenCutOff);
            this.gbExtSiren.Controls.Add(this.lblExtSirenStartDelay);
            this.gbExtSiren.Controls.Add(this.tbExtSirenStartDelay);
            this.gbExtSiren.Location = new System.Drawing.Point(26, 17);
            this.gbExtSiren.Name = "gbExtSiren";
            this.gbExtSiren.Size = new System.Drawing.Size(420, 150);
            this.gbExtSiren.TabIndex = 0;
            this.gbExtSiren.TabStop = false;
            this.gbExtSiren.Text = "External Siren";
            // 
            // cbExtSirenEnabled
            // 
            this.cbExtSirenEnabled.AutoSize = true;
            this.cbExtSirenEnabled.Location = new System.Drawing.Point(15, 24);
            this.cbExtSirenEnabled.Name = "cbExtSirenEnabled";
            this.cbExtSirenEnabled.TabIndex = 0;
            this.cbExtSirenEnabled.Text = "Enabled";
            this.cbExtSirenEnabled.UseVisualStyleBackColor = true;
            this.cbExtSirenEnabled.ValueName = "ExternalSirenEnabled";
            // 
            // lblExtSirenID
            // 
            this.lblExtSirenID.AutoSize = true;
            this.lblExtSirenID.Location = new System.Drawing.Point(15, 55);
            this.lblExtSirenID.Name = "lblExtSirenID";
            this.lblExtSirenID.Text = "ID";
            // 
            // tbExtSirenID
            // 
            this.tbExtSirenID.CanBeLocked = true;
            this.tbExtSirenID.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbExtSirenID.DataReadOnly = false;
            this.tbExtSirenID.HasOwnValidator = false;
            this.tbExtSirenID.Location = new System.Drawing.Point(160, 52);
            this.tbExtSirenID.MaxLength = 10;
            this.tbExtSirenID.MinimumLength = ((uint)(0u));
            this.tbExtSirenID.Name = "tbExtSirenID";
            this.tbExtSirenID.Size = new System.Drawing.Size(90, 20);
            this.tbExtSirenID.TabIndex = 1;
            this.tbExtSirenID.ValueCheck = false;
            this.tbExtSirenID.valueDescription = ValueDescription.None;
            this.tbExtSirenID.ValueMaximum = 65535;
            this.tbExtSirenID.ValueMinimum = 0;
            this.tbExtSirenID.ValueName = "ExternalSirenDeviceID";
            this.tbExtSirenID.valueType = ProgrammingTool.Controls.ValueType.Hexdecimal_X;
            // 
            // lblExtSirenCutOff
            // 
            this.lblExtSirenCutOff.AutoSize = true;
            this.lblExtSirenCutOff.Location = new System.Drawing.Point(15, 85);
            this.lblExtSirenCutOff.Name = "lblExtSirenCutOff";
            this.lblExtSirenCutOff.Text = "Cut Off";
            // 
            // tbExtSirenCutOff
            // 
            this.tbExtSirenCutOff.CanBeLocked = false;
            this.tbExtSirenCutOff.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbExtSirenCutOff.DataReadOnly = false;
            this.tbExtSirenCutOff.HasOwnValidator = false;
            this.tbExtSirenCutOff.Location = new System.Drawing.Point(160, 82);
            this.tbExtSirenCutOff.MaxLength = 3;
            this.tbExtSirenCutOff.MinimumLength = ((uint)(0u));
            this.tbExtSirenCutOff.Name = "tbExtSirenCutOff";
            this.tbExtSirenCutOff.Size = new System.Drawing.Size(50, 20);
            this.tbExtSirenCutOff.TabIndex = 2;
            this.tbExtSirenCutOff.ValueCheck = true;
            this.tbExtSirenCutOff.valueDescription = ValueDescription.None;
            this.tbExtSirenCutOff.ValueMaximum = 255;
            this.tbExtSirenCutOff.ValueMinimum = 5;
            this.tbExtSirenCutOff.ValueName = "ExternalSirenCutOff";
            this.tbExtSirenCutOff.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // lblExtSirenStartDelay
            // 
            this.lblExtSirenStartDelay.AutoSize = true;
            this.lblExtSirenStartDelay.Location = new System.Drawing.Point(15, 115);
            this.lblExtSirenStartDelay.Name = "lblExtSirenStartDelay";
            this.lblExtSirenStartDelay.Text = "Start Delay";
            // 
            // tbExtSirenStartDelay
            // 
            this.tbExtSirenStartDelay.CanBeLocked = false;
            this.tbExtSirenStartDelay.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbExtSirenStartDelay.DataReadOnly = false;
            this.tbExtSirenStartDelay.HasOwnValidator = false;
            this.tbExtSirenStartDelay.Location = new System.Drawing.Point(160, 112);
            this.tbExtSirenStartDelay.MaxLength = 3;
            this.tbExtSirenStartDelay.MinimumLength = ((uint)(0u));
            this.tbExtSirenStartDelay.Name = "tbExtSirenStartDelay";
            this.tbExtSirenStartDelay.Size = new System.Drawing.Size(50, 20);
            this.tbExtSirenStartDelay.TabIndex = 3;
            this.tbExtSirenStartDelay.ValueCheck = true;
            this.tbExtSirenStartDelay.valueDescription = ValueDescription.None;
            this.tbExtSirenStartDelay.ValueMaximum = 255;
            this.tbExtSirenStartDelay.ValueMinimum = 0;
            this.tbExtSirenStartDelay.ValueName = "ExternalSirenStartDelay";
            this.tbExtSirenStartDelay.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // gbAwayOptions
            // 
            this.gbAwayOptions.Controls.Add(this.cbAwayArmTones);
            this.gbAwayOptions.Controls.Add(this.cbAwayEntryExitTones);
            this.gbAwayOptions.Location = new System.Drawing.Point(26, 177);
            this.gbAwayOptions.Name = "gbAwayOptions";
            this.gbAwayOptions.Size = new System.Drawing.Size(420, 80);
            this.gbAwayOptions.TabIndex = 1;
            this.gbAwayOptions.TabStop = false;
            this.gbAwayOptions.Text = "Away Options";
            // 
            // cbAwayArmTones
            // 
            this.cbAwayArmTones.AutoSize = true;
            this.cbAwayArmTones.Location = new System.Drawing.Point(15, 24);
            this.cbAwayArmTones.Name = "cbAwayArmTones";
            this.cbAwayArmTones.TabIndex = 0;
            this.cbAwayArmTones.Text = "Arming Tones";
            this.cbAwayArmTones.UseVisualStyleBackColor = true;
            this.cbAwayArmTones.ValueName = "AwayArmTonesEnabled";
            // 
            // cbAwayEntryExitTones
            // 
            this.cbAwayEntryExitTones.AutoSize = true;
            this.cbAwayEntryExitTones.Location = new System.Drawing.Point(15, 50);
            this.cbAwayEntryExitTones.Name = "cbAwayEntryExitTones";
            this.cbAwayEntryExitTones.TabIndex = 1;
            this.cbAwayEntryExitTones.Text = "Entry/Exit Tones";
            this.cbAwayEntryExitTones.UseVisualStyleBackColor = true;
            this.cbAwayEntryExitTones.ValueName = "AwayEntryExitTonesEnabled";
            // 
            // gbIntSiren
            // 
            this.gbIntSiren.Controls.Add(this.cbIntSirenEnabled);
            this.gbIntSiren.Controls.Add(this.lblIntSirenCutOff);
            this.gbIntSiren.Controls.Add(this.tbIntSirenCutOff);
            this.gbIntSiren.Location = new System.Drawing.Point(26, 267);
            this.gbIntSiren.Name = "gbIntSiren";
            this.gbIntSiren.Size = new System.Drawing.Size(420, 90);
            this.gbIntSiren.TabIndex = 2;
            this.gbIntSiren.TabStop = false;
            this.gbIntSiren.Text = "Internal Siren";
            // 
            // cbIntSirenEnabled
            // 
            this.cbIntSirenEnabled.AutoSize = true;
            this.cbIntSirenEnabled.Location = new System.Drawing.Point(15, 24);
            this.cbIntSirenEnabled.Name = "cbIntSirenEnabled";
            this.cbIntSirenEnabled.TabIndex = 0;
            this.cbIntSirenEnabled.Text = "Enabled";
            this.cbIntSirenEnabled.UseVisualStyleBackColor = true;
            this.cbIntSirenEnabled.ValueName = "InternalSirenEnabled";
            // 
            // lblIntSirenCutOff
            // 
            this.lblIntSirenCutOff.AutoSize = true;
            this.lblIntSirenCutOff.Location = new System.Drawing.Point(15, 55);
            this.lblIntSirenCutOff.Name = "lblIntSirenCutOff";
            this.lblIntSirenCutOff.Text = "Cut Off";
            // 
            // tbIntSirenCutOff
            // 
            this.tbIntSirenCutOff.CanBeLocked = false;
            this.tbIntSirenCutOff.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbIntSirenCutOff.DataReadOnly = false;
            this.tbIntSirenCutOff.HasOwnValidator = false;
            this.tbIntSirenCutOff.Location = new System.Drawing.Point(160, 52);
            this.tbIntSirenCutOff.MaxLength = 3;
            this.tbIntSirenCutOff.MinimumLength = ((uint)(0u));
            this.tbIntSirenCutOff.Name = "tbIntSirenCutOff";
            this.tbIntSirenCutOff.Size = new System.Drawing.Size(50, 20);
            this.tbIntSirenCutOff.TabIndex = 1;
            this.tbIntSirenCutOff.ValueCheck = true;
            this.tbIntSirenCutOff.valueDescription = ValueDescription.None;
            this.tbIntSirenCutOff.ValueMaximum = 255;
            this.tbIntSirenCutOff.ValueMinimum = 5;
            this.tbIntSirenCutOff.ValueName = "InternalSirenCutOff";
            this.tbIntSirenCutOff.valueType = ProgrammingTool.Controls.ValueType.Decimal;
            // 
            // frmSiren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.gbExtSiren);
            this.Controls.Add(this.gbAwayOptions);
            this.Controls.Add(this.gbIntSiren);
            this.Name = "frmSiren";
            this.gbExtSiren.ResumeLayout(false);
            this.gbExtSiren.PerformLayout();
            this.gbAwayOptions.ResumeLayout(false);
            this.gbAwayOptions.PerformLayout();
            this.gbIntSiren.ResumeLayout(false);
            this.gbIntSiren.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbExtSiren;
        private ProgrammingTool.Controls.MtDataCheckBox cbExtSirenEnabled;
        private System.Windows.Forms.Label lblExtSirenID;
        private ProgrammingTool.Controls.MtDataTextBox tbExtSirenID;
        private System.Windows.Forms.Label lblExtSirenCutOff;
        private ProgrammingTool.Controls.MtDataTextBox tbExtSirenCutOff;
        private System.Windows.Forms.Label lblExtSirenStartDelay;
        private ProgrammingTool.Controls.MtDataTextBox tbExtSirenStartDelay;
        private System.Windows.Forms.GroupBox gbAwayOptions;
        private ProgrammingTool.Controls.MtDataCheckBox cbAwayArmTones;
        private ProgrammingTool.Controls.MtDataCheckBox cbAwayEntryExitTones;
        private System.Windows.Forms.GroupBox gbIntSiren;
        private ProgrammingTool.Controls.MtDataCheckBox cbIntSirenEnabled;
        private System.Windows.Forms.Label lblIntSirenCutOff;
        private ProgrammingTool.Controls.MtDataTextBox tbIntSirenCutOff;
    }
}
