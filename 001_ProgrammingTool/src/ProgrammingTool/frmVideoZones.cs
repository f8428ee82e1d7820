/*
 * Tab form that edits video zone devices in a grid. Its columns hold an index, an enabled flag, an
 * ID, a name, a zone type, arming and option flags, and a swinger bypass choice. The constructor
 * builds the layout and then replaces every column header and both combo lists with Strings.Get
 * translations. Whenever the form becomes visible, it hides the siren column for the Restricted
 * system type and shows it otherwise.
 */
using System;
using System.Windows.Forms;
using VersionPlugIn;
using ProgrammingTool.Controls;

namespace ProgrammingTool
{   
    /// <summary>
    /// Form for editing the video zones.
    /// </summary>
    public class frmVideoZones : ProgrammingTool.Controls.TabForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
        private System.Windows.Forms.DataGridViewComboBoxColumn DeviceZoneType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceArmAway;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceArmHome;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceArmPartial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceSiren;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceForceArm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceRemoteLookIn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceVideoVerification;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceLedIndication;
        private System.Windows.Forms.DataGridViewComboBoxColumn DeviceSwingerBypass;

        private MtDataGrid mtDataGrid1;

        /// <summary>
        /// Disposes the components container only on explicit disposal; when disposing is false,
        /// only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out the grid with its 14 columns, docked to fill the space beside a 2-pixel left
        /// panel and below a 10-pixel top panel. VisibleForVersions has one entry per column, and
        /// only the last one, for DeviceSwingerBypass, is non-null, listing three system versions.
        /// The column Name values set here are the keys that frmVideoZones_VisibleChanged looks up.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mtDataGrid1 = new ProgrammingTool.Controls.MtDataGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.IndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceZoneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DeviceArmAway = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceArmHome = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceArmPartial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceSiren = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceForceArm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceRemoteLookIn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceVideoVerification = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceLedIndication = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceSwingerBypass = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mtDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mtDataGrid1
            // 
            this.mtDataGrid1.AllowUserToAddRows = false;
            this.mtDataGrid1.AllowUserToDeleteRows = false;
            this.mtDataGrid1.AllowUserToResizeColumns = false;
            this.mtDataGrid1.AllowUserToResizeRows = false;
            this.mtDataGrid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.mtDataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.mtDataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtDataGrid1.CanBeLocked = null;
            this.mtDataGrid1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.mtDataGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mtDataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mtDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mtDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndexColumn,
            this.DeviceEnabled,
            this.DeviceID,
            this.DeviceName,
            this.DeviceZoneType,
            this.DeviceArmAway,
            this.DeviceArmHome,
            this.DeviceArmPartial,
            this.DeviceSiren,
            this.DeviceForceArm,
            this.DeviceRemoteLookIn,
            this.DeviceVideoVerification,
            this.DeviceLedIndication,
            this.DeviceSwingerBypass});
            this.mtDataGrid1.DeviceName = "VideoZone";
            this.mtDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtDataGrid1.EnableHeadersVisualStyles = false;
            this.mtDataGrid1.FirstColumnIsIndexColumn = true;
            this.mtDataGrid1.IndexColumnFirstIndex = 25;
            this.mtDataGrid1.Location = new System.Drawing.Point(2, 10);
            this.mtDataGrid1.MinimumLength = new int[] {
        0,
        0,
        8,
        0};
            this.mtDataGrid1.Name = "mtDataGrid1";
            this.mtDataGrid1.NumOfRows = 6;
            this.mtDataGrid1.RowHeadersVisible = false;
            this.mtDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.mtDataGrid1.Size = new System.Drawing.Size(976, 618);
            this.mtDataGrid1.TabIndex = 2;
            this.mtDataGrid1.TableName = "ZonesAndPeripherals";
            this.mtDataGrid1.UniqueFieldColumns = new bool[] {
        false,
        false,
        true,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.mtDataGrid1.valueType = new ProgrammingTool.Controls.ValueType[] {
        ProgrammingTool.Controls.ValueType.AllSymbols,
        ProgrammingTool.Controls.ValueType.AllSymbols,
        ProgrammingTool.Controls.ValueType.PasswordExtended,
        ProgrammingTool.Controls.ValueType.Text};
            this.mtDataGrid1.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[][] {
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        null,
        new VersionPlugIn.SysVerForControlsVisibility[] {
                VersionPlugIn.SysVerForControlsVisibility.v020800,
                VersionPlugIn.SysVerForControlsVisibility.v020842,
                VersionPlugIn.SysVerForControlsVisibility.v020900}};
            this.mtDataGrid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.mtDataGrid1_CellEndEdit);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 618);
            this.panel2.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(978, 10);
            this.panel15.TabIndex = 0;
            // 
            // IndexColumn
            // 
            this.IndexColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IndexColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.IndexColumn.HeaderText = "Zone#";
            this.IndexColumn.Name = "IndexColumn";
            this.IndexColumn.ReadOnly = true;
            this.IndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IndexColumn.Width = 48;
            // 
            // DeviceEnabled
            // 
            this.DeviceEnabled.HeaderText = "Enabled";
            this.DeviceEnabled.Name = "DeviceEnabled";
            this.DeviceEnabled.Width = 60;
            // 
            // DeviceID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "00000000";
            this.DeviceID.DefaultCellStyle = dataGridViewCellStyle3;
            this.DeviceID.HeaderText = "ID";
            this.DeviceID.MaxInputLength = 8;
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceID.Width = 64;
            // 
            // DeviceName
            // 
            this.DeviceName.HeaderText = "Name";
            this.DeviceName.MaxInputLength = 20;
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceName.Width = 155;
            // 
            // DeviceZoneType
            // 
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DeviceZoneType.DefaultCellStyle = dataGridViewCellStyle4;
            this.DeviceZoneType.HeaderText = "Zone Type";
            this.DeviceZoneType.Items.AddRange(new object[] {
            "Normal",
            "Entry/Exit",
            "Follower",
            "24H",
            "Panic",
            "Medical",
            "Fire"});
            this.DeviceZoneType.Name = "DeviceZoneType";
            this.DeviceZoneType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeviceZoneType.Width = 105;
            // 
            // DeviceArmAway
            // 
            this.DeviceArmAway.HeaderText = "Away";
            this.DeviceArmAway.Name = "DeviceArmAway";
            this.DeviceArmAway.Width = 57;
            // 
            // DeviceArmHome
            // 
            this.DeviceArmHome.HeaderText = "Home";
            this.DeviceArmHome.Name = "DeviceArmHome";
            this.DeviceArmHome.Width = 57;
            // 
            // DeviceArmPartial
            // 
            this.DeviceArmPartial.HeaderText = "Part";
            this.DeviceArmPartial.Name = "DeviceArmPartial";
            this.DeviceArmPartial.Width = 60;
            // 
            // DeviceSiren
            // 
            this.DeviceSiren.HeaderText = "Siren";
            this.DeviceSiren.Name = "DeviceSiren";
            this.DeviceSiren.Width = 48;
            // 
            // DeviceForceArm
            // 
            this.DeviceForceArm.HeaderText = "Force Arm";
            this.DeviceForceArm.Name = "DeviceForceArm";
            this.DeviceForceArm.Width = 57;
            // 
            // DeviceRemoteLookIn
            // 
            this.DeviceRemoteLookIn.HeaderText = "Remote Look-In";
            this.DeviceRemoteLookIn.Name = "DeviceRemoteLookIn";
            this.DeviceRemoteLookIn.Width = 57;
            // 
            // DeviceVideoVerification
            // 
            this.DeviceVideoVerification.HeaderText = "Video Verif.";
            this.DeviceVideoVerification.Name = "DeviceVideoVerification";
            this.DeviceVideoVerification.Width = 57;
            // 
            // DeviceLedIndication
            // 
            this.DeviceLedIndication.HeaderText = "Led Ind.";
            this.DeviceLedIndication.Name = "DeviceLedIndication";
            this.DeviceLedIndication.Width = 48;
            // 
            // DeviceSwingerBypass
            // 
            this.DeviceSwingerBypass.HeaderText = "[Swinger Bypass]";
            this.DeviceSwingerBypass.Name = "DeviceSwingerBypass";
            this.DeviceSwingerBypass.Width = 98;
            // 
            // frmVideoZones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(978, 628);
            this.Controls.Add(this.mtDataGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel15);
            this.Name = "frmVideoZones";
            this.VisibleChanged += new System.EventHandler(this.frmVideoZones_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.mtDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

		/// <summary>
		/// InitializeComponent has to run first so the columns exist before their texts and items
		/// are replaced.
		/// </summary>
		public frmVideoZones (ProgrammingToolManager a_ProgrammingToolManager)
			: base(a_ProgrammingToolManager)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // translate the form caption etc.
            this.IndexColumn.HeaderText = Strings.Get("Zones", "Zone");
            this.DeviceEnabled.HeaderText = Strings.Get("Miscellaneous", "Enabled");
            this.DeviceID.HeaderText = Strings.Get("Miscellaneous", "ID");
            this.DeviceName.HeaderText = Strings.Get("Miscellaneous", "Name");
            this.DeviceZoneType.HeaderText = Strings.Get("Zones", "Zone_Type");
            // Clearing first drops the English designer items; otherwise the translated items
            // would be appended after them, and combo positions would no longer line up with
            // ExporterData.ZoneTypeItems.
            this.DeviceZoneType.Items.Clear();
            this.DeviceZoneType.Items.AddRange(new object[] {
                Strings.Get("Zones", "Normal"),
                Strings.Get("Zones", "Entry_Exit"),
                Strings.Get("Zones", "Follower"),
                Strings.Get("Zones", "H24"),
                Strings.Get("Zones", "Panic"),
                Strings.Get("Zones", "Medical"),
                Strings.Get("Zones", "Fire")
            }); 
            this.DeviceArmAway.HeaderText = Strings.Get("Miscellaneous", "Away");
            this.DeviceArmHome.HeaderText = Strings.Get("Miscellaneous", "Home");
            this.DeviceArmPartial.HeaderText = Strings.Get("Miscellaneous", "Partial");
            this.DeviceSiren.HeaderText = Strings.Get("Zones", "Siren");
            this.DeviceForceArm.HeaderText = Strings.Get("Zones", "Force_Arm");
            this.DeviceRemoteLookIn.HeaderText = Strings.Get("Zones", "Remote_look_In");
            this.DeviceVideoVerification.HeaderText = Strings.Get("Zones", "Video_Verif");
            this.DeviceLedIndication.HeaderText = Strings.Get("Zones", "Led_Ind");
            this.DeviceSwingerBypass.HeaderText = Strings.Get("Zones", "Swinger_Bypass");
            // Replaces the bypass choices the same way; their order matches
            // ExporterData.SwingerShutdown.
            this.DeviceSwingerBypass.Items.Clear();
            this.DeviceSwingerBypass.Items.AddRange(new object[] {
                Strings.Get("Zones", "Disabled"),
                Strings.Get("Zones", "After_1_Alarm"),
                Strings.Get("Zones", "After_2_Alarm"),
                Strings.Get("Zones", "After_3_Alarm")
		    });
		}

        #region User Events
        private void mtDataGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion User Events

        /// <summary>
        /// Fires on both show and hide, but only acts on show, so the active system type is read
        /// again each time the tab appears. The column is found by its Name, so renaming
        /// DeviceSiren in InitializeComponent means changing both strings here.
        /// </summary>
        private void frmVideoZones_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (SystemType.getActive() == SystemTypes.Restricted)
                {
                    mtDataGrid1.Columns["DeviceSiren"].Visible = false;
                }
                else
                {
                    mtDataGrid1.Columns["DeviceSiren"].Visible = true;
                }
            }
        }
	}
}
