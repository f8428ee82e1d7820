/*
 * Provides the CMS contacts tab: the constructor replaces designer captions and combo items with
 * text from Strings.Get, keeping designer order so stored indexes keep their meaning. Most values
 * move through the TabForm base read and write, but the keep-session-open checkbox and combo pairs
 * have an empty ValueName and are mapped here by hand to one integer general value per CMS. The
 * periodic-test combos are filled from m_PerTestStrings. They are checked against the intervals
 * the version plug-in reports, both when a combo validates and when ValidateValues runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VersionPlugIn;

namespace ProgrammingTool
{
    public partial class frmCmsContacts : ProgrammingTool.Controls.TabForm
    {
        /// <summary>
        /// Each position is cast straight to TPeriodicTestIntervals in ValidatePeriodicTest, so
        /// reordering or inserting entries changes which interval an item validates as. These eight
        /// entries replace the designer's seven items.
        /// </summary>
        protected string[] m_PerTestStrings = new string[] { "Disable", "a5_Min", "a10_Min", "a30_Min", "a1_Hour", "a1_Day", "a1_Week", "a1_Month" };

        public frmCmsContacts(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            // Must run first, because every following line overwrites text or items the designer
            // just created.
            InitializeComponent();
            
            // Main
            groupBox4.Text = Strings.Get(Name, "System");
            label12.Text = Strings.Get(Name, "Account_ID");

            // Events
            groupBox16.Text = Strings.Get(Name, "Burglary_Alarm");
            mtDataCheckBox1.Text = Strings.Get(Name, "Report");
            mtDataCheckBox2.Text = Strings.Get(Name, "Restore");

            groupBox11.Text = Strings.Get(Name, "Arm_Disarm");
            mtDataCheckBox3.Text = Strings.Get(Name, "Report");

            groupBox13.Text = Strings.Get(Name, "Medical");
            mtDataCheckBox4.Text = Strings.Get(Name, "Report");
            mtDataCheckBox5.Text = Strings.Get(Name, "Restore");

            groupBox12.Text = Strings.Get(Name, "Service");
            mtDataCheckBox6.Text = Strings.Get(Name, "Report");
            mtDataCheckBox7.Text = Strings.Get(Name, "Restore");

            groupBox15.Text = Strings.Get(Name, "Fire_Alarm");
            mtDataCheckBox8.Text = Strings.Get(Name, "Report");
            mtDataCheckBox9.Text = Strings.Get(Name, "Restore");

            groupBox10.Text = Strings.Get(Name, "Video_Events");
            mtDataCheckBox12.Text = Strings.Get(Name, "Report");

            groupBox14.Text = Strings.Get(Name, "Power");
            mtDataCheckBox10.Text = Strings.Get(Name, "Report"); 
            mtDataCheckBox11.Text = Strings.Get(Name, "Restore"); 

            // CMS1
            gbxCMS1.Text = Strings.Get(Name, "CMS") + "1";
            lblCms1Protocol.Text = Strings.Get(Name, "Protocol");
            // The localized entries are added in the same order as the designer list, so a
            // selected index names the same protocol either way.
            mtDataCmbCms1Protocol.Items.Clear();
            mtDataCmbCms1Protocol.Items.AddRange(new object[] {
            Strings.Get(Name, "Disable"),
            Strings.Get(Name, "SIA_SMS"),
            Strings.Get(Name, "CID_SMS"),
            Strings.Get(Name, "Email_Video"),
            Strings.Get(Name, "Gprs_CID"),
            Strings.Get(Name, "Gprs_Video")});
            lblCms1Mobile.Text = Strings.Get("Miscellaneous", "Mobile");
            lblCms1Email.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            lblCms1IP.Text = Strings.Get("Miscellaneous", "IP");
            lblCms1Port.Text = Strings.Get("Miscellaneous", "Port");
            lblCms1PeriodicTest.Text = Strings.Get(Name, "Periodic_Test");
                  
            // CMS2
            gbxCMS2.Text = Strings.Get(Name, "CMS") + "2";
            lblCms2Protocol.Text = Strings.Get(Name, "Protocol");
            mtDataCmbCms2Protocol.Items.Clear();
            mtDataCmbCms2Protocol.Items.AddRange(new object[] {
            Strings.Get(Name, "Disable"),
            Strings.Get(Name, "SIA_SMS"),
            Strings.Get(Name, "CID_SMS"),
            Strings.Get(Name, "Email_Video"),
            Strings.Get(Name, "Gprs_CID"),
            Strings.Get(Name, "Gprs_Video")});
            lblCms2Mobile.Text = Strings.Get("Miscellaneous", "Mobile");
            lblCms2Email.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            lblCms2IP.Text = Strings.Get("Miscellaneous", "IP");
            lblCms2Port.Text = Strings.Get("Miscellaneous", "Port");
            lblCms2PeriodicTest.Text = Strings.Get(Name, "Periodic_Test");
            lblCms2Backup.Text = Strings.Get(Name, "Backup");
            mtDataCmbCms2Backup.Items.Clear();
            mtDataCmbCms2Backup.Items.AddRange(new object[] {
                Strings.Get(Name, "Duplicate"),
                Strings.Get(Name, "Backup") });

            // Replaces the designer's periodic-test items in both CMS combos with localized
            // m_PerTestStrings entries.
            UpdatePeriodicTestComboboxes();

            // Retries
            gbRetries.Text = Strings.Get(Name, "Retries");
            lblRetriesCount.Text = Strings.Get(Name, "Count");
            lblRetriesDelay.Text = Strings.Get(Name, "Delay");
            
            cbCms1KeepSessionOpen.Text = Strings.Get(Name, "Keep_Session_Open");
            cbCms2KeepSessionOpen.Text = Strings.Get(Name, "Keep_Session_Open");
            cmbCms1KeepSessionOpen.Items.Clear();
            // Position i is stored as value i+1 by writeKeepSessionOpen: "Ping 30" is 1 and "Ping
            // 90" is 4.
            cmbCms1KeepSessionOpen.Items.AddRange(new object[] { 
                Strings.Get(Name, "Ping_30_Sec"),
                Strings.Get(Name, "Ping_45_Sec"),
                Strings.Get(Name, "Ping_60_Sec"),
                Strings.Get(Name, "Ping_90_Sec")
            });
        }

        public override void readUserValues()
        {
            // The base call runs first for the bound controls; the keep-session-open pairs follow
            // because they have no ValueName of their own.
            base.readUserValues();
            readKeepSessionOpen("1", cbCms1KeepSessionOpen, cmbCms1KeepSessionOpen);
            readKeepSessionOpen("2", cbCms2KeepSessionOpen, cmbCms2KeepSessionOpen);
        }

        public override void writeUserValues()
        {
            base.writeUserValues();
            writeKeepSessionOpen("1", cbCms1KeepSessionOpen, cmbCms1KeepSessionOpen);
            writeKeepSessionOpen("2", cbCms2KeepSessionOpen, cmbCms2KeepSessionOpen);
        }

        private void readKeepSessionOpen(string a_CmsNumber, Controls.MtDataCheckBox a_CheckBox, Controls.MtDataComboBox a_ComboBox)
        {
            int value = 0;
            // TryParse leaves value at 0 when the text is missing or not a number, so such input
            // reads as unchecked.
            int.TryParse(m_ProgrammingToolManager.readGeneralValue("Cms" + a_CmsNumber + "SessionOpen"), out value);
            if (value == 0)
            {
                // The combo selection is left unchanged; only the checkbox state, and through its
                // handler the combo's Enabled state, changes.
                a_CheckBox.Checked = false;
            }
            else
            {
                a_CheckBox.Checked = true;
                // Stored 3 gives index 2, "Ping 60 seconds"; the combo index is always one less
                // than the stored value.
                a_ComboBox.MtSelectedIndex = value - 1;
            }
        }

        private void writeKeepSessionOpen(string a_CmsNumber, Controls.MtDataCheckBox a_CheckBox, Controls.MtDataComboBox a_ComboBox)
        {
            int value = 0;
            if (a_CheckBox.Checked)
            {
                // Combo index 1 ("Ping 45") writes "2". With nothing selected the index is -1, so
                // 0 is written and the pair reads back as unchecked.
                value = a_ComboBox.MtSelectedIndex + 1;
            }
            // Zero is written whenever the box is unchecked, whatever the combo shows.
            m_ProgrammingToolManager.writeGeneralData("Cms" + a_CmsNumber + "SessionOpen", value.ToString());
        }

        #region IDReports

        private void mtDataTextBox1_TextChanged(object sender, EventArgs e)
        {
            Controls.MtDataTextBox cur_val = (Controls.MtDataTextBox)sender;

            // Text is written to the data set on every change, but only when it passes validation,
            // so partial hex input of fewer than four characters is not stored.
            if (cur_val.validate() == ProgrammingTool.Controls.MtValidation.Passed)
                cur_val.writeData(m_ProgrammingToolManager.ProgrammingDataSet);
  
        }
        
        #endregion

        #region KeepSessionOpen

        private void cbCms1KeepSessionOpen_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the interval combo usable only while the box is ticked. The designer starts
            // the CMS1 combo disabled, and readKeepSessionOpen's Checked assignment triggers this
            // handler when the state changes.
            cmbCms1KeepSessionOpen.Enabled = cbCms1KeepSessionOpen.Checked;
        }

        private void cbCms2KeepSessionOpen_CheckedChanged(object sender, EventArgs e)
        {
            cmbCms2KeepSessionOpen.Enabled = cbCms2KeepSessionOpen.Checked;
        }

        #endregion

        #region Periodic tests

        private void UpdatePeriodicTestValues(ComboBox a_Cmb)
        {
            // When called off the UI thread, re-enters itself through Invoke so the item list is
            // changed on the thread that owns the combo.
            if (a_Cmb.InvokeRequired)
            {
                a_Cmb.Invoke(new MethodInvoker(() =>
                {
                    UpdatePeriodicTestValues(a_Cmb);
                }));
            }
            else
            {
                try
                {
                    // Any exception while refilling is swallowed, so the combo can end up with
                    // fewer entries than m_PerTestStrings.
                    a_Cmb.Items.Clear();

                    foreach (var item in m_PerTestStrings)
                    {
                        a_Cmb.Items.Add(Strings.Get(Name, item));
                    }
                }
                catch
                {
                        
                }
            }
        }

        private void UpdatePeriodicTestComboboxes()
        {
            UpdatePeriodicTestValues(mtDataCmbCms1PeriodicTest);
            UpdatePeriodicTestValues(mtDataCmbCms2PeriodicTest);
        }

        private void PeriodicTest_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Controls.MtDataComboBox cmb = (Controls.MtDataComboBox)sender;
            ValidatePeriodicTest(cmb);
        }

        private void ValidatePeriodicTest(Controls.MtDataComboBox a_Cmb)
        {
            IVersionPlugIn plugIn = null;

            // If getting the plug-in throws or returns null, the last plug-in found by
            // PlugInFinder is used instead.
            try
            {
                plugIn = m_ProgrammingToolManager.GetVersionPlugIn();
            }
            catch
            {

            }

            if (plugIn == null)
            {
                plugIn = PlugInFinder.getLastPlugIn();
            }

            TPeriodicTestIntervals[] available = plugIn.getPerTestAvailable();

            foreach(var av_item in available)
            {
                // The combo index is compared as an enum value: index 1 ("a5_Min") passes only if
                // the plug-in lists the interval whose numeric value is 1. With nothing selected,
                // -1 is compared the same way.
                if (av_item == (TPeriodicTestIntervals)a_Cmb.SelectedIndex)
                {
                    a_Cmb.ValidationResult = true;
                    return;
                }
            }

            // Reached when no available interval matched the selection.
            a_Cmb.ValidationResult = false;
        }

        public override ProgrammingTool.Controls.MtValidation ValidateValues()
        {
            // Both combos are rechecked here because their Validating event only runs when focus
            // leaves them; the base result is then returned.
            ValidatePeriodicTest(mtDataCmbCms1PeriodicTest);
            ValidatePeriodicTest(mtDataCmbCms2PeriodicTest);

            return base.ValidateValues();
        }
        #endregion
    }
}
