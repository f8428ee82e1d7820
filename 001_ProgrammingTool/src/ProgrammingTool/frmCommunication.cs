/*
 * Drives a settings tab for SIM1 and SIM2 country and operator, the SIM mode, the SIM2 options,
 * and four embedded custom-operator editors hosted in tabs. readUserValues first reloads the
 * editors and publishes the names of the valid, non-empty ones as the operator list of the
 * plug-in's custom country. It then fills both country boxes and restores the stored selections.
 * writeUserValues pushes the editors back and stores each SIM's country and operator pair.
 * Enabling depends on manager configuration, connection state and the version plug-in, and
 * changeEnabled recomputes it when the SIM mode changes. Each editor receives this form as its
 * iSameOperNameChecker, and the load and save buttons move custom operators between the data set
 * and XML files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ProgrammingTool.Controls;

namespace ProgrammingTool
{
    public class frmCommunication : TabForm, iSameOperNameChecker
    {
        #region Private Members

        /// <summary>
        /// Both dialogs are created once in the constructor and reused, so each keeps its last
        /// folder between clicks.
        /// </summary>
        private OpenFileDialog m_OpenFileDialog;
        private SaveFileDialog m_SaveFileDialog;
        /// <summary>
        /// Four editors, one per tab; updateOperatorsList, validateSelectedOperator and isUnique
        /// all query them in the order 1 to 4.
        /// </summary>
        private frmCustomOperator m_CustomOperator1;
        private frmCustomOperator m_CustomOperator2;
        private frmCustomOperator m_CustomOperator3;
        private frmCustomOperator m_CustomOperator4;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private GroupBox groupBox1;
        private PictureBox pictureBox1;
        private ComboBox cbCommunicationOperator;
        private ComboBox cbCommunicationCountry;
        private TabControl tabsCustomOperators;
        private TabPage tabOperator1;
        private TabPage tabOperator2;
        private TabPage tabOperator3;
        private TabPage tabOperator4;
        private Panel panel2;
        private GroupBox gbOperParams;
        private Button btnSaveCustoms;
        private Button btnLoadCustoms;
        private PictureBox pictureBox2;
        private MtGroupBox gbSimMode;
        private MtDataComboBox cmbSimMode;
        private MtGroupBox groupBox2;
        private ComboBox cmbSim2Operator;
        private ComboBox cmbSim2Country;
        private Label lblSim2Country;
        private Label lblSim2Operator;
        private MtDataComboBox cmbSim2KeepAlive;
        private MtDataComboBox cmbSim2MainRestore;
        private Label lblSim2MainSimRestore;
        private Label lblSim2KeepAlive;
        private GroupBox gbSim2Operator;
        private GroupBox gbSim2Options;

        #endregion Private Members

        #region Constructor

        public frmCommunication(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();

            gbSimMode.Text = Strings.Get(Name, "Sim_Mode");
            groupBox1.Text = Strings.Get(Name, "Sim1_Cellular_Operator");
            groupBox2.Text = Strings.Get(Name, "Sim2");
            gbSim2Operator.Text = Strings.Get(Name, "Cellular_Operator");
            gbSim2Options.Text = Strings.Get(Name, "Options");
            label1.Text = Strings.Get(Name, "Country");
            lblSim2Country.Text = Strings.Get(Name, "Country");
            lblSim2MainSimRestore.Text = Strings.Get(Name, "Main_Sim_Restore");
            lblSim2KeepAlive.Text = Strings.Get(Name, "Sim_Keep_Alive");
            gbOperParams.Text = Strings.Get(Name, "Operator_parameters");
            string operatorStr = Strings.Get(Name, "Operator");
            label2.Text = operatorStr;
            lblSim2Operator.Text = operatorStr;
            tabOperator1.Text = operatorStr + "1";
            tabOperator2.Text = operatorStr + "2";
            tabOperator3.Text = operatorStr + "3";
            tabOperator4.Text = operatorStr + "4";

            //set communication GUI enabling according to configuration
            bool commOperDefaultEnabled = m_ProgrammingToolManager.isWriteCommunicationOperatorEnabled;
            // Only the SIM2 country and operator boxes are set here; the SIM mode box and the SIM2
            // option boxes get their state when changeEnabled runs.
            cbCommunicationCountry.Enabled = commOperDefaultEnabled;
            cbCommunicationOperator.Enabled = commOperDefaultEnabled;
            cmbSim2Country.Enabled = commOperDefaultEnabled;
            cmbSim2Operator.Enabled = commOperDefaultEnabled;

            // Initialize custom operator classes
            m_CustomOperator1 = new frmCustomOperator(m_ProgrammingToolManager, this);
            m_CustomOperator2 = new frmCustomOperator(m_ProgrammingToolManager, this);
            m_CustomOperator3 = new frmCustomOperator(m_ProgrammingToolManager, this);
            m_CustomOperator4 = new frmCustomOperator(m_ProgrammingToolManager, this);

            m_CustomOperator1.setOperatorNumber(1);
            m_CustomOperator2.setOperatorNumber(2);
            m_CustomOperator3.setOperatorNumber(3);
            m_CustomOperator4.setOperatorNumber(4);

            // Leaving any editor rebuilds the custom operator list, so renamed or newly valid
            // operators show up in both SIM operator boxes.
            m_CustomOperator1.Leave += m_CustomOperator_Leave;
            m_CustomOperator2.Leave += m_CustomOperator_Leave;
            m_CustomOperator3.Leave += m_CustomOperator_Leave;
            m_CustomOperator4.Leave += m_CustomOperator_Leave;

            appendCustomForms();

            string OperatorsFolder = Path.GetDirectoryName(Application.ExecutablePath) + "\\Operators";
            // Creating the folder up front gives both dialogs an existing starting directory; the
            // call does nothing if the folder already exists.
            Directory.CreateDirectory(OperatorsFolder);

            m_OpenFileDialog = new OpenFileDialog();
            m_OpenFileDialog.DefaultExt = "xml";
            m_OpenFileDialog.Filter = "XML files|*.xml|All files|*.*";
            m_OpenFileDialog.RestoreDirectory = true;
            m_OpenFileDialog.InitialDirectory = OperatorsFolder;

            m_SaveFileDialog = new SaveFileDialog();
            m_SaveFileDialog.DefaultExt = "xml";
            m_SaveFileDialog.Filter = "XML files|*.xml|All files|*.*";
            m_SaveFileDialog.RestoreDirectory = true;
            m_SaveFileDialog.InitialDirectory = OperatorsFolder;

            ToolTip toolTip = new ToolTip();
            toolTip.InitialDelay = 1500;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.UseAnimation = true;
            toolTip.SetToolTip(this.btnSaveCustoms, Strings.Get(this.Name, "Save_Tooltip"));
            toolTip.SetToolTip(this.btnLoadCustoms, Strings.Get(this.Name, "Open_Tooltip"));
            toolTip.SetToolTip(this.cmbSim2MainRestore, Strings.Get(this.Name, "Main_Sim_Restore_ToolTip"));
            toolTip.SetToolTip(this.lblSim2MainSimRestore, Strings.Get(this.Name, "Main_Sim_Restore_ToolTip"));
            toolTip.SetToolTip(this.cmbSim2KeepAlive, Strings.Get(this.Name, "Sim_Keep_Alive_ToolTip"));
            toolTip.SetToolTip(this.lblSim2KeepAlive, Strings.Get(this.Name, "Sim_Keep_Alive_ToolTip"));
        }

        /// <summary>
        /// Turns each editor form into a child control that fills its tab page; TopLevel must be
        /// false before a form can be parented to another control.
        /// </summary>
        private void appendCustomForms()
        {
            m_CustomOperator1.TopLevel = false;
            m_CustomOperator1.Parent = tabOperator1;
            m_CustomOperator1.Dock = DockStyle.Fill;
            m_CustomOperator1.Show();

            m_CustomOperator2.TopLevel = false;
            m_CustomOperator2.Parent = tabOperator2;
            m_CustomOperator2.Dock = DockStyle.Fill;
            m_CustomOperator2.Show();
             
            m_CustomOperator3.TopLevel = false;
            m_CustomOperator3.Parent = tabOperator3;
            m_CustomOperator3.Dock = DockStyle.Fill;
            m_CustomOperator3.Show();
            
            m_CustomOperator4.TopLevel = false;
            m_CustomOperator4.Parent = tabOperator4;
            m_CustomOperator4.Dock = DockStyle.Fill;
            m_CustomOperator4.Show();
        }
        #endregion Constructor

        #region Public Methods
        /// <summary>
        /// Recomputes enabling from live state. The SIM2 boxes need the SIM mode at index 1, and
        /// the country and operator boxes also need write permission; a missing selection (-1)
        /// counts as not index 1.
        /// </summary>
        public void changeEnabled()
        {
            //set communication GUI enabling according to configuration
            bool commOperDefaultEnabled = m_ProgrammingToolManager.isWriteCommunicationOperatorEnabled;
            cbCommunicationCountry.Enabled = commOperDefaultEnabled;
            cbCommunicationOperator.Enabled = commOperDefaultEnabled;
            cmbSimMode.Enabled = !m_ProgrammingToolManager.isRemoteConnection;
            bool customForSim2GuiEnabled = false;
            if (cmbSimMode.SelectedIndex >= 0)
            {
                customForSim2GuiEnabled = (cmbSimMode.SelectedIndex == 1);
            }
            cmbSim2Country.Enabled = (commOperDefaultEnabled) && customForSim2GuiEnabled;
            cmbSim2Operator.Enabled = (commOperDefaultEnabled) && customForSim2GuiEnabled;
            cmbSim2KeepAlive.Enabled = customForSim2GuiEnabled;
            cmbSim2MainRestore.Enabled = customForSim2GuiEnabled;

            try
            {
                VersionPlugIn.IVersionPlugIn verPlugIn = m_ProgrammingToolManager.GetVersionPlugIn();
                if (verPlugIn == null)
                {
                    verPlugIn = PlugInFinder.getLastPlugIn();
                }

                bool disconnectedStatus = (m_ProgrammingToolManager.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected);
                // A disconnected system always enables the editors; otherwise both write
                // permission and the plug-in's consent are needed, and the plug-in is only asked
                // when connected.
                gbOperParams.Enabled = ((disconnectedStatus) || ((commOperDefaultEnabled) && (verPlugIn.isCustomOperatorsEnabled(m_ProgrammingToolManager.ProgrammingDataSet))));
            }
            catch
            {
                // Any exception while resolving the plug-in or querying it leaves the operator
                // parameters disabled.
                gbOperParams.Enabled = false;
            }
        }

        public override void readUserValues()
        {
            
            // Calls from another thread are re-run on the UI thread, and the return stops the
            // original call from touching the controls as well.
            if(this.InvokeRequired)
            {
                this.Invoke(new ReadUserValuesCallback(readUserValues));
                return;
            }
            
            base.readUserValues();

            // Custom operators are loaded first so the custom country already has its operator
            // list when country selections are restored below.
            readCustomValues();
        
            List<string> countries = m_ProgrammingToolManager.getCountries();
            // Clearing both boxes drops any previous selection before the fresh country list is
            // added.
            cbCommunicationCountry.Items.Clear();
            cmbSim2Country.Items.Clear();
            if (countries != null)
            {
                for (int i = 0; i < countries.Count; i++)
                {
                    cbCommunicationCountry.Items.Add(countries[i]);
                    cmbSim2Country.Items.Add(countries[i]);
                }
            }

            string operatorStr = m_ProgrammingToolManager.readGeneralValue("GsmOperatorCountry");
            // An empty stored value leaves the box as it is; otherwise the item with matching text
            // is selected, which also refreshes its operator box through the selection handler.
            if (operatorStr.Length > 0)
            {
                cbCommunicationCountry.Text = operatorStr;
            }
            operatorStr = m_ProgrammingToolManager.readGeneralValue("GsmBackupOperatorCountry");
            if (operatorStr.Length > 0)
            {
                cmbSim2Country.Text = operatorStr;
            }
            
            // Rebuilds the operator lists for the restored countries before the stored operator
            // names are applied, so those names can match list items.
            updateOperatorsList();
            
            operatorStr = m_ProgrammingToolManager.readGeneralValue("GsmOperatorName");
            if (operatorStr.Length > 0)
            {
                cbCommunicationOperator.Text = operatorStr;
            }
            operatorStr = m_ProgrammingToolManager.readGeneralValue("GsmBackupOperatorName");
            if (operatorStr.Length > 0)
            {
                cmbSim2Operator.Text = operatorStr;
            }
        }

        private void readCustomValues()
        {
            m_CustomOperator1.readUserValues();
            m_CustomOperator2.readUserValues();
            m_CustomOperator3.readUserValues();
            m_CustomOperator4.readUserValues();
            updateOperatorsList();
        }

        /// <summary>
        /// An editor's name is published only if it validates against an empty country and operator
        /// and is not empty. For example, with tabs 1 and 3 filled and valid, the custom country
        /// gets the list [name1, name3] in that order.
        /// </summary>
        private void updateOperatorsList()
        {
            List<string> customOperatorNames = new List<string>();
            if ((m_CustomOperator1.isValid(string.Empty, string.Empty)) && (!m_CustomOperator1.isOperatorEmpty()))
            {
                customOperatorNames.Add(m_CustomOperator1.OperName);
            }
            if ((m_CustomOperator2.isValid(string.Empty, string.Empty)) && (!m_CustomOperator2.isOperatorEmpty()))
            {
                customOperatorNames.Add(m_CustomOperator2.OperName);
            }
            if ((m_CustomOperator3.isValid(string.Empty, string.Empty)) && (!m_CustomOperator3.isOperatorEmpty()))
            {
                customOperatorNames.Add(m_CustomOperator3.OperName);
            }
            if ((m_CustomOperator4.isValid(string.Empty, string.Empty)) && (!m_CustomOperator4.isOperatorEmpty()))
            {
                customOperatorNames.Add(m_CustomOperator4.OperName);
            }
            m_ProgrammingToolManager.setOperators(VersionPlugIn.BaseVersionPlugIn.CustomCountryName, customOperatorNames);
            
            UpdateCustomOperatorNames(cbCommunicationCountry, cbCommunicationOperator);
            UpdateCustomOperatorNames(cmbSim2Country, cmbSim2Operator);
        }

        /// <summary>
        /// Replaces the operator items with the manager's list for the country box's current text
        /// and selects the first one; a null list leaves the box empty.
        /// </summary>
        private void refreshOperatorsList(ComboBox a_CountryBox, ComboBox a_OperatorBox)
        {
            List<string> list = m_ProgrammingToolManager.getOperators(a_CountryBox.Text);
            a_OperatorBox.Items.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    a_OperatorBox.Items.Add(list[i]);
                }

                try
                {
                    // On an empty list, index 0 is out of range and the exception is swallowed,
                    // leaving no selection.
                    a_OperatorBox.SelectedIndex = 0;
                }
                catch
                {
                }
            }
        }

        private void m_CustomOperator_Leave(object sender, EventArgs e)
        {
            updateOperatorsList();
        }

        /// <summary>
        /// Keeps the operator selection by position, not by name, across a refresh. Index 2
        /// survives if the new list has at least 3 items; with only 2 items it falls back to index
        /// 0, and with none the selection stays empty.
        /// </summary>
        private void UpdateCustomOperatorNames(ComboBox a_CountryBox, ComboBox a_OperatorBox)
        {
            int selectedIndex = a_OperatorBox.SelectedIndex;
            refreshOperatorsList(a_CountryBox, a_OperatorBox);
            if (selectedIndex < a_OperatorBox.Items.Count && selectedIndex >= 0)
            {
                a_OperatorBox.SelectedIndex = selectedIndex;
                return;
            }
            try
            {
                a_OperatorBox.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        public override void writeUserValues()
        {
            base.writeUserValues();
            writeCustomValues();

            // Country and operator are stored only as a pair; if either box is empty, the
            // previously stored values stay untouched.
            if (!cbCommunicationCountry.Text.Equals(string.Empty) && !cbCommunicationOperator.Text.Equals(string.Empty))
            {
            m_ProgrammingToolManager.writeGeneralData("GsmOperatorCountry", cbCommunicationCountry.Text);
            m_ProgrammingToolManager.writeGeneralData("GsmOperatorName", cbCommunicationOperator.Text);
            }

            if ((!cmbSim2Country.Text.Equals(string.Empty)) && (!cmbSim2Operator.Text.Equals(string.Empty)))
            {
                m_ProgrammingToolManager.writeGeneralData("GsmBackupOperatorCountry", cmbSim2Country.Text);
                m_ProgrammingToolManager.writeGeneralData("GsmBackupOperatorName", cmbSim2Operator.Text);
            }
        }

        private void writeCustomValues()
        {
            m_CustomOperator1.writeUserValues();
            m_CustomOperator2.writeUserValues();
            m_CustomOperator3.writeUserValues();
            m_CustomOperator4.writeUserValues();
        }

        /// <summary>
        /// Handles the SIM1 country box; a new country reloads its operator list and selects the
        /// first operator.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshOperatorsList(cbCommunicationCountry, cbCommunicationOperator);
        }

        /// <summary>
        /// Returns Passed when no plug-in is available or fetching it throws, and when custom
        /// operators are not in effect. Any exception during the checks themselves yields
        /// Failed_CustomOper.
        /// </summary>
        public MtValidation isCustomValuesValid()
        {
            try
            {
                VersionPlugIn.IVersionPlugIn verPlugIn;
                try
                {
                    verPlugIn = m_ProgrammingToolManager.GetVersionPlugIn();
                    if (verPlugIn == null)
                    {
                        return MtValidation.Passed;
                    }
                }
                catch (Exception)
                {
                    return MtValidation.Passed;
                }

                MtValidation retVal;
                if ((m_ProgrammingToolManager.isWriteCommunicationOperatorEnabled) && (verPlugIn.isCustomOperatorsEnabled(m_ProgrammingToolManager.ProgrammingDataSet)))
                {
                    retVal = validateSelectedOperator(cbCommunicationCountry.Text, cbCommunicationOperator.Text);
                    // The SIM1 and SIM2 results are OR-combined, so a failure on either SIM
                    // carries into the returned value. SIM2 is checked only in the mode that uses it.
                    if (cmbSimMode.SelectedIndex == 1)
                    {
                        retVal |= validateSelectedOperator(cmbSim2Country.Text, cmbSim2Operator.Text);
                    }
                    return retVal;
                }

                return MtValidation.Passed;
            }
            catch { }
            return MtValidation.Failed_CustomOper;
        }

        /// <summary>
        /// Passes only if every editor accepts the country and operator pair and neither is empty.
        /// The editors are checked in order, and the first one that rejects the pair stops the
        /// evaluation.
        /// </summary>
        private MtValidation validateSelectedOperator(string a_Country, string a_Operator)
        {
            if (m_CustomOperator1.isValid(a_Country, a_Operator) &&
                m_CustomOperator2.isValid(a_Country, a_Operator) &&
                m_CustomOperator3.isValid(a_Country, a_Operator) &&
                m_CustomOperator4.isValid(a_Country, a_Operator) &&
                !a_Country.Equals(string.Empty) && !a_Operator.Equals(string.Empty))
            {
                return MtValidation.Passed;
            }

            return MtValidation.Failed_CustomOper;
        }

        /// <summary>
        /// The plug-in loads the chosen file into the programming data set, and any failure is only
        /// logged. The editors are re-read afterwards either way, so they show whatever the data
        /// set now holds.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (m_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    VersionPlugIn.IVersionPlugIn verPlugIn = m_ProgrammingToolManager.GetVersionPlugIn();
                    if (verPlugIn == null)
                    {
                        // With no plug-in from the manager, the last plug-in found is used
                        // instead.
                        verPlugIn = PlugInFinder.getLastPlugIn();
                    }
                    verPlugIn.loadCustomOperators(m_OpenFileDialog.FileName, m_ProgrammingToolManager.ProgrammingDataSet);
                }
                catch (Exception ex)
                {
                    MtConsole.WriteLine("Exception while loading Custom Operators: " + ex.Message);
                }
                readCustomValues();
                isCustomValuesValid();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (m_SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Editor contents are written into the data set first, because the plug-in saves
                // from the data set, not from the editors.
                writeCustomValues();
                try
                {
                    VersionPlugIn.IVersionPlugIn verPlugIn = m_ProgrammingToolManager.GetVersionPlugIn();
                    if (verPlugIn == null)
                    {
                        verPlugIn = PlugInFinder.getLastPlugIn();
                    }
                    verPlugIn.saveCustomOperators(m_SaveFileDialog.FileName, m_ProgrammingToolManager.ProgrammingDataSet);
                }
                catch (Exception ex)
                {
                    MtConsole.WriteLine("Exception while saving Custom Operators: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Counts how many of the four editors carry the given name; the count is at most 4, so a
        /// byte is enough. A name held by one editor counts 1 and passes, while one shared by
        /// editors 1 and 3 counts 2 and fails. The comparison is case-sensitive.
        /// </summary>
        public bool isUnique(string a_OperName)
        {
            byte count = 0;
            if (m_CustomOperator1.OperName.Equals(a_OperName))
            {
                count++;
            }
            if (m_CustomOperator2.OperName.Equals(a_OperName))
            {
                count++;
            }
            if (m_CustomOperator3.OperName.Equals(a_OperName))
            {
                count++;
            }
            if (m_CustomOperator4.OperName.Equals(a_OperName))
            {
                count++;
            }
            return (count < 2);
        }

        /// <summary>
        /// Handles the SIM2 country box the same way as the SIM1 handler above.
        /// </summary>
        private void cmbSim2Country_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshOperatorsList(cmbSim2Country, cmbSim2Operator);
        }

        /// <summary>
        /// Any change of SIM mode recomputes the enabling of the SIM2 controls and the operator
        /// parameters.
        /// </summary>
        private void cmbSimMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeEnabled();
        }

        /// <summary>
        /// Passes the system version on to each of the four editors in turn through the
        /// two-argument overload.
        /// </summary>
        public void loadVersionDrivenGui(VersionPlugIn.SysVerForControlsVisibility a_Ver)
        {
            loadVersionDrivenGui(m_CustomOperator1, a_Ver);
            loadVersionDrivenGui(m_CustomOperator2, a_Ver);
            loadVersionDrivenGui(m_CustomOperator3, a_Ver);
            loadVersionDrivenGui(m_CustomOperator4, a_Ver);
        }

        #endregion Public Methods

        #region Designer

        /// <summary>
        /// Disposes the designer container before letting the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires four handlers: country changes on both SIMs, SIM mode
        /// changes, and the load and save buttons. The SIM mode box and the SIM2 option boxes carry
        /// ValueName keys, and the SIM mode and SIM2 group boxes carry lists of system versions.
        /// The bracketed texts are placeholders that the constructor replaces with localized
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCommunication));
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.cbCommunicationOperator = new ComboBox();
            this.cbCommunicationCountry = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.tabsCustomOperators = new TabControl();
            this.tabOperator1 = new TabPage();
            this.tabOperator2 = new TabPage();
            this.tabOperator3 = new TabPage();
            this.tabOperator4 = new TabPage();
            this.panel2 = new Panel();
            this.gbOperParams = new GroupBox();
            this.btnSaveCustoms = new Button();
            this.btnLoadCustoms = new Button();
            this.pictureBox2 = new PictureBox();
            this.gbSimMode = new MtGroupBox();
            this.cmbSimMode = new MtDataComboBox();
            this.groupBox2 = new MtGroupBox();
            this.gbSim2Options = new GroupBox();
            this.cmbSim2MainRestore = new MtDataComboBox();
            this.lblSim2KeepAlive = new Label();
            this.cmbSim2KeepAlive = new MtDataComboBox();
            this.lblSim2MainSimRestore = new Label();
            this.gbSim2Operator = new GroupBox();
            this.cmbSim2Country = new ComboBox();
            this.lblSim2Operator = new Label();
            this.cmbSim2Operator = new ComboBox();
            this.lblSim2Country = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabsCustomOperators.SuspendLayout();
            this.gbOperParams.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbSimMode.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbSim2Options.SuspendLayout();
            this.gbSim2Operator.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "[Country]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "[Operator]";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbCommunicationOperator);
            this.groupBox1.Controls.Add(this.cbCommunicationCountry);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(12, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(339, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "[SIM1 (Main) Cellular Operator]";
            // 
            // cbCommunicationOperator
            // 
            this.cbCommunicationOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommunicationOperator.FormattingEnabled = true;
            this.cbCommunicationOperator.Location = new Point(137, 47);
            this.cbCommunicationOperator.Name = "cbCommunicationOperator";
            this.cbCommunicationOperator.Size = new Size(180, 21);
            this.cbCommunicationOperator.TabIndex = 1;
            // 
            // cbCommunicationCountry
            // 
            this.cbCommunicationCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommunicationCountry.FormattingEnabled = true;
            this.cbCommunicationCountry.Location = new Point(137, 20);
            this.cbCommunicationCountry.Name = "cbCommunicationCountry";
            this.cbCommunicationCountry.Size = new Size(180, 21);
            this.cbCommunicationCountry.TabIndex = 0;
            this.cbCommunicationCountry.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ProgrammingTool.Properties.Resources.sim_card;
            this.pictureBox1.Location = new Point(12, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(64, 64);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // tabsCustomOperators
            // 
            this.tabsCustomOperators.Controls.Add(this.tabOperator1);
            this.tabsCustomOperators.Controls.Add(this.tabOperator2);
            this.tabsCustomOperators.Controls.Add(this.tabOperator3);
            this.tabsCustomOperators.Controls.Add(this.tabOperator4);
            this.tabsCustomOperators.Location = new Point(6, 29);
            this.tabsCustomOperators.Margin = new Padding(0);
            this.tabsCustomOperators.Name = "tabsCustomOperators";
            this.tabsCustomOperators.SelectedIndex = 0;
            this.tabsCustomOperators.Size = new Size(408, 481);
            this.tabsCustomOperators.TabIndex = 0;
            // 
            // tabOperator1
            // 
            this.tabOperator1.AutoScroll = true;
            this.tabOperator1.Location = new Point(4, 22);
            this.tabOperator1.Margin = new Padding(0);
            this.tabOperator1.Name = "tabOperator1";
            this.tabOperator1.Size = new Size(400, 455);
            this.tabOperator1.TabIndex = 0;
            this.tabOperator1.Text = "Operator 1";
            this.tabOperator1.UseVisualStyleBackColor = true;
            // 
            // tabOperator2
            // 
            this.tabOperator2.AutoScroll = true;
            this.tabOperator2.Location = new Point(4, 22);
            this.tabOperator2.Name = "tabOperator2";
            this.tabOperator2.Size = new Size(400, 455);
            this.tabOperator2.TabIndex = 1;
            this.tabOperator2.Text = "Operator 2";
            this.tabOperator2.UseVisualStyleBackColor = true;
            // 
            // tabOperator3
            // 
            this.tabOperator3.AutoScroll = true;
            this.tabOperator3.Location = new Point(4, 22);
            this.tabOperator3.Name = "tabOperator3";
            this.tabOperator3.Size = new Size(400, 455);
            this.tabOperator3.TabIndex = 2;
            this.tabOperator3.Text = "Operator 3";
            this.tabOperator3.UseVisualStyleBackColor = true;
            // 
            // tabOperator4
            // 
            this.tabOperator4.AutoScroll = true;
            this.tabOperator4.Location = new Point(4, 22);
            this.tabOperator4.Name = "tabOperator4";
            this.tabOperator4.Size = new Size(400, 455);
            this.tabOperator4.TabIndex = 3;
            this.tabOperator4.Text = "Operator 4";
            this.tabOperator4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.Location = new Point(365, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1, 700);
            this.panel2.TabIndex = 0;
            // 
            // gbOperParams
            // 
            this.gbOperParams.AutoSize = true;
            this.gbOperParams.Controls.Add(this.btnSaveCustoms);
            this.gbOperParams.Controls.Add(this.btnLoadCustoms);
            this.gbOperParams.Controls.Add(this.tabsCustomOperators);
            this.gbOperParams.Location = new Point(441, 11);
            this.gbOperParams.Margin = new Padding(0);
            this.gbOperParams.Name = "gbOperParams";
            this.gbOperParams.Padding = new Padding(3, 3, 0, 0);
            this.gbOperParams.Size = new Size(437, 523);
            this.gbOperParams.TabIndex = 3;
            this.gbOperParams.TabStop = false;
            this.gbOperParams.Text = "Operator parameters";
            // 
            // btnSaveCustoms
            // 
            this.btnSaveCustoms.BackColor = Color.Transparent;
            this.btnSaveCustoms.FlatAppearance.BorderColor = Color.WhiteSmoke;
            this.btnSaveCustoms.FlatStyle = FlatStyle.Flat;
            this.btnSaveCustoms.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.btnSaveCustoms.ForeColor = Color.Black;
            this.btnSaveCustoms.Image = ((Image)(resources.GetObject("btnSaveCustoms.Image")));
            this.btnSaveCustoms.Location = new Point(376, 7);
            this.btnSaveCustoms.Margin = new Padding(0, 0, 10, 0);
            this.btnSaveCustoms.Name = "btnSaveCustoms";
            this.btnSaveCustoms.Size = new Size(51, 41);
            this.btnSaveCustoms.TabIndex = 2;
            this.btnSaveCustoms.TextAlign = ContentAlignment.BottomCenter;
            this.btnSaveCustoms.UseVisualStyleBackColor = false;
            this.btnSaveCustoms.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnLoadCustoms
            // 
            this.btnLoadCustoms.BackColor = Color.Transparent;
            this.btnLoadCustoms.FlatAppearance.BorderColor = Color.WhiteSmoke;
            this.btnLoadCustoms.FlatStyle = FlatStyle.Flat;
            this.btnLoadCustoms.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.btnLoadCustoms.ForeColor = Color.Black;
            this.btnLoadCustoms.Image = ((Image)(resources.GetObject("btnLoadCustoms.Image")));
            this.btnLoadCustoms.Location = new Point(322, 7);
            this.btnLoadCustoms.Margin = new Padding(0);
            this.btnLoadCustoms.Name = "btnLoadCustoms";
            this.btnLoadCustoms.Size = new Size(51, 41);
            this.btnLoadCustoms.TabIndex = 1;
            this.btnLoadCustoms.TextAlign = ContentAlignment.BottomCenter;
            this.btnLoadCustoms.UseVisualStyleBackColor = false;
            this.btnLoadCustoms.Click += new EventHandler(this.btnLoad_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ProgrammingTool.Properties.Resources.Settings;
            this.pictureBox2.Location = new Point(371, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(64, 64);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // gbSimMode
            // 
            this.gbSimMode.Controls.Add(this.cmbSimMode);
            this.gbSimMode.Location = new Point(82, 19);
            this.gbSimMode.Name = "gbSimMode";
            this.gbSimMode.Size = new Size(268, 62);
            this.gbSimMode.TabIndex = 0;
            this.gbSimMode.TabStop = false;
            this.gbSimMode.Text = "[SIM mode]";
            this.gbSimMode.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
                VersionPlugIn.SysVerForControlsVisibility.v020900,
                VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // cmbSimMode
            // 
            this.cmbSimMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSimMode.FormattingEnabled = true;
            this.cmbSimMode.Location = new Point(67, 23);
            this.cmbSimMode.MtSelectedIndex = -1;
            this.cmbSimMode.Name = "cmbSimMode";
            this.cmbSimMode.Size = new Size(180, 21);
            this.cmbSimMode.TabIndex = 0;
            this.cmbSimMode.ValueName = "GsmSimMode";
            this.cmbSimMode.SelectedIndexChanged += new EventHandler(this.cmbSimMode_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gbSim2Options);
            this.groupBox2.Controls.Add(this.gbSim2Operator);
            this.groupBox2.Location = new Point(12, 185);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(339, 210);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "[SIM2 (Main)]";
            this.groupBox2.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
                VersionPlugIn.SysVerForControlsVisibility.v020900,
                VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // gbSim2Options
            // 
            this.gbSim2Options.Controls.Add(this.cmbSim2MainRestore);
            this.gbSim2Options.Controls.Add(this.lblSim2KeepAlive);
            this.gbSim2Options.Controls.Add(this.cmbSim2KeepAlive);
            this.gbSim2Options.Controls.Add(this.lblSim2MainSimRestore);
            this.gbSim2Options.Location = new Point(6, 112);
            this.gbSim2Options.Name = "gbSim2Options";
            this.gbSim2Options.Size = new Size(327, 79);
            this.gbSim2Options.TabIndex = 1;
            this.gbSim2Options.TabStop = false;
            this.gbSim2Options.Text = "[Options]";
            // 
            // cmbSim2MainRestore
            // 
            this.cmbSim2MainRestore.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSim2MainRestore.FormattingEnabled = true;
            this.cmbSim2MainRestore.Location = new Point(131, 18);
            this.cmbSim2MainRestore.MtSelectedIndex = -1;
            this.cmbSim2MainRestore.Name = "cmbSim2MainRestore";
            this.cmbSim2MainRestore.Size = new Size(180, 21);
            this.cmbSim2MainRestore.TabIndex = 0;
            this.cmbSim2MainRestore.ValueName = "Sim2MainSimRestore";
            // 
            // lblSim2KeepAlive
            // 
            this.lblSim2KeepAlive.AutoSize = true;
            this.lblSim2KeepAlive.Location = new Point(14, 48);
            this.lblSim2KeepAlive.Name = "lblSim2KeepAlive";
            this.lblSim2KeepAlive.Size = new Size(84, 13);
            this.lblSim2KeepAlive.TabIndex = 2;
            this.lblSim2KeepAlive.Text = "[Sim Keep Alive]";
            // 
            // cmbSim2KeepAlive
            // 
            this.cmbSim2KeepAlive.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSim2KeepAlive.FormattingEnabled = true;
            this.cmbSim2KeepAlive.Location = new Point(131, 45);
            this.cmbSim2KeepAlive.MtSelectedIndex = -1;
            this.cmbSim2KeepAlive.Name = "cmbSim2KeepAlive";
            this.cmbSim2KeepAlive.Size = new Size(180, 21);
            this.cmbSim2KeepAlive.TabIndex = 1;
            this.cmbSim2KeepAlive.ValueName = "Sim2KeepAlive";
            // 
            // lblSim2MainSimRestore
            // 
            this.lblSim2MainSimRestore.AutoSize = true;
            this.lblSim2MainSimRestore.Location = new Point(14, 21);
            this.lblSim2MainSimRestore.Name = "lblSim2MainSimRestore";
            this.lblSim2MainSimRestore.Size = new Size(98, 13);
            this.lblSim2MainSimRestore.TabIndex = 0;
            this.lblSim2MainSimRestore.Text = "[Main SIM Restore]";
            // 
            // gbSim2Operator
            // 
            this.gbSim2Operator.Controls.Add(this.cmbSim2Country);
            this.gbSim2Operator.Controls.Add(this.lblSim2Operator);
            this.gbSim2Operator.Controls.Add(this.cmbSim2Operator);
            this.gbSim2Operator.Controls.Add(this.lblSim2Country);
            this.gbSim2Operator.Location = new Point(6, 22);
            this.gbSim2Operator.Name = "gbSim2Operator";
            this.gbSim2Operator.Size = new Size(327, 79);
            this.gbSim2Operator.TabIndex = 0;
            this.gbSim2Operator.TabStop = false;
            this.gbSim2Operator.Text = "[Cellular Operator]";
            // 
            // cmbSim2Country
            // 
            this.cmbSim2Country.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSim2Country.FormattingEnabled = true;
            this.cmbSim2Country.Location = new Point(131, 18);
            this.cmbSim2Country.Name = "cmbSim2Country";
            this.cmbSim2Country.Size = new Size(180, 21);
            this.cmbSim2Country.TabIndex = 0;
            this.cmbSim2Country.SelectedIndexChanged += new EventHandler(this.cmbSim2Country_SelectedIndexChanged);
            // 
            // lblSim2Operator
            // 
            this.lblSim2Operator.AutoSize = true;
            this.lblSim2Operator.Location = new Point(14, 48);
            this.lblSim2Operator.Name = "lblSim2Operator";
            this.lblSim2Operator.Size = new Size(54, 13);
            this.lblSim2Operator.TabIndex = 2;
            this.lblSim2Operator.Text = "[Operator]";
            // 
            // cmbSim2Operator
            // 
            this.cmbSim2Operator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSim2Operator.FormattingEnabled = true;
            this.cmbSim2Operator.Location = new Point(131, 45);
            this.cmbSim2Operator.Name = "cmbSim2Operator";
            this.cmbSim2Operator.Size = new Size(180, 21);
            this.cmbSim2Operator.TabIndex = 1;
            // 
            // lblSim2Country
            // 
            this.lblSim2Country.AutoSize = true;
            this.lblSim2Country.Location = new Point(14, 21);
            this.lblSim2Country.Name = "lblSim2Country";
            this.lblSim2Country.Size = new Size(49, 13);
            this.lblSim2Country.TabIndex = 0;
            this.lblSim2Country.Text = "[Country]";
            // 
            // frmCommunication
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = Color.White;
            this.ClientSize = new Size(878, 628);
            this.Controls.Add(this.gbSimMode);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.gbOperParams);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(5);
            this.Name = "frmCommunication";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabsCustomOperators.ResumeLayout(false);
            this.gbOperParams.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbSimMode.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gbSim2Options.ResumeLayout(false);
            this.gbSim2Options.PerformLayout();
            this.gbSim2Operator.ResumeLayout(false);
            this.gbSim2Operator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
