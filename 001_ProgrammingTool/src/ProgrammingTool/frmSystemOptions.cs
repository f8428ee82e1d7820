using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// System options page: entry/exit delays and tones, arm/disarm options, remote access mode
    /// and code, overriding prevention, supervision timeout, PGM output and triggers. The controls
    /// are bound to GeneralValues by ValueName; each combo stores its item position, in the same
    /// order as the lists in ExporterData.
    /// </summary>
    public partial class frmSystemOptions : Controls.TabForm
    {
        TPasswordChecker m_pwdChecker;

        public frmSystemOptions(ProgrammingToolManager a_ProgrammingToolManager, TPasswordChecker a_PasswordChecker)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();

            gbEntryExit.Text = Strings.Get(this.Name, "Entry_Exit_Options");
            lblEntryDelay.Text = Strings.Get(this.Name, "Entry_Delay");
            lblExitDelay.Text = Strings.Get(this.Name, "Exit_Delay");
            lblTones.Text = Strings.Get(this.Name, "Tones");
            cbTones.Items.AddRange(new object[] { Strings.Get(this.Name, "High"), Strings.Get(this.Name, "Low") });

            gbArmDisarm.Text = Strings.Get(this.Name, "Arm_Disarm");
            cbForcedArm.Text = Strings.Get(this.Name, "Forced_Arm");
            cbOneKeyArming.Text = Strings.Get(this.Name, "One_Key_Arming");
            cbWirelessKeypadOnly.Text = Strings.Get(this.Name, "Wireless_Keypad_Only");

            gbRemoteAccess.Text = Strings.Get(this.Name, "Remote_Access");
            lblAccessMode.Text = Strings.Get(this.Name, "Access_Mode");
            cbAccessMode.Items.AddRange(new object[] { Strings.Get(this.Name, "Disabled"), Strings.Get(this.Name, "Always"),
                Strings.Get(this.Name, "During_Disarm"), Strings.Get(this.Name, "User_Initiated") });
            lblCode.Text = Strings.Get(this.Name, "Code");

            gbOverriding.Text = Strings.Get(this.Name, "Overriding_Prevention");
            cbBackupBatteryLoss.Text = Strings.Get(this.Name, "BackupBatteryLoss");
            cbAcLoss.Text = Strings.Get(this.Name, "AC_Loss");
            cbZoneSupervisionLoss.Text = Strings.Get(this.Name, "ZoneSupervisionLoss");

            gbSupervision.Text = Strings.Get(this.Name, "Supervision_Options");
            lblConnectionTimeout.Text = Strings.Get(this.Name, "Connection_Timeout");
            cbConnectionTimeout.Items.AddRange(new object[] { Strings.Get(this.Name, "a2_Hours"), Strings.Get(this.Name, "a4_Hours"),
                Strings.Get(this.Name, "a8_Hours"), Strings.Get(this.Name, "a12_Hours"), Strings.Get(this.Name, "a24_Hours") });

            gbPgm.Text = Strings.Get(this.Name, "PGM");
            lblTriggerUpon.Text = Strings.Get(this.Name, "Trigger_Upon");
            cbPgmTriggerUpon.Items.AddRange(new object[] { Strings.Get(this.Name, "Not_Used"), Strings.Get(this.Name, "Away_ARM"),
                Strings.Get(this.Name, "Home_ARM"), Strings.Get(this.Name, "Partial_ARM"), Strings.Get(this.Name, "Power_Fault"),
                Strings.Get(this.Name, "Medical"), Strings.Get(this.Name, "Burglary"), Strings.Get(this.Name, "Fire"),
                Strings.Get(this.Name, "Remote_SMS"), Strings.Get(this.Name, "Siren_Follower"), Strings.Get(this.Name, "EntryExit"),
                Strings.Get(this.Name, "Not_Ready_Alarm") });
            lblOutputType.Text = Strings.Get(this.Name, "Output_Type");
            cbPgmOutputType.Items.AddRange(new object[] { Strings.Get(this.Name, "Steady_Normally_Low"), Strings.Get(this.Name, "Steady_Normally_High"),
                Strings.Get(this.Name, "Pulse_Low_to_High"), Strings.Get(this.Name, "Pulse_High_to_Low") });
            lblPulse.Text = Strings.Get(this.Name, "Pulse");

            gbTriggers.Text = Strings.Get(this.Name, "Triggers");
            lblTrigger1.Text = Strings.Get(this.Name, "Trigger") + " 1";
            lblTrigger2.Text = Strings.Get(this.Name, "Trigger") + " 2";
            lblTrigger3.Text = Strings.Get(this.Name, "Trigger") + " 3";
            // Trigger 1 has one more input than triggers 2 and 3, as in ExporterData.
            cbTrigger1.Items.AddRange(new object[] { Strings.Get(this.Name, "Not_Used"), Strings.Get(this.Name, "Away_ARM"),
                Strings.Get(this.Name, "Home_ARM"), Strings.Get(this.Name, "Partial_ARM"), Strings.Get(this.Name, "Wired_Ext_Zone") });
            cbTrigger2.Items.AddRange(new object[] { Strings.Get(this.Name, "Not_Used"), Strings.Get(this.Name, "Away_ARM"),
                Strings.Get(this.Name, "Home_ARM"), Strings.Get(this.Name, "Partial_ARM") });
            cbTrigger3.Items.AddRange(new object[] { Strings.Get(this.Name, "Not_Used"), Strings.Get(this.Name, "Away_ARM"),
                Strings.Get(this.Name, "Home_ARM"), Strings.Get(this.Name, "Partial_ARM") });

            m_pwdChecker = a_PasswordChecker;
        }

        /// <summary>
        /// The remote access code is a panel password: empty, or at least 4 characters that do
        /// not collide with another panel password (same rule as frmPasswords).
        /// </summary>
        private bool isRemoteAccessCodeValid()
        {
            string code = tbRemoteAccessCode.Text;
            if (code.Length >= 4)
            {
                return !m_pwdChecker.isPasswordExists(code);
            }
            return code.Length == 0;
        }

        private void tbRemoteAccessCode_Validating(object sender, CancelEventArgs e)
        {
            if (!isRemoteAccessCodeValid())
            {
                e.Cancel = true;
                tbRemoteAccessCode.BackColor = colorError;
                PtMessageBox.Show(this, Strings.Get(this.Name, "Invalid_Remote_Access_Code"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
            }
            else
            {
                tbRemoteAccessCode.BackColor = colorOK;
            }
        }

        /// <summary>
        /// Called before writing to the panel. Marks the code box and warns when the code breaks
        /// the password rule; returns whether it is valid.
        /// </summary>
        public bool checkRemoteAccessCode()
        {
            if (isRemoteAccessCodeValid())
            {
                return true;
            }
            tbRemoteAccessCode.BackColor = colorError;
            PtMessageBox.Show(this, Strings.Get(this.Name, "Invalid_Remote_Access_Code"), string.Empty, enumMessageIcon.Warning);
            return false;
        }

        /// <summary>
        /// The timeouts offered are those the constructor adds; a stored timeout that is not among
        /// them leaves no item selected and does not fit.
        /// </summary>
        public bool isSupervisionFitsPanelVersion()
        {
            return cbConnectionTimeout.SelectedIndex != -1;
        }

        internal string[] getAllPasswords()
        {
            return new string[] { tbRemoteAccessCode.Text };
        }

        /// <summary>
        /// The password format on the Passwords page follows this option, so it is stored at once
        /// and the pages are told about the change.
        /// </summary>
        private void cbWirelessKeypadOnly_Click(object sender, EventArgs e)
        {
            cbWirelessKeypadOnly.writeData(m_ProgrammingToolManager.ProgrammingDataSet);
            if (m_ProgrammingToolManager.OnPasswordsTypeChanged != null)
            {
                m_ProgrammingToolManager.refreshPasswordsType();
            }
        }
    }
}
