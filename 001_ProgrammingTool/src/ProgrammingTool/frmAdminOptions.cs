/*
 * Shows an options dialog that loads settings from an AppConfig into its controls and writes them
 * back only when OK is pressed. The constructor fills the controls and then takes a text snapshot
 * of every setting, and OK compares the current values against that snapshot to write audit lines
 * before copying the values into the config. The Send Connection SMS checkbox enables or disables
 * the IP and GSM groups, and choosing the "Generic" stick type fills and enables the stick name
 * list. The dialog can also send a test SMS, pick a folder, and move the caret to the next octet
 * of the IP mask when a period key is pressed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace ProgrammingTool
{
    public class frmAdminOptions : Form
    {
        private IContainer components;
        /// <summary>
        /// The config passed to the constructor; btnOk_Click writes the edited values into it, and
        /// Cancel leaves it untouched.
        /// </summary>
        private AppConfig m_AppConfig;
        private Button btnAdminOptOk;
        private Button btnAdminOptCancel;
        private CheckBox cbAdminOptShowConnectionWizards;
        private GroupBox gbAdminOptRemoteConnection;
        private Label lblAdminOptPort;
        private CheckBox cbAdminOptSendConnectionSMS;
        private MaskedTextBox tbIp;
        private RadioButton rbManualIp;
        private RadioButton rbAutoIp;
        private GroupBox gbIpAddress;
        private GroupBox gbAdminOptGsmStick;
        private Button btnSendTestSMS;
        private TextBox txtBxGsmStickTestingNumber;
        /// <summary>
        /// Enabled only while the selected stick type is "Generic" (see
        /// cbGsmStickType_SelectedIndexChanged); otherwise it is empty, so its selection reads as
        /// an empty string.
        /// </summary>
        private ComboBox cmbxGsmStickName;
        private ComboBox cmbxGsmStickType;
        private GroupBox lblTestStick;
        private Label lblTestingMobileNumber;
        private Label lblAdminOptGsmStickName;
        private Label lblAdminOptGsmStickType;
        private CheckBox cbAdminOptReconnectEnable;
        /// <summary>
        /// The designer sets ValueCheck with a range of 0 to 65535; btnOk_Click parses this text
        /// with int.Parse to get the port.
        /// </summary>
        private ProgrammingTool.Controls.MtDataTextBox tbPort;
        private GroupBox gbAvdFolder;
        private TextBox tbAvdFolder;
        private Button btnAvdFolderBrowse;
        private Button btnCheckIpPort;
        /// <summary>
        /// Supplies the local IP that fills tbIp whenever the automatic option becomes checked.
        /// </summary>
        private ipChecker m_IpChecker;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that also wires every event handler below, so a renamed handler must be
        /// renamed here too; the default checks set here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminOptions));
            this.btnAdminOptOk = new System.Windows.Forms.Button();
            this.btnAdminOptCancel = new System.Windows.Forms.Button();
            this.cbAdminOptShowConnectionWizards = new System.Windows.Forms.CheckBox();
            this.gbAdminOptRemoteConnection = new System.Windows.Forms.GroupBox();
            this.gbAdminOptGsmStick = new System.Windows.Forms.GroupBox();
            this.lblTestStick = new System.Windows.Forms.GroupBox();
            this.lblTestingMobileNumber = new System.Windows.Forms.Label();
            this.txtBxGsmStickTestingNumber = new System.Windows.Forms.TextBox();
            this.btnSendTestSMS = new System.Windows.Forms.Button();
            this.lblAdminOptGsmStickName = new System.Windows.Forms.Label();
            this.lblAdminOptGsmStickType = new System.Windows.Forms.Label();
            this.cmbxGsmStickName = new System.Windows.Forms.ComboBox();
            this.cmbxGsmStickType = new System.Windows.Forms.ComboBox();
            this.gbIpAddress = new System.Windows.Forms.GroupBox();
            this.btnCheckIpPort = new System.Windows.Forms.Button();
            this.rbManualIp = new System.Windows.Forms.RadioButton();
            this.tbIp = new System.Windows.Forms.MaskedTextBox();
            this.rbAutoIp = new System.Windows.Forms.RadioButton();
            this.cbAdminOptReconnectEnable = new System.Windows.Forms.CheckBox();
            this.cbAdminOptSendConnectionSMS = new System.Windows.Forms.CheckBox();
            this.tbPort = new ProgrammingTool.Controls.MtDataTextBox();
            this.lblAdminOptPort = new System.Windows.Forms.Label();
            this.gbAvdFolder = new System.Windows.Forms.GroupBox();
            this.tbAvdFolder = new System.Windows.Forms.TextBox();
            this.btnAvdFolderBrowse = new System.Windows.Forms.Button();
            this.gbAdminOptRemoteConnection.SuspendLayout();
            this.gbAdminOptGsmStick.SuspendLayout();
            this.lblTestStick.SuspendLayout();
            this.gbIpAddress.SuspendLayout();
            this.gbAvdFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdminOptOk
            // 
            this.btnAdminOptOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdminOptOk.Location = new System.Drawing.Point(240, 506);
            this.btnAdminOptOk.Name = "btnAdminOptOk";
            this.btnAdminOptOk.Size = new System.Drawing.Size(107, 23);
            this.btnAdminOptOk.TabIndex = 4;
            this.btnAdminOptOk.Text = "OK";
            this.btnAdminOptOk.UseVisualStyleBackColor = true;
            this.btnAdminOptOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAdminOptCancel
            // 
            this.btnAdminOptCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdminOptCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdminOptCancel.Location = new System.Drawing.Point(353, 506);
            this.btnAdminOptCancel.Name = "btnAdminOptCancel";
            this.btnAdminOptCancel.Size = new System.Drawing.Size(107, 23);
            this.btnAdminOptCancel.TabIndex = 5;
            this.btnAdminOptCancel.Text = "Cancel";
            this.btnAdminOptCancel.UseVisualStyleBackColor = true;
            this.btnAdminOptCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbAdminOptShowConnectionWizards
            // 
            this.cbAdminOptShowConnectionWizards.AutoSize = true;
            this.cbAdminOptShowConnectionWizards.Checked = true;
            this.cbAdminOptShowConnectionWizards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAdminOptShowConnectionWizards.Location = new System.Drawing.Point(12, 14);
            this.cbAdminOptShowConnectionWizards.Name = "cbAdminOptShowConnectionWizards";
            this.cbAdminOptShowConnectionWizards.Size = new System.Drawing.Size(156, 17);
            this.cbAdminOptShowConnectionWizards.TabIndex = 0;
            this.cbAdminOptShowConnectionWizards.Text = "Show Connections Wizards";
            this.cbAdminOptShowConnectionWizards.UseVisualStyleBackColor = true;
            // 
            // gbAdminOptRemoteConnection
            // 
            this.gbAdminOptRemoteConnection.Controls.Add(this.gbAdminOptGsmStick);
            this.gbAdminOptRemoteConnection.Controls.Add(this.gbIpAddress);
            this.gbAdminOptRemoteConnection.Controls.Add(this.cbAdminOptReconnectEnable);
            this.gbAdminOptRemoteConnection.Controls.Add(this.cbAdminOptSendConnectionSMS);
            this.gbAdminOptRemoteConnection.Location = new System.Drawing.Point(12, 98);
            this.gbAdminOptRemoteConnection.Name = "gbAdminOptRemoteConnection";
            this.gbAdminOptRemoteConnection.Size = new System.Drawing.Size(448, 395);
            this.gbAdminOptRemoteConnection.TabIndex = 2;
            this.gbAdminOptRemoteConnection.TabStop = false;
            this.gbAdminOptRemoteConnection.Text = "Remote Connection";
            // 
            // gbAdminOptGsmStick
            // 
            this.gbAdminOptGsmStick.Controls.Add(this.lblTestStick);
            this.gbAdminOptGsmStick.Controls.Add(this.lblAdminOptGsmStickName);
            this.gbAdminOptGsmStick.Controls.Add(this.lblAdminOptGsmStickType);
            this.gbAdminOptGsmStick.Controls.Add(this.cmbxGsmStickName);
            this.gbAdminOptGsmStick.Controls.Add(this.cmbxGsmStickType);
            this.gbAdminOptGsmStick.Location = new System.Drawing.Point(19, 77);
            this.gbAdminOptGsmStick.Name = "gbAdminOptGsmStick";
            this.gbAdminOptGsmStick.Size = new System.Drawing.Size(416, 163);
            this.gbAdminOptGsmStick.TabIndex = 2;
            this.gbAdminOptGsmStick.TabStop = false;
            this.gbAdminOptGsmStick.Text = "GSM Stick";
            // 
            // lblTestStick
            // 
            this.lblTestStick.Controls.Add(this.lblTestingMobileNumber);
            this.lblTestStick.Controls.Add(this.txtBxGsmStickTestingNumber);
            this.lblTestStick.Controls.Add(this.btnSendTestSMS);
            this.lblTestStick.Location = new System.Drawing.Point(9, 92);
            this.lblTestStick.Name = "lblTestStick";
            this.lblTestStick.Size = new System.Drawing.Size(395, 53);
            this.lblTestStick.TabIndex = 2;
            this.lblTestStick.TabStop = false;
            this.lblTestStick.Text = "Test Stick";
            // 
            // lblTestingMobileNumber
            // 
            this.lblTestingMobileNumber.AutoSize = true;
            this.lblTestingMobileNumber.Location = new System.Drawing.Point(6, 22);
            this.lblTestingMobileNumber.Name = "lblTestingMobileNumber";
            this.lblTestingMobileNumber.Size = new System.Drawing.Size(78, 13);
            this.lblTestingMobileNumber.TabIndex = 0;
            this.lblTestingMobileNumber.Text = "Mobile Number";
            // 
            // txtBxGsmStickTestingNumber
            // 
            this.txtBxGsmStickTestingNumber.Location = new System.Drawing.Point(128, 19);
            this.txtBxGsmStickTestingNumber.Name = "txtBxGsmStickTestingNumber";
            this.txtBxGsmStickTestingNumber.Size = new System.Drawing.Size(141, 20);
            this.txtBxGsmStickTestingNumber.TabIndex = 0;
            // 
            // btnSendTestSMS
            // 
            this.btnSendTestSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendTestSMS.Location = new System.Drawing.Point(275, 17);
            this.btnSendTestSMS.Name = "btnSendTestSMS";
            this.btnSendTestSMS.Size = new System.Drawing.Size(107, 23);
            this.btnSendTestSMS.TabIndex = 1;
            this.btnSendTestSMS.Text = "[Send SMS]";
            this.btnSendTestSMS.UseVisualStyleBackColor = true;
            this.btnSendTestSMS.Click += new System.EventHandler(this.btnSendTestSMS_Click);
            // 
            // lblAdminOptGsmStickName
            // 
            this.lblAdminOptGsmStickName.AutoSize = true;
            this.lblAdminOptGsmStickName.Location = new System.Drawing.Point(6, 49);
            this.lblAdminOptGsmStickName.Name = "lblAdminOptGsmStickName";
            this.lblAdminOptGsmStickName.Size = new System.Drawing.Size(89, 13);
            this.lblAdminOptGsmStickName.TabIndex = 2;
            this.lblAdminOptGsmStickName.Text = "GSM Stick Name";
            // 
            // lblAdminOptGsmStickType
            // 
            this.lblAdminOptGsmStickType.AutoSize = true;
            this.lblAdminOptGsmStickType.Location = new System.Drawing.Point(6, 22);
            this.lblAdminOptGsmStickType.Name = "lblAdminOptGsmStickType";
            this.lblAdminOptGsmStickType.Size = new System.Drawing.Size(85, 13);
            this.lblAdminOptGsmStickType.TabIndex = 0;
            this.lblAdminOptGsmStickType.Text = "GSM Stick Type";
            // 
            // cmbxGsmStickName
            // 
            this.cmbxGsmStickName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxGsmStickName.Enabled = false;
            this.cmbxGsmStickName.FormattingEnabled = true;
            this.cmbxGsmStickName.Location = new System.Drawing.Point(137, 46);
            this.cmbxGsmStickName.Name = "cmbxGsmStickName";
            this.cmbxGsmStickName.Size = new System.Drawing.Size(226, 21);
            this.cmbxGsmStickName.TabIndex = 1;
            // 
            // cmbxGsmStickType
            // 
            this.cmbxGsmStickType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxGsmStickType.FormattingEnabled = true;
            this.cmbxGsmStickType.Location = new System.Drawing.Point(137, 19);
            this.cmbxGsmStickType.Name = "cmbxGsmStickType";
            this.cmbxGsmStickType.Size = new System.Drawing.Size(226, 21);
            this.cmbxGsmStickType.TabIndex = 0;
            this.cmbxGsmStickType.SelectedIndexChanged += new System.EventHandler(this.cbGsmStickType_SelectedIndexChanged);
            // 
            // gbIpAddress
            // 
            this.gbIpAddress.Controls.Add(this.rbManualIp);
            this.gbIpAddress.Controls.Add(this.tbIp);
            this.gbIpAddress.Controls.Add(this.rbAutoIp);
            this.gbIpAddress.Location = new System.Drawing.Point(19, 246);
            this.gbIpAddress.Name = "gbIpAddress";
            this.gbIpAddress.Size = new System.Drawing.Size(416, 134);
            this.gbIpAddress.TabIndex = 3;
            this.gbIpAddress.TabStop = false;
            this.gbIpAddress.Text = "IP Address";
            // 
            // btnCheckIpPort
            // 
            this.btnCheckIpPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckIpPort.Location = new System.Drawing.Point(295, 447);
            this.btnCheckIpPort.Name = "btnCheckIpPort";
            this.btnCheckIpPort.Size = new System.Drawing.Size(140, 23);
            this.btnCheckIpPort.TabIndex = 3;
            this.btnCheckIpPort.Text = "[Check IP and Port]";
            this.btnCheckIpPort.UseVisualStyleBackColor = true;
            this.btnCheckIpPort.Click += new System.EventHandler(this.btnCheckIpPort_Click);
            // 
            // rbManualIp
            // 
            this.rbManualIp.AutoSize = true;
            this.rbManualIp.Location = new System.Drawing.Point(15, 48);
            this.rbManualIp.Name = "rbManualIp";
            this.rbManualIp.Size = new System.Drawing.Size(107, 17);
            this.rbManualIp.TabIndex = 1;
            this.rbManualIp.Text = "Manual - Fixed IP";
            this.rbManualIp.UseVisualStyleBackColor = true;
            this.rbManualIp.CheckedChanged += new System.EventHandler(this.rbManualIp_CheckedChanged);
            // 
            // tbIp
            // 
            this.tbIp.Culture = new System.Globalization.CultureInfo("en-US");
            this.tbIp.Location = new System.Drawing.Point(178, 47);
            this.tbIp.Mask = "000.000.000.000";
            this.tbIp.Name = "tbIp";
            this.tbIp.Size = new System.Drawing.Size(100, 20);
            this.tbIp.TabIndex = 2;
            this.tbIp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbIp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbIp_KeyDown);
            this.tbIp.Enter += new System.EventHandler(this.tbIp_Enter);
            // 
            // rbAutoIp
            // 
            this.rbAutoIp.AutoSize = true;
            this.rbAutoIp.Checked = true;
            this.rbAutoIp.Location = new System.Drawing.Point(15, 23);
            this.rbAutoIp.Name = "rbAutoIp";
            this.rbAutoIp.Size = new System.Drawing.Size(145, 17);
            this.rbAutoIp.TabIndex = 0;
            this.rbAutoIp.TabStop = true;
            this.rbAutoIp.Text = "Automatic - Current PC IP";
            this.rbAutoIp.UseVisualStyleBackColor = true;
            this.rbAutoIp.CheckedChanged += new System.EventHandler(this.rbAutoIp_CheckedChanged);
            // 
            // cbAdminOptReconnectEnable
            // 
            this.cbAdminOptReconnectEnable.AutoSize = true;
            this.cbAdminOptReconnectEnable.Location = new System.Drawing.Point(19, 23);
            this.cbAdminOptReconnectEnable.Name = "cbAdminOptReconnectEnable";
            this.cbAdminOptReconnectEnable.Size = new System.Drawing.Size(185, 17);
            this.cbAdminOptReconnectEnable.TabIndex = 0;
            this.cbAdminOptReconnectEnable.Text = "Reconnect after exit programming";
            this.cbAdminOptReconnectEnable.UseVisualStyleBackColor = true;
            // 
            // cbAdminOptSendConnectionSMS
            // 
            this.cbAdminOptSendConnectionSMS.AutoSize = true;
            this.cbAdminOptSendConnectionSMS.Checked = true;
            this.cbAdminOptSendConnectionSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAdminOptSendConnectionSMS.Location = new System.Drawing.Point(19, 46);
            this.cbAdminOptSendConnectionSMS.Name = "cbAdminOptSendConnectionSMS";
            this.cbAdminOptSendConnectionSMS.Size = new System.Drawing.Size(134, 17);
            this.cbAdminOptSendConnectionSMS.TabIndex = 1;
            this.cbAdminOptSendConnectionSMS.Text = "Send Connection SMS";
            this.cbAdminOptSendConnectionSMS.UseVisualStyleBackColor = true;
            this.cbAdminOptSendConnectionSMS.CheckedChanged += new System.EventHandler(this.cbSendConnectionSMS_CheckedChanged);
            // 
            // tbPort
            // 
            this.tbPort.CanBeLocked = false;
            this.tbPort.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbPort.DataReadOnly = false;
            this.tbPort.HasOwnValidator = false;
            this.tbPort.Location = new System.Drawing.Point(209, 417);
            this.tbPort.MinimumLength = ((uint)(0u));
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(61, 20);
            this.tbPort.TabIndex = 3;
            this.tbPort.ValueCheck = true;
            this.tbPort.valueDescription = ProgrammingTool.ValueDescription.None;
            this.tbPort.ValueMaximum = 65535;
            this.tbPort.ValueMinimum = 0;
            this.tbPort.ValueName = null;
            this.tbPort.valueType = ProgrammingTool.Controls.ValueType.AllSymbols;
            // 
            // lblAdminOptPort
            // 
            this.lblAdminOptPort.AutoSize = true;
            this.lblAdminOptPort.Location = new System.Drawing.Point(45, 420);
            this.lblAdminOptPort.Name = "lblAdminOptPort";
            this.lblAdminOptPort.Size = new System.Drawing.Size(26, 13);
            this.lblAdminOptPort.TabIndex = 0;
            this.lblAdminOptPort.Text = "Port";
            // 
            // gbAvdFolder
            // 
            this.gbAvdFolder.Controls.Add(this.tbAvdFolder);
            this.gbAvdFolder.Controls.Add(this.btnAvdFolderBrowse);
            this.gbAvdFolder.Location = new System.Drawing.Point(12, 37);
            this.gbAvdFolder.Name = "gbAvdFolder";
            this.gbAvdFolder.Size = new System.Drawing.Size(448, 55);
            this.gbAvdFolder.TabIndex = 1;
            this.gbAvdFolder.TabStop = false;
            this.gbAvdFolder.Text = "[AVD Folder]";
            // 
            // tbAvdFolder
            // 
            this.tbAvdFolder.Location = new System.Drawing.Point(19, 21);
            this.tbAvdFolder.Name = "tbAvdFolder";
            this.tbAvdFolder.ReadOnly = true;
            this.tbAvdFolder.Size = new System.Drawing.Size(303, 20);
            this.tbAvdFolder.TabIndex = 1;
            // 
            // btnAvdFolderBrowse
            // 
            this.btnAvdFolderBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAvdFolderBrowse.Location = new System.Drawing.Point(328, 19);
            this.btnAvdFolderBrowse.Name = "btnAvdFolderBrowse";
            this.btnAvdFolderBrowse.Size = new System.Drawing.Size(107, 23);
            this.btnAvdFolderBrowse.TabIndex = 0;
            this.btnAvdFolderBrowse.Text = "[Browse]";
            this.btnAvdFolderBrowse.UseVisualStyleBackColor = true;
            this.btnAvdFolderBrowse.Click += new System.EventHandler(this.btnAvdFolderBrowse_Click);
            // 
            // frmAdminOptions
            // 
            this.AcceptButton = this.btnAdminOptOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAdminOptCancel;
            this.ClientSize = new System.Drawing.Size(472, 541);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.btnCheckIpPort);
            this.Controls.Add(this.lblAdminOptPort);
            this.Controls.Add(this.gbAvdFolder);
            this.Controls.Add(this.gbAdminOptRemoteConnection);
            this.Controls.Add(this.cbAdminOptShowConnectionWizards);
            this.Controls.Add(this.btnAdminOptCancel);
            this.Controls.Add(this.btnAdminOptOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAdminOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.gbAdminOptRemoteConnection.ResumeLayout(false);
            this.gbAdminOptRemoteConnection.PerformLayout();
            this.gbAdminOptGsmStick.ResumeLayout(false);
            this.gbAdminOptGsmStick.PerformLayout();
            this.lblTestStick.ResumeLayout(false);
            this.lblTestStick.PerformLayout();
            this.gbIpAddress.ResumeLayout(false);
            this.gbIpAddress.PerformLayout();
            this.gbAvdFolder.ResumeLayout(false);
            this.gbAvdFolder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// m_IpChecker must be assigned before the radio buttons are set, because checking rbAutoIp
        /// raises rbAutoIp_CheckedChanged, which calls it. tbIp.Text is assigned after both radios,
        /// so the stored fixed IP replaces any address filled in by that event.
        /// </summary>
        public frmAdminOptions(AppConfig a_AppConfig, ipChecker a_IpChecker)
        {
            InitializeComponent();
            m_IpChecker = a_IpChecker;

            this.Text = Strings.Get(this.Name, "Options");
            cbAdminOptShowConnectionWizards.Text = Strings.Get(this.Name, "Show_Connections_Wizards");
            gbAdminOptRemoteConnection.Text = Strings.Get("Miscellaneous", "Remote_Connection");
            lblAdminOptPort.Text = Strings.Get("Miscellaneous", "Port");
            cbAdminOptReconnectEnable.Text = Strings.Get(this.Name, "Reconnect_after_exit_programming");
            cbAdminOptSendConnectionSMS.Text = Strings.Get(this.Name, "Send_Connection_SMS");
            gbAdminOptGsmStick.Text = Strings.Get(this.Name, "GSM_Stick");
            lblAdminOptGsmStickType.Text = Strings.Get(this.Name, "GSM_Stick_Type");
            lblAdminOptGsmStickName.Text = Strings.Get(this.Name, "GSM_Stick_Name");
            lblTestStick.Text = Strings.Get(this.Name, "Test_Stick");
            lblTestingMobileNumber.Text = Strings.Get(this.Name, "Mobile_Number");
            btnSendTestSMS.Text = Strings.Get(this.Name, "Send_SMS");
            gbIpAddress.Text = Strings.Get(this.Name, "IP_Address");
            rbAutoIp.Text = Strings.Get(this.Name, "Automatic_Current_PC_IP");
            rbManualIp.Text = Strings.Get(this.Name, "Manual_Fixed_IP");
            btnAdminOptOk.Text = Strings.Get("Miscellaneous", "OK");
            btnAdminOptCancel.Text = Strings.Get("Miscellaneous", "Cancel");
            gbAvdFolder.Text = Strings.Get(this.Name, "AVD_Folder");
            btnAvdFolderBrowse.Text = Strings.Get("Miscellaneous", "Browse");
            btnCheckIpPort.Text = Strings.Get(this.Name, "Check_IP_Port");

            m_AppConfig = a_AppConfig;
            cbAdminOptShowConnectionWizards.Checked = a_AppConfig.ShowConnectionWizards;
            tbPort.Text = a_AppConfig.ConnectionPort.ToString();
            cbAdminOptSendConnectionSMS.Checked = a_AppConfig.SendConnectionSms;
            cbAdminOptReconnectEnable.Checked = a_AppConfig.ReconnectAfterExitProgramming;
            rbManualIp.Checked = a_AppConfig.UseManualIpAddress;
            rbAutoIp.Checked = a_AppConfig.UseAutomaticIpAddress;
            tbIp.Text = a_AppConfig.FixedIpAddress;
            tbIp.Enabled = rbManualIp.Checked;

            gbIpAddress.Enabled = cbAdminOptSendConnectionSMS.Checked;
            gbAdminOptGsmStick.Enabled = cbAdminOptSendConnectionSMS.Checked;

            cmbxGsmStickType.Items.AddRange(GsmStick.gsmStickTypeString);
            // When the stored type is in the list, setting SelectedItem raises
            // cbGsmStickType_SelectedIndexChanged, which enables and fills the name list that the
            // next check relies on. When the stored type is not in the list, nothing is selected
            // and the name list stays disabled from the designer.
            cmbxGsmStickType.SelectedItem = m_AppConfig.GsmStickType;
            if (cmbxGsmStickName.Enabled)
            {
                cmbxGsmStickName.SelectedItem = m_AppConfig.GsmStickName;
            }

            tbAvdFolder.Text = m_AppConfig.AvdFolder;
            // The snapshot is taken last, after the events raised above, so the state they produce
            // counts as the opened state and does not show up as a change.
            m_OpenedValues = getSettingValues();
        }


        /// <summary>
        /// Changes are logged first, while m_OpenedValues still holds the opened state. The stick
        /// name is written only while the name list is enabled, so a non-Generic type keeps the
        /// previously stored name. An unselected type leaves the stored type unchanged.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            addChangesToLog();
            
            this.DialogResult = DialogResult.OK;
            m_AppConfig.ShowConnectionWizards = cbAdminOptShowConnectionWizards.Checked;
            m_AppConfig.ConnectionPort = int.Parse(tbPort.Text);
            m_AppConfig.SendConnectionSms = cbAdminOptSendConnectionSMS.Checked;
            m_AppConfig.ReconnectAfterExitProgramming = cbAdminOptReconnectEnable.Checked;
            m_AppConfig.UseManualIpAddress = rbManualIp.Checked;
            m_AppConfig.UseAutomaticIpAddress = rbAutoIp.Checked;
            m_AppConfig.FixedIpAddress = tbIp.Text;
            if (cmbxGsmStickType.SelectedItem != null)
            {
                m_AppConfig.GsmStickType = cmbxGsmStickType.SelectedItem.ToString();
            }
            if (cmbxGsmStickName.Enabled)
            {
                if (cmbxGsmStickName.SelectedItem != null)
                {
                    m_AppConfig.GsmStickName = cmbxGsmStickName.SelectedItem.ToString();
                }
                else
                {
                    m_AppConfig.GsmStickName = String.Empty;
                }
            }
            m_AppConfig.AvdFolder = tbAvdFolder.Text;

            this.Close();
        }

        /// <summary>
        /// Returns without touching m_AppConfig; the designer also makes this the CancelButton, so
        /// Esc takes the same path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void rbManualIp_CheckedChanged(object sender, EventArgs e)
        {
            tbIp.Enabled = rbManualIp.Checked;
        }

        /// <summary>
        /// Both groups follow the checkbox, so IP and stick settings cannot be edited while
        /// connection SMS is off.
        /// </summary>
        private void cbSendConnectionSMS_CheckedChanged(object sender, EventArgs e)
        {
            gbIpAddress.Enabled = cbAdminOptSendConnectionSMS.Checked;
            gbAdminOptGsmStick.Enabled = cbAdminOptSendConnectionSMS.Checked;
        }

        /// <summary>
        /// Each change of type rebuilds the name list. For "Generic", the names come from
        /// GenericGsmStick.getNames and the first one is selected if any exist. Any other type
        /// clears the list, so its SelectedItem becomes null.
        /// </summary>
        private void cbGsmStickType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbxGsmStickName.Enabled = cmbxGsmStickType.SelectedItem.ToString() == "Generic";

            if (cmbxGsmStickName.Enabled)
            {
                ArrayList names = new ArrayList();
                GenericGsmStick.getNames(names);
                cmbxGsmStickName.Items.Clear();
                cmbxGsmStickName.Items.AddRange(names.ToArray());
                if (cmbxGsmStickName.Items.Count > 0)
                {
                    cmbxGsmStickName.SelectedIndex = 0;
                }
            }
            else
            {
                cmbxGsmStickName.Items.Clear();
            }

        }

        private void btnSendTestSMS_Click(object sender, EventArgs e)
        {
            sendTestSMSExecuter(null, null);
        }

        /// <summary>
        /// The button calls this with both arguments null, and neither is read. It requires a
        /// non-empty number, and the stick name is passed only for Generic sticks. Convert.ToString
        /// turns a missing type into an empty string. The stick is closed before the result box is
        /// shown.
        /// </summary>
        public void sendTestSMSExecuter(LongActionExecuter actionExe, object obj)
        {
            if (txtBxGsmStickTestingNumber.Text.Length > 0)
            {
                String gsmName = String.Empty;
                if (cmbxGsmStickName.Enabled && cmbxGsmStickName.SelectedItem != null)
                {
                    gsmName = cmbxGsmStickName.SelectedItem.ToString();
                }
                GsmStick gsmStick = GsmStick.createGsmStick(Convert.ToString(cmbxGsmStickType.SelectedItem), gsmName);
                if (gsmStick != null)
                {
                    bool sendResult = gsmStick.sendSms(txtBxGsmStickTestingNumber.Text, "Programming Tool Test SMS");
                    gsmStick.close();
                    if (sendResult)
                    {
                        PtMessageBox.Show(this, Strings.Get(this.Name, "Send_success"),
                            String.Empty, enumMessageIcon.Success, enumMessageButton.OK);
                    }
                    else
                    {
                        PtMessageBox.Show(this, Strings.Get(this.Name, "SMS_sending_failed"),
                            String.Empty, enumMessageIcon.Error, enumMessageButton.OK);
                    }
                }
                else
                {
                    PtMessageBox.Show(this, Strings.Get(this.Name, "Could_not_create"),
                        String.Empty, enumMessageIcon.Error, enumMessageButton.OK);
                }
            }
            else
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Please_enter_mobile_number"),
                    String.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
            }
        }


        /// <summary>
        /// Each setting whose value differs from the one the dialog opened with gets an audit line
        /// with its old and new value.
        /// </summary>
        private void addChangesToLog()
        {
            // Values are compared by index, so this works only while getSettingValues and
            // c_SettingNames stay the same length and in the same order.
            string[] values = getSettingValues();
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] != m_OpenedValues[i])
                {
                    PtLog.WriteLine(string.Empty, "Admin option " + c_SettingNames[i] + " changed from " + m_OpenedValues[i] + " to " + values[i]);
                }
            }
        }

        /// <summary>
        /// Index-aligned with getSettingValues. For example, changing the port from 5000 to 6000
        /// logs "Admin option Connection port changed from 5000 to 6000".
        /// </summary>
        private static readonly string[] c_SettingNames = { "Show connection wizards", "Connection port", "Send connection SMS",
            "Reconnect after exit programming", "Manual IP address", "Fixed IP address", "GSM stick type", "GSM stick name", "AVD folder" };
        /// <summary>
        /// Filled once at the end of the constructor and compared with the current values in
        /// addChangesToLog.
        /// </summary>
        private string[] m_OpenedValues;

        /// <summary>
        /// Convert.ToString turns a null SelectedItem into an empty string, so an empty or disabled
        /// name list compares as "" instead of throwing.
        /// </summary>
        private string[] getSettingValues()
        {
            return new string[] { cbAdminOptShowConnectionWizards.Checked.ToString(), tbPort.Text, cbAdminOptSendConnectionSMS.Checked.ToString(),
                cbAdminOptReconnectEnable.Checked.ToString(), rbManualIp.Checked.ToString(), tbIp.Text, Convert.ToString(cmbxGsmStickType.SelectedItem),
                Convert.ToString(cmbxGsmStickName.SelectedItem), tbAvdFolder.Text };
        }

        /// <summary>
        /// tbAvdFolder is read-only, so this is the only way to change the folder. The browser
        /// starts at the current path, and the text changes only when the user confirms with OK.
        /// </summary>
        private void btnAvdFolderBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.SelectedPath = tbAvdFolder.Text;
            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                tbAvdFolder.Text = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Runs only when the option becomes checked, and it replaces whatever was typed in the IP
        /// box with the local address.
        /// </summary>
        private void rbAutoIp_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAutoIp.Checked)
            {
                tbIp.Text = m_IpChecker.getLocalIp(true);
            }
        }

        /// <summary>
        /// Opens the port-check site through the shell, which uses the default browser. Any failure
        /// to start it shows a message asking the user to set a web browser.
        /// </summary>
        private void btnCheckIpPort_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://canyouseeme.org");
            }
            catch
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Set_Web_Browser"),
                Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
            }
        }

        /// <summary>
        /// Puts the caret at the start of the mask when the box gains focus.
        /// </summary>
        private void tbIp_Enter(object sender, EventArgs e)
        {
            tbIp.SelectionStart = 0;
        }

        private void tbIp_KeyDown(object sender, KeyEventArgs e)
        {
            //in case the User enters a point pass to next IP part
            if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod)
            {
                //move cursor to next part
                int cursorPos = tbIp.SelectionStart;
                // Counts the literal positions in the mask; for this mask that is 15 - 12 = 3, and
                // it is used as the look-ahead limit.
                int totalPoints = tbIp.MaskedTextProvider.Length - tbIp.MaskedTextProvider.EditPositionCount;

                //get location of the first separator after the cursor
                int nextEditPoint = 0;
                for (int i = cursorPos; i < tbIp.MaskedTextProvider.Length; i++)
                {
                    if (tbIp.MaskedTextProvider.IsEditPosition(i) == false)
                    {
                        // Only the first separator after the caret is tested, because any later
                        // one lies even further beyond the limit.
                        if (cursorPos + totalPoints >= i)
                        {
                            nextEditPoint = i;
                            break;
                        }
                    }
                }

                //if a next edit point was found position cursor on it
                if (nextEditPoint > 0)
                {
                    //step past the separator
                    nextEditPoint++;
                    // A nextEditPoint of 0 means no separator was found, which is why the check
                    // above uses > 0.
                    tbIp.SelectionStart = nextEditPoint;
                }
            }
        }
    }
}
