/*
 * Base form for tabs that walks its whole control tree to move values between MtDataControl
 * children and the manager's ProgrammingDataSet, validate them and refresh their tooltips. Each
 * walk recurses depth-first through Controls and swallows exceptions per control, so one failing
 * control does not stop the rest. Read-only text boxes are kept in step with the manager by
 * calling saveReadOnlyValuesSyncData and then syncReadOnlyValues. The static loadGUI family sets
 * visibility, position, size and enabled state from XML nodes, scaling coordinates from 96 DPI to
 * the screen's DPI, and loadVersionDrivenGui hides controls not listed for a given version.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VersionPlugIn;
using System.Xml;
using System.Drawing;

#region namespace
namespace ProgrammingTool.Controls
{
#endregion

    public partial class TabForm : MtBaseForm
    {
        /// <summary>
        /// Supplies the ProgrammingDataSet and general values used by every walk; the parameterless
        /// constructor leaves it null.
        /// </summary>
        protected ProgrammingToolManager m_ProgrammingToolManager;

        protected Color colorError = Color.Red;
        protected Color colorOK = Color.White;

        // Multi Threading
        protected delegate void ReadUserValuesCallback();

        public TabForm()
        {
            InitializeComponent();

            m_ProgrammingToolManager = null;
        }

        public virtual void Show()
        {
            base.Show();
        }

        public TabForm(ProgrammingToolManager a_ProgrammingToolManager)
        {
            InitializeComponent();

            m_ProgrammingToolManager = a_ProgrammingToolManager;
        }

        private void subControlsReadUserValues(Control a_Control)
        {
            // Recursion also enters the children of data controls, so nested data controls are
            // read too.
            foreach (Control childControl in a_Control.Controls)
            {
                if (childControl is MtDataControl)
                {
                    try
                    {
                        MtDataControl dataControl = childControl as MtDataControl;
                        dataControl.readData(m_ProgrammingToolManager.ProgrammingDataSet);
                    }
                    catch (Exception) { }
                }
                subControlsReadUserValues(childControl);
            }
        }
        public virtual void readUserValues()
        {
            // Called from a worker thread, this re-enters itself on the UI thread through Invoke,
            // which blocks until the read finishes there.
            if (this.InvokeRequired)
            {
                this.Invoke(new ReadUserValuesCallback(this.readUserValues));
                return;
            }

            subControlsReadUserValues(this);
        }

        private void subControlsWriteUserValues(Control a_Control)
        {
            foreach (Control childControl in a_Control.Controls)
            {
                if (childControl is MtDataControl)
                {
                    try
                    {
                        MtDataControl dataControl = childControl as MtDataControl;
                        dataControl.writeData(m_ProgrammingToolManager.ProgrammingDataSet);
                    }
                    catch (Exception) { }
                }
                subControlsWriteUserValues(childControl);
            }
        }

        public virtual void writeUserValues()
        {
            subControlsWriteUserValues(this);
        }

        private MtValidation subControlsValidateValues(Control a_Control)
        {
            // Starts at Passed; each data control's result is OR-ed in, and a nested result
            // replaces the total when its integer value is larger.
            MtValidation retVal = MtValidation.Passed;
            foreach (Control childControl in a_Control.Controls)
            {
                if (childControl is MtDataControl)
                {
                    try
                    {
                        MtDataControl dataControl = childControl as MtDataControl;
                        retVal |= dataControl.validate();
                    }
                    catch (Exception) { }
                }
                MtValidation childValidation = subControlsValidateValues(childControl);
                if ((int)childValidation > (int)retVal)
                {
                    retVal = childValidation;
                }
            }
            return retVal;
        }

        public virtual MtValidation ValidateValues()
        {
            return subControlsValidateValues(this);
        }

        private void subControlsUpdateToolTip(Control a_Control)
        {
            foreach (Control childControl in a_Control.Controls)
            {
                if (childControl is MtDataControl)
                {
                    try
                    {
                        MtDataControl dataControl = childControl as MtDataControl;
                        dataControl.updateToolTip();
                    }
                    catch (Exception) { }
                }
                subControlsUpdateToolTip(childControl);
            }
        }

        public virtual void updateTooltips()
        {
            subControlsUpdateToolTip(this);
        }


        /// <summary>
        /// Pairs a read-only text box with the general value that was read for it at save time.
        /// </summary>
        struct SyncData
        {
            public MtDataTextBox DataTextBox;
            public string CurrValue;
        }

        List<SyncData> m_SyncData;

        private void subControlsWriteSyncData(Control a_Control)
        {
            foreach (Control childControl in a_Control.Controls)
            {
                if (childControl is MtDataTextBox)
                {
                    try
                    {
                        MtDataTextBox dataTextBox = childControl as MtDataTextBox;
                        // Only read-only boxes are recorded, since they can change through the
                        // manager rather than through the user.
                        if (dataTextBox.DataReadOnly)
                        {
                            SyncData sData = new SyncData();

                            sData.DataTextBox = dataTextBox;
                            sData.CurrValue = m_ProgrammingToolManager.readGeneralValue(dataTextBox.ValueName);

                            m_SyncData.Add(sData);
                        }
                    }
                    catch (Exception) { }
                }
                subControlsWriteSyncData(childControl);
            }
        }

        public virtual void saveReadOnlyValuesSyncData()
        {
            // A fresh list is built on each save, so earlier snapshots are dropped.
            m_SyncData = new List<SyncData>();

            subControlsWriteSyncData(this);
        }

        public virtual void syncReadOnlyValues()
        {
            // Needs a prior saveReadOnlyValuesSyncData in the same cycle, because the list is set
            // to null at the end of this method.
            foreach (SyncData sData in m_SyncData)
            {
                string newValue = m_ProgrammingToolManager.readGeneralValue(sData.DataTextBox.ValueName);

                // Text is assigned only when the value has changed since the snapshot.
                if (newValue != sData.CurrValue)
                {
                    sData.DataTextBox.Text = newValue;
                }
            }
            m_SyncData = null;
        }










        public static void loadGUI(XmlDocument xmlDoc, string ElemPath, Control container)
        {
            // Children are visited first with the unextended path, so every nested control is
            // looked up directly under the starting path. For example, loadGUI(doc, "/Root", tab)
            // with a tab named "Tab1" holding "txtA" reads "/Root/txtA" and "/Root/Tab1", not
            // "/Root/Tab1/txtA".
            if (container.HasChildren)
            {
                foreach (Control childControl in container.Controls)
                    loadGUI(xmlDoc, ElemPath, childControl);
            }

            ElemPath = ElemPath + "/" + container.Name;


            // Location, size, enabled state and custom settings are applied only when an Enable
            // node is present and reads true.
            if (isEnabled(xmlDoc, ElemPath, container))
            {
                loadLocation(xmlDoc,ElemPath,container);
                loadSize(xmlDoc, ElemPath, container);
                loadAvailable(xmlDoc, ElemPath, container);
                loadSpecial(xmlDoc, ElemPath, container);
            }


            if (container is MtDataGrid)
            {
                // Casts the member count minus one to the enum; with four members, for example,
                // this gives the value 3.
                SysVerForControlsVisibility currentAssemblyVersion = ((SysVerForControlsVisibility)(Enum.GetValues(typeof(SysVerForControlsVisibility)).Length - 1));
                ((MtDataGrid)(container)).loadVersionDrivenGui(currentAssemblyVersion);
            }
        }


        public static void loadVersionDrivenGui(Control container, SysVerForControlsVisibility a_VerForVisibility)
        {
            if (container.HasChildren)
            {
                foreach (Control childControl in container.Controls)
                    loadVersionDrivenGui(childControl, a_VerForVisibility);
            }

            {
                // Only hides controls: one whose version list is null or lacks the given version
                // is made invisible, and Visible is never set back to true here.
                if (container is MtControlVisibleDependOnVersion)
                {
                    MtControlVisibleDependOnVersion ctrl = container as MtControlVisibleDependOnVersion;
                    SysVerForControlsVisibility[] VerForVisibility = ctrl.getVersionsVisible();
                    if (VerForVisibility == null || Array.IndexOf(VerForVisibility,a_VerForVisibility) == -1)
                        container.Visible = false;
                }
                else if (container is MtDataGrid)
                {
                    ((MtDataGrid)(container)).loadVersionDrivenGui(a_VerForVisibility);
                }

            }
        }

        const string s_Enable = "/Enable";
        const string s_Location = "/Location";
        const string s_Size = "/Size";
        const string s_Available = "/Available";
        const string s_X = "/X";
        const string s_Y = "/Y";

        private static void loadAvailable(XmlDocument xmlDoc, string ElemPath, Control container)
        {
            try
            {
                // A missing Available node leaves Enabled unchanged; a value that bool.Parse
                // rejects is ignored.
                XmlNode availNode = xmlDoc.SelectSingleNode(ElemPath + s_Available);

                if (availNode == null)
                    return;

                string strAvailable = availNode.InnerText;
                bool available = bool.Parse(strAvailable);
                container.Enabled = available;
            }
            catch
            {
            }
        }

        private static void loadSpecial(XmlDocument xmlDoc, string ElemPath, Control container)
        {
            MtDataControl dataControl = container as MtDataControl; 
            if (dataControl != null)
            {
                // Passes the control's own node, which may be null when no element exists at that
                // path.
                XmlNode node = xmlDoc.SelectSingleNode(ElemPath);
                dataControl.loadCustomGui(node);
            }
        }

        private static bool isEnabled(XmlDocument xmlDoc, string ElemPath, Control container)
        {
            // If the first Enable node is "true" the control is shown, and if "false" it is
            // hidden. A missing node or unparsable text returns false without touching Visible.
            XmlNodeList nl = xmlDoc.SelectNodes(ElemPath + s_Enable);
            if (nl.Count > 0)
            {
                try
                {
                    if (Boolean.Parse(nl[0].InnerText))
                    {
                        container.Visible = true;
                        return true;
                    }
                    else
                    {
                        container.Visible = false;
                        return false;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Default
            return false;
        }

        private static void loadSize(XmlDocument xmlDoc, string ElemPath, Control container)
        {
            try
            {
                // A missing X or Y node makes SelectSingleNode return null, and the resulting
                // exception is caught, so the size stays as it was.
                string str_X = xmlDoc.SelectSingleNode(ElemPath + s_Size + s_X).InnerText;
                int x = Int32.Parse(str_X);

                string str_Y = xmlDoc.SelectSingleNode(ElemPath + s_Size + s_Y).InnerText;
                int y = Int32.Parse(str_Y);

                Size size = container.Size;
                // The values read from the file are compared with the current size before DPI
                // scaling is applied to the new size.
                if (size.Width != x || container.Size.Height != y)
                    container.Size = new Size(PointAccordingDpi(x, y));
            }
            catch (Exception)
            {
            }
        }

        private static void loadLocation(XmlDocument xmlDoc, string ElemPath, Control container)
        {
            try
            {
                string str_X = xmlDoc.SelectSingleNode(ElemPath + s_Location + s_X).InnerText;
                int x = Int32.Parse(str_X);

                string str_Y = xmlDoc.SelectSingleNode(ElemPath + s_Location + s_Y).InnerText;
                int y = Int32.Parse(str_Y);

                Point location = container.Location;
                // For example, a stored location of (100, 50) becomes (150, 75) at 144 DPI.
                if (location.X != x || container.Location.Y != y)
                    container.Location = PointAccordingDpi(x, y);
            }
            catch (Exception)
            {
            }
        }

        private static Point PointAccordingDpi(int X, int Y)
        {
            // Scales by current DPI over 96, and the int cast truncates any fraction.
            return new Point() { X = (int)(X * DpiXOffset), Y = (int)(Y * DpiYOffset) };
        }

        const float DefaultDpi = 96f;
        static float CurrentDpiX;
        static float CurrentDpiY;

        private static float DpiXOffset
        {
            get { return DpiX / DefaultDpi; }
        }

        private static float DpiYOffset
        {
            get { return DpiY / DefaultDpi; }
        }

        private static float DpiX
        {
            get
            {
                // Zero marks a DPI that has not been read yet; getDpi fills in both axes on first
                // use.
                if (CurrentDpiX == 0)
                    getDpi();
                return CurrentDpiX;
            }
        }

        private static float DpiY
        {
            get
            {
                if (CurrentDpiY == 0)
                    getDpi();
                return CurrentDpiY;
            }
        }

        private static void getDpi()
        {
            Button refButton = new Button();
            // Takes DPI from a Graphics object created for a button, which reflects the screen's
            // DPI.
            Graphics refGraphics = refButton.CreateGraphics();
            try
            {
                CurrentDpiX = new Button().CreateGraphics().DpiX;
                CurrentDpiY = new Button().CreateGraphics().DpiY;
            }
            finally
            {
                refGraphics.Dispose();
                refButton.Dispose();
            }
        }

    }
}
