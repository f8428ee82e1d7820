/*
 * A modal dialog that edits the panel configuration through eleven tab forms, embedding whichever
 * tab's radio button is checked into pnlActiveTabForm. Edited values move between the tabs and the
 * manager's dataset through readUserValues and writeUserValues, and checkAllTabs validates every
 * tab and marks its button. Read and Write run the panel transfer through the version plug-in
 * inside a LongActionExecuter, and the write path can wait for a remote reconnection.
 * Connection-state events from the manager switch Read and Write on or off. Saving, closing and
 * the cross-tab duplicate password check are also handled here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using VersionPlugIn;
using System.Threading;

using ProgrammingTool.Controls;

namespace ProgrammingTool
{
    /// <summary>
    /// The passwords and system options tabs receive this form as their TPasswordChecker, so their
    /// duplicate checks can see both password lists through isPasswordExists.
    /// </summary>
    public class frmProgramming : TabForm, TPasswordChecker
    {

        private const int separatorDistance = 22;
        private const int buttonDistance = 51;

        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private Panel pnlToolsBar;
        private Button btnRead;
        private Button btnCancel;
        private Button btnSave;
        private MtRadioButton btnWiredZonesTab;
        private MtRadioButton btnVideoZonesTab;
        private Panel pnlTabButtons;
        private MtRadioButton btnSirenTab;
        private MtRadioButton btnPanicButtonsTab;
        private MtRadioButton btnKeyfobsTab;
        private MtRadioButton btnZonesTab;
        private Panel pnlActiveTabForm;
        private Panel lineToolsBar;
        private Panel panel2;
        private Panel panel3;
        private MtRadioButton btnSystemOptionsTab;
        private MtRadioButton btnCommunicationTab;
        private MtRadioButton btnCMSContactsTab;
        private MtRadioButton btnPasswordsTab;
        private MtRadioButton btnUserContactsTab;
        private Button btnSaveAndClose;
        private Button btnWrite;
        private Button btnOK;

        /// <summary>
        /// Each tab form is created once in the constructor and lives as long as the dialog.
        /// Changing tabs only hides and shows these instances, so edits survive a tab switch.
        /// </summary>
        private frmZones m_RegularZonesTab;
        private frmWiredZones m_WiredZonesTab;
        private frmVideoZones m_VideoZonesTab;
        private frmKeyfobs m_KeyfobsTab;
        private frmPanicButtons m_PanicButtonsTab;
        private frmSiren m_SirenTab;
        private frmPasswords m_PasswordsTab;
        private frmUserContacts m_UserContactsTab;
        private frmCmsContacts m_CmsContactsTab;
        private frmCommunication m_CommunicationTab;
        private frmSystemOptions m_SystemOptionsTab;

        private Point smsEventReportVidVisible = new Point(517, 24);
        private Point smsEventReportVidNotVisible = new Point(330, 50);

        /// <summary>
        /// Attached to the tool bar so the Write button can still show a reason while it is
        /// disabled.
        /// </summary>
        private DisabledToolTipActivator m_DisabledToolTip;

        /// <summary>
        /// Controls are localized before the tabs are built. The tabs must exist before btnZonesTab
        /// is checked, because that check runs setFormState, which skips a null form and would
        /// leave the panel empty.
        /// </summary>
        public frmProgramming(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();


            this.Text = Strings.Get(this.Name, "Programming");


            btnZonesTab.Text = Strings.Get(this.Name, "Zones");
            btnWiredZonesTab.Text = Strings.Get(this.Name, "Wired_Zones");
            btnVideoZonesTab.Text = Strings.Get(this.Name, "Video_Zones");
            btnKeyfobsTab.Text = Strings.Get(this.Name, "Keyfobs_Keypads");
            btnPanicButtonsTab.Text = Strings.Get(this.Name, "Panic_Buttons");
            btnSirenTab.Text = Strings.Get(this.Name, "Siren");
            btnPasswordsTab.Text = Strings.Get(this.Name, "Passwords");
            btnUserContactsTab.Text = Strings.Get(this.Name, "User_Contacts");
            btnCMSContactsTab.Text = Strings.Get(this.Name, "CMS_Contacts");
            btnCommunicationTab.Text = Strings.Get(this.Name, "Communication");
            btnSystemOptionsTab.Text = Strings.Get(this.Name, "System_Options");

            btnSave.Text = Strings.Get("Miscellaneous", "Save");
            btnSaveAndClose.Text = Strings.Get(this.Name, "SaveAndClose");
            btnRead.Text = Strings.Get("Miscellaneous", "Read");
            btnWrite.Text = Strings.Get("Miscellaneous", "Write");
            btnCancel.Text = Strings.Get("Miscellaneous", "Cancel");
            btnOK.Text = Strings.Get("Miscellaneous", "OK");

            m_RegularZonesTab = new frmZones(m_ProgrammingToolManager);
            m_WiredZonesTab = new frmWiredZones(m_ProgrammingToolManager);
            m_VideoZonesTab = new frmVideoZones(m_ProgrammingToolManager);
            m_KeyfobsTab = new frmKeyfobs(m_ProgrammingToolManager);
            m_PanicButtonsTab = new frmPanicButtons(m_ProgrammingToolManager);
            m_SirenTab = new frmSiren(m_ProgrammingToolManager);
            // Only these two tabs get this form, because both hold passwords that isPasswordExists
            // compares against each other.
            m_PasswordsTab = new frmPasswords(m_ProgrammingToolManager, this);
            m_UserContactsTab = new frmUserContacts(m_ProgrammingToolManager);
            m_CmsContactsTab = new frmCmsContacts(m_ProgrammingToolManager);
            m_CommunicationTab = new frmCommunication(m_ProgrammingToolManager);
            m_SystemOptionsTab = new frmSystemOptions(m_ProgrammingToolManager, this);

            // From here on, a connection change can arrive on any thread; OnConnectionStateChanged
            // handles the marshalling.
            m_ProgrammingToolManager.OnConnectionStateChanged += new ProgrammingToolManager.ConnectionStateChanged(OnConnectionStateChanged);
            // Setting Checked raises btnZonesTab_CheckedChanged, which embeds and shows the zones
            // tab as the starting page.
            btnZonesTab.Checked = true;

            m_DisabledToolTip = new DisabledToolTipActivator(pnlToolsBar);
        }

        /// <summary>
        /// Connection changes can be raised off the UI thread. Invoke re-enters on the UI thread
        /// before controls are touched. A closed dialog has no handle to invoke on (Mono still
        /// reports InvokeRequired then), so its buttons are set directly, as .NET does.
        /// </summary>
        private void OnConnectionStateChanged()
        {
            if (InvokeRequired && IsHandleCreated)
            {
                // Invoke blocks until the UI-thread call has run, so the return stops the update
                // from running a second time on the calling thread.
                Invoke(new ProgrammingToolManager.ConnectionStateChanged(OnConnectionStateChanged));
                return;
            }
            updateControlsAccordingPermissionLevelAndConnectionStatus();
        }

        /// <summary>
        /// Lets other code ask the communication tab to recompute which of its controls are
        /// enabled.
        /// </summary>
        public void updateCommunicationEnabled()
        {
            m_CommunicationTab.changeEnabled();
        }

        /// <summary>
        /// Takes both button states straight from the manager's file flags and ignores arm state.
        /// If the arm-state permission should also apply,
        /// updateControlsAccordingArmStateAndConnectionStatus must run afterwards, because this
        /// call can turn Write back on.
        /// </summary>
        private void updateControlsAccordingPermissionLevelAndConnectionStatus()
        {
            MtConsole.WriteLine("Updating controls");
            btnRead.Enabled = m_ProgrammingToolManager.isReadFilesEnabled;
            btnWrite.Enabled = m_ProgrammingToolManager.isWriteFilesEnabled;
        }

        /// <summary>
        /// Write is enabled only when writing is allowed and the arm state grants
        /// WriteConfiguration. The tooltip is set only when the arm state alone blocks the write,
        /// so a user who sees a disabled button learns why.
        /// </summary>
        public void updateControlsAccordingArmStateAndConnectionStatus()
        {
            btnWrite.Enabled = m_ProgrammingToolManager.isWriteFilesEnabled && m_ProgrammingToolManager.getPermission(ArmStatePermissionUnit.WriteConfiguration);
            if (!btnWrite.Enabled && m_ProgrammingToolManager.isWriteFilesEnabled)
            {
                m_DisabledToolTip.SetToolTip(btnWrite, Strings.Get("Miscellaneous", "NotAllowedInArmState"));
            }
        }

        /// <summary>
        /// A radio group raises CheckedChanged on both buttons: the old one hides its form and
        /// revalidates it, and the new one shows its form. TopLevel must be cleared before Parent
        /// is set, because WinForms refuses to add a top-level form as a child control.
        /// </summary>
        private void setFormState(TabForm a_Frm, MtRadioButton a_Btn)
        {
            if (a_Frm != null)
            {
                if (a_Btn.Checked)
                {
                    a_Frm.TopLevel = false; // Change from top-level to child
                    a_Frm.Parent = pnlActiveTabForm; // Set the parent form
                    a_Frm.Dock = DockStyle.Fill;
                    a_Frm.Show();// Display the form
                }
                else
                {
                    a_Frm.Hide();
                    // Validating on leave keeps the button's valid or invalid mark current for the
                    // tab just left, without showing any message.
                    checkFrmValid(a_Frm, a_Btn);
                }
            }
        }

        /// <summary>
        /// Each handler runs for both checking and unchecking, and setFormState decides which from
        /// the sender's Checked state.
        /// </summary>
        private void btnZonesTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_RegularZonesTab, btn);
        }

        private void btnWiredZonesTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_WiredZonesTab, btn);
        }

        private void btnVideoZonesTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_VideoZonesTab, btn);
        }

        private void btnKeyfobsTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_KeyfobsTab, btn);
        }

        private void btnPanicButtonsTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_PanicButtonsTab, btn);
        }

        private void btnSirenTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_SirenTab, btn);
        }

        private void btnPasswordsTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_PasswordsTab, btn);
        }

        private void btnUserContactsTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_UserContactsTab, btn);
        }

        private void btnCMSContactsTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_CmsContactsTab, btn);
        }

        private void btnCommunicationTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_CommunicationTab, btn);
        }

        private void btnSystemOptionsTab_CheckedChanged(object sender, EventArgs e)
        {
            MtRadioButton btn = sender as MtRadioButton;
            setFormState(m_SystemOptionsTab, btn);
        }

        /// <summary>
        /// btnCancel also has DialogResult.Cancel in the designer, so this only repeats the same
        /// result; the close then goes through frmProgramming_FormClosing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A call from another thread is queued with BeginInvoke and returns at once, so the caller
        /// cannot rely on the tabs being filled when this returns.
        /// </summary>
        public override void readUserValues()
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new TabForm.ReadUserValuesCallback(readUserValues));
                return;
            }
            try
            {
                // The tabs are filled in a fixed order. An exception in any tab skips the
                // remaining tabs and refreshPasswordsType, and it disconnects from the panel.
                m_RegularZonesTab.readUserValues();
                m_WiredZonesTab.readUserValues();
                m_VideoZonesTab.readUserValues();
                m_KeyfobsTab.readUserValues();
                m_PanicButtonsTab.readUserValues();
                m_SirenTab.readUserValues();
                m_PasswordsTab.readUserValues();
                m_UserContactsTab.readUserValues();
                m_CmsContactsTab.readUserValues();
                m_CommunicationTab.readUserValues();
                m_SystemOptionsTab.readUserValues();

                m_ProgrammingToolManager.refreshPasswordsType();
            }
            catch (Exception ex)
            {
                MtConsole.WriteLine(ex.TargetSite.Name + " threw exception: " + ex.Message);
                m_ProgrammingToolManager.Disconnect();
            }
        }

        /// <summary>
        /// This does no thread marshalling, so it must be called on the UI thread. An exception
        /// stops the remaining tabs and disconnects, which leaves the dataset partly updated.
        /// </summary>
        public override void writeUserValues()
        {
            try
            {
                m_RegularZonesTab.writeUserValues();
                m_WiredZonesTab.writeUserValues();
                m_VideoZonesTab.writeUserValues();
                m_KeyfobsTab.writeUserValues();
                m_PanicButtonsTab.writeUserValues();
                m_SirenTab.writeUserValues();
                m_PasswordsTab.writeUserValues();
                m_UserContactsTab.writeUserValues();
                m_CmsContactsTab.writeUserValues();
                m_CommunicationTab.writeUserValues();
                m_SystemOptionsTab.writeUserValues();
            }
            catch (Exception ex)
            {
                MtConsole.WriteLine(ex.TargetSite.Name + " threw exception: " + ex.Message);
                m_ProgrammingToolManager.Disconnect();
            }
        }

        /// <summary>
        /// Joins the communication tab's custom-value check with the per-tab checks and shows one
        /// warning for each failure flag that is set, so several messages can appear in a row. The
        /// result is true only when the combined value equals Passed. A failure flag outside these
        /// four still returns false, but with no message.
        /// </summary>
        public bool checkUserValues()
        {
            MtValidation validation = m_CommunicationTab.isCustomValuesValid();

            // checkAllTabs also repaints every tab button's valid mark as a side effect.
            validation |= checkAllTabs();
            if ((validation & MtValidation.Failed_Text) > 0)
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Language_Error"), string.Empty, enumMessageIcon.Warning);
            }

            if ((validation & MtValidation.Failed_CustomOper) > 0)
            {
                PtMessageBox.Show(this, Strings.Get("frmCommunication", "Custom_Empty_Confirmation"), string.Empty, enumMessageIcon.Warning);
            }

            if ((validation & MtValidation.Failed_ID_Lock) > 0)
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Id_Not_In_Bounds"), string.Empty, enumMessageIcon.Warning);
            }

            if ((validation & MtValidation.Failed_Password) > 0)
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Password_Error"), string.Empty, enumMessageIcon.Warning);
            }

            return validation == MtValidation.Passed;
        }

        /// <summary>
        /// Every tab is validated, not only the visible one, so a hidden tab with bad data is still
        /// caught and its button marked. The flags are ORed, so the result keeps every kind of
        /// failure that any tab reported.
        /// </summary>
        public MtValidation checkAllTabs()
        {
            MtValidation validation = MtValidation.Passed;
            validation |= checkFrmValid(m_RegularZonesTab, btnZonesTab);
            validation |= checkFrmValid(m_WiredZonesTab, btnWiredZonesTab);
            validation |= checkFrmValid(m_VideoZonesTab, btnVideoZonesTab);
            validation |= checkFrmValid(m_KeyfobsTab, btnKeyfobsTab);
            validation |= checkFrmValid(m_PanicButtonsTab, btnPanicButtonsTab);
            validation |= checkFrmValid(m_SirenTab, btnSirenTab);
            validation |= checkFrmValid(m_PasswordsTab, btnPasswordsTab);
            validation |= checkFrmValid(m_UserContactsTab, btnUserContactsTab);
            validation |= checkFrmValid(m_CmsContactsTab, btnCMSContactsTab);
            validation |= checkFrmValid(m_CommunicationTab, btnCommunicationTab);
            validation |= checkFrmValid(m_SystemOptionsTab, btnSystemOptionsTab);

            return validation;
        }

        /// <summary>
        /// Any result other than Passed marks the button invalid. Refresh repaints at once, so the
        /// mark updates even while the button's tab is not shown.
        /// </summary>
        private MtValidation checkFrmValid(TabForm frm, MtRadioButton btn)
        {
            MtValidation validation = frm.ValidateValues();
            if (validation != MtValidation.Passed)
            {
                btn.isValid = false;
            }
            else
            {
                btn.isValid = true;
            }
            btn.Refresh();
            return validation;
        }

        /// <summary>
        /// Refreshes the tooltips on all eleven tabs. frmProgramming_Shown calls it after the first
        /// validation.
        /// </summary>
        public void updateToolTips()
        {
            m_RegularZonesTab.updateTooltips();
            m_WiredZonesTab.updateTooltips();
            m_VideoZonesTab.updateTooltips();
            m_KeyfobsTab.updateTooltips();
            m_PanicButtonsTab.updateTooltips();
            m_SirenTab.updateTooltips();
            m_PasswordsTab.updateTooltips();
            m_UserContactsTab.updateTooltips();
            m_CmsContactsTab.updateTooltips();
            m_CommunicationTab.updateTooltips();
            m_SystemOptionsTab.updateTooltips();
        }

        /// <summary>
        /// Save runs only after validation passes. It neither writes to the panel nor closes the
        /// dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (checkUserValues() == true)
            {
                m_ProgrammingToolManager.Save();  // Save the dataset to the file
            }
        }

        #region Programming Data

        /// <summary>
        /// Runs as the LongActionExecuter action started by btnWrite_Click. Getting the plug-in can
        /// fail in two ways: an exception shows an error and disconnects, while a null plug-in only
        /// reports an incompatible panel and leaves the connection up.
        /// </summary>
        private void writeProgrammingDataExecuter(LongActionExecuter actionExe, object obj)
        {
            bool success = false;
            // The configuration is loaded again on each write, so a change to the reconnect
            // setting takes effect on the next write.
            AppConfig appConfig = new AppConfig();
            appConfig.Load();

            IVersionPlugIn panel = null;
            actionExe.updateStatus(Strings.Get(this.Name, "Getting_Config_Version"));
            try
            {
                panel = m_ProgrammingToolManager.GetVersionPlugIn();
            }
            catch(Exception ex)
            {
                MtConsole.WriteLine(ex.TargetSite.Name + " threw exception: " + ex.Message);
                PtMessageBox.Show(this, Strings.Get(this.Name, "Failed_to_write_programming_data"), string.Empty, enumMessageIcon.Error);
                m_ProgrammingToolManager.Disconnect();
                return;
            }
            if (panel != null)
            {
                try
                {
                    // The same setting is passed to the plug-in and then decides whether this
                    // method waits for the panel to come back.
                    bool reconnectAfterWrite = appConfig.ReconnectAfterExitProgramming;
                    actionExe.updateStatus(Strings.Get(this.Name, "Writing_Configuration_Data"));
                    success = panel.writeProgrammingData(
                        m_ProgrammingToolManager.ProgrammingDataSet,
                        reconnectAfterWrite
                    );

                    // The reconnection logic applies only to remote links. On any other link, the
                    // plug-in's result alone decides success.
                    if (success && m_ProgrammingToolManager.isRemoteConnection)
                    {
                        if (reconnectAfterWrite)
                        {
                            // success is cleared so that only a confirmed reconnection counts. A
                            // write that went through but never reconnected is then treated as a
                            // failure.
                            success = false;
                            actionExe.updateStatus(Strings.Get(this.Name, "Restarting_The_System"));
                            // This fixed 20-second pause runs before the reconnection attempt and
                            // uses up part of the operation's time. Less of the RemainingTime is
                            // then left for the polling loop.
                            Thread.Sleep(20 * 1000);
                            m_ProgrammingToolManager.ConnectRemote(string.Empty, "Reconnection");
                            actionExe.updateStatus(Strings.Get(this.Name, "Waiting_For_Reconnection"));
                            // RemainingTime is in seconds and each poll sleeps 500 ms, so the
                            // count is two polls per second. For example, 30 seconds left gives 60
                            // polls. The loop ends early on a remote connection (success) or on
                            // Disconnected (failure); if neither is reached in time, success stays
                            // false and the failure path below disconnects.
                            int count = 2 * actionExe.RemainingTime;
                            while (count-- > 0)
                            {
                                Thread.Sleep(500);
                                if (m_ProgrammingToolManager.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection)
                                {
                                    success = true;
                                    break;
                                }
                                else if (m_ProgrammingToolManager.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With reconnection off, success stays true after this notice, so the
                            // failure branch below does not disconnect.
                            PtMessageBox.Show(Strings.Get(this.Name, "Write_Without_Reconnection_Confirmation"), string.Empty);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is only logged. If it came from ConnectRemote after success
                    // was cleared, the failure branch below still runs.
                    MtConsole.WriteLine(ex.TargetSite.Name + " threw exception: " + ex.Message);
                }
                // Failure disconnects before showing the message, so the dialog is already offline
                // when the user sees the error.
                if (!success)
                {
                    m_ProgrammingToolManager.Disconnect();
                    PtMessageBox.Show(Strings.Get(this.Name, "Failed_to_write_programming_data"), string.Empty, enumMessageIcon.Error);
                }
            }
            else
            {
                PtMessageBox.Show(Strings.Get("Miscellaneous", "Panel_Not_Compatible"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error);
            }
        }

        /// <summary>
        /// Each guard returns early, so nothing is written unless validation, the supervision check
        /// and the user's confirmation all pass. Passwords type is refreshed first so validation
        /// runs against the current type.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            m_ProgrammingToolManager.refreshPasswordsType();
            if (checkUserValues() == false)
            {
                return;
            }

            // This runs before the supervision check and the confirmation prompt, so it runs even
            // if the write is later abandoned.
            m_SystemOptionsTab.checkRemoteAccessCode();

            if (!m_SystemOptionsTab.isSupervisionFitsPanelVersion())
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Mgw_Version_Not_Supports_Selected_Supervision_Timeout"), string.Empty, enumMessageIcon.Warning);
                return;
            }

            if (DialogResult.Yes != PtMessageBox.Show(this, Strings.Get(this.Name, "WriteUserValuesConfirmation"), string.Empty, enumMessageIcon.Warning, enumMessageButton.YesNo))
            {
                return;
            }

            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Write configuration to Panel");

            // The active UI language is stored as its number in the general data before the tab
            // values are copied in, so it goes to the panel with the configuration.
            m_ProgrammingToolManager.writeGeneralData("SystemLanguage", Languages.getNumber(Charsets.ActiveLanguage).ToString());
            writeUserValues();    // Write the data back to the dataset

            // The limit depends on the operation (write) and the context (active connection), and
            // it is passed to runAction as the action's time limit.
            int maximumOperationTime = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.WriteConfig, ProgrammingToolManager.OperationContext.ActiveConnection);
            LongActionExecuter exe = new LongActionExecuter();
            exe.runAction(writeProgrammingDataExecuter, Strings.Get(this.Name, "Writing_Configuration_Please_Wait"), LongActionExecuter.Animation.ProgressBar, LongActionExecuter.ActionButton.None, maximumOperationTime);
        }

        /// <summary>
        /// Unlike the write path, an exception while getting the plug-in is only logged: no message
        /// is shown and the connection stays up.
        /// </summary>
        private void readProgrammingDataExecuter(LongActionExecuter actionExe, object obj)
        {   
            IVersionPlugIn panel = null;
            try
            {
                panel = m_ProgrammingToolManager.GetVersionPlugIn();
            }
            catch (Exception ex)
            {
                MtConsole.WriteLine(ex.TargetSite.Name + " threw exception: " + ex.Message);
                return;
            }
            bool success = false;
            if (panel != null)
            {
                try
                {
                    // The plug-in fills the manager's dataset directly. A thrown exception leaves
                    // success false, and the failure message follows.
                    success = panel.readProgrammingData(m_ProgrammingToolManager.ProgrammingDataSet);
                }
                catch (Exception ex)
                {
                    MtConsole.WriteLine(ex.TargetSite.Name + " threw exception: " + ex.Message);
                }

                if (!success)
                {
                    PtMessageBox.Show(this, Strings.Get(this.Name, "Failed_to_read_programming_data"), string.Empty, enumMessageIcon.Error);
                }
            }
            else
            {
                PtMessageBox.Show(Strings.Get("Miscellaneous", "Panel_Not_Compatible"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadConfiguration();
        }

        /// <summary>
        /// Can be called from outside the dialog, as well as from the Read button.
        /// </summary>
        public void ReadConfiguration()
        {
            LongActionExecuter exe = new LongActionExecuter();
            int maximumOperationTime = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.ReadConfig, ProgrammingToolManager.OperationContext.ActiveConnection);
            exe.runAction(readProgrammingDataExecuter, Strings.Get(this.Name, "Reading_Configuration_Please_wait"),
                LongActionExecuter.Animation.ProgressBar,
                maximumOperationTime
            );
            // These steps run whether or not the read succeeded. On failure, the tabs are refilled
            // from the dataset as it stands. They show panel data only if runAction has finished
            // the read by the time it returns.
            readUserValues();    // Fill the screen with the new data
            // Revalidates and marks the tab buttons without messages, because the data came from
            // the panel and not from the user.
            checkAllTabs();
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Read configuration from Panel");
        }

        #endregion

        private void frmProgramming_Shown(object sender, EventArgs e)
        {
            // Mono's ShowDialog disables every open form, also the forms shown inside this dialog
            // before it opened (the starting tab, the custom operators); .NET leaves them enabled.
            foreach (Form form in Application.OpenForms)
            {
                // Contains covers the tab forms, which setFormState made children of this dialog,
                // and the communication tab's own embedded forms.
                if (Contains(form) || m_CommunicationTab.Contains(form))
                {
                    form.Enabled = true;
                }
            }

            // When writing is possible, the user sees the full warning messages at once. Otherwise
            // only the tab buttons are marked, so no messages appear.
            if (btnWrite.Enabled)
            {
                checkUserValues();
            }
            else
            {
                checkAllTabs();
            }

            updateToolTips();
        }

        /// <summary>
        /// Tab values are written back first so that isDataWasChanged sees the latest edits. Focus
        /// moves to OK first so that a pending edit in the active control is committed. Answering
        /// No to the discard prompt keeps the dialog open.
        /// </summary>
        private void frmProgramming_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK button has DialogResult.OK in the designer, so closing with OK skips the
            // discard prompt, but writeUserValues still runs on every close.
            btnOK.Focus();
            writeUserValues();
            if (DialogResult != DialogResult.OK && m_ProgrammingToolManager.isDataWasChanged() &&
                PtMessageBox.Show(this, Strings.Get(this.Name, "CancelDialogConfirmation"), string.Empty, enumMessageIcon.Warning, enumMessageButton.YesNo) == DialogResult.No)
            {
                // DialogResult is reset along with e.Cancel, so the modal dialog does not carry a
                // stale close result while it stays open.
                DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The dialog closes only if validation passes. Otherwise the warnings are shown and it
        /// stays open.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (checkUserValues())
            {
                m_ProgrammingToolManager.Save();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Each tab reads its layout from the child path ElemPath/tabName, so an XML node name must
        /// match the tab form's Name.
        /// </summary>
        public void loadGuiFrms(XmlDocument GuiXml, string ElemPath)
        {
            loadGUI(GuiXml, ElemPath + "/" + m_RegularZonesTab.Name, m_RegularZonesTab);
            loadGUI(GuiXml, ElemPath + "/" + m_WiredZonesTab.Name, m_WiredZonesTab);
            loadGUI(GuiXml, ElemPath + "/" + m_VideoZonesTab.Name, m_VideoZonesTab);
            loadGUI(GuiXml, ElemPath + "/" + m_KeyfobsTab.Name, m_KeyfobsTab);
            loadGUI(GuiXml, ElemPath + "/" + m_PanicButtonsTab.Name, m_PanicButtonsTab);
            loadGUI(GuiXml, ElemPath + "/" + m_SirenTab.Name, m_SirenTab);
            loadGUI(GuiXml, ElemPath + "/" + m_PasswordsTab.Name, m_PasswordsTab);
            loadGUI(GuiXml, ElemPath + "/" + m_UserContactsTab.Name, m_UserContactsTab);
            loadGUI(GuiXml, ElemPath + "/" + m_CmsContactsTab.Name, m_CmsContactsTab);
            loadGUI(GuiXml, ElemPath + "/" + m_CommunicationTab.Name, m_CommunicationTab);
            loadGUI(GuiXml, ElemPath + "/" + m_SystemOptionsTab.Name, m_SystemOptionsTab);

            // The starting tab depends on the active system type. Checking a button that is
            // already checked raises no CheckedChanged, so the shown form stays as it is.
            if (SystemType.getActive() == SystemTypes.SiennaNvsPanel)
            {
                btnVideoZonesTab.Checked = true;
            }
            else
            {
                btnZonesTab.Checked = true;
            }
        }

        /// <summary>
        /// Passes the same version to all eleven tabs, so every tab can show or hide its controls
        /// for that version.
        /// </summary>
        public void loadVersionDrivenGui(SysVerForControlsVisibility a_Ver)
        {
            loadVersionDrivenGui(m_RegularZonesTab, a_Ver);
            loadVersionDrivenGui(m_WiredZonesTab, a_Ver);
            loadVersionDrivenGui(m_VideoZonesTab, a_Ver);
            loadVersionDrivenGui(m_KeyfobsTab, a_Ver);
            loadVersionDrivenGui(m_PanicButtonsTab, a_Ver);
            loadVersionDrivenGui(m_SirenTab, a_Ver);
            loadVersionDrivenGui(m_PasswordsTab, a_Ver);
            loadVersionDrivenGui(m_UserContactsTab, a_Ver);
            loadVersionDrivenGui(m_CmsContactsTab, a_Ver);
            loadVersionDrivenGui(m_CommunicationTab, a_Ver);
            loadVersionDrivenGui(m_SystemOptionsTab, a_Ver);
        }

        /// <summary>
        /// Matches from both lists are added up, and only more than one counts as a clash. If
        /// a_Password is itself one of the stored entries, that entry matches once, so it takes a
        /// second match to return true.
        /// </summary>
        public bool isPasswordExists(string a_Password)
        {
            int counter = 0;
            string[] passwords = m_PasswordsTab.getAllPasswords();
            string[] systemPasswords = m_SystemOptionsTab.getAllPasswords();

            counter += countRepeats(a_Password, passwords);
            counter += countRepeats(a_Password, systemPasswords);

            return (counter > 1);
        }

        /// <summary>
        /// An entry matches when either string is a prefix of the other, not only on equality. For
        /// example, checking "12" against {"1234", "13", ""} counts 1: "1234" starts with "12",
        /// "13" does not, and the empty entry is skipped. A null or empty a_Pwd always returns 0.
        /// </summary>
        private int countRepeats(string a_Pwd, string[] a_Pwds)
        {
            int counter = 0;

            if (a_Pwd != null && a_Pwd.Length > 0)
            {
                foreach (string checkingPwd in a_Pwds)
                {
                    if (checkingPwd != null && checkingPwd.Length > 0 && (checkingPwd.StartsWith(a_Pwd) || a_Pwd.StartsWith(checkingPwd)))
                    {
                        counter++;
                    }
                }
            }

            return counter;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list and the tab radio buttons that InitializeComponent
            // created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgramming));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlToolsBar = new System.Windows.Forms.Panel();
            this.lineToolsBar = new System.Windows.Forms.Panel();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnWiredZonesTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnVideoZonesTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.pnlTabButtons = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSystemOptionsTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnSirenTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnCommunicationTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnPanicButtonsTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnCMSContactsTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnKeyfobsTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnPasswordsTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnUserContactsTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.btnZonesTab = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.pnlActiveTabForm = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlToolsBar.SuspendLayout();
            this.pnlTabButtons.SuspendLayout();
            this.pnlActiveTabForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Zone.gif");
            this.imageList1.Images.SetKeyName(1, "Wired_Zone.gif");
            this.imageList1.Images.SetKeyName(2, "Video_Zone.gif");
            this.imageList1.Images.SetKeyName(3, "Keyfob.gif");
            this.imageList1.Images.SetKeyName(4, "Panic.gif");
            this.imageList1.Images.SetKeyName(5, "Siren.gif");
            this.imageList1.Images.SetKeyName(6, "Passwords.gif");
            this.imageList1.Images.SetKeyName(7, "User_Contacts.gif");
            this.imageList1.Images.SetKeyName(8, "CMS_Contacts.gif");
            this.imageList1.Images.SetKeyName(9, "Communication.gif");
            this.imageList1.Images.SetKeyName(10, "System_Options.gif");
            // 
            // pnlToolsBar
            // 
            this.pnlToolsBar.Controls.Add(this.lineToolsBar);
            this.pnlToolsBar.Controls.Add(this.btnWrite);
            this.pnlToolsBar.Controls.Add(this.btnRead);
            this.pnlToolsBar.Controls.Add(this.btnOK);
            this.pnlToolsBar.Controls.Add(this.btnCancel);
            this.pnlToolsBar.Controls.Add(this.btnSaveAndClose);
            this.pnlToolsBar.Controls.Add(this.btnSave);
            this.pnlToolsBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolsBar.ForeColor = System.Drawing.Color.Black;
            this.pnlToolsBar.Location = new System.Drawing.Point(0, 0);
            this.pnlToolsBar.Name = "pnlToolsBar";
            this.pnlToolsBar.Size = new System.Drawing.Size(1118, 66);
            this.pnlToolsBar.TabIndex = 0;
            // 
            // lineToolsBar
            // 
            this.lineToolsBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineToolsBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lineToolsBar.ForeColor = System.Drawing.Color.Wheat;
            this.lineToolsBar.Location = new System.Drawing.Point(0, 65);
            this.lineToolsBar.Name = "lineToolsBar";
            this.lineToolsBar.Size = new System.Drawing.Size(1118, 1);
            this.lineToolsBar.TabIndex = 3;
            // 
            // btnWrite
            // 
            this.btnWrite.Enabled = false;
            this.btnWrite.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnWrite.ForeColor = System.Drawing.Color.Black;
            this.btnWrite.Image = ((System.Drawing.Image)(resources.GetObject("btnWrite.Image")));
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWrite.Location = new System.Drawing.Point(265, 1);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(79, 65);
            this.btnWrite.TabIndex = 3;
            this.btnWrite.Text = "Write";
            this.btnWrite.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Enabled = false;
            this.btnRead.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRead.ForeColor = System.Drawing.Color.Black;
            this.btnRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRead.Image")));
            this.btnRead.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRead.Location = new System.Drawing.Point(178, 1);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(79, 65);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "Read";
            this.btnRead.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(352, 1);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 65);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "[OK]";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(439, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 65);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAndClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAndClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSaveAndClose.ForeColor = System.Drawing.Color.Black;
            this.btnSaveAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Image")));
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveAndClose.Location = new System.Drawing.Point(91, 1);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(80, 65);
            this.btnSaveAndClose.TabIndex = 1;
            this.btnSaveAndClose.Text = "Save && Close";
            this.btnSaveAndClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(4, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(79, 65);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnWiredZonesTab
            // 
            this.btnWiredZonesTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnWiredZonesTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnWiredZonesTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnWiredZonesTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWiredZonesTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnWiredZonesTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWiredZonesTab.ImageIndex = 1;
            this.btnWiredZonesTab.ImageList = this.imageList1;
            this.btnWiredZonesTab.isValid = true;
            this.btnWiredZonesTab.Location = new System.Drawing.Point(2, 57);
            this.btnWiredZonesTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnWiredZonesTab.Name = "btnWiredZonesTab";
            this.btnWiredZonesTab.Size = new System.Drawing.Size(136, 45);
            this.btnWiredZonesTab.TabIndex = 1;
            this.btnWiredZonesTab.Text = "Wired Zones";
            this.btnWiredZonesTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWiredZonesTab.UseVisualStyleBackColor = true;
            this.btnWiredZonesTab.CheckedChanged += new System.EventHandler(this.btnWiredZonesTab_CheckedChanged);
            // 
            // btnVideoZonesTab
            // 
            this.btnVideoZonesTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnVideoZonesTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnVideoZonesTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnVideoZonesTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVideoZonesTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnVideoZonesTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVideoZonesTab.ImageIndex = 2;
            this.btnVideoZonesTab.ImageList = this.imageList1;
            this.btnVideoZonesTab.isValid = true;
            this.btnVideoZonesTab.Location = new System.Drawing.Point(2, 111);
            this.btnVideoZonesTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnVideoZonesTab.Name = "btnVideoZonesTab";
            this.btnVideoZonesTab.Size = new System.Drawing.Size(136, 45);
            this.btnVideoZonesTab.TabIndex = 2;
            this.btnVideoZonesTab.Tag = "Video";
            this.btnVideoZonesTab.Text = "Video Zones";
            this.btnVideoZonesTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVideoZonesTab.UseVisualStyleBackColor = true;
            this.btnVideoZonesTab.CheckedChanged += new System.EventHandler(this.btnVideoZonesTab_CheckedChanged);
            // 
            // pnlTabButtons
            // 
            this.pnlTabButtons.Controls.Add(this.panel3);
            this.pnlTabButtons.Controls.Add(this.btnSystemOptionsTab);
            this.pnlTabButtons.Controls.Add(this.btnSirenTab);
            this.pnlTabButtons.Controls.Add(this.btnCommunicationTab);
            this.pnlTabButtons.Controls.Add(this.btnPanicButtonsTab);
            this.pnlTabButtons.Controls.Add(this.btnCMSContactsTab);
            this.pnlTabButtons.Controls.Add(this.btnKeyfobsTab);
            this.pnlTabButtons.Controls.Add(this.btnPasswordsTab);
            this.pnlTabButtons.Controls.Add(this.btnUserContactsTab);
            this.pnlTabButtons.Controls.Add(this.btnWiredZonesTab);
            this.pnlTabButtons.Controls.Add(this.btnVideoZonesTab);
            this.pnlTabButtons.Controls.Add(this.btnZonesTab);
            this.pnlTabButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTabButtons.Location = new System.Drawing.Point(0, 66);
            this.pnlTabButtons.Name = "pnlTabButtons";
            this.pnlTabButtons.Size = new System.Drawing.Size(140, 628);
            this.pnlTabButtons.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(3, 335);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(132, 1);
            this.panel3.TabIndex = 11;
            // 
            // btnSystemOptionsTab
            // 
            this.btnSystemOptionsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnSystemOptionsTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSystemOptionsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSystemOptionsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemOptionsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSystemOptionsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSystemOptionsTab.ImageIndex = 10;
            this.btnSystemOptionsTab.ImageList = this.imageList1;
            this.btnSystemOptionsTab.isValid = true;
            this.btnSystemOptionsTab.Location = new System.Drawing.Point(2, 557);
            this.btnSystemOptionsTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnSystemOptionsTab.Name = "btnSystemOptionsTab";
            this.btnSystemOptionsTab.Size = new System.Drawing.Size(136, 45);
            this.btnSystemOptionsTab.TabIndex = 10;
            this.btnSystemOptionsTab.Text = "System Options";
            this.btnSystemOptionsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSystemOptionsTab.UseVisualStyleBackColor = true;
            this.btnSystemOptionsTab.CheckedChanged += new System.EventHandler(this.btnSystemOptionsTab_CheckedChanged);
            // 
            // btnSirenTab
            // 
            this.btnSirenTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnSirenTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSirenTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSirenTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSirenTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSirenTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSirenTab.ImageIndex = 5;
            this.btnSirenTab.ImageList = this.imageList1;
            this.btnSirenTab.isValid = true;
            this.btnSirenTab.Location = new System.Drawing.Point(2, 272);
            this.btnSirenTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnSirenTab.Name = "btnSirenTab";
            this.btnSirenTab.Size = new System.Drawing.Size(136, 45);
            this.btnSirenTab.TabIndex = 5;
            this.btnSirenTab.Text = "Siren";
            this.btnSirenTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSirenTab.UseVisualStyleBackColor = true;
            this.btnSirenTab.CheckedChanged += new System.EventHandler(this.btnSirenTab_CheckedChanged);
            // 
            // btnCommunicationTab
            // 
            this.btnCommunicationTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnCommunicationTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnCommunicationTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCommunicationTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCommunicationTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCommunicationTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCommunicationTab.ImageIndex = 9;
            this.btnCommunicationTab.ImageList = this.imageList1;
            this.btnCommunicationTab.isValid = true;
            this.btnCommunicationTab.Location = new System.Drawing.Point(2, 506);
            this.btnCommunicationTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnCommunicationTab.Name = "btnCommunicationTab";
            this.btnCommunicationTab.Size = new System.Drawing.Size(136, 45);
            this.btnCommunicationTab.TabIndex = 9;
            this.btnCommunicationTab.Text = "Communication";
            this.btnCommunicationTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCommunicationTab.UseVisualStyleBackColor = true;
            this.btnCommunicationTab.CheckedChanged += new System.EventHandler(this.btnCommunicationTab_CheckedChanged);
            // 
            // btnPanicButtonsTab
            // 
            this.btnPanicButtonsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnPanicButtonsTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPanicButtonsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPanicButtonsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPanicButtonsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPanicButtonsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPanicButtonsTab.ImageIndex = 4;
            this.btnPanicButtonsTab.ImageList = this.imageList1;
            this.btnPanicButtonsTab.isValid = true;
            this.btnPanicButtonsTab.Location = new System.Drawing.Point(2, 217);
            this.btnPanicButtonsTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnPanicButtonsTab.Name = "btnPanicButtonsTab";
            this.btnPanicButtonsTab.Size = new System.Drawing.Size(136, 45);
            this.btnPanicButtonsTab.TabIndex = 4;
            this.btnPanicButtonsTab.Text = "Panic Buttons";
            this.btnPanicButtonsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPanicButtonsTab.UseVisualStyleBackColor = true;
            this.btnPanicButtonsTab.CheckedChanged += new System.EventHandler(this.btnPanicButtonsTab_CheckedChanged);
            // 
            // btnCMSContactsTab
            // 
            this.btnCMSContactsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnCMSContactsTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnCMSContactsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCMSContactsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCMSContactsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCMSContactsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCMSContactsTab.ImageIndex = 8;
            this.btnCMSContactsTab.ImageList = this.imageList1;
            this.btnCMSContactsTab.isValid = true;
            this.btnCMSContactsTab.Location = new System.Drawing.Point(2, 455);
            this.btnCMSContactsTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnCMSContactsTab.Name = "btnCMSContactsTab";
            this.btnCMSContactsTab.Size = new System.Drawing.Size(136, 45);
            this.btnCMSContactsTab.TabIndex = 8;
            this.btnCMSContactsTab.Text = "CMS Contacts";
            this.btnCMSContactsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCMSContactsTab.UseVisualStyleBackColor = true;
            this.btnCMSContactsTab.CheckedChanged += new System.EventHandler(this.btnCMSContactsTab_CheckedChanged);
            // 
            // btnKeyfobsTab
            // 
            this.btnKeyfobsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnKeyfobsTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnKeyfobsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnKeyfobsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyfobsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnKeyfobsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKeyfobsTab.ImageIndex = 3;
            this.btnKeyfobsTab.ImageList = this.imageList1;
            this.btnKeyfobsTab.isValid = true;
            this.btnKeyfobsTab.Location = new System.Drawing.Point(2, 166);
            this.btnKeyfobsTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyfobsTab.Name = "btnKeyfobsTab";
            this.btnKeyfobsTab.Size = new System.Drawing.Size(136, 45);
            this.btnKeyfobsTab.TabIndex = 3;
            this.btnKeyfobsTab.Text = "Keyfobs / Keypads";
            this.btnKeyfobsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKeyfobsTab.UseVisualStyleBackColor = true;
            this.btnKeyfobsTab.CheckedChanged += new System.EventHandler(this.btnKeyfobsTab_CheckedChanged);
            // 
            // btnPasswordsTab
            // 
            this.btnPasswordsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnPasswordsTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPasswordsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPasswordsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPasswordsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPasswordsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPasswordsTab.ImageIndex = 6;
            this.btnPasswordsTab.ImageList = this.imageList1;
            this.btnPasswordsTab.isValid = true;
            this.btnPasswordsTab.Location = new System.Drawing.Point(2, 353);
            this.btnPasswordsTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnPasswordsTab.Name = "btnPasswordsTab";
            this.btnPasswordsTab.Size = new System.Drawing.Size(136, 45);
            this.btnPasswordsTab.TabIndex = 6;
            this.btnPasswordsTab.Text = "Passwords";
            this.btnPasswordsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPasswordsTab.UseVisualStyleBackColor = true;
            this.btnPasswordsTab.CheckedChanged += new System.EventHandler(this.btnPasswordsTab_CheckedChanged);
            // 
            // btnUserContactsTab
            // 
            this.btnUserContactsTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnUserContactsTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnUserContactsTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnUserContactsTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserContactsTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnUserContactsTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserContactsTab.ImageIndex = 7;
            this.btnUserContactsTab.ImageList = this.imageList1;
            this.btnUserContactsTab.isValid = true;
            this.btnUserContactsTab.Location = new System.Drawing.Point(2, 404);
            this.btnUserContactsTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnUserContactsTab.Name = "btnUserContactsTab";
            this.btnUserContactsTab.Size = new System.Drawing.Size(136, 45);
            this.btnUserContactsTab.TabIndex = 7;
            this.btnUserContactsTab.Text = "User Contacts";
            this.btnUserContactsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUserContactsTab.UseVisualStyleBackColor = true;
            this.btnUserContactsTab.CheckedChanged += new System.EventHandler(this.btnUserContactsTab_CheckedChanged);
            // 
            // btnZonesTab
            // 
            this.btnZonesTab.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnZonesTab.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnZonesTab.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnZonesTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZonesTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnZonesTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZonesTab.ImageIndex = 0;
            this.btnZonesTab.ImageList = this.imageList1;
            this.btnZonesTab.isValid = true;
            this.btnZonesTab.Location = new System.Drawing.Point(2, 6);
            this.btnZonesTab.Margin = new System.Windows.Forms.Padding(0);
            this.btnZonesTab.Name = "btnZonesTab";
            this.btnZonesTab.Size = new System.Drawing.Size(136, 45);
            this.btnZonesTab.TabIndex = 0;
            this.btnZonesTab.Text = "Zones";
            this.btnZonesTab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZonesTab.UseVisualStyleBackColor = true;
            this.btnZonesTab.CheckedChanged += new System.EventHandler(this.btnZonesTab_CheckedChanged);
            // 
            // pnlActiveTabForm
            // 
            this.pnlActiveTabForm.Controls.Add(this.panel2);
            this.pnlActiveTabForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlActiveTabForm.Location = new System.Drawing.Point(140, 66);
            this.pnlActiveTabForm.Name = "pnlActiveTabForm";
            this.pnlActiveTabForm.Size = new System.Drawing.Size(978, 628);
            this.pnlActiveTabForm.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 628);
            this.panel2.TabIndex = 0;
            // 
            // frmProgramming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1118, 694);
            this.Controls.Add(this.pnlActiveTabForm);
            this.Controls.Add(this.pnlTabButtons);
            this.Controls.Add(this.pnlToolsBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProgramming";
            this.Text = "Programming";
            this.Shown += new System.EventHandler(this.frmProgramming_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgramming_FormClosing);
            this.pnlToolsBar.ResumeLayout(false);
            this.pnlTabButtons.ResumeLayout(false);
            this.pnlActiveTabForm.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
