/*
 * Drives a tab page for operating a connected panel: changing its arming state, saving or clearing
 * its event log, stopping the siren or communication, and editing a 30-zone bypass bit mask.
 * Device work that may take a while goes through a LongActionExecuter, with a timeout taken from
 * the manager for that operation and the argument passed through as an object. After an arming
 * change, readUserValues repaints the state label and reloads the bypass check boxes from the
 * manager's systemZoneBypass mask. Any check box click edits that shared mask at once and sets
 * m_temporaryStopUpdating, which keeps refreshes from overwriting the boxes until the form's Leave
 * event. The Set button then sends the mask.
 */
using System;
using System.Windows.Forms;
using VersionPlugIn;
using System.Drawing;
namespace ProgrammingTool
{
    /// <summary>
    /// frmActions 
    /// </summary>
    public partial class frmActions : ProgrammingTool.Controls.TabForm
    {
        /// <summary>
        /// Defines status of the zones
        /// </summary>
        enum ZoneStatus
        {
            /// <summary>
            /// Status codes are consecutive from 0, so Count equals the number of statuses listed
            /// before it.
            /// </summary>
            Enable = 0x00,
            Bypass = 0x01,
            SupervisionLost = 0x02,
            LowBat = 0x03,
            Open = 0x04,
            Tamper = 0x05,
            AlarmInMemory = 0x06,
            Count = 0x07
        };

        /// <summary>
        /// Set by any bypass check box click and cleared on Leave; while true, readUserValues
        /// leaves the check boxes alone so edits not yet sent are not replaced by the manager's
        /// value.
        /// </summary>
        private bool m_temporaryStopUpdating = false;

        /// <summary>
        /// C-tor
        /// </summary>
        /// <param name="a_ProgrammingToolManager"></param>
        public frmActions(ProgrammingToolManager a_ProgrammingToolManager)
            :
            base(a_ProgrammingToolManager)
        {
            // Must run before the caption code below, which assigns text to controls that this
            // call creates.
            InitializeComponent();
            //----------------- Update controls captions (Language support) ---------
            // System State (group box)
            groupBox4.Text      = Strings.Get(Name, "System_State");
            // Only a starting caption; readUserValues replaces it with an upper-cased,
            // colour-coded state.
            lblSystemStatus.Text = Strings.Get(Name, "Unknown");
            btnActionHome.Text  = Strings.Get("Miscellaneous", "Home");
            btnActionPartial.Text = Strings.Get("Miscellaneous", "Partial");
            btnActionDisarm.Text = Strings.Get(Name, "Disarm");
            btnActionAway.Text   = Strings.Get("Miscellaneous", "Away");

            //Event Log (group box)
            groupBox1.Text      = Strings.Get(Name, "Event_Log");
            btnActionReadEventLog.Text = Strings.Get("Miscellaneous", "Read");
            btnActionClearEventLog.Text = Strings.Get(Name, "Clear");

            // Other (group box)
            groupBox2.Text      = Strings.Get(Name, "Other");
            btnActionStopComm.Text = Strings.Get(Name, "Stop_Comm");
            btnActionStopSiren.Text = Strings.Get(Name, "Stop_Siren");

            // Zone bypass
            btnSetZoneBypass.Text = Strings.Get("Miscellaneous", "Set");

            groupBox3.Text = Strings.Get(Name, "Zone_Bypass");
            lblActionNotAlowed.Text = Strings.Get("Miscellaneous", "NotAllowedInArmState");

        
            // The localized word for "Zone" becomes the prefix of every bypass check box caption
            // in the loop below.
            string zone = Strings.Get(Name, "Zone");
            string bypass = Strings.Get(Name, "Bypass");
            
            string zoneTamper = Strings.Get("frmSystemOptions", "Zone_Tamper");
            string alarm = Strings.Get(Name, "Alarm_In_Memory");


            // Relies on controls named cbBypassZone1 to cbBypassZone30; Find searches child
            // controls (here inside groupBox3), and indexing [0] throws if a name is missing. For
            // i = 7 the box "cbBypassZone7" is captioned with the zone word, a space and "7".
            for (int i = 1; i <= 30; ++i)
            {
                string str_i = i.ToString();

                ((CheckBox)Controls.Find("cbBypassZone" + str_i, true)[0]).Text = zone + " " + str_i;
            }
            m_temporaryStopUpdating = false;
        }

        /// <summary>
        /// Executing time-consuming command for setting arming state
        /// </summary>
        /// <param name="actionExe"></param>
        /// <param name="obj"></param>
        void setArmingStateExecuter(LongActionExecuter actionExe, object obj)
        {
            // Called through LongActionExecuter, which hands back the object given to runAction;
            // it must be a TSystemArmingState or the cast below throws.
            actionExe.updateStatus(Strings.Get(Name, "Setting_Arming_State"));

            // Set a arming state provided as object
            TSystemArmingState armingState = (TSystemArmingState)obj;
            m_ProgrammingToolManager.systemArmingState = armingState;
        }

        /// <summary>
        /// Sets the arming state while showig appropriate dialog box
        /// </summary>
        /// <param name="armingState"></param>
        /// <param name="msg"></param>
        private void setArmingState(TSystemArmingState armingState, string msg)
        {
            // The timeout comes from the manager for a SetArmingState operation on the active
            // connection and bounds the progress dialog's wait.
            int operationTimeout = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.SetArmingState, ProgrammingToolManager.OperationContext.ActiveConnection);
            LongActionExecuter actionExe = new LongActionExecuter();
            actionExe.runAction(new BaseActionFunction(this.setArmingStateExecuter), msg, LongActionExecuter.Animation.ProgressBar, operationTimeout, armingState);
            // Refreshes the form right after the action so the status label shows whatever state
            // the manager now reports.
            this.readUserValues();
        }

        /// <summary>
        /// Activates Disarm state
        /// </summary>
        private void btnActionDisarm_Click(object sender, EventArgs e)
        {


            // If approval is refused, no state is set and nothing is written to the log.
            if (m_ProgrammingToolManager.getRemoteDisarmApproval())
            {
                setArmingState(TSystemArmingState.Disarmed, Strings.Get(Name, "Disarming_Please_wait"));
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set Disarm state");
            }

        }

        /// <summary>
        /// Activates Away arm state
        /// </summary>
        private void btnActionAway_Click(object sender, EventArgs e)
        {
            // Away, Home and Partial all share the same arm approval check; only Disarm uses the
            // separate disarm approval.
            if (m_ProgrammingToolManager.getRemoteArmApproval())
            {
                setArmingState(TSystemArmingState.ArmAway, Strings.Get(Name, "Arming_Please_wait"));
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set Arm Away state");
            }


        }

        /// <summary>
        /// Activates Home arming state
        /// </summary>
        private void btnActionHome_Click(object sender, EventArgs e)
        {
            if (m_ProgrammingToolManager.getRemoteArmApproval())
            {
                setArmingState(TSystemArmingState.ArmHome, Strings.Get(Name, "Arming_Home_Please_wait"));
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set Arm Home state");
            }


        }

        /// <summary>
        /// Activates Partial arm state
        /// </summary>
        private void btnActionPartial_Click(object sender, EventArgs e)
        {
            if (m_ProgrammingToolManager.getRemoteArmApproval())
            {
                setArmingState(TSystemArmingState.ArmPartial, Strings.Get(Name, "Arming_Partial_Please_wait"));
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set Arm Partial state");
            }


        }

        /// <summary>
        /// Reads user values from the PandaPro device (arming state, etc.)
        /// </summary>
        public override void readUserValues()
        {
            // Invoke execution in Form's thread - requred when ProgrammingToolManager.deviceReadUserValues() is 
            // called from different threads
            if (this.InvokeRequired)
            {
                // When called from another thread, the method re-runs itself on the form's thread
                // through a synchronous Invoke and returns, so the body below only runs on the UI
                // thread.
                ProgrammingTool.Controls.TabForm.ReadUserValuesCallback d2 = new ProgrammingTool.Controls.TabForm.ReadUserValuesCallback(readUserValues);
                this.Invoke(d2);
                return;
            }

            base.readUserValues();

            // Binding controls with programming tool's internal values

            // Arming state --------------------------------------------------------------------
            TSystemArmingState armingState = m_ProgrammingToolManager.systemArmingState;
            // Armed states show red, Disarmed green and Unknown grey; any other value leaves the
            // label as it was.
            switch (armingState)
            {
                case TSystemArmingState.Unknown:
                    lblSystemStatus.Text = Strings.Get(Name, "Unknown").ToUpper();
                    lblSystemStatus.BackColor = System.Drawing.Color.LightGray;
                    break;

                case TSystemArmingState.ArmAway:
                    lblSystemStatus.Text = Strings.Get("Miscellaneous", "Away").ToUpper();
                    lblSystemStatus.BackColor = System.Drawing.Color.Red;
                    break;

                case TSystemArmingState.ArmHome:
                    lblSystemStatus.Text = Strings.Get("Miscellaneous", "Home").ToUpper();
                    lblSystemStatus.BackColor = System.Drawing.Color.Red;
                    break;

                case TSystemArmingState.ArmPartial:
                    lblSystemStatus.Text = Strings.Get("Miscellaneous", "Partial").ToUpper();
                    lblSystemStatus.BackColor = System.Drawing.Color.Red;
                    break;

                case TSystemArmingState.Disarmed:
                    lblSystemStatus.Text = Strings.Get(Name, "Disarmed").ToUpper();
                    lblSystemStatus.BackColor = System.Drawing.Color.LawnGreen;
                    break;
            }

            // Zone bypass
            if (m_temporaryStopUpdating == false)
            {
                // Skipped after a user click so unsent check box edits survive periodic refreshes.
                updateZonesBypassValue(m_ProgrammingToolManager.systemZoneBypass);
            }
        }



        /// <summary>
        /// Returns an Image corresponding to the signal strength 
        /// </summary>
        /// <param name="Rssi">Rssi level from device</param>
        /// <returns></returns>
        private Image getRssiImage(uint Rssi)
        {
            // Values 0 to 5 map to the six RSSI images; anything higher returns null, which
            // callers have to handle.
            switch (Rssi)
            {
                case 0x00:
                    return ProgrammingTool.Properties.Resources.RSSI_0;
                case 0x01:
                    return ProgrammingTool.Properties.Resources.RSSI_1;
                case 0x02:
                    return ProgrammingTool.Properties.Resources.RSSI_2;
                case 0x03:
                    return ProgrammingTool.Properties.Resources.RSSI_3;
                case 0x04:
                    return ProgrammingTool.Properties.Resources.RSSI_4;
                case 0x05:
                    return ProgrammingTool.Properties.Resources.RSSI_5;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Update zone bypass check-boxes with the value
        /// </summary>
        /// <param name="value"></param>
        private void updateZonesBypassValue(uint value)
        {
            // Bit i drives zone i+1. Example: value 0x5 has bits 0 and 2 set, so Zone 1 and Zone 3
            // become checked and the other 28 unchecked. Setting Checked in code does not raise
            // the Click event, so this refresh never sets m_temporaryStopUpdating.
            for (int i=0; i < 30; ++i)
            {
                ((CheckBox)Controls.Find("cbBypassZone" + (i+1).ToString(), true)[0]).Checked = ((value & (1 << i)) == 0x00) ? false : true;
            }
        }

        /// <summary>
        /// Stops the siren
        /// </summary>
        private void btnActionStopSiren_Click(object sender, EventArgs e)
        {
            // Runs directly on the UI thread with no progress dialog or timeout, unlike the arming
            // and log actions.
            m_ProgrammingToolManager.systemStopSiren();
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Stop siren");
        }

        private void btnActionStopComm_Click(object sender, EventArgs e)
        {
            m_ProgrammingToolManager.systemStopCommunication();
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Stop communication");
        }

        /// <summary>
        /// Executing time-consuming command for clearing PanDA Pro PC system log
        /// </summary>
        /// <param name="actionExe"></param>
        /// <param name="obj"></param>
        void clearLogExecuter(LongActionExecuter actionExe, object obj)
        {
            // Unlike the other actions, the log entry is written inside the executer, right after
            // the clear call.
            m_ProgrammingToolManager.systemClearLog();
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Clear system Log");
        }

        /// <summary>
        /// The designer leaves this button hidden, so this handler is reached only if something
        /// else makes it visible.
        /// </summary>
        private void btnActionClearLog_Click(object sender, EventArgs e)
        {
            // Uses the ReadLogFile timeout for the clear operation.
            int operationTimeout = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.ReadLogFile, ProgrammingToolManager.OperationContext.ActiveConnection);

            LongActionExecuter actionExe = new LongActionExecuter();
            actionExe.runAction(new BaseActionFunction(this.clearLogExecuter), Strings.Get(Name, "Clearing_System_Log_Please_wait"), LongActionExecuter.Animation.ProgressBar, operationTimeout, null);
        }

        /// <summary>
        /// Executing time-consuming command for reading PanDA Pro PC system log
        /// </summary>
        /// <param name="actionExe"></param>
        /// <param name="obj"></param>
        void readLogExecuter(LongActionExecuter actionExe, object obj)
        {
            // The target file path arrives as the object passed to runAction.
            string fileName = (string)obj;
            m_ProgrammingToolManager.systemReadLogFile(fileName);
        }


        /// <summary>
        /// Opens up the dialog for saving the SystemLog file.
        /// Then proceeds with reading system log from PandaPro.
        /// </summary>
        private void btnActionReadLog_Click(object sender, EventArgs e)
        {
            // A proposed name from the manager is preloaded; if the dialog is cancelled nothing is
            // read and nothing is logged.
            saveFileDialog1.FileName = m_ProgrammingToolManager.ProposeFileName();
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                int operationTimeout = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.ReadLogFile, ProgrammingToolManager.OperationContext.ActiveConnection);

                LongActionExecuter actionExe = new LongActionExecuter();
                string fileName = saveFileDialog1.FileName;
                actionExe.runAction(new BaseActionFunction(this.readLogExecuter), Strings.Get(Name, "Reading_System_Log_Please_wait"), LongActionExecuter.Animation.ProgressBar, operationTimeout, fileName);
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Read Event Log");
            }
        }

        /// <summary>
        /// Sets zones bypass on connected device
        /// </summary>
        private void btnSetZoneBypass_Click(object sender, EventArgs e)
        {
            // Sends whatever mask is held in the manager's systemZoneBypass, built up by earlier
            // check box clicks; no argument is passed, so obj is null in the executer.
            int operationTimeout = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.SetZoneBypass, ProgrammingToolManager.OperationContext.ActiveConnection);

            LongActionExecuter actionExe = new LongActionExecuter();
            actionExe.runAction(new BaseActionFunction(this.SetZoneBypassExecuter), Strings.Get(Name, "Setting_Bypass_Please_wait"), LongActionExecuter.Animation.ProgressBar, operationTimeout, null);

            // The log line is built after the action returns, from the mask as it is at that
            // point.
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set Zone bypass: " + getBypassZonesStr());
        }

        /// <summary>
        /// Executing time-consuming command for setting zone bypass
        /// </summary>
        /// <param name="actionExe"></param>
        /// <param name="obj"></param>
        private void SetZoneBypassExecuter(LongActionExecuter actionExe, object obj)
        {
            m_ProgrammingToolManager.setSystemZoneBypass();
        }

        /// <summary>
        /// Marks edits as pending before touching the mask, so a refresh arriving later does not
        /// reset the boxes.
        /// </summary>
        private void cbBypassZone_Click(object sender, EventArgs e)
        {
            m_temporaryStopUpdating = true;
            CheckBox cb = sender as CheckBox;

            // Set internal Zone Bypass value
            uint cbZoneBypass = m_ProgrammingToolManager.systemZoneBypass;
            if (cb.Checked)
            {
                // The box's TabIndex is the bit index: the designer gives Zone N the TabIndex N-1,
                // so Zone 12 (TabIndex 11) sets bit 0x800. Reordering tab indices would change
                // which zone each box controls.
                cbZoneBypass |= (uint) (0x01 << cb.TabIndex);
            }
            else
            {
                cbZoneBypass &= ~(uint) (0x01 << cb.TabIndex);
            }
            // Only updates the manager's value; the device receives it when Set is pressed.
            m_ProgrammingToolManager.systemZoneBypass = cbZoneBypass;
        }

        private string getBypassZonesStr()
        {
            string str = string.Empty;

             // Builds a list such as "1; 5; 12; " from set bits, with bit i reported as zone i+1.
             for (int i = 0; i < 30; i++)
             {
                 if ((m_ProgrammingToolManager.systemZoneBypass & (0x01 << i)) > 0x00)
                     str += (i + 1) + "; ";
             }

            // Strips the trailing "; "; an empty mask yields an empty string.
            str = str.TrimEnd(new char[] { ' ', ';' });

             return str;
        }

        /// <summary>
        /// Allows application to not send "execute zone bypass" command to devices that do not support it
        /// </summary>
        public bool BypassEnable
        {
            // Wraps the Zone Bypass group's Enabled flag; changing it raises
            // groupBox3_EnabledChanged, which shows or hides the not-allowed notice.
            get { return this.groupBox3.Enabled; }
            set { this.groupBox3.Enabled = value; }
        }

        private void frmActions_Leave(object sender, EventArgs e)
        {
            // Leaving the form drops the pending-edit flag, so the next readUserValues reloads the
            // check boxes from the manager's mask.
            m_temporaryStopUpdating = false;
        }

        private void groupBox3_EnabledChanged(object sender, EventArgs e)
        {
            // The notice is visible exactly when the bypass group is disabled.
            this.lblActionNotAlowed.Visible = !((GroupBox)sender).Enabled;
        }
    }
    
}
