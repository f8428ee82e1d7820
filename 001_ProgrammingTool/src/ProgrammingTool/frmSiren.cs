namespace ProgrammingTool
{
    /// <summary>
    /// Siren page: external siren (enabled, ID, cut-off, start delay), its away-mode tone options
    /// and the internal siren (enabled, cut-off). The controls are bound to GeneralValues by
    /// ValueName.
    /// </summary>
    public partial class frmSiren : Controls.TabForm
    {
        public frmSiren(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();

            gbExtSiren.Text = Strings.Get(this.Name, "Ext_Siren");
            cbExtSirenEnabled.Text = Strings.Get("Miscellaneous", "Enabled");
            lblExtSirenID.Text = Strings.Get("Miscellaneous", "ID");
            lblExtSirenCutOff.Text = Strings.Get(this.Name, "Cut_Off");
            lblExtSirenStartDelay.Text = Strings.Get(this.Name, "Start_Delay");

            gbAwayOptions.Text = Strings.Get(this.Name, "Away_Options");
            cbAwayArmTones.Text = Strings.Get(this.Name, "Arming_Tones");
            cbAwayEntryExitTones.Text = Strings.Get(this.Name, "Entry_Exit_Tones");

            gbIntSiren.Text = Strings.Get(this.Name, "Internal_Siren");
            cbIntSirenEnabled.Text = Strings.Get("Miscellaneous", "Enabled");
            lblIntSirenCutOff.Text = Strings.Get(this.Name, "Cut_Off");
        }
    }
}
