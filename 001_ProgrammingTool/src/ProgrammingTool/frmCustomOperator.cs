/*
 * Edits one custom mobile operator on a tab form: its name, SMS service centre number and GPRS and
 * MMS connection fields, each bound to a stored value through the control's ValueName. The
 * constructor localizes the captions. setOperatorNumber rewrites every ValueName suffix so the
 * same layout serves operator N. Validating handlers colour fields with colorOK or colorError, and
 * only the name handler also cancels the focus change. isValid normalizes the MMS server address,
 * runs validation and decides whether a blank operator is acceptable; writeUserValues relies on it
 * to clear invalid input before the base class stores values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ProgrammingTool.Controls;
using VersionPlugIn;
using ValueType = ProgrammingTool.Controls.ValueType;

namespace ProgrammingTool
{
    public
    class frmCustomOperator : TabForm
    {

#region Constructor, components
        /// <summary>
        /// Starts at 1 to match the "_1" suffix on every designer ValueName; it also feeds the
        /// default name built in tbOperName_TextChanged.
        /// </summary>
        private int m_OperNumber = 1;
        /// <summary>
        /// Prefix that isValid adds to a non-empty MMS server address that lacks it.
        /// </summary>
        private string HttpStart = "http://";

        /// <summary>
        /// Inclusive character ranges allowed in an APN, checked by isValidApn after lowercasing; a
        /// character passes if it falls inside any one pair.
        /// </summary>
        private char[][] ApnValidSymbols = {
            new char[] {'a', 'z'},
            new char[] {'0', '9'},
            new char[] {'.',  '.'},
            new char[] {'-',  '-'},
        };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbGprs;
        private System.Windows.Forms.Label lblGprsGatewayIp;
        private System.Windows.Forms.Label lblGprsApn;
        private System.Windows.Forms.Label lblGprsDns1;
        private System.Windows.Forms.Label lblGprsUserName;
        private System.Windows.Forms.Label lblGprsDns2;
        private System.Windows.Forms.Label lblGprsPassword;
        private System.Windows.Forms.GroupBox gbMms;
        private System.Windows.Forms.Label lblMmsGatewayIp;
        private System.Windows.Forms.Label lblMmsApn;
        private System.Windows.Forms.Label lblMmsPort;
        private System.Windows.Forms.Label lblMmsUserName;
        private System.Windows.Forms.Label lblMmsServer;
        private System.Windows.Forms.Label lblMmsPassword;
        private MtDataTextBox tbGprsDns2;
        private MtDataTextBox tbGprsDns1;
        private MtDataTextBox tbGprsGateway;
        private MtDataTextBox tbGprsPassword;
        private MtDataTextBox tbGprsUserName;
        private MtDataTextBox tbGprsApn;
        private MtDataTextBox tbMmsPort;
        private MtDataTextBox tbMmsServer;
        private MtDataTextBox tbMmsGateway;
        private MtDataTextBox tbMmsPassword;
        private MtDataTextBox tbMmsUserName;
        private MtDataTextBox tbMmsApn;
        private MtDataCheckBox cbWap2;
        private MtDataCheckBox cbSecured;
        private System.Windows.Forms.Label lblOperName;
        private MtDataTextBox tbOperName;
        private System.Windows.Forms.Label lblSmsScAddr;
        private MtDataTextBox tbSmsScAddr;
        /// <summary>
        /// Queried in tbOperName_Validating so two operators cannot share a name.
        /// </summary>
        private iSameOperNameChecker m_Checker;

        /// <summary>
        /// InitializeComponent must run first because it creates the labels; the designer
        /// placeholder captions are then replaced by strings keyed on this form's Name.
        /// </summary>
        public frmCustomOperator( ProgrammingToolManager a_ProgrammingToolManager, iSameOperNameChecker a_Checker ) : base( a_ProgrammingToolManager )
        {
            InitializeComponent();
            m_Checker = a_Checker;
            lblOperName.Text = Strings.Get( this.Name, "Oper_Name" );
            gbGprs.Text = Strings.Get( this.Name, "GPRS_Settings" );
            gbMms.Text = Strings.Get( this.Name, "MMS_Settings" );

            // The GPRS and MMS groups share one caption string per field.
            lblGprsApn.Text = lblMmsApn.Text = Strings.Get( this.Name, "APN" );
            lblGprsUserName.Text = lblMmsUserName.Text = Strings.Get( this.Name, "User_Name" );
            lblGprsPassword.Text = lblMmsPassword.Text = Strings.Get( this.Name, "Password" );
            lblGprsGatewayIp.Text = lblMmsGatewayIp.Text = Strings.Get( this.Name, "Gateway_IP" );
            lblGprsDns1.Text = Strings.Get( this.Name, "DNS_1" );
            lblGprsDns2.Text = Strings.Get( this.Name, "DNS_2" );
            lblMmsServer.Text = Strings.Get( this.Name, "MMS_Server_Address" );
            cbWap2.Text = Strings.Get( this.Name, "WAP2" );
            lblMmsPort.Text = Strings.Get( this.Name, "Port" );
            cbSecured.Text = Strings.Get( this.Name, "Secured_Network" );
            lblSmsScAddr.Text = Strings.Get( this.Name, "SMS_SC" );
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Every bound control gets a ValueName ending in "_1", which updateValueNames later
        /// replaces. tbMmsPort has no Validating handler and defaults to 8080.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbGprs = new System.Windows.Forms.GroupBox();
            this.tbGprsDns2 = new MtDataTextBox();
            this.tbGprsDns1 = new MtDataTextBox();
            this.tbGprsGateway = new MtDataTextBox();
            this.tbGprsPassword = new MtDataTextBox();
            this.tbGprsUserName = new MtDataTextBox();
            this.tbGprsApn = new MtDataTextBox();
            this.lblGprsGatewayIp = new System.Windows.Forms.Label();
            this.lblGprsApn = new System.Windows.Forms.Label();
            this.lblGprsDns1 = new System.Windows.Forms.Label();
            this.lblGprsUserName = new System.Windows.Forms.Label();
            this.lblGprsDns2 = new System.Windows.Forms.Label();
            this.lblGprsPassword = new System.Windows.Forms.Label();
            this.gbMms = new System.Windows.Forms.GroupBox();
            this.cbWap2 = new MtDataCheckBox();
            this.tbMmsPort = new MtDataTextBox();
            this.tbMmsServer = new MtDataTextBox();
            this.tbMmsGateway = new MtDataTextBox();
            this.tbMmsPassword = new MtDataTextBox();
            this.tbMmsUserName = new MtDataTextBox();
            this.tbMmsApn = new MtDataTextBox();
            this.lblMmsGatewayIp = new System.Windows.Forms.Label();
            this.lblMmsApn = new System.Windows.Forms.Label();
            this.lblMmsPort = new System.Windows.Forms.Label();
            this.lblMmsUserName = new System.Windows.Forms.Label();
            this.lblMmsServer = new System.Windows.Forms.Label();
            this.lblMmsPassword = new System.Windows.Forms.Label();
            this.cbSecured = new MtDataCheckBox();
            this.lblOperName = new System.Windows.Forms.Label();
            this.tbOperName = new MtDataTextBox();
            this.lblSmsScAddr = new System.Windows.Forms.Label();
            this.tbSmsScAddr = new MtDataTextBox();
            this.gbGprs.SuspendLayout();
            this.gbMms.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGprs
            // 
            this.gbGprs.Controls.Add(this.tbGprsDns2);
            this.gbGprs.Controls.Add(this.tbGprsDns1);
            this.gbGprs.Controls.Add(this.tbGprsGateway);
            this.gbGprs.Controls.Add(this.tbGprsPassword);
            this.gbGprs.Controls.Add(this.tbGprsUserName);
            this.gbGprs.Controls.Add(this.tbGprsApn);
            this.gbGprs.Controls.Add(this.lblGprsGatewayIp);
            this.gbGprs.Controls.Add(this.lblGprsApn);
            this.gbGprs.Controls.Add(this.lblGprsDns1);
            this.gbGprs.Controls.Add(this.lblGprsUserName);
            this.gbGprs.Controls.Add(this.lblGprsDns2);
            this.gbGprs.Controls.Add(this.lblGprsPassword);
            this.gbGprs.Location = new System.Drawing.Point(12, 63);
            this.gbGprs.Name = "gbGprs";
            this.gbGprs.Size = new System.Drawing.Size(369, 179);
            this.gbGprs.TabIndex = 2;
            this.gbGprs.TabStop = false;
            this.gbGprs.Text = "GPRS settings_";
            // 
            // tbGprsDns2
            // 
            this.tbGprsDns2.CanBeLocked = false;
            this.tbGprsDns2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGprsDns2.DataReadOnly = false;
            this.tbGprsDns2.HasOwnValidator = true;
            this.tbGprsDns2.Location = new System.Drawing.Point(152, 150);
            this.tbGprsDns2.MaxLength = 70;
            this.tbGprsDns2.MinimumLength = 0;
            this.tbGprsDns2.Name = "tbGprsDns2";
            this.tbGprsDns2.Size = new System.Drawing.Size(200, 20);
            this.tbGprsDns2.TabIndex = 5;
            this.tbGprsDns2.ValueCheck = false;
            this.tbGprsDns2.valueDescription = ValueDescription.None;
            this.tbGprsDns2.ValueMaximum = 65535;
            this.tbGprsDns2.ValueMinimum = 0;
            this.tbGprsDns2.ValueName = "OprsGprsDns2_1";
            this.tbGprsDns2.valueType = ValueType.Ip;
            this.tbGprsDns2.Validating += new System.ComponentModel.CancelEventHandler(this.optionalIp_Validating);
            // 
            // tbGprsDns1
            // 
            this.tbGprsDns1.CanBeLocked = false;
            this.tbGprsDns1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGprsDns1.DataReadOnly = false;
            this.tbGprsDns1.HasOwnValidator = true;
            this.tbGprsDns1.Location = new System.Drawing.Point(152, 124);
            this.tbGprsDns1.MaxLength = 70;
            this.tbGprsDns1.MinimumLength = 0;
            this.tbGprsDns1.Name = "tbGprsDns1";
            this.tbGprsDns1.Size = new System.Drawing.Size(200, 20);
            this.tbGprsDns1.TabIndex = 4;
            this.tbGprsDns1.ValueCheck = false;
            this.tbGprsDns1.valueDescription = ValueDescription.None;
            this.tbGprsDns1.ValueMaximum = 65535;
            this.tbGprsDns1.ValueMinimum = 0;
            this.tbGprsDns1.ValueName = "OprsGprsDns1_1";
            this.tbGprsDns1.valueType = ValueType.Ip;
            this.tbGprsDns1.Validating += new System.ComponentModel.CancelEventHandler(this.optionalIp_Validating);
            // 
            // tbGprsGateway
            // 
            this.tbGprsGateway.CanBeLocked = false;
            this.tbGprsGateway.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGprsGateway.DataReadOnly = false;
            this.tbGprsGateway.HasOwnValidator = true;
            this.tbGprsGateway.Location = new System.Drawing.Point(152, 98);
            this.tbGprsGateway.MaxLength = 70;
            this.tbGprsGateway.MinimumLength = 0;
            this.tbGprsGateway.Name = "tbGprsGateway";
            this.tbGprsGateway.Size = new System.Drawing.Size(200, 20);
            this.tbGprsGateway.TabIndex = 3;
            this.tbGprsGateway.ValueCheck = false;
            this.tbGprsGateway.valueDescription = ValueDescription.None;
            this.tbGprsGateway.ValueMaximum = 65535;
            this.tbGprsGateway.ValueMinimum = 0;
            this.tbGprsGateway.ValueName = "OprsGprsGateway_1";
            this.tbGprsGateway.valueType = ValueType.Ip;
            this.tbGprsGateway.Validating += new System.ComponentModel.CancelEventHandler(this.optionalIp_Validating);
            // 
            // tbGprsPassword
            // 
            this.tbGprsPassword.CanBeLocked = false;
            this.tbGprsPassword.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGprsPassword.DataReadOnly = false;
            this.tbGprsPassword.HasOwnValidator = true;
            this.tbGprsPassword.Location = new System.Drawing.Point(152, 72);
            this.tbGprsPassword.MaxLength = 70;
            this.tbGprsPassword.MinimumLength = 0;
            this.tbGprsPassword.Name = "tbGprsPassword";
            this.tbGprsPassword.Size = new System.Drawing.Size(200, 20);
            this.tbGprsPassword.TabIndex = 2;
            this.tbGprsPassword.ValueCheck = false;
            this.tbGprsPassword.valueDescription = ValueDescription.None;
            this.tbGprsPassword.ValueMaximum = 65535;
            this.tbGprsPassword.ValueMinimum = 0;
            this.tbGprsPassword.ValueName = "OprsGprsPassword_1";
            this.tbGprsPassword.valueType = ValueType.Email;
            // 
            // tbGprsUserName
            // 
            this.tbGprsUserName.CanBeLocked = false;
            this.tbGprsUserName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGprsUserName.DataReadOnly = false;
            this.tbGprsUserName.HasOwnValidator = true;
            this.tbGprsUserName.Location = new System.Drawing.Point(152, 46);
            this.tbGprsUserName.MaxLength = 70;
            this.tbGprsUserName.MinimumLength = 0;
            this.tbGprsUserName.Name = "tbGprsUserName";
            this.tbGprsUserName.Size = new System.Drawing.Size(200, 20);
            this.tbGprsUserName.TabIndex = 1;
            this.tbGprsUserName.ValueCheck = false;
            this.tbGprsUserName.valueDescription = ValueDescription.None;
            this.tbGprsUserName.ValueMaximum = 65535;
            this.tbGprsUserName.ValueMinimum = 0;
            this.tbGprsUserName.ValueName = "OprsGprsUserName_1";
            this.tbGprsUserName.valueType = ValueType.Email;
            // 
            // tbGprsApn
            // 
            this.tbGprsApn.CanBeLocked = false;
            this.tbGprsApn.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbGprsApn.DataReadOnly = false;
            this.tbGprsApn.HasOwnValidator = true;
            this.tbGprsApn.Location = new System.Drawing.Point(87, 20);
            this.tbGprsApn.MaxLength = 70;
            this.tbGprsApn.MinimumLength = 0;
            this.tbGprsApn.Name = "tbGprsApn";
            this.tbGprsApn.Size = new System.Drawing.Size(265, 20);
            this.tbGprsApn.TabIndex = 0;
            this.tbGprsApn.ValueCheck = false;
            this.tbGprsApn.valueDescription = ValueDescription.None;
            this.tbGprsApn.ValueMaximum = 65535;
            this.tbGprsApn.ValueMinimum = 0;
            this.tbGprsApn.ValueName = "OprsGprsApn_1";
            this.tbGprsApn.valueType = ValueType.IpExtended;
            this.tbGprsApn.Validating += new System.ComponentModel.CancelEventHandler(this.tbGprsApn_Validating);
            // 
            // lblGprsGatewayIp
            // 
            this.lblGprsGatewayIp.AutoSize = true;
            this.lblGprsGatewayIp.Location = new System.Drawing.Point(6, 101);
            this.lblGprsGatewayIp.Name = "lblGprsGatewayIp";
            this.lblGprsGatewayIp.Size = new System.Drawing.Size(68, 13);
            this.lblGprsGatewayIp.TabIndex = 0;
            this.lblGprsGatewayIp.Text = "Gateway IP_";
            // 
            // lblGprsApn
            // 
            this.lblGprsApn.AutoSize = true;
            this.lblGprsApn.Location = new System.Drawing.Point(6, 23);
            this.lblGprsApn.Name = "lblGprsApn";
            this.lblGprsApn.Size = new System.Drawing.Size(35, 13);
            this.lblGprsApn.TabIndex = 0;
            this.lblGprsApn.Text = "APN_";
            // 
            // lblGprsDns1
            // 
            this.lblGprsDns1.AutoSize = true;
            this.lblGprsDns1.Location = new System.Drawing.Point(6, 127);
            this.lblGprsDns1.Name = "lblGprsDns1";
            this.lblGprsDns1.Size = new System.Drawing.Size(45, 13);
            this.lblGprsDns1.TabIndex = 0;
            this.lblGprsDns1.Text = "DNS 1_";
            // 
            // lblGprsUserName
            // 
            this.lblGprsUserName.AutoSize = true;
            this.lblGprsUserName.Location = new System.Drawing.Point(6, 49);
            this.lblGprsUserName.Name = "lblGprsUserName";
            this.lblGprsUserName.Size = new System.Drawing.Size(66, 13);
            this.lblGprsUserName.TabIndex = 0;
            this.lblGprsUserName.Text = "User Name_";
            // 
            // lblGprsDns2
            // 
            this.lblGprsDns2.AutoSize = true;
            this.lblGprsDns2.Location = new System.Drawing.Point(6, 153);
            this.lblGprsDns2.Name = "lblGprsDns2";
            this.lblGprsDns2.Size = new System.Drawing.Size(45, 13);
            this.lblGprsDns2.TabIndex = 0;
            this.lblGprsDns2.Text = "DNS 2_";
            // 
            // lblGprsPassword
            // 
            this.lblGprsPassword.AutoSize = true;
            this.lblGprsPassword.Location = new System.Drawing.Point(6, 75);
            this.lblGprsPassword.Name = "lblGprsPassword";
            this.lblGprsPassword.Size = new System.Drawing.Size(59, 13);
            this.lblGprsPassword.TabIndex = 0;
            this.lblGprsPassword.Text = "Password_";
            // 
            // gbMms
            // 
            this.gbMms.Controls.Add(this.cbWap2);
            this.gbMms.Controls.Add(this.tbMmsPort);
            this.gbMms.Controls.Add(this.tbMmsServer);
            this.gbMms.Controls.Add(this.tbMmsGateway);
            this.gbMms.Controls.Add(this.tbMmsPassword);
            this.gbMms.Controls.Add(this.tbMmsUserName);
            this.gbMms.Controls.Add(this.tbMmsApn);
            this.gbMms.Controls.Add(this.lblMmsGatewayIp);
            this.gbMms.Controls.Add(this.lblMmsApn);
            this.gbMms.Controls.Add(this.lblMmsPort);
            this.gbMms.Controls.Add(this.lblMmsUserName);
            this.gbMms.Controls.Add(this.lblMmsServer);
            this.gbMms.Controls.Add(this.lblMmsPassword);
            this.gbMms.Location = new System.Drawing.Point(12, 248);
            this.gbMms.Name = "gbMms";
            this.gbMms.Size = new System.Drawing.Size(370, 176);
            this.gbMms.TabIndex = 3;
            this.gbMms.TabStop = false;
            this.gbMms.Text = "MMS settings_";
            // 
            // cbWap2
            // 
            this.cbWap2.AutoSize = true;
            this.cbWap2.Checked = true;
            this.cbWap2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWap2.Location = new System.Drawing.Point(9, 152);
            this.cbWap2.Name = "cbWap2";
            this.cbWap2.Size = new System.Drawing.Size(63, 17);
            this.cbWap2.TabIndex = 5;
            this.cbWap2.Text = "WAP2_";
            this.cbWap2.UseVisualStyleBackColor = true;
            this.cbWap2.ValueName = "OprsWap2_1";
            this.cbWap2.Visible = true;
            this.cbWap2.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800, VersionPlugIn.SysVerForControlsVisibility.v020842, VersionPlugIn.SysVerForControlsVisibility.v020907};
            this.cbWap2.CheckedChanged += new System.EventHandler(this.cbWap2_CheckedChanged);
            // 
            // tbMmsPort
            // 
            this.tbMmsPort.CanBeLocked = false;
            this.tbMmsPort.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMmsPort.DataReadOnly = false;
            this.tbMmsPort.HasOwnValidator = false;
            this.tbMmsPort.Location = new System.Drawing.Point(287, 150);
            this.tbMmsPort.MaxLength = 5;
            this.tbMmsPort.MinimumLength = 0;
            this.tbMmsPort.Name = "tbMmsPort";
            this.tbMmsPort.Size = new System.Drawing.Size(65, 20);
            this.tbMmsPort.TabIndex = 6;
            this.tbMmsPort.Text = "8080";
            this.tbMmsPort.ValueCheck = false;
            this.tbMmsPort.valueDescription = ValueDescription.None;
            this.tbMmsPort.ValueMaximum = 65535;
            this.tbMmsPort.ValueMinimum = 0;
            this.tbMmsPort.ValueName = "OprsMmsPort_1";
            this.tbMmsPort.valueType = ValueType.Decimal;
            // 
            // tbMmsServer
            // 
            this.tbMmsServer.CanBeLocked = false;
            this.tbMmsServer.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMmsServer.DataReadOnly = false;
            this.tbMmsServer.HasOwnValidator = true;
            this.tbMmsServer.Location = new System.Drawing.Point(152, 124);
            this.tbMmsServer.MaxLength = 70;
            this.tbMmsServer.MinimumLength = 0;
            this.tbMmsServer.Name = "tbMmsServer";
            this.tbMmsServer.Size = new System.Drawing.Size(200, 20);
            this.tbMmsServer.TabIndex = 4;
            this.tbMmsServer.ValueCheck = false;
            this.tbMmsServer.valueDescription = ValueDescription.None;
            this.tbMmsServer.ValueMaximum = 65535;
            this.tbMmsServer.ValueMinimum = 0;
            this.tbMmsServer.ValueName = "OprsMmsServer_1";
            this.tbMmsServer.valueType = ValueType.IpExtended;
            this.tbMmsServer.Validating += new System.ComponentModel.CancelEventHandler(this.tbMmsServer_Validating);
            // 
            // tbMmsGateway
            // 
            this.tbMmsGateway.CanBeLocked = false;
            this.tbMmsGateway.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMmsGateway.DataReadOnly = false;
            this.tbMmsGateway.HasOwnValidator = true;
            this.tbMmsGateway.Location = new System.Drawing.Point(152, 98);
            this.tbMmsGateway.MaxLength = 70;
            this.tbMmsGateway.MinimumLength = 0;
            this.tbMmsGateway.Name = "tbMmsGateway";
            this.tbMmsGateway.Size = new System.Drawing.Size(200, 20);
            this.tbMmsGateway.TabIndex = 3;
            this.tbMmsGateway.ValueCheck = false;
            this.tbMmsGateway.valueDescription = ValueDescription.None;
            this.tbMmsGateway.ValueMaximum = 65535;
            this.tbMmsGateway.ValueMinimum = 0;
            this.tbMmsGateway.ValueName = "OprsMmsGateway_1";
            this.tbMmsGateway.valueType = ValueType.Ip;
            this.tbMmsGateway.Validating += new System.ComponentModel.CancelEventHandler(this.tbMmsGateway_Validating);
            // 
            // tbMmsPassword
            // 
            this.tbMmsPassword.CanBeLocked = false;
            this.tbMmsPassword.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMmsPassword.DataReadOnly = false;
            this.tbMmsPassword.HasOwnValidator = true;
            this.tbMmsPassword.Location = new System.Drawing.Point(152, 72);
            this.tbMmsPassword.MaxLength = 70;
            this.tbMmsPassword.MinimumLength = 0;
            this.tbMmsPassword.Name = "tbMmsPassword";
            this.tbMmsPassword.Size = new System.Drawing.Size(200, 20);
            this.tbMmsPassword.TabIndex = 2;
            this.tbMmsPassword.ValueCheck = false;
            this.tbMmsPassword.valueDescription = ValueDescription.None;
            this.tbMmsPassword.ValueMaximum = 65535;
            this.tbMmsPassword.ValueMinimum = 0;
            this.tbMmsPassword.ValueName = "OprsMmsPassword_1";
            this.tbMmsPassword.valueType = ValueType.IpExtended;
            // 
            // tbMmsUserName
            // 
            this.tbMmsUserName.CanBeLocked = false;
            this.tbMmsUserName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMmsUserName.DataReadOnly = false;
            this.tbMmsUserName.HasOwnValidator = true;
            this.tbMmsUserName.Location = new System.Drawing.Point(152, 46);
            this.tbMmsUserName.MaxLength = 70;
            this.tbMmsUserName.MinimumLength = 0;
            this.tbMmsUserName.Name = "tbMmsUserName";
            this.tbMmsUserName.Size = new System.Drawing.Size(200, 20);
            this.tbMmsUserName.TabIndex = 1;
            this.tbMmsUserName.ValueCheck = false;
            this.tbMmsUserName.valueDescription = ValueDescription.None;
            this.tbMmsUserName.ValueMaximum = 65535;
            this.tbMmsUserName.ValueMinimum = 0;
            this.tbMmsUserName.ValueName = "OprsMmsUserName_1";
            this.tbMmsUserName.valueType = ValueType.Email;
            // 
            // tbMmsApn
            // 
            this.tbMmsApn.CanBeLocked = false;
            this.tbMmsApn.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbMmsApn.DataReadOnly = false;
            this.tbMmsApn.HasOwnValidator = true;
            this.tbMmsApn.Location = new System.Drawing.Point(87, 20);
            this.tbMmsApn.MaxLength = 70;
            this.tbMmsApn.MinimumLength = 0;
            this.tbMmsApn.Name = "tbMmsApn";
            this.tbMmsApn.Size = new System.Drawing.Size(265, 20);
            this.tbMmsApn.TabIndex = 0;
            this.tbMmsApn.ValueCheck = false;
            this.tbMmsApn.valueDescription = ValueDescription.None;
            this.tbMmsApn.ValueMaximum = 65535;
            this.tbMmsApn.ValueMinimum = 0;
            this.tbMmsApn.ValueName = "OprsMmsApn_1";
            this.tbMmsApn.valueType = ValueType.IpExtended;
            this.tbMmsApn.Validating += new System.ComponentModel.CancelEventHandler(this.tbMmsApn_Validating);
            // 
            // lblMmsGatewayIp
            // 
            this.lblMmsGatewayIp.AutoSize = true;
            this.lblMmsGatewayIp.Location = new System.Drawing.Point(6, 101);
            this.lblMmsGatewayIp.Name = "lblMmsGatewayIp";
            this.lblMmsGatewayIp.Size = new System.Drawing.Size(68, 13);
            this.lblMmsGatewayIp.TabIndex = 0;
            this.lblMmsGatewayIp.Text = "Gateway IP_";
            // 
            // lblMmsApn
            // 
            this.lblMmsApn.AutoSize = true;
            this.lblMmsApn.Location = new System.Drawing.Point(6, 23);
            this.lblMmsApn.Name = "lblMmsApn";
            this.lblMmsApn.Size = new System.Drawing.Size(35, 13);
            this.lblMmsApn.TabIndex = 0;
            this.lblMmsApn.Text = "APN_";
            // 
            // lblMmsPort
            // 
            this.lblMmsPort.AutoSize = true;
            this.lblMmsPort.Location = new System.Drawing.Point(219, 153);
            this.lblMmsPort.Name = "lblMmsPort";
            this.lblMmsPort.Size = new System.Drawing.Size(32, 13);
            this.lblMmsPort.TabIndex = 0;
            this.lblMmsPort.Text = "Port_";
            // 
            // lblMmsUserName
            // 
            this.lblMmsUserName.AutoSize = true;
            this.lblMmsUserName.Location = new System.Drawing.Point(6, 49);
            this.lblMmsUserName.Name = "lblMmsUserName";
            this.lblMmsUserName.Size = new System.Drawing.Size(66, 13);
            this.lblMmsUserName.TabIndex = 0;
            this.lblMmsUserName.Text = "User Name_";
            // 
            // lblMmsServer
            // 
            this.lblMmsServer.AutoSize = true;
            this.lblMmsServer.Location = new System.Drawing.Point(6, 127);
            this.lblMmsServer.Name = "lblMmsServer";
            this.lblMmsServer.Size = new System.Drawing.Size(113, 13);
            this.lblMmsServer.TabIndex = 0;
            this.lblMmsServer.Text = "MMS Server Address_";
            // 
            // lblMmsPassword
            // 
            this.lblMmsPassword.AutoSize = true;
            this.lblMmsPassword.Location = new System.Drawing.Point(6, 75);
            this.lblMmsPassword.Name = "lblMmsPassword";
            this.lblMmsPassword.Size = new System.Drawing.Size(59, 13);
            this.lblMmsPassword.TabIndex = 0;
            this.lblMmsPassword.Text = "Password_";
            // 
            // cbSecured
            // 
            this.cbSecured.AutoSize = true;
            this.cbSecured.Location = new System.Drawing.Point(21, 430);
            this.cbSecured.Name = "cbSecured";
            this.cbSecured.Size = new System.Drawing.Size(115, 17);
            this.cbSecured.TabIndex = 4;
            this.cbSecured.Text = "Secured Network_";
            this.cbSecured.UseVisualStyleBackColor = true;
            this.cbSecured.ValueName = "OprsSecuredNetwork_1";
            this.cbSecured.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020800, VersionPlugIn.SysVerForControlsVisibility.v020842, VersionPlugIn.SysVerForControlsVisibility.v020900, VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblOperName
            // 
            this.lblOperName.AutoSize = true;
            this.lblOperName.Location = new System.Drawing.Point(18, 11);
            this.lblOperName.Name = "lblOperName";
            this.lblOperName.Size = new System.Drawing.Size(41, 13);
            this.lblOperName.TabIndex = 0;
            this.lblOperName.Text = "Name_";
            // 
            // tbOperName
            // 
            this.tbOperName.CanBeLocked = false;
            this.tbOperName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbOperName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbOperName.DataReadOnly = false;
            this.tbOperName.HasOwnValidator = true;
            this.tbOperName.Location = new System.Drawing.Point(164, 8);
            this.tbOperName.MaxLength = 70;
            this.tbOperName.MinimumLength = 0;
            this.tbOperName.Name = "tbOperName";
            this.tbOperName.Size = new System.Drawing.Size(200, 20);
            this.tbOperName.TabIndex = 0;
            this.tbOperName.ValueCheck = false;
            this.tbOperName.valueDescription = ValueDescription.None;
            this.tbOperName.ValueMaximum = 65535;
            this.tbOperName.ValueMinimum = 0;
            this.tbOperName.ValueName = "OprsName_1";
            this.tbOperName.valueType = ValueType.TextLatin;
            this.tbOperName.TextChanged += new System.EventHandler(this.tbOperName_TextChanged);
            this.tbOperName.Validating += new System.ComponentModel.CancelEventHandler(this.tbOperName_Validating);
            // 
            // lblSmsScAddr
            // 
            this.lblSmsScAddr.AutoSize = true;
            this.lblSmsScAddr.Location = new System.Drawing.Point(18, 37);
            this.lblSmsScAddr.Name = "lblSmsScAddr";
            this.lblSmsScAddr.Size = new System.Drawing.Size(109, 13);
            this.lblSmsScAddr.TabIndex = 0;
            this.lblSmsScAddr.Text = "[SMS Service Center]";
            // 
            // tbSmsScAddr
            // 
            this.tbSmsScAddr.CanBeLocked = false;
            this.tbSmsScAddr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbSmsScAddr.DataReadOnly = false;
            this.tbSmsScAddr.HasOwnValidator = true;
            this.tbSmsScAddr.Location = new System.Drawing.Point(164, 34);
            this.tbSmsScAddr.MaxLength = 14;
            this.tbSmsScAddr.MinimumLength = 0;
            this.tbSmsScAddr.Name = "tbSmsScAddr";
            this.tbSmsScAddr.Size = new System.Drawing.Size(200, 20);
            this.tbSmsScAddr.TabIndex = 1;
            this.tbSmsScAddr.ValueCheck = false;
            this.tbSmsScAddr.valueDescription = ValueDescription.None;
            this.tbSmsScAddr.ValueMaximum = 65535;
            this.tbSmsScAddr.ValueMinimum = 0;
            this.tbSmsScAddr.ValueName = "OprsSmsScAddr_1";
            this.tbSmsScAddr.valueType = ValueType.Phone;
            this.tbSmsScAddr.Validating += new System.ComponentModel.CancelEventHandler(this.Sms_SC_Validating);
            // 
            // frmCustomOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(400, 455);
            this.Controls.Add(this.tbSmsScAddr);
            this.Controls.Add(this.cbSecured);
            this.Controls.Add(this.gbGprs);
            this.Controls.Add(this.gbMms);
            this.Controls.Add(this.tbOperName);
            this.Controls.Add(this.lblOperName);
            this.Controls.Add(this.lblSmsScAddr);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmCustomOperator";
            this.gbGprs.ResumeLayout(false);
            this.gbGprs.PerformLayout();
            this.gbMms.ResumeLayout(false);
            this.gbMms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
#endregion

#region GUI-Data Exchange

        /// <summary>
        /// isValid is called with empty country and operator. Whenever it fails, all text boxes
        /// except the port and name are blanked, so invalid entries are stored as empty rather than
        /// as typed.
        /// </summary>
        public override void writeUserValues()
        {
            if ( !isValid( string.Empty, string.Empty ) )
            {
                clearForm( this );
            }

            base.writeUserValues();
        }

        public override void readUserValues()
        {
            // The base class fills the controls first; a stored port of 0 is then shown as a blank
            // box.
            base.readUserValues();

            if ( tbMmsPort.Text.Equals( "0" ) )
            {
                tbMmsPort.Text = string.Empty;
            }
        }

        /// <summary>
        /// Recurses so fields inside the GPRS and MMS group boxes are reached. Port and name are
        /// kept because both always hold a value (8080 and a default name). Colours reset to
        /// colorOK so no stale error marks remain.
        /// </summary>
        private void clearForm( Control container )
        {
            foreach ( Control control in container.Controls )
            {
                if ( control is MtDataTextBox &&
                    !control.Name.Equals( "tbMmsPort" ) &&
                    !control.Name.Equals( "tbOperName" ) )
                {
                    control.BackColor = MtDataTextBox.colorOK;
                    ( control as MtDataTextBox ).Text = string.Empty;
                }

                if ( control.HasChildren )
                {
                    clearForm( control );
                }

            }
        }

        /// <summary>
        /// Call before values are read or written so every ValueName points at operator Number; the
        /// number is also kept for the default name.
        /// </summary>
        public void setOperatorNumber( int Number )
        {
            m_OperNumber = Number;
            updateValueNames( this, Number.ToString() );
        }


        private void updateValueNames( Control a_Container, string a_Number )
        {
            string Origin;

            foreach ( Control control in a_Container.Controls )
            {
                if ( control.HasChildren )
                {
                    updateValueNames( control, a_Number );
                }

                if ( control is MtDataTextBox )
                {
                    MtDataTextBox Box = ( control as MtDataTextBox );
                    Origin = Box.ValueName;
                    // Example: "OprsGprsApn_1" with a_Number "3" becomes "OprsGprsApn_3". Exactly
                    // one trailing character is removed.
                    Origin = Origin.Remove( Origin.Length - 1 ) + a_Number; // truncate last char '1'
                    Box.ValueName = Origin;
                }

                if ( control is MtDataCheckBox )
                {
                    MtDataCheckBox Box = ( control as MtDataCheckBox );
                    Origin = Box.ValueName;
                    Origin = Origin.Remove( Origin.Length - 1 ) + a_Number;
                    Box.ValueName = Origin;
                }
            }
        }

        /// <summary>
        /// The port can only be edited while WAP2 is checked; unchecking restores 8080.
        /// </summary>
        private void cbWap2_CheckedChanged( object sender, EventArgs e )
        {
            tbMmsPort.Enabled = cbWap2.Checked;

            if ( !tbMmsPort.Enabled )
            {
                tbMmsPort.Text = "8080";
            }
        }

        #endregion

        /// <summary>
        /// Returns true when ValidateValues passes. Otherwise a wholly blank operator counts as
        /// valid, unless it is the operator currently selected under the custom country. Any other
        /// failure returns false.
        /// </summary>
        public bool isValid( string a_Country, string a_Operator )
        {
            tbMmsServer.Text = tbMmsServer.Text.ToLower().Trim();
            if ( !tbMmsServer.Text.Equals( string.Empty ) )
            {
                if ( !tbMmsServer.Text.StartsWith( HttpStart ) )
                {
                    tbMmsServer.Text = HttpStart + tbMmsServer.Text;
                }
            }

            // Raises each enabled field's Validating handler to recolour it; a disabled port box
            // is skipped.
            ValidateChildren( ValidationConstraints.Enabled );

            if ( ValidateValues() == MtValidation.Passed )
            {
                return true;
            }

            // isOperatorEmpty also clears the form as a side effect, resetting colours.
            if ( isOperatorEmpty() )
            {
                if ( a_Country.Equals( BaseVersionPlugIn.CustomCountryName ) &&
                     a_Operator.Equals( OperName ) )
                {
                    // Runs again after that clear, so the blank mandatory fields (APNs, MMS
                    // gateway, MMS server) show as errors.
                    ValidateChildren( ValidationConstraints.Enabled );
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Checks eleven GPRS and MMS text boxes; the name, SMS centre and port are not part of the
        /// test. When every one is blank, the form is cleared before true is returned.
        /// </summary>
        public bool isOperatorEmpty()
        {
            if ( string.Empty.Equals( tbGprsApn.Text ) &&
                 string.Empty.Equals( tbGprsDns1.Text ) &&
                 string.Empty.Equals( tbGprsDns2.Text ) &&
                 string.Empty.Equals( tbGprsGateway.Text ) &&
                 string.Empty.Equals( tbGprsPassword.Text ) &&
                 string.Empty.Equals( tbGprsUserName.Text ) &&
                 string.Empty.Equals( tbMmsApn.Text ) &&
                 string.Empty.Equals( tbMmsGateway.Text ) &&
                 string.Empty.Equals( tbMmsPassword.Text ) &&
                 string.Empty.Equals( tbMmsServer.Text ) &&
                 string.Empty.Equals( tbMmsUserName.Text )
               )
            {
                clearForm( this );
                return true;
            }

            return false;
        }

#region Validating
        /// <summary>
        /// With CanBeNull false, a blank APN fails. Otherwise every character must lie in
        /// ApnValidSymbols.
        /// </summary>
        private bool isValidApn( string arg, bool CanBeNull )
        {
            arg = arg.Trim();
            if ( string.IsNullOrEmpty( arg ) )
            {
                if ( CanBeNull )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            arg = arg.ToLower();

            for ( int i = 0; i < arg.Length; ++i )
            {
                bool isValidSymbol = false;

                for ( int j = 0; j < ApnValidSymbols.Length; ++j )
                {
                    if ( ( arg[ i ] >= ApnValidSymbols[ j ][ 0 ] ) && ( arg[ i ] <= ApnValidSymbols[ j ][ 1 ] ) )
                    {
                        isValidSymbol = true;
                        break;
                    }
                }

                if ( !isValidSymbol )
                {
                    return false;
                }
            }

            // Only '.' and '-' can fail here, since the earlier loop admits nothing else that is
            // not a letter or digit: "a.b" passes, ".ab" and "ab-" fail.
            if ( !char.IsLetterOrDigit( arg[ 0 ] ) || !char.IsLetterOrDigit( arg[ arg.Length - 1 ] ) )
            {
                return false;
            }

            return true;
        }

        private bool isValidIp( string arg, bool isNecessary )
        {
            arg = arg.Trim();
            if ( string.IsNullOrEmpty( arg ) )
            {
                if ( isNecessary )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            System.UriHostNameType Temp = System.Uri.CheckHostName( arg );
            if ( System.UriHostNameType.IPv4 != Temp )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A blank value always fails, making the MMS server mandatory; any other value must be a
        /// well-formed absolute URI.
        /// </summary>
        private bool isValidUrl( string arg )
        {
            arg = arg.Trim();
            if ( string.IsNullOrEmpty( arg ) )
            {
                return false;
            }

            if ( !System.Uri.IsWellFormedUriString( arg, System.UriKind.Absolute ) )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// An empty number is accepted. Otherwise the length, including the leading character, must
        /// be 8 to 14, and the rest must parse as a long. Example: "+12345678" has length 9 and
        /// "12345678" parses, so it is valid.
        /// </summary>
        private bool isValidSmsSc( string a_SmsSc )
        {
            if ( a_SmsSc.Length > 0 )
            {
                if ( ( a_SmsSc.Length < 8 ) || ( a_SmsSc.Length > 14 ) )
                {
                    return false;
                }

                long tempLong = 0;
                if ( !long.TryParse( a_SmsSc.Substring( 1 ), out tempLong ) )
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Events

        /// <summary>
        /// Marks the box but does not cancel, so focus can still leave an invalid APN.
        /// </summary>
        private void tbMmsApn_Validating( object sender, CancelEventArgs e )
        {
            if ( !isValidApn( tbMmsApn.Text, false ) )
            {
                tbMmsApn.BackColor = MtDataTextBox.colorError;
            }
            else
            {
                tbMmsApn.BackColor = MtDataTextBox.colorOK;
            }
        }

        private void tbGprsApn_Validating( object sender, CancelEventArgs e )
        {
            if ( !isValidApn( tbGprsApn.Text, false ) )
            {
                tbGprsApn.BackColor = MtDataTextBox.colorError;
            }
            else
            {
                tbGprsApn.BackColor = MtDataTextBox.colorOK;
            }
        }

        private void tbMmsServer_Validating( object sender, CancelEventArgs e )
        {
            if ( !isValidUrl( tbMmsServer.Text ) )
            {
                tbMmsServer.BackColor = MtDataTextBox.colorError;
            }
            else
            {
                tbMmsServer.BackColor = MtDataTextBox.colorOK;
            }
        }

        /// <summary>
        /// A blank value is accepted because isValidIp is called with isNecessary
        /// false. Only a non-empty value that is not IPv4 is marked as an error.
        /// </summary>
        private void optionalIp_Validating( object sender, CancelEventArgs e )
        {
            MtDataTextBox txtBox = ( MtDataTextBox )sender;

            if ( !isValidIp( txtBox.Text, false ) )
            {
                txtBox.BackColor = MtDataTextBox.colorError;
            }
            else
            {
                txtBox.BackColor = MtDataTextBox.colorOK;
            }
        }

        /// <summary>
        /// Unlike the GPRS addresses, this gateway is mandatory, so a blank box is an error.
        /// </summary>
        private void tbMmsGateway_Validating( object sender, CancelEventArgs e )
        {
            if ( !isValidIp( tbMmsGateway.Text, true ) ) // - mandatory field
            {
                tbMmsGateway.BackColor = MtDataTextBox.colorError;
            }
            else
            {
                tbMmsGateway.BackColor = MtDataTextBox.colorOK;
            }
        }

        /// <summary>
        /// A cleared name becomes CustomOperName plus the operator number, e.g. "... 2" for
        /// operator 2. Assigning Text raises this event again, but the text is then non-empty, so
        /// it stops there.
        /// </summary>
        private void tbOperName_TextChanged( object sender, EventArgs e )
        {
            if ( tbOperName.Text.Equals( string.Empty ) )
            {
                tbOperName.Text = BaseVersionPlugIn.CustomOperName + " " + m_OperNumber.ToString();
            }
        }

        /// <summary>
        /// Upper case, because the box uses CharacterCasing.Upper.
        /// </summary>
        public string OperName
        {
            get
            {
                return tbOperName.Text;
            }
        }

        /// <summary>
        /// Cancelling keeps focus in the box until the name is unique.
        /// </summary>
        private void tbOperName_Validating( object sender, CancelEventArgs e )
        {
            if ( !m_Checker.isUnique( OperName ) )
            {
                tbOperName.BackColor = MtDataTextBox.colorError;
                e.Cancel = true;
            }
            else
            {
                tbOperName.BackColor = MtDataTextBox.colorOK;
            }
        }

        /// <summary>
        /// Prepends '+' before checking, so "12345678" is stored and validated as "+12345678".
        /// </summary>
        private void Sms_SC_Validating( object sender, CancelEventArgs e )
        {
            MtDataTextBox txtBox = ( MtDataTextBox )sender;

            if ( txtBox.Text.Length > 0 )
            {
                if ( !txtBox.Text[ 0 ].Equals( '+' ) )
                {
                    txtBox.Text = "+" + txtBox.Text;
                }
            }

            if ( !isValidSmsSc( txtBox.Text ) )
            {
                txtBox.BackColor = MtDataTextBox.colorError;
            }
            else
            {
                txtBox.BackColor = MtDataTextBox.colorOK;
            }
        }
        #endregion
    }
}
