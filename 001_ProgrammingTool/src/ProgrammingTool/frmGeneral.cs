/*
 * Shows and edits the general system settings: a customer name, a choice between two SIM phone
 * numbers, a remote access code, owner details and read-only version, language and system type
 * fields. The constructor first builds the designer controls, then swaps the label texts for
 * localized strings, and then enables the phone box that matches the checked SIM option. Other
 * code fills the language and system type boxes through thread-marshalling setters. It reads the
 * chosen number and access code back through properties, and the customer name is pushed to the
 * manager as it is typed.
 */
using System;
using System.Windows.Forms;

namespace ProgrammingTool
{
    public partial class frmGeneral : Controls.TabForm
    {
        public frmGeneral(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            // Must run first: it creates the controls and sets Name to "frmGeneral", which the
            // Strings.Get lookups below use as their section key.
            InitializeComponent();


            lblGeneralCustomerName.Text = Strings.Get(Name, "Customer_Name");

            groupBox1.Text = Strings.Get(Name, "Remote_Connection_Setup");
            rbSim1Active.Text = Strings.Get(Name, "SIM1_Number");
            rbSim2Active.Text = Strings.Get(Name, "SIM2_Number");
            lblGeneralRemoteAccessCode.Text = Strings.Get(Name, "Remote_Access_Code");

            // The Email and Name labels take shared text from the "Miscellaneous" section instead
            // of this form's own section.
            lblGeneralEmail.Text = Strings.Get("Miscellaneous", "Email");

            lblGeneralNotes.Text = Strings.Get(Name, "Notes");
            lblGeneralCountry.Text = Strings.Get(Name, "Country");
            lblGeneralState.Text = Strings.Get(Name, "State");
            lblGeneralCity.Text = Strings.Get(Name, "City");
            lblGeneralAddress.Text = Strings.Get(Name, "Address");
            lblGeneralPhone.Text = Strings.Get(Name, "Phone");
            lblGeneralName.Text = Strings.Get("Miscellaneous", "Name");
            lblGeneralSystemVersion.Text = Strings.Get(Name, "System_Version");
            lblGeneralActiveLanguage.Text = Strings.Get(Name, "Active_Language");
            lblGeneralActiveSystemType.Text = Strings.Get(Name, "Active_System_Type");
            lblEndOfMaintenance.Text = Strings.Get(Name, "EndOfMaintenance");

            lblGeneralSt1Frequency.Text = Strings.Get(Name, "St1Frequency");
            lblSt1Version.Text = Strings.Get(Name, "St1Version");

            // Applies the designer default (SIM1 checked), so only the main number box starts
            // enabled.
            UpdateSelectedSim();

            pbBackLogo.Image = Files.getLogoBig();
        }

        public void setActiveLanguageText(string NewLanguage)
        {
            // When called off the UI thread, BeginInvoke queues the same call on the UI thread and
            // returns without waiting. The queued call then sets the text directly.
            if (tbActiveLanguage.InvokeRequired)
            {
                tbActiveLanguage.BeginInvoke(new MethodInvoker(() => setActiveLanguageText(NewLanguage)));
                return;
            }

            tbActiveLanguage.Text = NewLanguage;
        }

        public void setActiveSystemTypeText(string NewType)
        {
            if (tbActiveSystemType.InvokeRequired)
            {
                tbActiveSystemType.BeginInvoke(new MethodInvoker(() => setActiveSystemTypeText(NewType)));
                return;
            }

            tbActiveSystemType.Text = NewType;
        }

        /// <summary>
        /// Disabling the group box disables both SIM options, both number boxes and the access code
        /// together.
        /// </summary>
        public bool remoteConnectionSettingsEnabled
        {
            get { return groupBox1.Enabled; }
            set { groupBox1.Enabled = value; }
        }

        public string RemoteAccesscode
        {
            get { return tbSysRemoteAccessCode.Text; }
        }

        public string RemoteSystemMobileNumber
        {
            get
            {
                // If neither option is checked, the result stays an empty string.
                string selectedPhoneNum = string.Empty;

                if (rbSim1Active.Checked)
                {
                    selectedPhoneNum = tbSysPhoneNum.Text;
                }
                else if(rbSim2Active.Checked)
                {
                    return tbBackupPhoneNum.Text;
                }

                return selectedPhoneNum;
            }
        }

        private void tbSysName_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke writes the whole current name under the
            // key the box also uses as its ValueName.
            m_ProgrammingToolManager.writeGeneralData("CustomerName", tbSysName.Text);
        }

        private void rbSim1Active_CheckedChanged(object sender, EventArgs e)
        {
            // Only SIM1 has this handler. It fires when SIM1 is checked or unchecked, so switching
            // to SIM2 also updates both boxes.
            UpdateSelectedSim();
        }

        private void UpdateSelectedSim()
        {
            tbSysPhoneNum.Enabled = rbSim1Active.Checked;
            tbBackupPhoneNum.Enabled = rbSim2Active.Checked;
        }
    }
}
