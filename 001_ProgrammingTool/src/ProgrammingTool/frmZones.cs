/*
 * Shows the zone table as one grid whose twelve columns are built by InitializeComponent. The
 * constructor then swaps the designer's fixed English header texts and drop-down items for strings
 * looked up through Strings.Get by section and key. The order matters: the columns must exist
 * before they can be relabelled.
 */
using System.Windows.Forms;
using VersionPlugIn;
using ProgrammingTool.Controls;

namespace ProgrammingTool {
    public partial class frmZones : TabForm {
        public frmZones(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager) {
            InitializeComponent();

            // Initialize column headers language strings
            this.IndexColumn.HeaderText = Strings.Get("Zones", "Zone");
            this.DeviceEnabled.HeaderText = Strings.Get("Miscellaneous", "Enabled");
            this.DeviceID.HeaderText = Strings.Get("Miscellaneous", "ID");
            this.DeviceName.HeaderText = Strings.Get("Miscellaneous", "Name");
            this.DeviceZoneType.HeaderText = Strings.Get("Zones", "Zone_Type");
            // The designer already added seven English items, so clearing first keeps the list at
            // seven localized entries rather than fourteen. The new items follow the same order as
            // the designer's list.
            this.DeviceZoneType.Items.Clear();
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "Normal"));
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "Entry_Exit"));
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "Follower"));
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "H24"));
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "Panic"));
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "Medical"));
            this.DeviceZoneType.Items.Add(Strings.Get("Zones", "Fire"));
            this.DeviceArmAway.HeaderText = Strings.Get("Miscellaneous", "Away");
            this.DeviceArmHome.HeaderText = Strings.Get("Miscellaneous", "Home");
            this.DeviceArmPartial.HeaderText = Strings.Get("Miscellaneous", "Partial");
            this.DeviceSiren.HeaderText = Strings.Get("Zones", "Siren");
            this.DeviceChime.HeaderText = Strings.Get("Zones", "Chime");
            this.DeviceForceArm.HeaderText = Strings.Get("Zones", "Force_Arm");
            this.DeviceSwingerBypass.HeaderText = Strings.Get("Zones", "Swinger_Bypass");
            // The grid's VisibleForVersions setting lists three system versions for this last
            // column and null for every other column.
            this.DeviceSwingerBypass.Items.Clear();
            this.DeviceSwingerBypass.Items.Add(Strings.Get("Zones", "Disabled"));
            this.DeviceSwingerBypass.Items.Add(Strings.Get("Zones", "After_1_Alarm"));
            this.DeviceSwingerBypass.Items.Add(Strings.Get("Zones", "After_2_Alarm"));
            this.DeviceSwingerBypass.Items.Add(Strings.Get("Zones", "After_3_Alarm"));
        }

        #region Events
        /// <summary>
        /// Wired to the grid's CellEndEdit event in InitializeComponent. Its body is empty, so
        /// nothing extra runs here when a cell edit ends.
        /// </summary>
        private void mtDataGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            
        }
        #endregion Events
    }
}
