/*
 * A tab page that edits wired zone settings in an MtDataGrid, with one row per zone and columns
 * for enabled, name, zone type, arming modes, siren, chime, force arm and swinger bypass. The
 * designer code sets the grid's TableName to "ZonesAndPeripherals", its DeviceName to "WiredZone"
 * and its IndexColumnFirstIndex to 24. The constructor must run InitializeComponent before it
 * replaces the designer's header texts and combo items with strings from Strings.Get. Each time
 * the form becomes visible, the siren column is hidden for the RF1Green system type and shown for
 * any other type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Object = System.Object;

namespace ProgrammingTool
{
    public class frmWiredZones : ProgrammingTool.Controls.TabForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ProgrammingTool.Controls.MtDataGrid mtDataGrid1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
        private System.Windows.Forms.DataGridViewComboBoxColumn DeviceZoneType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceArmAway;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceArmHome;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceArmPartial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceSiren;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceChime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceForceArm;
        /// <summary>
        /// This is the eleventh grid column. Its entry in the designer's VisibleForVersions array
        /// is the only non-null one, and it lists three system versions.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn DeviceSwingerBypass;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mtDataGrid1 = new ProgrammingTool.Controls.MtDataGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.IndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceZoneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DeviceArmAway = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceArmHome = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceArmPartial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceSiren = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceChime = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceForceArm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mtDataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.mtDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mtDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndexColumn,
            this.DeviceEnabled,
            this.DeviceName,
            this.DeviceZoneType,
            this.DeviceArmAway,
            this.DeviceArmHome,
            this.DeviceArmPartial,
            this.DeviceSiren,
            this.DeviceChime,
            this.DeviceForceArm,
            this.DeviceSwingerBypass});
            this.mtDataGrid1.DeviceName = "WiredZone";
            this.mtDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtDataGrid1.EnableHeadersVisualStyles = false;
            this.mtDataGrid1.FirstColumnIsIndexColumn = true;
            this.mtDataGrid1.IndexColumnFirstIndex = 24;
            this.mtDataGrid1.Location = new System.Drawing.Point(2, 10);
            this.mtDataGrid1.MinimumLength = new int[3];
            this.mtDataGrid1.Name = "mtDataGrid1";
            this.mtDataGrid1.NumOfRows = 1;
            this.mtDataGrid1.RowHeadersVisible = false;
            this.mtDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.mtDataGrid1.Size = new System.Drawing.Size(976, 618);
            this.mtDataGrid1.TabIndex = 2;
            this.mtDataGrid1.TableName = "ZonesAndPeripherals";
            this.mtDataGrid1.UniqueFieldColumns = new bool[10];
            this.mtDataGrid1.valueType = new ProgrammingTool.Controls.ValueType[] {
        ProgrammingTool.Controls.ValueType.AllSymbols,
        ProgrammingTool.Controls.ValueType.AllSymbols,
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IndexColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.IndexColumn.HeaderText = "Zone#";
            this.IndexColumn.Name = "IndexColumn";
            this.IndexColumn.ReadOnly = true;
            this.IndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IndexColumn.Width = 53;
            // 
            // DeviceEnabled
            // 
            this.DeviceEnabled.HeaderText = "Enabled";
            this.DeviceEnabled.Name = "DeviceEnabled";
            this.DeviceEnabled.Width = 75;
            // 
            // DeviceName
            // 
            this.DeviceName.HeaderText = "Name";
            this.DeviceName.MaxInputLength = 20;
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceName.Width = 160;
            // 
            // DeviceZoneType
            // 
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
            this.DeviceArmAway.Width = 68;
            // 
            // DeviceArmHome
            // 
            this.DeviceArmHome.HeaderText = "Home";
            this.DeviceArmHome.Name = "DeviceArmHome";
            this.DeviceArmHome.Width = 68;
            // 
            // DeviceArmPartial
            // 
            this.DeviceArmPartial.HeaderText = "Partial";
            this.DeviceArmPartial.Name = "DeviceArmPartial";
            this.DeviceArmPartial.Width = 68;
            // 
            // DeviceSiren
            // 
            this.DeviceSiren.HeaderText = "Siren";
            this.DeviceSiren.Name = "DeviceSiren";
            this.DeviceSiren.Width = 53;
            // 
            // DeviceChime
            // 
            this.DeviceChime.HeaderText = "Chime";
            this.DeviceChime.Name = "DeviceChime";
            this.DeviceChime.Width = 68;
            // 
            // DeviceForceArm
            // 
            this.DeviceForceArm.HeaderText = "Force Arm";
            this.DeviceForceArm.Name = "DeviceForceArm";
            this.DeviceForceArm.Width = 68;
            // 
            // DeviceSwingerBypass
            // 
            this.DeviceSwingerBypass.HeaderText = "[Swinger Bypass]";
            this.DeviceSwingerBypass.Name = "DeviceSwingerBypass";
            // 
            // frmWiredZones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(978, 628);
            this.Controls.Add(this.mtDataGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel15);
            this.Name = "frmWiredZones";
            this.VisibleChanged += new System.EventHandler(this.frmWiredZones_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.mtDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region private methods

        public frmWiredZones(ProgrammingToolManager a_ProgrammingToolManager) :base(a_ProgrammingToolManager)
        {
            // InitializeComponent creates the column objects. If the header and item assignments
            // below ran before it, they would hit null fields.
            InitializeComponent();

            // Init the column titles
            IndexColumn.HeaderText = Strings.Get("Zones", "Zone");
            DeviceEnabled.HeaderText = Strings.Get("Miscellaneous", "Enabled");
            DeviceName.HeaderText = Strings.Get("Miscellaneous", "Name");
            DeviceZoneType.HeaderText = Strings.Get("Zones", "Zone_Type");
            // Clearing before AddRange replaces the designer's English list instead of appending
            // to it. The seven localized items keep the same order as the designer list, from
            // Normal to Fire, so each position still means the same zone type.
            DeviceZoneType.Items.Clear();
            DeviceZoneType.Items.AddRange(new object[] { Strings.Get("Zones","Normal"),
                                                  Strings.Get("Zones","Entry_Exit"),
                                                  Strings.Get("Zones","Follower"),
                                                  Strings.Get("Zones","H24"),
                                                  Strings.Get("Zones", "Panic"),
                                                  Strings.Get("Zones", "Medical"),
                                                  Strings.Get("Zones", "Fire")});
            DeviceArmAway.HeaderText = Strings.Get("Miscellaneous", "Away");
            DeviceArmHome.HeaderText = Strings.Get("Miscellaneous", "Home");
            DeviceArmPartial.HeaderText = Strings.Get("Miscellaneous", "Partial");
            DeviceSiren.HeaderText = Strings.Get("Zones", "Siren");
            DeviceChime.HeaderText = Strings.Get("Zones", "Chime");
            DeviceForceArm.HeaderText = Strings.Get("Zones", "Force_Arm");
            DeviceSwingerBypass.HeaderText = Strings.Get("Zones", "Swinger_Bypass");
            // Swinger bypass gets the same treatment: its designer items, if any, are replaced by
            // four localized choices, from disabled to after three alarms.
            DeviceSwingerBypass.Items.Clear();
            DeviceSwingerBypass.Items.AddRange(new object[] { Strings.Get("Zones", "Disabled"),
                                                  Strings.Get("Zones", "After_1_Alarm"),
                                                  Strings.Get("Zones", "After_2_Alarm"),
                                                  Strings.Get("Zones", "After_3_Alarm")});
            
        }

        private void mtDataGrid1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        #endregion

        private void frmWiredZones_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible triggers the check. Hiding the form leaves the column state as
            // it is.
            if (Visible)
            {
                // The active system type is read again on every show, so a change between visits
                // takes effect the next time this tab appears.
                if (VersionPlugIn.SystemType.getActive() == VersionPlugIn.SystemTypes.RF1Green)
                {
                    // The column is looked up in the grid by its name, "DeviceSiren", so the
                    // setting applies to the column the grid actually holds under that name.
                    mtDataGrid1.Columns[DeviceSiren.Name].Visible = false;

                }
                else
                {
                    mtDataGrid1.Columns[DeviceSiren.Name].Visible = true;
                }
            }
    }
    }
}
