using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Globalization;
using System.Data;

namespace ProgrammingTool.Controls
{
    /// <summary>
    /// A class inherited from TextBox to edit the pair "Key - Value" in the setup XMl file.
    /// Extended with an empty character filter.
    /// </summary>
    public class MtDataTextBox : TextBox, MtDataControl
    {
        private uint m_MinimumLength;
        private int m_MinValue;
        private int m_MaxValue = 65535;
        private bool m_CheckNumValue;
        private bool m_HasOwnValidator;

        private static Color m_colorError = Color.Red;
        private static Color m_colorOK = Color.White;

        private ValueType m_ValueType;
        private string m_ValueName;
        private ValueDescription m_ValueDescription;
        private bool m_CanBeLocked;
        private bool m_DataReadOnly = false;

        private string CustomFrmName = "gbOperParams";

        private System.ComponentModel.IContainer components;
        protected ToolTip tt = new ToolTip();
   
        /// <summary>
        ///  Construktor of MtDataTextBox
        /// </summary>
        public MtDataTextBox()
        {
			InitializeComponent();
            m_ValueType = ValueType.AllSymbols;
            this.Cursor = Cursors.Arrow;
            this.KeyPress += new KeyPressEventHandler(keyPressing);
            this.Validating += new System.ComponentModel.CancelEventHandler(textValidating);
            this.MouseEnter += new System.EventHandler(MtDataTextBox_MouseEnter);
            this.MouseLeave += new System.EventHandler(MtDataTextBox_MouseLeave);
        }

        /// <summary>
        /// A static variable to show what the color is for the error background.
        /// </summary>
        public static Color colorError
        {
            get { return m_colorError; }
        }

        /// <summary>
        /// A static variable to show what the color is if everything is ok background.
        /// </summary>
        public static Color colorOK
        {
            get { return m_colorOK; }
        }

        private void MtDataTextBox_MouseLeave(object sender, EventArgs e)
        {
            tt.Hide(this);
        }

        private void MtDataTextBox_MouseEnter(object sender, EventArgs e)
        {
            MtDataTextBox me_item = sender as MtDataTextBox;
            if (me_item != null)
            {
                // Charsets.ToString gives the allowed-character hint; when it is empty and a
                // numeric range check is on, the range is shown instead, e.g. "0 - 65535".
                string text = Charsets.ToString(m_ValueType);
                if (this.ValueCheck == true && text.Equals(String.Empty))
                {
                    text = (this.ValueMinimum).ToString() + " - " + this.ValueMaximum.ToString();
                }
                text += getValueDescriptionText();
                // The tooltip is placed at the right edge of the box, level with its top.
                tt.Show(text, this, me_item.Size.Width, 0);
            }
        }

        /// <summary>
        /// Property of the Minimum Length
        /// </summary>
        public uint MinimumLength
        {
            get { return m_MinimumLength; }
            set { m_MinimumLength = value; }
        }

        /// <summary>
        /// Property of the Minimum Number
        /// </summary>
        public Int32 ValueMinimum
        {
            get { return m_MinValue; }
            set { m_MinValue = value; }
        }

        /// <summary>
        /// Property of the Maximum Number
        /// </summary>
        public Int32 ValueMaximum
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; }
        }

        /// <summary>
        /// Property of the Value Check Status
        /// </summary>
        public bool ValueCheck
        {
            get { return m_CheckNumValue; }
            set { m_CheckNumValue = value; }
        }

        /// <summary>
        /// Property to block the default validation to let dialogs do better.
        /// </summary>
        public bool HasOwnValidator
        {
            get { return m_HasOwnValidator; }
            set { m_HasOwnValidator = value; }
        }

        // This function checks if the input is in charset or not. If not, then the key input wont appear in input field.
        private void keyPressing(object sender, KeyPressEventArgs e)
        {
            if (m_ValueType == ValueType.AllSymbols)
            {
                return;
            }
            // Control characters such as Backspace always pass, so a filtered box can still be
            // edited.
            if (!Char.IsControl(e.KeyChar))
            {
                Char[][] CharRange = Charsets.getCharset(this.valueType);
                foreach (Char[] rangeValue in CharRange)
                {
                    // Each charset entry is an inclusive range of two characters, and the key is
                    // compared in upper case, so a lower-case letter is accepted when its
                    // upper-case form is in a range.
                    if (Char.ToUpper(e.KeyChar) >= rangeValue[0] && Char.ToUpper(e.KeyChar) <= rangeValue[1])
                    {
                        return;
                    }
                }
                // Marking the event handled drops the character before it reaches the text.
                e.Handled = true;
            }
        }
       
        /// <summary>
        /// This function dosen't accept any input to be empty
        /// </summary>
        private void textValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is MtDataTextBox)
            {
                MtDataTextBox sItem = (MtDataTextBox)sender;
                // Dialogs that validate the box themselves turn this check off, leaving the colour
                // unchanged.
                if (sItem.HasOwnValidator)
                {
                    return;
                }
                bool mboolValidationFailed = false;
                bool visibility = true;

                Control parent_ctrl = (Control)sender;
                // Walks up the parents until the first one that is shown only for certain system
                // versions. A box hidden for the current version is not checked and ends up
                // coloured as OK.
                do
                {
                    if (parent_ctrl is MtControlVisibleDependOnVersion)
                    {
                        MtControlVisibleDependOnVersion mt_cntrl = parent_ctrl as MtControlVisibleDependOnVersion;
                        VersionPlugIn.SysVerForControlsVisibility[] visible_in =
                            mt_cntrl.getVersionsVisible();

                        if (visible_in == null)
                        {
                            // A version-dependent container with no version list counts as hidden.
                            visibility = false;
                        }
                        else
                        {
                            VersionPlugIn.SysVerForControlsVisibility cur_ver =
                                VersionPlugIn.BaseVersionPlugIn.getLastSystemVisibilityVersion();
                            int find_index = Array.IndexOf<VersionPlugIn.SysVerForControlsVisibility>(visible_in, cur_ver);
                            visibility = (find_index > -1);
                        }

                        break;
                    }
                    parent_ctrl = parent_ctrl.Parent;
                } while (parent_ctrl.Parent != null);
                
                
                if (visibility)
                {
                    // MinimumLength is compared against the raw text, so an empty box fails
                    // whenever MinimumLength is above zero.
                    if (sItem.Text.Length < this.MinimumLength)
                    {
                        mboolValidationFailed = true;
                    }

                    if (ValueCheck == true)
                    {
                        long value = 0;
                        // The value is parsed as a long, so numbers beyond the int range fail the
                        // range check instead of throwing. Text that is not a number also fails,
                        // including hex text.
                        if (!long.TryParse(sItem.Text, out value) || value < this.ValueMinimum || value > this.ValueMaximum)
                        {
                            mboolValidationFailed = true;
                        }
                    }

                    // The charset check only runs when the earlier checks passed. An empty text
                    // passes it.
                    if (m_ValueType != ValueType.AllSymbols && mboolValidationFailed == false)
                    {
                        if (sItem.Text.Equals(String.Empty))
                        {
                            mboolValidationFailed = false;
                        }
                        else
                        {
                            Char cCharsetTest;
                            String sTestString = sItem.Text.ToUpper();

                            for (int iElements = 0; iElements < (sTestString.Length); iElements++)
                            {
                                cCharsetTest = sTestString[iElements];
                                // Each character starts as failed and is cleared only when it
                                // falls inside one of the ranges; the first character outside
                                // every range ends the scan.
                                mboolValidationFailed = true;

                                Char[][] CharRange = Charsets.getCharset(m_ValueType);
                                foreach (Char[] rangeValue in CharRange)
                                {
                                    if (cCharsetTest >= rangeValue[0] && cCharsetTest <= rangeValue[1])
                                    {
                                        mboolValidationFailed = false;
                                        break;
                                    }
                                }
                                if (mboolValidationFailed)
                                {
                                    break;
                                }
                            }
                            if (!mboolValidationFailed && sItem.CanBeLocked)
                            {
                                // Identifier boxes also have to be within IdLock bounds, and this
                                // is only tested once the text fits the charset.
                                mboolValidationFailed = !IdLock.isIdInBounds(sItem.Text);
                            } 
                        }
                    }
                }

                // The result is kept only as the background colour; validate() and callers read it
                // back from BackColor.
                if (mboolValidationFailed)
                {
                    sItem.BackColor = colorError;
                }
                else
                {
                    sItem.BackColor = colorOK;
                }
            }
        }

        /// <summary>
        /// This property holds the key name in the XML-file that corresponds with a MtDataTextBox object.
        /// </summary>
        public string ValueName
        {
            get { return m_ValueName; }
            set { m_ValueName = value; }
        }

        /// <summary>
        /// This property specifies the accepted characters for this control.
        /// </summary>
        public ValueType valueType
        {
            get { return m_ValueType; }
            set { m_ValueType = value; updateToolTip(); }
        }

        /// <summary>
        /// This property determines whether the value is supposed to be formatted or not.
        /// </summary>
        public ValueDescription valueDescription
        {
            get { return m_ValueDescription; }
            set { m_ValueDescription = value; } 
        }

        /// <summary>
        /// This property returns the formatted string of the control as a string.
        /// </summary>
        public string getValueDescriptionText()
        {
            string valueDescriptionText = String.Empty;
            switch (this.valueDescription)
            {
                case ValueDescription.Seconds:
                    valueDescriptionText = " " + Strings.Get("Miscellaneous", "Seconds");
                    break;
                case ValueDescription.Minutes:
                    valueDescriptionText = " " + Strings.Get("Miscellaneous", "Minutes");
                    break;
                default:
                    break;
            }

            return valueDescriptionText;
        }

        /// <summary>
        /// This property determines wheter this control is an Identifier object or not. 
        /// If the value is true then the data in the control at a data transaction will be affected if 
        /// lock identifer function is enabled.
        /// </summary>
        public bool CanBeLocked
        {
            get { return m_CanBeLocked; }
            set { m_CanBeLocked = value; }
        }

        /// <summary>
        /// When writeData is called, this variable determines if the value will be stored in the data set (false) or not (true).
        /// </summary>
        public bool DataReadOnly
        {
            get { return m_DataReadOnly; }
            set { m_DataReadOnly = value; }
        }

        /// <summary>
        /// This method sets a new maximum allowed length and removes the part of the text that cant fit the new length.
        /// </summary>
        /// <param name="MaxLength">New maximum allowed length value.</param>
        public void setMaxLength(int MaxLength)
        {
            base.MaxLength = MaxLength;
            // Cuts the current text down so it never exceeds the new limit, e.g. "12345" with
            // limit 3 becomes "123".
            if (this.Text.Length > MaxLength)
            {
                this.Text = this.Text.Substring(0, MaxLength);
            }
        }

        // This function checks the valueType and determines should it use and tries to parse it as a hexadecimal or a decimal value.
        /// <summary>
        /// Reads data from the corresponding XMl file datafield into this control.
        /// </summary>
        /// <param name="SourceData">DataSet and the entry "ParamName" as key of corresponding data element.</param>
        public void readData(DataSet SourceData)
        {
            string value = String.Empty;
            DataTable data = SourceData.Tables["GeneralValues"];
            // The name is put into the filter expression as it stands, so a quote in ValueName
            // would break the expression.
            DataRow[] dataRows = data.Select("ParamName='" + m_ValueName + "'");

            bool needToCheck = false;
            // A value is loaded only when exactly one row matches. With no row or with duplicates
            // the box is cleared to an empty text.
            if (1 == dataRows.Length)
            {
                DataRow dataRow = dataRows[0];
                string name = dataRow["ParamName"].ToString();
                string val = dataRow["ParamValue"].ToString();
                
                if (this.m_ValueName.ToUpper() == name.ToUpper())
                {
                    char fillChar=' ';
                    switch (this.m_ValueType)
                    {
                        case ValueType.Decimal:
                            fillChar = '0';
                            int testValue;
                            // An unparsable decimal is replaced by the minimum, and the row is
                            // marked for writing back.
                            if (!int.TryParse(val, out testValue))
                            {
                                val = this.m_MinValue.ToString();
                                needToCheck=true;
                            }
                            break;
                        case ValueType.Hexdecimal:
                            fillChar = '0';
                            int hexTestValue;
                            if (!int.TryParse(val, NumberStyles.HexNumber, null, out hexTestValue))
                            {
                                // The hex fallback writes the minimum in hex, e.g. a minimum of
                                // 255 gives "FF".
                                val = this.m_MinValue.ToString("X");
                                needToCheck=true;
                            }
                            break;
                        default:
                            break;
                    }

                    if (val.Length < this.MinimumLength)
                    {
                        // Numeric types are padded with '0' and other types with spaces, e.g. "7"
                        // with MinimumLength 3 becomes "007".
                        val = val.PadLeft((int)this.MinimumLength,fillChar);
                        needToCheck = true;
                    }
                    value = val;
                    this.Text = value;
                    // Validates using the new value, now that it is shown in the box.
                    textValidating(this,new System.ComponentModel.CancelEventArgs());
                }
            }
            // If the value changed while being read, it has to be written back
            this.Text = value;
            // Any correction made while reading is saved back to the data set, so that it matches
            // what the box shows.
            if (needToCheck || (!value.Equals(this.Text)))
            {
                writeData(SourceData);
            }
        }

        /// <summary>
        /// Writes corresponding data from this control into the XML-file target datafield.
        /// </summary>
        /// <param name="SourceData">Target where data is to be written.</param>
        public void writeData(DataSet SourceData)
        {
            if (m_DataReadOnly == false)
            {
                DataTable data = SourceData.Tables["GeneralValues"];
                DataRow[] dataRows = data.Select("ParamName='" + m_ValueName + "'");

                // A missing row is created. When several rows match, nothing is written.
                if (dataRows == null || dataRows.Length == 0)
                {
                    DataRow newRow = data.NewRow();
                    newRow["ParamName"] = m_ValueName;
                    newRow["ParamValue"] = this.Text;
                    data.Rows.Add(newRow);
                }
                else if (1 == dataRows.Length)
                {
                    DataRow dataRow = dataRows[0];
                    dataRow["ParamValue"] = this.Text;
                }
            }
        }

        /// <summary>
        /// Returns validation result similiar to the Validating-event, but automagically.
        /// </summary>
        /// <returns>MtValidation.Passed is the textbox conatins a valid string.</returns>
        public MtValidation validate()
        {
            textValidating(this, new System.ComponentModel.CancelEventArgs());
            // Any background other than the error colour counts as passed.
            if (this.BackColor != colorError)
            {
                return MtValidation.Passed;
            }

            // The failure reasons are checked in a fixed order: password first, then identifier
            // lock, then custom operating parameter, then general text.
            if (this.valueType.ToString().Equals("Password"))
            {
                return MtValidation.Failed_Password;
            }
            if (this.CanBeLocked)
            {
                return MtValidation.Failed_ID_Lock;
            }
            if (IsCustomOperParam(this))
            {
                return MtValidation.Failed_CustomOper;
            }

            return MtValidation.Failed_Text;
        }

        // This method checks if control is in Custom Oper Params- group or not.
        private bool IsCustomOperParam(Control cntrl)
        {
            if (cntrl.Parent == null)
            {
                return false;
            }
            // Compares the Name of each ancestor with "gbOperParams", walking up until a control
            // has no parent.
            if (cntrl.Parent.Name.Equals(this.CustomFrmName))
            {
                return true;
            }
            return IsCustomOperParam(cntrl.Parent);
        }

        /// <summary>
        /// Updates the tooltip content with possible new settings.
        /// </summary>
        public void updateToolTip()
        {
        }

        /// <summary>
        /// Custom gui loading function
        /// </summary>
        /// <param name="xn"></param>
        public void loadCustomGui(XmlNode xn)
        {
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.tt.InitialDelay = 0;
            this.tt.ReshowDelay = 0;
        }
        #endregion
    }
}
