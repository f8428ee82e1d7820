/*
 * Runs the main window of the tool. Every tab form shares one ProgrammingToolManager, and the
 * window subscribes to that manager's events: connection state, system status, arming state,
 * remote time left, opened file, save/load and refresh. Each change of permission level or
 * connection status goes through isControlEnabled, which turns the tab buttons, toolbar buttons
 * and menus on or off. Manager callbacks can come from other threads, so the handlers marshal back
 * with Invoke or BeginInvoke before touching controls. Connecting, disconnecting and refreshing
 * run inside a LongActionExecuter progress dialog, and the connect paths poll the manager's status
 * every 500 ms. The tab layouts come from an XML resource chosen by the active system type and are
 * reloaded whenever that type or the version plug-in's visibility version changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using VersionPlugIn;

using ProgrammingTool.Controls;

namespace ProgrammingTool
{
    public partial class frmMain : Form
    {
        #region Private members

        /// <summary>
        /// Caption prefix built once in the constructor from localized strings plus
        /// Application.ProductVersion; centerFilenameInMainCaption appends the file name to it.
        /// </summary>
        private string m_HeaderText = string.Empty;

        /// <summary>
        /// File-name part only of the last opened file, or empty if Path.GetFileName throws; used
        /// only for the caption.
        /// </summary>
        private string m_openedFileName = string.Empty;

        /// <summary>
        /// The single manager shared by this window and all tab forms; it holds the dataset, the
        /// connection and the permission level.
        /// </summary>
        private ProgrammingToolManager m_ProgrammingToolManager;
        private frmSystemTypeScreen m_SystemTypeScreen;
        private frmGeneral m_GeneralTab;
        /// <summary>
        /// Options, Status and Time &amp; Date tabs are held as the TabForm base type, so only
        /// TabForm members can be called on them here.
        /// </summary>
        private TabForm m_OptionsTab;
        private frmActions m_ActionsTab;
        private TabForm m_StatusTab;
        private TabForm m_TimeDateTab;
        private frmProgramming m_ProgrammingTab;

        /// <summary>
        /// Shows a tooltip on a control even while it is disabled;
        /// updateControlsAccordingArmStateAndConnectionStatus fills it with the reason the Options
        /// tab is off.
        /// </summary>
        private DisabledToolTipActivator m_DisabledToolTip = null;
        /// <summary>
        /// Balloon tooltip for the refresh button, set while a remote connection is active and
        /// cleared again on disconnect.
        /// </summary>
        private ToolTip m_ToolTip = null;
        
        /// <summary>
        /// Loaded once from AppConfig.LastLoggedInUserName and shown in the status strip; it is not
        /// re-read afterwards.
        /// </summary>
        private string m_currentUserName;
        /// <summary>
        /// Receives the access code of the latest remote connection attempt, written on the
        /// executer thread.
        /// </summary>
        private String m_RemoteAccessCode = "";
        /// <summary>
        /// Shared gray used both for the "Connecting" label and for the form background while a GUI
        /// layout is loading.
        /// </summary>
        private Color BgLoadColor = Color.LightGray;

        /// <summary>
        /// Counts RemoteConnection notifications since the last Disconnected one;
        /// OnConnectionStateChanged uses it to limit how often the label is redrawn and how often a
        /// status refresh is started.
        /// </summary>
        private int counterUpdateGui = 0;
        /// <summary>
        /// Static lock object around the refresh-button image swap in OnRefreshStarted and
        /// OnRefreshFinished.
        /// </summary>
        private static object RefreshImageLocker = new object(); 
        #endregion
        
        #region Constructors

        /// <summary>
        /// The order of steps matters here: the tab forms must exist before
        /// updateControlsAccordingPermissionLevelAndConnectionStatus, which writes to m_GeneralTab,
        /// and before btnGeneralTab.Checked, whose CheckedChanged handler shows m_GeneralTab.
        /// </summary>
        public frmMain(PermissionLevel a_PremissionLevel)
        {
            InitializeComponent();

            // The display names of the three system types are handed in already localized, so
            // SystemType.getActiveToString returns text in the current language.
            SystemType.setSystemTypesStr(Strings.Get("Miscellaneous", "AlarmView"), Strings.Get("Miscellaneous", "Guardian"), Strings.Get("Miscellaneous", "AVR"));

            m_HeaderText = Strings.Get("Miscellaneous", "Company_Name") + " " + Strings.Get("Miscellaneous", "Programming_Tool")
                + " - " + Strings.Get(this.Name, "Version") + " " + Application.ProductVersion;
            // An empty name makes Path.GetFileName return empty, so the caption starts as the
            // header alone.
            UpdateMainCaption(string.Empty);

            fileToolStripMenuItem.Text = Strings.Get(this.Name, "File");
            newToolStripMenuItem.Text = Strings.Get(this.Name, "New");
            openToolStripMenuItem.Text = Strings.Get(this.Name, "Open");
            saveToolStripMenuItem.Text = Strings.Get("Miscellaneous", "Save");
            saveAsToolStripMenuItem.Text = Strings.Get("Miscellaneous", "Save_As") + "...";
            exportToolStripMenuItem.Text = Strings.Get(this.Name, "Export");
            toPdfToolStripMenuItem.Text = Strings.Get(this.Name, "Export_PDF");
            toExcelTemplateToolStripMenuItem.Text = Strings.Get(this.Name, "Export_Excel_Template");
            toExcelFullToolStripMenuItem.Text = Strings.Get(this.Name, "Export_Excel_Full");
            closeToolStripMenuItem.Text = Strings.Get("Miscellaneous", "Close");
            exitToolStripMenuItem.Text = Strings.Get(this.Name, "Exit");
            editToolStripMenuItem.Text = Strings.Get(this.Name, "Connection");
            disconnectToolStripMenuItem.Text = Strings.Get(this.Name, "Disconnect");
            localToolStripMenuItem.Text = Strings.Get(this.Name, "Local");
            remoteToolStripMenuItem.Text = Strings.Get(this.Name, "Remote");
            readStatusToolStripMenuItem.Text = Strings.Get(this.Name, "Refresh_Status");
            adminToolStripMenuItem.Text = Strings.Get(this.Name, "Admin");
            userAccountsToolStripMenuItem.Text = Strings.Get(this.Name, "User_Accounts");
            languageToolStripMenuItem.Text = Strings.Get(this.Name, "Language");
            addLanguageToolStripMenuItem.Text = Strings.Get(this.Name, "AddLanguage");

            // Only the active language and the last user name are taken from this config here;
            // other handlers load a fresh AppConfig each time.
            AppConfig l_AppConfig = new AppConfig();
            l_AppConfig.Load();

            // A missing Texts folder or unreadable directory throws; the empty catch just skips
            // the extra languages, and English is still added below.
            try
            {
                System.IO.DirectoryInfo l_TextsDir = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Texts\");
                System.IO.FileInfo[] l_LanguageFiles = l_TextsDir.GetFiles("*.xml");
                foreach (System.IO.FileInfo l_LanguageFile in l_LanguageFiles)
                {
                    // Strips the last four characters (".xml") and lowercases, so "DUTCH.xml"
                    // becomes "dutch", then "Dutch" in the menu.
                    string l_LangName = l_LanguageFile.Name.Substring(0, l_LanguageFile.Name.Length - 4).ToLower();
                    // English is skipped here because it is always added separately after the
                    // loop.
                    if ("english" != l_LangName)
                    {
                        ToolStripMenuItem l_ItemLanguage = new ToolStripMenuItem(char.ToUpper(l_LangName[0]) + l_LangName.Substring(1));
                        l_ItemLanguage.Click += new EventHandler(languageToolStripSubMenuItem_Click);
                        // The item whose lowercased text equals the configured language is ticked,
                        // so the comparison is case-insensitive.
                        l_ItemLanguage.Checked = (l_ItemLanguage.Text.ToLower() == l_AppConfig.ActiveLanguage.ToLower());
                        // Each item is inserted at index 0, so the files appear in reverse of the
                        // order GetFiles returned them.
                        languageToolStripMenuItem.DropDownItems.Insert(0, l_ItemLanguage);
                    }
                }
            }
            catch
            {
            }

            ToolStripMenuItem l_ItemEnglish = new ToolStripMenuItem("English");
            l_ItemEnglish.Click += new EventHandler(languageToolStripSubMenuItem_Click);
            l_ItemEnglish.Checked = (l_ItemEnglish.Text.ToLower() == l_AppConfig.ActiveLanguage.ToLower());

            
           
            // Inserted last at index 0, English therefore always sits at the top, and addLanguage
            // relies on this when it inserts new items at index 1.
            languageToolStripMenuItem.DropDownItems.Insert(0, l_ItemEnglish);                

            m_currentUserName = l_AppConfig.LastLoggedInUserName;

            configurationToolStripMenuItem.Text = Strings.Get(this.Name, "AdminOptions");
            systemTypeToolStripMenuItem.Text = Strings.Get(this.Name, "SystemType");
            helpToolStripMenuItem.Text = Strings.Get(this.Name, "Help");
            aboutToolStripMenuItem.Text = Strings.Get(this.Name, "About");

            btnNew.Text = Strings.Get(this.Name, "New");
            btnOpen.Text = Strings.Get(this.Name, "Open");
            btnSave.Text = Strings.Get("Miscellaneous", "Save");
            btnSaveAs.Text = Strings.Get("Miscellaneous", "Save_As");
            btnLocalConnection.Text = Strings.Get(this.Name, "Local");
            btnDisconnect.Text = Strings.Get(this.Name, "Disconnect");
            btnRemoteConnection.Text = Strings.Get(this.Name, "Remote");
            btnRefreshStatus.Text = Strings.Get(this.Name, "Refresh");
            lblConnectionStatus.Text = Strings.Get(this.Name, "Disconnected");
            

            btnGeneralTab.Text = Strings.Get(this.Name, "General");
            btnOptionsTab.Text = Strings.Get(this.Name, "Options");
            btnActionsTab.Text = Strings.Get(this.Name, "Actions");
            btnStatusTab.Text = Strings.Get(this.Name, "Status");
            btnTimeDateTab.Text = Strings.Get(this.Name, "Time_Date");
            btnProgrammingTab.Text = Strings.Get(this.Name, "Programming");

            tslSystemType.Text = Strings.Get(this.Name, "SystemType") + ":";
            tslUserName.Text = Strings.Get(this.Name, "UserName") + ":";
            tslIp.Text = Strings.Get(this.Name, "Ip") + ":";
            tslPort.Text = Strings.Get(this.Name, "Port") + ":";

            // The designer-built UserDataSet (tables GeneralValues and ZonesAndPeripherals)
            // becomes the manager's programming dataset, so all tabs edit the same tables.
            m_ProgrammingToolManager = new ProgrammingToolManager();
            
            m_ProgrammingToolManager.ProgrammingDataSet = UserDataSet;
            m_ProgrammingToolManager.UserPermissionLevel = a_PremissionLevel;

            // Save and load go through the manager, which calls these back so the General and
            // Programming tabs copy their controls into or out of the dataset.
            m_ProgrammingToolManager.OnSavingData += new ProgrammingToolManager.SavingData(OnSavingData);
            m_ProgrammingToolManager.OnLoadingData += new ProgrammingToolManager.LoadingData(OnLoadingData);

            m_ProgrammingToolManager.OnConnectionStateChanged += new ProgrammingToolManager.ConnectionStateChanged(OnConnectionStateChanged);
            
            m_ProgrammingToolManager.OnSystemStatusChange += new ProgrammingToolManager.SystemStatusChanged(OnSystemStatusChanged);

            m_ProgrammingToolManager.OnRemoteTimeLeft += new ProgrammingToolManager.RemoteTimeLeft(OnRemoteTimeLefts);

            m_ProgrammingToolManager.OpenedFileChanged += new ProgrammingToolManager.OpenedFileChangedHandler(OpenedFileChanged);

            m_ProgrammingToolManager.OnArmingStateChanged += new ProgrammingToolManager.ArmingStateChanged(OnArmingStateChanged);

            m_ProgrammingToolManager.OnRefreshStarted += new ProgrammingToolManager.RefreshStateChanged(OnRefreshStarted);
            m_ProgrammingToolManager.OnRefreshFinished += new ProgrammingToolManager.RefreshStateChanged(OnRefreshFinished);

            // Created before any tab form because
            // updateControlsAccordingArmStateAndConnectionStatus may be raised by the manager once
            // tabs exist.
            m_DisabledToolTip = new DisabledToolTipActivator(this);
            m_ToolTip = new ToolTip();
            m_ToolTip.InitialDelay = 500;
            m_ToolTip.AutoPopDelay = 5000;
            m_ToolTip.IsBalloon = true;
            m_ToolTip.UseAnimation = true;

            // The active language is taken from the config before the handler is attached, so this
            // first call does not reach Charsets_LanguageChanged; the constructor calls it by hand
            // further down.
            Charsets.setActiveLanguage(SystemTypeSources.ConfigFile, l_AppConfig.ActiveLanguage);
            Charsets.LanguageChanged += new Charsets.LanguageChangedHandler(Charsets_LanguageChanged);

            m_GeneralTab = new frmGeneral(m_ProgrammingToolManager);
            m_OptionsTab = new frmOptions(m_ProgrammingToolManager);
            m_ActionsTab = new frmActions(m_ProgrammingToolManager);
            m_StatusTab = new frmStatus(m_ProgrammingToolManager);
            m_TimeDateTab = new frmTimeDate(m_ProgrammingToolManager);
            // Each tab form gets the same manager instance; none of them is shown yet,
            // setFormState parents them into pnlActiveTabForm when their button is checked.
            m_ProgrammingTab = new frmProgramming(m_ProgrammingToolManager);
            

            // Runs once with the initial Disconnected status so buttons match the permission level
            // before the form is shown.
            updateControlsAccordingPermissionLevelAndConnectionStatus();
            // Checking this raises btnGeneralTab_CheckedChanged, which docks and shows the General
            // form inside pnlActiveTabForm.
            btnGeneralTab.Checked = true;

            // Pushes the current language into the General tab's label, since setActiveLanguage
            // above ran before the handler was attached.
            Charsets_LanguageChanged(Charsets.ActiveLanguage);

            SystemType.SystemTypeChanged += new SystemType.SystemTypeChangedHandler(SystemType_SystemTypeChanged);

            // Sets the static refresh image so the button starts in the idle look.
            OnRefreshFinished();
            updateStatusStripItems();
        }

        /// <summary>
        /// Raised when the active system type changes; reloads the whole GUI layout and clears data
        /// (subject to the rules in setSystemType), then updates the status strip.
        /// </summary>
        private void SystemType_SystemTypeChanged(SystemTypes NewType)
        {
            m_GeneralTab.setActiveSystemTypeText(SystemType.getActiveToString());
            setSystemType(true);
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "System Type set to " + SystemType.getActiveToString());
            updateStatusStripItems();

        }

        /// <summary>
        /// Only the General tab shows the language name; other screens pick up new text only after
        /// restart.
        /// </summary>
        private void Charsets_LanguageChanged(string NewLanguage)
        {
            m_GeneralTab.setActiveLanguageText(NewLanguage);
        }

        #endregion

        #region Enable/Disable methods

        /// <summary>
        /// Enabled only when both the user's level and the current connection status are allowed.
        /// Example: the Programming tab passes (false, true, true, true, false, ...); for an
        /// Installer while Disconnected this gives true &amp;&amp; true, while an Operator gets
        /// false in every status.
        /// </summary>
        private bool isControlEnabled(bool forOperator, bool forInstaller, bool forAdmin, bool duringDisconnect, bool duringConnecting, bool duringLocal,
                                      bool duringRemote, bool duringRemoteExt, bool duringRemoteExtDate)
        {
            PermissionLevel l_UserPermissionLevel = m_ProgrammingToolManager.UserPermissionLevel;

            ProgrammingToolManager.ConnectionStatus l_ConnectionStatus = m_ProgrammingToolManager.SystemConnectionStatus;

            bool l_EnabledForPermissionLevel = ((l_UserPermissionLevel == PermissionLevel.Operator && forOperator) ||
                                                    (l_UserPermissionLevel == PermissionLevel.Installer && forInstaller) ||
                                                    (l_UserPermissionLevel == PermissionLevel.Administrator && forAdmin));

            // The last two terms add extra cases under RemoteConnection that also need the manager
            // to report extended status or date/time support. A status not listed here, such as
            // WaitForAuthorization, matches no term, so every control checked with this method is
            // off.
            bool l_EnabledForConnection = ((l_ConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected && duringDisconnect) ||
                                               (l_ConnectionStatus == ProgrammingToolManager.ConnectionStatus.WaitForConnection && duringConnecting) ||
                                               (l_ConnectionStatus == ProgrammingToolManager.ConnectionStatus.LocalConnection && duringLocal) ||
                                               (l_ConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection && duringRemote) ||
                                               (l_ConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection && duringRemoteExt &&
                                                m_ProgrammingToolManager.isStatusExtAvailable()) ||
                                               (l_ConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection && duringRemoteExtDate &&
                                                m_ProgrammingToolManager.isDateTimeAvailable()));

            return (l_EnabledForPermissionLevel && l_EnabledForConnection);
        }

        /// <summary>
        /// The tab buttons are radio buttons in one panel, so checking the default unchecks the
        /// disabled one and its CheckedChanged hides that tab's form.
        /// </summary>
        private void checkSelectedTabNotDisabled(RadioButton a_SelectedTab, RadioButton a_DefaultTab)
        {
            if (!a_SelectedTab.Enabled && a_SelectedTab.Checked)
            {
                a_DefaultTab.Checked = true;
            }
        }

        /// <summary>
        /// Re-evaluated on every connection status change; each line's nine flags are operator,
        /// installer, admin, disconnected, connecting, local, remote, remote with extended status,
        /// remote with date/time.
        /// </summary>
        private void updateControlsAccordingPermissionLevelAndConnectionStatus()
        {
            btnGeneralTab.Enabled = isControlEnabled(true, true, true, true, false, true, true, true, true);

            btnOptionsTab.Enabled = isControlEnabled(true, false, true, false, false, true, true, true, true);

            btnActionsTab.Enabled = isControlEnabled(true, false, true, false, false, false, true, true, true);

            // Status passes false for plain remote but true for the two extended cases, so it is
            // on during a remote connection only when the manager reports extended status or
            // date/time support.
            btnStatusTab.Enabled = isControlEnabled(true, false, true, false, false, false, false, true, true);

            // Time & Date needs a remote connection that reports date/time support; every other
            // status disables it.
            btnTimeDateTab.Enabled = isControlEnabled(true, true, true, false, false, false, false, false, true);

            btnProgrammingTab.Enabled = isControlEnabled(false, true, true, true, false, true, true, true, true);

            // The Admin menu is visible only to Administrators, and in every status that
            // isControlEnabled lists.
            adminToolStripMenuItem.Visible = isControlEnabled(false, false, true, true, true, true, true, true, true);

            // Both connect buttons, and through their EnabledChanged handlers the matching menu
            // items, work only while Disconnected.
            btnLocalConnection.Enabled = isControlEnabled(true, true, true, true, false, false, false, false, false);

            btnRemoteConnection.Enabled = isControlEnabled(true, true, true, true, false, false, false, false, false);

            btnRefreshStatus.Enabled = isControlEnabled(true, true, true, false, false, true, true, true, true);

            // Disconnect stays usable while connecting so a pending connection can be dropped.
            btnDisconnect.Enabled = isControlEnabled(true, true, true, false, true, true, true, true, true);

            systemTypeToolStripMenuItem.Enabled = isControlEnabled(true, true, true, true, false, false, false, false, false);

            // Remote access code and mobile number on the General tab can be edited only while
            // Disconnected.
            m_GeneralTab.remoteConnectionSettingsEnabled = isControlEnabled(true, true, true, true, false, false, false, false, false);

            // The Programming tab is not checked here because it is a dialog opened by Click, not
            // a checked page.
            checkSelectedTabNotDisabled(btnActionsTab, btnGeneralTab);
            checkSelectedTabNotDisabled(btnStatusTab, btnGeneralTab);
            checkSelectedTabNotDisabled(btnTimeDateTab, btnGeneralTab);
            checkSelectedTabNotDisabled(btnOptionsTab, btnGeneralTab);
        }

        /// <summary>
        /// Invoke blocks the calling thread until the update has run on the UI thread.
        /// </summary>
        private void updateControlsAccordingArmStateAndConnectionStatus()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                        {
                            updateControlsAccordingArmStateAndConnectionStatus();
                        })
                );
                return;
            }
            // Tooltips from the previous arm state are cleared first so a now-enabled tab does not
            // keep an old "not allowed" tip.
            m_DisabledToolTip.RemoveAll();

            m_OptionsTab.Enabled = m_ProgrammingToolManager.getPermission(ArmStatePermissionUnit.GlobalOptions);
            if (!m_OptionsTab.Enabled)
            {
                m_DisabledToolTip.SetToolTip(m_OptionsTab, Strings.Get("Miscellaneous", "NotAllowedInArmState"));
            }

            m_ActionsTab.BypassEnable = m_ProgrammingToolManager.getPermission(ArmStatePermissionUnit.Bypass);
            

            m_ProgrammingTab.updateControlsAccordingArmStateAndConnectionStatus();
        }

        #endregion

        #region Ribbon behaviour

        /// <summary>
        /// Showing docks the form as a child filling pnlActiveTabForm; hiding leaves it parented so
        /// the next show only needs Show.
        /// </summary>
        private void setFormState(TabForm a_Frm, bool a_Visible)
        {
            if (a_Visible)
            {
                // A Form must stop being top-level before it can be placed inside a panel as a
                // child control.
                a_Frm.TopLevel = false;
                a_Frm.Parent = pnlActiveTabForm;
                a_Frm.Dock = DockStyle.Fill;

                a_Frm.Show();
            }
            else
            {
                a_Frm.Hide();
            }
        }
        private void btnGeneralTab_CheckedChanged(object sender, EventArgs e)
        {
            setFormState(m_GeneralTab, btnGeneralTab.Checked);
        }

        private void btnOptionsTab_CheckedChanged(object sender, EventArgs e)
        {
            setFormState(m_OptionsTab, btnOptionsTab.Checked);
        }

        private void btnActionsTab_CheckedChanged(object sender, EventArgs e)
        {
            setFormState(m_ActionsTab, btnActionsTab.Checked);
        }
        private void btnStatusTab_CheckedChanged(object sender, EventArgs e)
        {
            setFormState(m_StatusTab, btnStatusTab.Checked);
        }

        private void btnTimeDateTab_CheckedChanged(object sender, EventArgs e)
        {
            setFormState(m_TimeDateTab, btnTimeDateTab.Checked);
        }

        /// <summary>
        /// The dialog edits a temporary copy of the dataset. OK writes the values and switches back
        /// to the primary set with true, then marks the tab button invalid if any sub-tab fails
        /// validation. Cancel switches back with false and reloads the General and Programming tabs
        /// from the data.
        /// </summary>
        private void btnProgrammingTab_Click(object sender, EventArgs e)
        {
            m_ProgrammingToolManager.switchProgrammingDataSet(ProgrammingToolManager.DataSetInstance.Temprorary, true);
            
            m_ProgrammingTab.readUserValues();
            // The General tab's read-only values are stored before the dialog opens, and
            // syncReadOnlyValues at the end brings the General tab back in step after either
            // outcome.
            m_GeneralTab.saveReadOnlyValuesSyncData();
            m_ProgrammingTab.updateCommunicationEnabled();

            if (DialogResult.OK == m_ProgrammingTab.ShowDialog())
            {
                m_ProgrammingTab.writeUserValues();
                m_ProgrammingToolManager.switchProgrammingDataSet(ProgrammingToolManager.DataSetInstance.Primary, true);
                btnProgrammingTab.isValid = (MtValidation.Passed == m_ProgrammingTab.checkAllTabs());
            }
            else
            {
                m_ProgrammingToolManager.switchProgrammingDataSet(ProgrammingToolManager.DataSetInstance.Primary, false);
                OnLoadingData();
            }
            m_GeneralTab.syncReadOnlyValues();            
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout l_About = new frmAbout();
            l_About.ShowDialog();
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Open About dialog");
        }

        /// <summary>
        /// New goes through changeSystemType, so it asks for a system type when disconnected before
        /// clearing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            changeSystemType();
        }

        /// <summary>
        /// Same reset as changeSystemType but without asking for a system type; setting NotRelevant
        /// from the AvdFile source drops the type of a loaded file.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SystemType.set(SystemTypeSources.AvdFile, SystemTypes.NotRelevant);
            m_ProgrammingToolManager.ResetMgwTypeLanguageIfDisconnected();
            
            // Even while disconnected this keeps the five general values that
            // ClearDatasetWhileConnected saves, as long as they are not empty.
            ClearDatasetWhileConnected();

            // An empty configuration is treated as valid, so the Programming button loses any
            // invalid mark.
            btnProgrammingTab.isValid = true;

            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "New configuration file");
        }

        private void changeSystemType()
        {
            // The system type dialog is offered only while disconnected; when connected the type
            // comes from the panel.
            if(m_ProgrammingToolManager.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected)
            {
                selectSystemType();
            }
            SystemType.set(SystemTypeSources.AvdFile, SystemTypes.NotRelevant);
            m_ProgrammingToolManager.ResetMgwTypeLanguageIfDisconnected();
            
            ClearDatasetWhileConnected();

            btnProgrammingTab.isValid = true;

            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "New configuration file");
        }

        /// <summary>
        /// Called by the manager after it loads data into the dataset, and called here after a
        /// cancelled Programming dialog.
        /// </summary>
        private void OnLoadingData()
        {
            m_GeneralTab.readUserValues();
            m_ProgrammingTab.readUserValues();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {

            // Open returns false when the file cannot be used, and the message shown for that case
            // names a wrong system type; the validity mark is then left as it was.
            if (!m_ProgrammingToolManager.Open())
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Open_Wrong_System_Type"));
                return;
            }

            btnProgrammingTab.isValid = (MtValidation.Passed == m_ProgrammingTab.checkAllTabs());
        }

        /// <summary>
        /// Called by the manager before it writes the file, so the tabs' controls are copied into
        /// the dataset first.
        /// </summary>
        private void OnSavingData()
        {
            m_GeneralTab.writeUserValues();
            m_ProgrammingTab.writeUserValues();
        }

        /// <summary>
        /// Nothing is saved unless the Programming tab's values pass checkUserValues.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (m_ProgrammingTab.checkUserValues())
            {
                m_ProgrammingToolManager.Save();
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (m_ProgrammingTab.checkUserValues())
            {
                m_ProgrammingToolManager.SaveAs();
            }
        }

        /// <summary>
        /// Manager callback that can arrive on any thread; the Invoke re-enters this method on the
        /// UI thread and waits for it.
        /// </summary>
        private void OnConnectionStateChanged()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgrammingToolManager.ConnectionStateChanged(OnConnectionStateChanged));
            }
            else
            {
                ProgrammingToolManager.ConnectionStatus l_status = m_ProgrammingToolManager.SystemConnectionStatus;
                switch (l_status)
                {
                    case ProgrammingToolManager.ConnectionStatus.Disconnected:
                        lblConnectionStatus.Text = Strings.Get(this.Name, "Disconnected");
                        lblConnectionStatus.BackColor = System.Drawing.Color.Red;
                        m_ToolTip.SetToolTip(btnRefreshStatus, null);
                        updateControlsAccordingPermissionLevelAndConnectionStatus();
                        // Reset here so that the next remote connection again gets the
                        // first-notification handling below.
                        counterUpdateGui = 0;
                        break;

                    case ProgrammingToolManager.ConnectionStatus.WaitForConnection:
                    case ProgrammingToolManager.ConnectionStatus.WaitForAuthorization:
                        lblConnectionStatus.Text = Strings.Get(this.Name, "Connecting");
                        lblConnectionStatus.BackColor = BgLoadColor;
                        updateControlsAccordingPermissionLevelAndConnectionStatus();
                        break;

                    case ProgrammingToolManager.ConnectionStatus.LocalConnection:
                        lblConnectionStatus.Text = Strings.Get("Miscellaneous", "Local_Connection");
                        lblConnectionStatus.BackColor = System.Drawing.Color.LawnGreen;
                        updateControlsAccordingPermissionLevelAndConnectionStatus();
                        // Starts a status refresh without waiting for it; see
                        // refreshStatusFromNewThread.
                        refreshStatusFromNewThread(null);
                        break;

                    case ProgrammingToolManager.ConnectionStatus.RemoteConnection:
                        // Post-increment: the first two RemoteConnection notifications (counter 0
                        // and 1) update the label and controls, later ones do nothing here.
                        if (counterUpdateGui++ < 2)
                        {
                            lblConnectionStatus.Text = Strings.Get("Miscellaneous", "Remote_Connection");
                            lblConnectionStatus.BackColor = System.Drawing.Color.LawnGreen;
                            m_ToolTip.SetToolTip(btnRefreshStatus, Strings.Get(this.Name, "Description_Label"));
                            updateControlsAccordingPermissionLevelAndConnectionStatus();
                        }
                        // After the increment the counter is 1 on the first notification and 2 on
                        // the second, so only the first remote notification starts a status
                        // refresh.
                        if (counterUpdateGui < 2)
                        {
                            refreshStatusFromNewThread(null);
                        }
                        break;

                }
            }
        }
        /// <summary>
        /// Falls back to the last known plug-in when the connected panel has none. When the
        /// visibility version differs from the one stored last time, the GUI layout is reloaded
        /// without clearing data before the new version is stored and applied to the Programming,
        /// Status and Options tabs.
        /// </summary>
        private void updateVersionDrivenGui()
        {
            IVersionPlugIn VersionPlugInObject = null;
            VersionPlugInObject = m_ProgrammingToolManager.GetVersionPlugIn();
            if (VersionPlugInObject == null)
            {
                VersionPlugInObject = PlugInFinder.getLastPlugIn();
            }
            // Would throw if both the manager and PlugInFinder return null; callers here do not
            // catch it.
            SysVerForControlsVisibility sysVer = VersionPlugInObject.getSystemVisibilityVersion();
            if (sysVer != BaseVersionPlugIn.getLastSystemVisibilityVersion())
            {
                setSystemType(false);
            }
            BaseVersionPlugIn.setLastSystemVisibilityVersion(sysVer);

            m_ProgrammingTab.loadVersionDrivenGui(sysVer);
            TabForm.loadVersionDrivenGui(m_StatusTab, sysVer);
            TabForm.loadVersionDrivenGui(m_OptionsTab, sysVer);
        }
        /// <summary>
        /// Runs only for local or remote connections. A known plug-in leads to a Yes/No question
        /// about reading the panel configuration, and no plug-in leads to a "not compatible" error;
        /// any exception is swallowed.
        /// </summary>
        private void readConfigAfterConnection()
        {
            switch (m_ProgrammingToolManager.SystemConnectionStatus)
            {
                case ProgrammingToolManager.ConnectionStatus.LocalConnection:
                case ProgrammingToolManager.ConnectionStatus.RemoteConnection:
                    try
                    {
                        if (m_ProgrammingToolManager.GetVersionPlugIn() != null)
                        {
                            if (PtMessageBox.Show(this, Strings.Get(this.Name, "Read_After_Connection_Question"), Strings.Get(this.Name, "Panel_Configuration"),
                                                   enumMessageIcon.Question, enumMessageButton.YesNo) == DialogResult.Yes)
                            {
                                m_ProgrammingTab.ReadConfiguration();
                            }
                        }
                        else
                        {
                            PtMessageBox.Show(Strings.Get("Miscellaneous", "Panel_Not_Compatible"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Refreshes only the Actions and Status tabs, the two that show live system state.
        /// </summary>
        private void OnSystemStatusChanged()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgrammingToolManager.SystemStatusChanged(OnSystemStatusChanged));
            }
            else
            {
                m_ActionsTab.readUserValues();
                m_StatusTab.readUserValues();
            }
        }

        private void OnRemoteTimeLefts(TimeSpan a_TimeLeft)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgrammingToolManager.RemoteTimeLeft(OnRemoteTimeLefts), a_TimeLeft);
            }
            else
            {
                SetConnectionTimeLeft(a_TimeLeft);
            }
        }

        private void OnArmingStateChanged()
        {
            updateControlsAccordingArmStateAndConnectionStatus();
        }

        /// <summary>
        /// Keeps the first line of the label and replaces anything after the first newline.
        /// Example: "Remote connection\nTime left 00:04:30" becomes "Remote connection\nTime left
        /// 00:04:29". Refresh repaints at once.
        /// </summary>
        private void SetConnectionTimeLeft(TimeSpan a_TimeLeft)
        {
            if (m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
            {
                lblConnectionStatus.Text = lblConnectionStatus.Text.Split('\n')[0] + "\n" + Strings.Get(this.Name, "Time_Left") + " " + a_TimeLeft.ToString();
                lblConnectionStatus.Refresh();
            }
        }

        /// <summary>
        /// Runs inside the LongActionExecuter. It polls every 500 ms until the status becomes
        /// LocalConnection or Disconnected, the user cancels, or the counter runs out.
        /// </summary>
        private void startLocalConnectionExecuter(LongActionExecuter actionExe, object obj)
        {
            try
            {
                MtConsole.WriteLine("Waiting for connection to be astablished");
                // Example: if the manager returns 30, the loop allows 600 polls of 500 ms each
                // before giving up.
                int l_Remaining = 20 * m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.Connect, ProgrammingToolManager.OperationContext.LocalConnection);
                while (!actionExe.isActionCanceled() && m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.LocalConnection &&
                       m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
                {
                    // The counter reaches exactly 0 on the break, and that is what the check after
                    // the loop tests to disconnect on timeout.
                    if(--l_Remaining <= 0)
                    {
                        PtMessageBox.Show(Strings.Get(this.Name, "Failed_to_connect_the_system"), string.Empty,  enumMessageIcon.Error, enumMessageButton.OK);
                        break;
                    }
                    
                    System.Threading.Thread.Sleep(500);
                }
                if (actionExe.isActionCanceled() || l_Remaining == 0)
                {
                    m_ProgrammingToolManager.Disconnect();
                }
            }
            catch
            {
                MtConsole.WriteLine("Waiting for connection went wrong...");
            }
        }

        /// <summary>
        /// General-tab values are written first so the connection uses the settings currently typed
        /// in.
        /// </summary>
        private void btnLocalConnection_Click(object sender, EventArgs e)
        {
            m_GeneralTab.writeUserValues();
            
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Trying to connect Local");
            m_ProgrammingToolManager.ConnectLocal();
            // The progress dialog gets 10 times the manager's connect time, while the polling loop
            // above allows 20 polls of 500 ms per unit; both come to the same span.
            int TotalMaxWaitTimeInTenthSecond = 10 * m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.Connect, ProgrammingToolManager.OperationContext.LocalConnection);
            LongActionExecuter LocalConnectionExecuter = new LongActionExecuter();
            LocalConnectionExecuter.runAction(new BaseActionFunction(startLocalConnectionExecuter), Strings.Get(this.Name, "Connecting_Please_Wait"),
                                          LongActionExecuter.Animation.ProgressBar, LongActionExecuter.ActionButton.Cancel, TotalMaxWaitTimeInTenthSecond);

            // Cancel disconnects again here as well as inside the executer; after success the GUI
            // is matched to the panel version before the read-config question.
            if (LocalConnectionExecuter.isActionCanceled())
            {
                m_ProgrammingToolManager.Disconnect();
            }
            else if (m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
            {
                updateVersionDrivenGui();
                readConfigAfterConnection();
            }
        }

        /// <summary>
        /// Boxed into the executer's object argument and unboxed in startRemoteConnectionExecuter,
        /// since BaseActionFunction takes a single object.
        /// </summary>
        struct RemoteConnectionParameters
        {
            public String remoteAccessCode;
            public String sysMobileNum;
        }

        /// <summary>
        /// Runs on the executer. It first asks the manager to connect, logging and continuing if
        /// that throws. It then polls every 500 ms until RemoteConnection, Disconnected or cancel.
        /// When the executer's remaining time reaches zero it disconnects and shows a failure
        /// message.
        /// </summary>
        private void startRemoteConnectionExecuter(LongActionExecuter actionExe, object obj)
        {
            try
            {
                RemoteConnectionParameters connectionParameters = (RemoteConnectionParameters)obj;
                m_RemoteAccessCode = connectionParameters.remoteAccessCode;
                m_ProgrammingToolManager.ConnectRemote(connectionParameters.remoteAccessCode, connectionParameters.sysMobileNum);
            }
            catch
            {
                MtConsole.WriteLine("Establishing remote connection went wrong...");
            }
            try
            {
                MtConsole.WriteLine("Waiting for connection to be established");
                while (!actionExe.isActionCanceled() && m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.RemoteConnection &&
                       m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
                {
                    if (actionExe.RemainingTime <= 0 || actionExe.isActionCanceled())
                    {
                        m_ProgrammingToolManager.Disconnect();
                        PtMessageBox.Show(Strings.Get(this.Name, "Failed_to_connect_the_system"), string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                }
            }
            catch {
                MtConsole.WriteLine("Waiting for remote connection went wrong...");
            }
        }

        /// <summary>
        /// Nothing happens unless the manager accepts the access code and mobile number from the
        /// General tab. Exceptions anywhere in this flow are only logged to the console.
        /// </summary>
        private void btnRemoteConnection_Click(object sender, EventArgs e)
        {
            m_GeneralTab.writeUserValues();
            try
            {
                if (m_ProgrammingToolManager.validateRemoteConnectionAttributes(m_GeneralTab.RemoteAccesscode, m_GeneralTab.RemoteSystemMobileNumber))
                {
                    PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Waiting for Remote connection");

                    RemoteConnectionParameters connectionParameters = new RemoteConnectionParameters();
                    connectionParameters.remoteAccessCode = m_GeneralTab.RemoteAccesscode;
                    connectionParameters.sysMobileNum = m_GeneralTab.RemoteSystemMobileNumber;

                    int maxOpTime = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.Connect, ProgrammingToolManager.OperationContext.RemoteConnection);
                    LongActionExecuter remoteConnectionExecuter = new LongActionExecuter();
                    remoteConnectionExecuter.runAction(new BaseActionFunction(startRemoteConnectionExecuter), Strings.Get(this.Name, "Connecting_Please_Wait"), 
                                                       LongActionExecuter.Animation.ProgressBar, LongActionExecuter.ActionButton.Cancel, maxOpTime, connectionParameters);

                    if (remoteConnectionExecuter.isActionCanceled())
                    {
                        m_ProgrammingToolManager.Disconnect();
                    }
                    else if (m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
                    {
                        updateVersionDrivenGui();
                        // The remote path also fills the Status tab before the read-config
                        // question, which the local path does not.
                        m_StatusTab.readUserValues();
                        readConfigAfterConnection();
                    }
                }
            }
            catch
            {
                MtConsole.WriteLine("btnRemoteConnection_Click failed...");
            }
        }

        private void disconnectConnectionManagerExecuter(LongActionExecuter actionExe, object obj)
        {
            m_ProgrammingToolManager.Disconnect();
        }

        /// <summary>
        /// The disconnect runs in a progress dialog without a cancel button, bounded by the
        /// manager's disconnect time.
        /// </summary>
        private void disconnectConnectionManager()
        {
            int TotalMaxWaitTimeInSec = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.Disconnect, ProgrammingToolManager.OperationContext.ActiveConnection);
            LongActionExecuter DisconnectExecuter = new LongActionExecuter();
            DisconnectExecuter.runAction(new BaseActionFunction(disconnectConnectionManagerExecuter), Strings.Get(this.Name, "Disconnecting_Please_Wait"), LongActionExecuter.Animation.ProgressBar, TotalMaxWaitTimeInSec);
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            disconnectConnectionManager();
        }

        private void refreshStatusExecuter(LongActionExecuter actionExe, object obj)
        {
            m_ProgrammingToolManager.refreshSystemStatus();
        }

        /// <summary>
        /// A null argument queues this method on the thread pool with the form as state. There the
        /// non-null branch calls refreshStatus, which posts back to the UI thread. So the caller
        /// returns at once and the refresh runs after the current UI work.
        /// </summary>
        private void refreshStatusFromNewThread(object obj)
        {
            if (obj == null)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(refreshStatusFromNewThread), this);
            }
            else
            {
                refreshStatus();
            }
        }

        /// <summary>
        /// BeginInvoke posts and returns, so callers off the UI thread do not wait for the refresh.
        /// </summary>
        private void refreshStatus()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                        {
                            refreshStatus();
                        })
                    );
                return;
            }
            int maxOpTime = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.RefreshStatus, ProgrammingToolManager.OperationContext.ActiveConnection);
            LongActionExecuter StatusExecuter = new LongActionExecuter();
            StatusExecuter.runAction(new BaseActionFunction(refreshStatusExecuter), Strings.Get(this.Name, "Reading_Status_Please_Wait"), LongActionExecuter.Animation.ProgressBar, maxOpTime);

            // The flag is reset before the warning so a single type change is reported once.
            if (m_ProgrammingToolManager.isSystemTypeChanged)
            {
                m_ProgrammingToolManager.isSystemTypeChanged = false;
                PtMessageBox.Show(this, Strings.Get(this.Name, "Connect_Other_System_Type"), string.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
            }
            // All four data tabs reload after the refresh, including General and Options, which
            // OnSystemStatusChanged does not touch.
            m_GeneralTab.readUserValues();
            m_OptionsTab.readUserValues();
            m_ActionsTab.readUserValues();
            m_StatusTab.readUserValues();
        }

        private void btnReadStatus_Click(object sender, EventArgs e)
        {
            refreshStatus();
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Refresh status");
        }

        private void userAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUsersAdmin l_frmUsersAdmin = new frmUsersAdmin();
            l_frmUsersAdmin.ShowDialog();
        }

        /// <summary>
        /// A fresh AppConfig is loaded and passed to the dialog; it is saved and the manager
        /// reloads its settings only on OK, and the status strip is updated because the shown IP
        /// and port come from the manager.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppConfig l_AppConfig = new AppConfig();
            l_AppConfig.Load();
            frmAdminOptions l_AdminOptionsFrm = new frmAdminOptions(l_AppConfig, m_ProgrammingToolManager);
            if (DialogResult.OK == l_AdminOptionsFrm.ShowDialog())
            {
                l_AppConfig.Save();
                m_ProgrammingToolManager.loadConfig();
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Programming Tool Options were changed");
                updateStatusStripItems();
            }
        }

        /// <summary>
        /// Closing while connected or connecting disconnects directly, without the progress dialog.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
            {
                m_ProgrammingToolManager.Disconnect();
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

            if (m_ProgrammingToolManager.SendConnectionSms("0500000001"))
            {
                PtMessageBox.Show(this, "succeed", string.Empty, enumMessageIcon.Success, enumMessageButton.OK);
            }
            else 
            {
                PtMessageBox.Show(this, "fail", string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
            }
        }

        /// <summary>
        /// SetLanguage returns the language it actually loaded; ticks and the saved config change
        /// only when that equals the clicked item, and the user is told to restart for the text to
        /// take effect.
        /// </summary>
        private void languageToolStripSubMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem l_Item = sender as ToolStripMenuItem;
            
            string l_Lang = Strings.SetLanguage(l_Item.Text.ToLower());
            
            if (l_Lang == l_Item.Text.ToLower())
            {
                // Separators in the drop-down are not menu items, hence the type test before
                // unticking.
                foreach (object o in languageToolStripMenuItem.DropDownItems)
                {
                    if (o is ToolStripMenuItem)
                        ((ToolStripMenuItem)o).Checked = false;
                }
                l_Item.Checked = true;

                AppConfig l_AppConfig = new AppConfig();
                l_AppConfig.Load();
                l_AppConfig.ActiveLanguage = l_Lang;
                l_AppConfig.Save();

                PtMessageBox.Show(this, Strings.Get(this.Name, "MustRestartProgrammingTool"), string.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
                PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Progrmming Tool language is set to " + l_Lang);
            }
        }

        /// <summary>
        /// Only an OK result passes the picked path to addLanguage.
        /// </summary>
        private void addLanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileAddLangDialog.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                addLanguage(openFileAddLangDialog.FileName);
            }
        }

        /// <summary>
        /// Rejects any path containing "english.xml" in any case, so the built-in file cannot be
        /// replaced this way.
        /// </summary>
        private void addLanguage(string a_FileName)
        {
            // english.xml must not be overridden
            if (a_FileName.ToLower().Contains("english.xml"))
            {

                PtMessageBox.Show(this, Strings.Get(this.Name, "CantOverrideEnglish"), string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
                return;
            }
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Texts");

            // copy file to Texts\temp.xml
            string l_TmpPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Texts\temp.xml";
            // The picked file is first copied over Texts\temp.xml, overwriting any earlier one, so
            // it can be test-loaded under the name "temp".
            System.IO.File.Copy(a_FileName, l_TmpPath, true);
            // try to load the temporary copy as a language
            if ("temp" == Strings.SetLanguage("temp"))
            {
                //if can be read, copy to texts folder with name xx.xml
                // The destination takes the picked file's name, e.g. C:\x\Dutch.xml becomes
                // Texts\Dutch.xml. The menu entry uses the lowercased, capitalised form "Dutch".
                string l_LangFileName = System.IO.Path.GetFileName(a_FileName).Replace(".xml", "");
                // Replace removes every ".xml" in the name, not just the extension; "a.xml.xml"
                // would become "a".
                string l_FileDestPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Texts\" + l_LangFileName + ".xml";
                MtConsole.WriteLine(a_FileName + " Is compatible. Copying to " + l_FileDestPath);
                try
                {
                    // Copy without overwrite throws if the language file already exists; the catch
                    // then overwrites it and adds no second menu entry.
                    System.IO.File.Copy(l_TmpPath, l_FileDestPath);
                    MtConsole.WriteLine("Add " + l_LangFileName + " to language list");

                    l_LangFileName = l_LangFileName.ToLower();
                    ToolStripMenuItem l_lItemMenu = new ToolStripMenuItem(char.ToUpper(l_LangFileName[0]) + l_LangFileName.Substring(1));
                    l_lItemMenu.Click += new EventHandler(languageToolStripSubMenuItem_Click);

                    // Index 1 puts the new language right below English, which the constructor
                    // placed at index 0.
                    languageToolStripMenuItem.DropDownItems.Insert(1, l_lItemMenu);
                    PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Added new language: " + l_LangFileName);
                }
                catch
                {
                    System.IO.File.Copy(l_TmpPath, l_FileDestPath, true);
                    MtConsole.WriteLine(l_LangFileName + "already in language list");
                }

            }
            MtConsole.WriteLine(a_FileName + " Is compatible. Add to menu");
            // The temporary file is removed whether or not it loaded.
            System.IO.File.Delete(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Texts\temp.xml");
            AppConfig l_AppConfig = new AppConfig();
            l_AppConfig.Load();
            // Re-selects the configured language, because test-loading "temp" above made it the
            // active one; whatever name SetLanguage returns is saved.
            l_AppConfig.ActiveLanguage = Strings.SetLanguage(l_AppConfig.ActiveLanguage);
            l_AppConfig.Save();
        }

        /// <summary>
        /// Posted to the UI thread when called elsewhere. The window turns gray and the tabs hide
        /// while the main and General layouts load; then these show, and the other tabs load
        /// afterwards. The finally block restores colour and visibility even if loading throws.
        /// </summary>
        private void setSystemType(bool a_clearData)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => { setSystemType(a_clearData); }));
                return;
            }
            Color formColor = this.BackColor;
            this.BackColor = BgLoadColor;
            m_GeneralTab.Visible = false;
            pnlTabButtons.Visible = false;
            this.Refresh();
            try
            {
                try
                {
                    string l_GUI = "PT_GUI";
                    XmlDocument l_XmlGui = new XmlDocument();
                    // The layout XML is picked by getActiveGuiXml from the active system type.
                    l_XmlGui.LoadXml(getActiveGuiXml());


                    // Nodes are looked up under PT_GUI/<form Name>, so each form's Name must match
                    // its element in the XML.
                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + this.Name, this);
                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + m_GeneralTab.Name, m_GeneralTab);
                    
                    m_GeneralTab.Visible = true;
                    pnlTabButtons.Visible = true;

                    this.BackColor = formColor;
                    this.Refresh();

                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + m_OptionsTab.Name, m_OptionsTab);
                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + m_ActionsTab.Name, m_ActionsTab);
                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + m_StatusTab.Name, m_StatusTab);
                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + m_TimeDateTab.Name, m_TimeDateTab);
                    TabForm.loadGUI(l_XmlGui, l_GUI + "/" + m_ProgrammingTab.Name, m_ProgrammingTab);
                    // The Programming tab also loads layouts for its own sub-forms from the same
                    // document.
                    m_ProgrammingTab.loadGuiFrms(l_XmlGui, l_GUI);
                }
                catch
                {
                }
            }
            finally
            {
                this.BackColor = formColor;
                m_GeneralTab.Visible = true;
                pnlTabButtons.Visible = true;
            }
            try
            {
                // Data is cleared only when the type did not come from an opened .avd file. While
                // connected, the general values that ClearDatasetWhileConnected keeps survive the
                // clear.
                if (a_clearData && SystemType.getActiveSource() != SystemTypeSources.AvdFile)
                {
                    if (m_ProgrammingToolManager.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
                    {
                        ClearDatasetWhileConnected();
                    }
                    else
                    {
                        m_ProgrammingToolManager.Clear();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clear empties the whole dataset; these five general values are read first and written
        /// back afterwards, skipping any that were empty or missing.
        /// </summary>
        private void ClearDatasetWhileConnected()
        {
            string l_SystemSoftwareVersion = m_ProgrammingToolManager.readGeneralValue("SystemSoftwareVersion");
            string l_OprsVersion = m_ProgrammingToolManager.readGeneralValue("OprsVersion");
            string l_St1Frequency = m_ProgrammingToolManager.readGeneralValue("St1Frequency");
            string l_St1Version = m_ProgrammingToolManager.readGeneralValue("St1Version");
            string l_SystemLanguage = m_ProgrammingToolManager.readGeneralValue("SystemLanguage");
            m_ProgrammingToolManager.Clear();

            if (!string.IsNullOrEmpty(l_SystemSoftwareVersion))
            {
                m_ProgrammingToolManager.writeGeneralData("SystemSoftwareVersion", l_SystemSoftwareVersion);
            }

            if (!string.IsNullOrEmpty(l_OprsVersion))
            {
                m_ProgrammingToolManager.writeGeneralData("OprsVersion", l_OprsVersion);
            }

            if (!string.IsNullOrEmpty(l_St1Frequency))
            {
                m_ProgrammingToolManager.writeGeneralData("St1Frequency", l_St1Frequency);
            }

            if (!string.IsNullOrEmpty(l_St1Version))
            {
                m_ProgrammingToolManager.writeGeneralData("St1Version", l_St1Version);
            }
            if (!string.IsNullOrEmpty(l_SystemLanguage))
            {
                m_ProgrammingToolManager.writeGeneralData("SystemLanguage", l_SystemLanguage);
            }
        }

        /// <summary>
        /// Unknown types, including NotRelevant, fall back to the AlarmView layout.
        /// </summary>
        public static string getActiveGuiXml()
        {
            switch (SystemType.getActive())
            {
                case SystemTypes.AlarmView:
                    return Properties.Resources.GUI_AlarmView;
                case SystemTypes.Guardian:
                    return Properties.Resources.GUI_Guardian;
                case SystemTypes.AVR:
                    return Properties.Resources.GUI_VVB;
                default:
                    return Properties.Resources.GUI_AlarmView;
            }
        }          
        /// <summary>
        /// The layout is loaded only once the form is shown, which is when the tab buttons first
        /// become visible.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The layout of the active system type (AlarmView while none is set) shows the tabs.
            setSystemType(true);
        }

        /// <summary>
        /// Same path as New: ask for a type when disconnected, then reset the data.
        /// </summary>
        private void systemTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeSystemType();
        }

        /// <summary>
        /// The dialog gets a freshly loaded AppConfig; the chosen type is expected to arrive
        /// through SystemType.SystemTypeChanged rather than from a return value.
        /// </summary>
        private void selectSystemType()
        {
            AppConfig l_AppConfig = new AppConfig();
            l_AppConfig.Load();
            m_SystemTypeScreen = new frmSystemTypeScreen(l_AppConfig);
            m_SystemTypeScreen.ShowDialog();
        }

        #region toolstrip-menu items enable changed implementation
        /// <summary>
        /// These four handlers keep each Connection menu item's Enabled state in step with its
        /// toolbar button, so updateControlsAccordingPermissionLevelAndConnectionStatus only has to
        /// set the buttons.
        /// </summary>
        private void btnDisconnect_EnabledChanged(object sender, EventArgs e)
        {
            disconnectToolStripMenuItem.Enabled = btnDisconnect.Enabled;
        }

        private void btnRefreshStatus_EnabledChanged(object sender, EventArgs e)
        {
            readStatusToolStripMenuItem.Enabled = btnRefreshStatus.Enabled;
        }

        private void btnLocalConnection_EnabledChanged(object sender, EventArgs e)
        {
            localToolStripMenuItem.Enabled = btnLocalConnection.Enabled;
        }

        private void btnRemoteConnection_EnabledChanged(object sender, EventArgs e)
        {
            remoteToolStripMenuItem.Enabled = btnRemoteConnection.Enabled;
        }
        #endregion

        #region PT report generation
        /// <summary>
        /// All three export items share this handler. The wait cursor is set before the dialog and
        /// reset at the end, also after the user cancels. A cancel shows no message.
        /// </summary>
        private void exportMenuItems_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The PDF item and the two Excel items (template and full) share this handler.
            ExportTo l_ExportTo = (sender == toPdfToolStripMenuItem ? ExportTo.PDF : ExportTo.Excel);
            // This sets the filter and extension of the chosen destination and proposes a file
            // name from the manager.
            setExportDialogOptions(ref saveFileExportDialog, l_ExportTo);

            DialogResult result = saveFileExportDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string l_FileName = saveFileExportDialog.FileName;

                bool succeeded = true;

                try
                {
                    // The Excel writer reports a failure by its result instead.
                    if (l_ExportTo == ExportTo.Excel)
                    {
                        PtExcelWriter l_PtExcelWriter = new PtExcelWriter();
                        // The full and template Excel exports differ only in the writer method
                        // chosen by which item was clicked.
                        succeeded = (sender == toExcelFullToolStripMenuItem ? l_PtExcelWriter.ExportConfigurationFull(l_FileName, m_ProgrammingToolManager)
                            : l_PtExcelWriter.ExportConfigurationTemplate(l_FileName, m_ProgrammingToolManager));
                    }
                    else
                    {
                        // Generate local PDF file
                        PtPdfWriter l_PtPdfWriter = new PtPdfWriter(m_ProgrammingToolManager);
                        // The PDF writer has no result, so only an exception counts as a PDF
                        // failure.
                        l_PtPdfWriter.ExportConfiguration(l_FileName, m_ProgrammingToolManager);
                    }
                }
                catch
                {
                    succeeded = false;
                }

                if (succeeded)
                {
                    PtMessageBox.Show(this, Strings.Get(this.Name, "Export_Succeeded"), string.Empty, enumMessageIcon.Success, enumMessageButton.OK);
                    PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Export to " + l_ExportTo + " succeeded");
                }
                else
                {
                    PtMessageBox.Show(this, Strings.Get(this.Name, "Export_Failed"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                    PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Export to " + l_ExportTo + " failed");
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// PDF is also used for any unlisted destination; the proposed file name comes from the
        /// manager every time the dialog opens.
        /// </summary>
        private void setExportDialogOptions(ref SaveFileDialog a_Dialog, ExportTo a_ExportDestination)
        {
            string l_DefaultExt;
            string l_Filter;
            switch (a_ExportDestination)
            {
                case ExportTo.Excel:
                    l_DefaultExt = "xls";
                    l_Filter = "Excel files|*.xls|All files|*.*";
                    break;
                case ExportTo.PDF:
                default:
                    l_DefaultExt = "pdf";
                    l_Filter = "PDF files|*.pdf|All files|*.*";
                    break;
            }
            a_Dialog.DefaultExt = l_DefaultExt;
            a_Dialog.Filter = l_Filter;
            a_Dialog.FileName = m_ProgrammingToolManager.ProposeFileName();
        }
        #endregion

        #region MainCaption management

        /// <summary>
        /// Manager event carrying the file name as object; a non-string would throw at this cast.
        /// </summary>
        private void OpenedFileChanged(object a_FileName)
        {
            UpdateMainCaption((string)a_FileName);
        }

        /// <summary>
        /// Any failure of GetFileName leaves the caption with no file name instead of throwing.
        /// </summary>
        private void UpdateMainCaption(string a_FileName)
        {
            try
            {
                m_openedFileName = System.IO.Path.GetFileName(a_FileName);
            }
            catch
            {
                m_openedFileName = string.Empty;
            }
            centerFilenameInMainCaption();
        }

        /// <summary>
        /// Approximates centring with spaces at 8 pixels each. Example: width 1024 gives 128; a
        /// 40-character header and "site.avd" (8, halved to 4) give 128 - 40 - 4 = 84 spaces. No
        /// padding is added when the result is 0 or less.
        /// </summary>
        private void centerFilenameInMainCaption()
        {
            int l_SpaceNum = this.Width / 8 - m_HeaderText.Length - m_openedFileName.Length / 2;
            string l_MainCaption = m_HeaderText;
            if (l_SpaceNum > 0)
            {
                l_MainCaption += string.Empty.PadLeft(l_SpaceNum, ' ');
            }
            l_MainCaption += m_openedFileName;
            this.Text = l_MainCaption;
        }

        /// <summary>
        /// Recomputes the padding so the file name stays roughly centred at the new width.
        /// </summary>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            centerFilenameInMainCaption();
        }
        #endregion

        #region Refresh status handling
        /// <summary>
        /// Manager callbacks may come from a worker thread; BeginInvoke on the button posts the
        /// image change to the UI thread without waiting.
        /// </summary>
        private void OnRefreshStarted()
        {
            if (btnRefreshStatus.InvokeRequired)
            {
                btnRefreshStatus.BeginInvoke(new MethodInvoker(() => { OnRefreshStarted(); }));
                return;
            }

            lock (RefreshImageLocker)
            {
                btnRefreshStatus.Image = global::ProgrammingTool.Properties.Resources.Refresh_Active;
            }
        }

        /// <summary>
        /// Also called from the constructor on the UI thread to set the idle image.
        /// </summary>
        private void OnRefreshFinished()
        {
            if (btnRefreshStatus.InvokeRequired)
            {
                btnRefreshStatus.BeginInvoke(new MethodInvoker(() => { OnRefreshFinished(); }));
                return;
            }

            lock (RefreshImageLocker)
            {
                btnRefreshStatus.Image = global::ProgrammingTool.Properties.Resources.Refresh_Static;
            }
        }
        #endregion

        /// <summary>
        /// IP and port are read from the manager each time, so this must be called again after the
        /// settings change.
        /// </summary>
        private void updateStatusStripItems()
        {
            tstSystemType.Text = SystemType.getActiveToString();
            tstUserName.Text = m_currentUserName;
            tstIp.Text = m_ProgrammingToolManager.getConnectionIp();
            tstPort.Text = m_ProgrammingToolManager.getConnectionPort().ToString();
        }

        /// <summary>
        /// The designer starts Save hidden, so Save, Save As and Export in the File menu stay
        /// hidden until something makes btnSave visible.
        /// </summary>
        private void btnSave_VisibleChanged(object sender, EventArgs e)
        {
            bool newVisible = (sender as Button).Visible;
            saveToolStripMenuItem.Visible = newVisible;
            saveAsToolStripMenuItem.Visible = newVisible;
            exportToolStripMenuItem.Visible = newVisible;
        }
    }
}
