/*
 * A rich text box that loads and saves its text as one name/value row in a DataSet table. readData
 * and writeData both find the row whose ParamName equals ValueName in the table named by
 * TableName, which defaults to "GeneralValues". They then exchange the control's text with that
 * row's ParamValue. The validation, tool-tip and custom-GUI members that MtDataControl requires do
 * nothing here.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.ComponentModel;

namespace ProgrammingTool.Controls
{
    public class MtDataRichTextBox: RichTextBox, MtDataControl
    {
        private string m_TableName = "GeneralValues";
        private string m_ValueName;

        public MtDataRichTextBox()
        {
            InitializeComponent();
        }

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
        public string TableName
        {
            get
            {
                return m_TableName;
            }
            set
            {
                m_TableName = value;
            }
        }

        /// <summary>
        /// Clears the text first, so a missing table, a missing row or several matching rows all
        /// leave the box empty.
        /// </summary>
        public void readData(DataSet SourceData)
        {
            this.Text = string.Empty;

            DataTable table = SourceData.Tables[m_TableName];
            if (table != null)
            {
                DataRow[] rows = table.Select("ParamName='" + m_ValueName + "'");
                if (1 == rows.Length)
                {
                    DataRow drow = rows[0];

                    string ValueName = drow["ParamName"].ToString();
                    // This local Text hides the control's property; the assignment below copies it
                    // into this.Text.
                    string Text = drow["ParamValue"].ToString();

                    // Checks the row's name again, ignoring case, before using its value.
                    if (m_ValueName.ToUpper() == ValueName.ToUpper())
                        this.Text = Text;
                }
            }
        }

        /// <summary>
        /// Adds a new row when no row matches and updates the row when exactly one matches. With
        /// two or more matches nothing is written, and a missing table is ignored.
        /// </summary>
        public void writeData(DataSet SourceData)
        {
            DataTable table = SourceData.Tables[m_TableName];
            if (table != null)
            {
                DataRow[] rows = table.Select("ParamName='" + m_ValueName + "'");
                if (rows == null || rows.Length == 0)
                {
                    DataRow newRow = table.NewRow();
                    newRow["ParamName"] = m_ValueName;
                    newRow["ParamValue"] = this.Text;
                    table.Rows.Add(newRow);
                }
                else if (1 == rows.Length)
                {
                    DataRow drow = rows[0];
                    drow["ParamValue"] = this.Text;
                }
            }
        }

        /// <summary>
        /// Every text passes; this control does no validation.
        /// </summary>
        public MtValidation validate() // checks validity of text in a control
        {
            return MtValidation.Passed;
        }

        public void updateToolTip() // updates control with tool tip read from xml
        {
        }

        public void loadCustomGui(XmlNode xn)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components;

    }
}
