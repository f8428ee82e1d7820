/*
 * Binds a check box to one named row of the GeneralValues table in a DataSet. readData looks that
 * row up by ParamName, using the text in ValueName, and parses its ParamValue as a boolean.
 * writeData stores the Checked state back and adds the row if no row matches. ValueName must be
 * set before either call, because both build their row filter from it. The version list is handed
 * out unchanged through getVersionsVisible.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using VersionPlugIn;

namespace ProgrammingTool.Controls
{
    public class MtDataCheckBox : System.Windows.Forms.CheckBox, MtDataControl ,MtControlVisibleDependOnVersion
    {
        /// <summary>
        /// Key matched against the ParamName column; it is placed inside a single-quoted filter
        /// expression.
        /// </summary>
        string m_ValueName;
        private System.ComponentModel.IContainer components;
        private VersionPlugIn.SysVerForControlsVisibility[] m_VisibleForVersions;

        public MtDataCheckBox()
        {
            this.InitializeComponent();

            // Visible by default for every version; the
            // VisibleForVersions setter can replace this list.
            m_VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] { default(VersionPlugIn.SysVerForControlsVisibility), VersionPlugIn.SysVerForControlsVisibility.v020842, VersionPlugIn.SysVerForControlsVisibility.v020900, VersionPlugIn.SysVerForControlsVisibility.v020907 };

        }
   
        #region MtDataControl Members

        public string ValueName
        {
            get
            {
                return m_ValueName;
            }
            set
            {
                m_ValueName = value;
            }
        }

        /// <summary>
        /// The array is stored and returned as the same reference, so changing its elements also
        /// changes what getVersionsVisible reports.
        /// </summary>
        public VersionPlugIn.SysVerForControlsVisibility[] VisibleForVersions
        {
            get
            {
                return m_VisibleForVersions;
            }
            set
            {
                m_VisibleForVersions = value;
            }
        }

        public void readData(DataSet SourceData)
        {
            // Reset first, so that a missing row, duplicate rows or an unparsable value all leave
            // the box unchecked.
            this.Checked = false;
            
            DataTable table = SourceData.Tables["GeneralValues"];

            //using "'" to select strings instead of "\"" because we can not such string in const
            DataRow[] theRows = table.Select("ParamName='" + m_ValueName + "'");
            // Only a single match is applied; with zero, two or more rows the box stays unchecked.
            if (1 == theRows.Length)
            {
                DataRow theRow = theRows[0];
                string rowName = theRow["ParamName"].ToString();
                string rowValue = theRow["ParamValue"].ToString();

                if (m_ValueName.ToUpper() == rowName.ToUpper())
                {
                    try
                    {
                       // bool.Parse accepts "True" or "TRUE" in any letter case; other text such
                       // as "1" throws and lands in the catch below.
                       this.Checked = bool.Parse(rowValue);
                    }
                    catch
                    {
                        this.Checked = false;
                    }
                }
            }
        }

        public void writeData(DataSet SourceData)
        {
       
            DataTable table = SourceData.Tables["GeneralValues"];
            //using "'" to select strings instead of "\"" because we can not such string in const
            DataRow[] theRows = table.Select("ParamName='" + m_ValueName + "'");
            // Select returns an empty array when nothing matches, so this branch appends a new row
            // with the current state.
            if (theRows == null || theRows.Length == 0)
            {               
                DataRow newRow = table.NewRow();
               
                newRow["ParamName"] = m_ValueName;
                // New rows get bool.ToString text, "True" or "False", while updates below store it
                // upper-cased, "TRUE" or "FALSE"; readData parses both forms.
                newRow["ParamValue"] = this.Checked.ToString();
                table.Rows.Add(newRow);

                return;
            }
            else if (1 == theRows.Length)
            {
                // With two or more matching rows, neither branch runs and the table is left
                // unchanged.
                DataRow theRow = theRows[0];
                theRow["ParamValue"] = this.Checked.ToString().ToUpper();
            }        
        }

        /// <summary>
        /// Always passes, since either checked state is a valid value.
        /// </summary>
        public MtValidation validate()
        {
            return MtValidation.Passed;
        }

        public void updateToolTip()
        {
        }

        #endregion

        #region MtCustomControl Members

        /// <summary>
        /// Intentionally empty: the check box takes no settings from the custom GUI XML.
        /// </summary>
        public void loadCustomGui(XmlNode xn)
        {
          
        }

        #endregion


        #region MtControlVisibleDependOnVersion Members

        public VersionPlugIn.SysVerForControlsVisibility[] getVersionsVisible()
        {
            return this.VisibleForVersions;
        }
        #endregion

        /// <summary>
        /// Releases the container created in InitializeComponent before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
