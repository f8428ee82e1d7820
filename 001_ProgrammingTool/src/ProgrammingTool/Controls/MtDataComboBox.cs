/*
 * Binds a drop-down list to one named row of the GeneralValues table and stores the chosen entry
 * as an integer code in ParamValue. Entries come from addElem, either directly or through the
 * Element nodes read by loadCustomGui. Each entry adds a display text fetched from Strings and a
 * parallel code in ia_Indexes, so the list item at position i carries code ia_Indexes[i].
 * MtSelectedIndex translates between codes and list positions, and falls back to raw positions
 * when no codes were added. A Validating handler keeps focus while the text matches no item, and
 * ValidationResult sets a style and colour that validate later reads back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Xml;

namespace ProgrammingTool.Controls
{
    public class MtDataComboBox : System.Windows.Forms.ComboBox, MtDataControl
    {
        /// <summary>
        /// XML names read by loadCustomGui: each Element child holds a Value, parsed as the integer
        /// code, and a Text, used as the string key.
        /// </summary>
        const string s_Element = "Element"; 
        const string s_Value = "Value";
        const string s_Text = "Text";

        /// <summary>
        /// Parallel arrays kept in step with Items, so entry i of each belongs to list item i;
        /// while ia_Indexes is empty, codes equal list positions.
        /// </summary>
        private int[] ia_Indexes = new int[0];
        private string[] sa_TextNames = new string[0];

        /// <summary>
        /// validate compares BackColor against m_colorError, so this colour also serves as the
        /// failed flag set through ValidationResult.
        /// </summary>
        static Color m_colorError = Color.Red;
        static Color m_colorOK = Color.White;
        string m_ValueName;
        private System.ComponentModel.IContainer components;

        protected override void Dispose( bool disposing )
        {
            if(disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public MtDataComboBox()
        {
            InitializeComponent();
            this.Validating += new System.ComponentModel.CancelEventHandler(this.textValidating);

            this.AutoCompleteMode = AutoCompleteMode.None;
            this.AutoCompleteSource = AutoCompleteSource.None;
        }

        public void clearElems()
        {
            // All three lists are cleared together so that positions stay aligned.
            ia_Indexes = new int[0];
            sa_TextNames = new string[0];
            Items.Clear();
        }
        public void addElem(int index, string textName, string frmName)
        {
            // Each call grows both arrays by one; for example, after addElem(5, ...) and then
            // addElem(9, ...), ia_Indexes is {5, 9}.
            Array.Resize(ref ia_Indexes, ia_Indexes.Length + 1);
            ia_Indexes[ia_Indexes.Length - 1] = index;
            Array.Resize(ref sa_TextNames, sa_TextNames.Length + 1);
            sa_TextNames[sa_TextNames.Length - 1] = textName;
            // The text returned by Strings.Get for this form and key is what the list shows and
            // what textValidating compares against.
            Items.Add(Strings.Get(frmName, textName));
        }


        private void textValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox cb = (ComboBox)sender;
                

                bool badIndex = true;
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    // Case-insensitive comparison, so typed text "on" matches an item "ON".
                    if (cb.Text.ToUpper() == ((string)cb.Items[i]).ToUpper())
                    {
                        badIndex = false;
                        break;
                    }
                }
                // Setting Cancel to true keeps focus in the control until the text matches an
                // item.
                e.Cancel = badIndex;
            }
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

        public int MtSelectedIndex
        {
            get
            {
                // Maps the selected position to its code: with ia_Indexes {5, 9} and item 1
                // selected, the result is 9.
                if (ia_Indexes.Length > 0)
                    return ia_Indexes[this.SelectedIndex];
                return this.SelectedIndex;
            }
            set
            {
                // Reverse mapping: value 9 selects position 1, while a code not in the list gives
                // IndexOf -1, which clears the selection.
                if (ia_Indexes.Length > 0)
                    this.SelectedIndex = Array.IndexOf(ia_Indexes, value);
                else
                    this.SelectedIndex = value;
            }
        }
        
        /// <summary>
        /// Write-only setting. false makes the box editable and red, so validate reports
        /// Failed_Text; true restores a fixed list and white.
        /// </summary>
        public bool ValidationResult
        {
            set
            {
                if (!value)
                {
                    this.DropDownStyle = ComboBoxStyle.DropDown;
                    this.BackColor = m_colorError;
                }
                else
                {
                    this.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.BackColor = m_colorOK;
                }                
            }

        }

        public void readData(System.Data.DataSet SourceData)
        {
            // Starts from the first item, which requires the list to hold at least one entry when
            // this is called.
            this.SelectedIndex = 0;
            
            DataTable table = SourceData.Tables["GeneralValues"];

            //using "'" to select strings instead of "\"" because we can not such string in const
            DataRow[] theRows = table.Select("ParamName='" + m_ValueName + "'");
            // Only a single match is applied; otherwise the first item stays selected.
            if (1 == theRows.Length)
            {
                DataRow theRow = theRows[0];

                string rowName = theRow["ParamName"].ToString();
                string rowValue = theRow["ParamValue"].ToString();

                if (m_ValueName.ToUpper() == rowName.ToUpper())
                {
                    try
                    {
                        // The stored text is a code, not a position; for example, "9" with codes
                        // {5, 9} selects item 1, and non-numeric text throws into the catch below.
                        this.MtSelectedIndex = int.Parse(rowValue);
                    }
                    catch
                    {
                        this.SelectedIndex = 0;
                    }
                }
            }
        }

        public void writeData(DataSet SourceData)
        {
            DataTable table = SourceData.Tables["GeneralValues"];

            //using "'" to select strings instead of "\"" because we can not such string in const
            DataRow[] theRows = table.Select("ParamName='" + m_ValueName + "'");
            if (theRows == null || theRows.Length == 0)
            {
                DataRow newRow = table.NewRow();

                newRow["ParamName"] = m_ValueName;
                // A new row takes the code of the current item through MtSelectedIndex.
                newRow["ParamValue"] = this.MtSelectedIndex.ToString();
                table.Rows.Add(newRow);

                return;
            }
            else if (1 == theRows.Length)
            {
                DataRow theRow = theRows[0];
                // For an existing row, the code of the selected item is written; with no selection
                // (-1) the row keeps its old value. Without codes, the raw position is written,
                // including -1.
                if (ia_Indexes.Length > 0)
                {
                    if (this.SelectedIndex >= 0)
                        theRow["ParamValue"] = ia_Indexes[this.SelectedIndex].ToString();
                }
                else
                    theRow["ParamValue"] = this.SelectedIndex.ToString();
            }  
        }

        public MtValidation validate()
        {
            // The failed state is recognised only by the red colour that ValidationResult(false)
            // sets.
            if (this.BackColor == m_colorError)
                return MtValidation.Failed_Text;
            else
                return MtValidation.Passed;
        }

        public void updateToolTip()
        {
        }

        #endregion

        #region MtCustomControl Members

        public void loadCustomGui(XmlNode xn)
        {
            try
            {
                // Items are replaced only when at least one Element node exists; otherwise the
                // current list stays as it is.
                XmlNodeList nl = xn.SelectNodes(s_Element);
                if (nl.Count > 0)
                {
                    string svalue;
                    int ivalue;
                    string stext;
                    clearElems();
                    foreach (XmlNode n in nl)
                    {
                        svalue = n.SelectSingleNode(s_Value).InnerText;
                        // A non-numeric Value throws; the empty catch below swallows it, and the
                        // entries added before that node remain, since clearElems has already run.
                        ivalue = int.Parse(svalue);
                        stext = n.SelectSingleNode(s_Text).InnerText;
                        // Display texts are looked up under the name of the parent of the given
                        // node.
                        addElem(ivalue, stext, xn.ParentNode.Name);
                    }
                }
            }
            catch
            {}
        }
        #endregion
    }
}
