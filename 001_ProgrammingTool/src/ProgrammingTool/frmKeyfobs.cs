using ProgrammingTool.Controls;

namespace ProgrammingTool
{
    /// <summary>
    /// Grid page for the six keyfobs/keypads (device type "Keyfob"), one row per device, numbered
    /// from 1.
    /// </summary>
    public partial class frmKeyfobs : TabForm
    {
        public frmKeyfobs(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();

            this.IndexColumn.HeaderText = Strings.Get(this.Name, "Keyfob");
            this.DeviceEnabled.HeaderText = Strings.Get("Miscellaneous", "Enabled");
            this.DeviceID.HeaderText = Strings.Get("Miscellaneous", "ID");
            this.DeviceName.HeaderText = Strings.Get("Miscellaneous", "Name");
        }
    }
}
