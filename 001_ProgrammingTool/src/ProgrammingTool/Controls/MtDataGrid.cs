/*
 * A grid that holds one table of per-row device parameters: it limits typed keys and checks each
 * cell against a per-column character set, a minimum length, a lock bound and, for some columns,
 * uniqueness. Failing cells are painted red. Setting valueType refreshes tooltips, and each
 * editing control gets a key filter when it appears. On leaving a cell, CellValidate runs first
 * and FindRepeatedValue second. readData and writeData map each cell to a DataTable row keyed by
 * device name, row index and column name, so NumOfRows must be set before either call. validate()
 * later reads only the cell colours.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using System.Xml;

using VersionPlugIn;
using ProgrammingTool;

namespace ProgrammingTool.Controls
{
    /// <summary>
    /// The per-column arrays are indexed by column position; valueType decides which columns are
    /// checked, and MinimumLength and UniqueFieldColumns are read at the same index for those
    /// columns.
    /// </summary>
    public class MtDataGrid : DataGridView, MtDataControl
    {

        #region Versions&Revision related
        /// <summary>
        /// The outer index is a column number and each inner array lists the versions for which
        /// that column is shown; an inner null keeps the column always visible.
        /// </summary>
        private SysVerForControlsVisibility[][] m_VisibleForVersions;
        public SysVerForControlsVisibility[][] VisibleForVersions
        {
            get { return m_VisibleForVersions; }
            set { m_VisibleForVersions = value; }
        }

        #endregion

        /// <summary>
        /// Besides marking a cell visually, this colour is the only failure record that validate()
        /// reads back.
        /// </summary>
        private Color colorError = Color.Red;
        private Color colorOK = Color.White;
        private string m_DeviceName = string.Empty;
        private bool m_FirstColumnIsIndexColumn;
        /// <summary>
        /// The number shown in the first row of the index column, e.g. 1 gives rows numbered 1, 2,
        /// 3.
        /// </summary>
        private int m_IndexColumnFirstIndex = 1;
        private int m_NumOfRows;
        /// <summary>
        /// Null turns off both key filtering and cell validation for the whole grid.
        /// </summary>
        private ValueType[] m_ValueType;
        private bool[] m_CanBeLocked;
        private int[] m_MinimumLength;
        /// <summary>
        /// set to true in indexes which should be validated for duplication
        /// </summary>
        private bool[] m_UniqueFieldColumns;

        public MtDataGrid()
        {
            InitializeComponent();

            // Users cannot add or delete rows, so the row count changes only through NumOfRows.
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Setting the style for the header row
            this.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.LightSteelBlue,
                Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177))),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EnableHeadersVisualStyles = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Each time an editor is shown, keyPressing is attached to that editing control.
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(MtDataGrid_EditingControlShowing);
            this.CellValidating += new DataGridViewCellValidatingEventHandler(cellValidating);

            // While this is null, loadVersionDrivenGui leaves every column's visibility unchanged.
            VisibleForVersions = null;
        } // end MtDataGrid Ctor



        void MtDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(this.keyPressing);
        }

        /// <summary>
        /// A typed character is kept only if its upper-case form falls inside one inclusive [low,
        /// high] pair of the column's charset; otherwise setting Handled drops it. For example,
        /// with pairs '0'-'9' and 'A'-'F', 'b' becomes 'B' and passes, while 'g' becomes 'G' and is
        /// dropped.
        /// </summary>
        private void keyPressing(object sender, KeyPressEventArgs e)
        {
            int currentColumn = CurrentCell.ColumnIndex;
            // Columns at or beyond the valueType length accept every key.
            if (this.m_ValueType != null && currentColumn < this.m_ValueType.Length)
            {
                ValueType vt = m_ValueType[currentColumn];
                if (vt == ValueType.AllSymbols) return;
                // Control characters such as backspace always pass so editing keys keep working.
                if (!Char.IsControl(e.KeyChar))
                {
                    foreach (char[] vSet in Charsets.getCharset(vt))
                    {
                        if (Char.ToUpper(e.KeyChar) >= vSet[0] && Char.ToUpper(e.KeyChar) <= vSet[1])
                        {
                            return;
                        }
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs when the user leaves a cell. The cell is coloured and checked by CellValidate, and
        /// only a passing value in a column flagged unique is then compared with the other rows.
        /// </summary>
        private void cellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (m_ValueType != null)
            {
                // Any exception in these checks is caught and ignored, and the edit then goes
                // through without being cancelled.
                try
                {
                    if (this.CellValidate(this[e.ColumnIndex, e.RowIndex], (string)e.FormattedValue))
                    {
                        if (UniqueFieldColumns[e.ColumnIndex])
                        {
                            // Trim strips '0' and 'X' from both ends, so zero-like values skip the
                            // duplicate check. For example, "0x00" becomes "0X00", then "", and
                            // several rows may hold it, while "0x1A" leaves "1A" and is checked.
                            if (((string)e.FormattedValue).ToUpper().Trim(new char[] { '0', 'X' }).Length > 0)
                            {
                                if (this.FindRepeatedValue(e.ColumnIndex, e.RowIndex, (string)e.FormattedValue))
                                {
                                    // repeated value fournd, cancel the editing
                                    e.Cancel = true;
                                    // Cancelling keeps focus in the cell, so the user must change
                                    // the value before moving on.
                                    PtMessageBox.Show(Strings.Get("MtDataGrid", "DuplicateValueMessage"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

            }

        }// end 

        /// <summary>
        /// A linear scan of one column that compares upper-cased formatted text of every other row.
        /// The match ignores case but not leading zeros, so "0x1a" equals "0X1A" while "1A" does
        /// not.
        /// </summary>
        private bool FindRepeatedValue(int a_ColumnNum, int a_RowNum, string a_ValueToCheck)
        {
            bool l_RepeatedValueFound = false;

            string valueToCheck = a_ValueToCheck.ToUpper();
            string newVal = string.Empty;

            for (int row = 0; row < this.RowCount; row++)
            {
                if (row != a_RowNum)
                {
                    newVal = ((string)this[a_ColumnNum, row].FormattedValue).ToUpper();
                    if (newVal.Equals(valueToCheck))
                    {
                        // Repeated value found
                        l_RepeatedValueFound = true;
                        break;
                    }
                }
            }

            return l_RepeatedValueFound;
        }

        /// <summary>
        /// Returns true when the text passes and sets the cell colour to match. A value shorter
        /// than the column's minimum fails because failed starts true. Empty text and AllSymbols
        /// columns pass once the length test holds. Otherwise every character must lie in a charset
        /// range, and lockable columns must also satisfy IdLock. For example, with minimum 3, "AB"
        /// fails and turns red. Columns beyond valueType return true and keep their colour.
        /// </summary>
        private bool CellValidate(DataGridViewCell cell, string FormattedValue)
        {
            
            int columnIndex = cell.ColumnIndex ;
            if (columnIndex < this.m_ValueType.Length)
            {
                bool failed = true; 
                ValueType vt = m_ValueType[columnIndex];
                if (FormattedValue.Length >= MinimumLength[columnIndex])
                {
                    if (vt == ValueType.AllSymbols)
                    {
                        failed = false;
                    }
                    else if (FormattedValue.Equals(string.Empty))
                    {
                        failed = false;
                    }
                    else
                    {
                        char[][] charset;
                        if (vt == ValueType.Hexdecimal_X)
                        {
                            // For this type only the first seven characters are checked against
                            // the hex ranges, and that shortened text is also what goes to the
                            // lock check.
                            FormattedValue = FormattedValue.Substring(0, 7);
                            charset = Charsets.hex;
                        }
                        else
                        {
                            charset = Charsets.getCharset(vt);
                        }

                        char c;
                        string chars = FormattedValue.ToUpper();
                        for (int index = 0; index < chars.Length; index++)
                        {
                            c = chars[index];
                            // The flag is reset for each character, so the loop stops at the first
                            // character outside every range.
                            failed = true;
                            foreach (char[] validChars in charset)
                            {
                                if (c >= validChars[0] && c <= validChars[1])
                                {
                                    failed = false;
                                    break;
                                }
                            }
                            if (failed)
                                break;
                        }

                        // The lock bound is tested only after the character check has passed.
                        if (CanBeLocked != null && !failed && columnIndex < CanBeLocked.Length && CanBeLocked[columnIndex])
                        {
                            failed = !IdLock.isIdInBounds(FormattedValue);
                        }
                    }
                }

                // The colour set here is what validate() later treats as the cell's result.
                if (failed)
                {
                    cell.Style.BackColor = colorError;
                }
                else
                {
                    cell.Style.BackColor = colorOK;
                }
                return !failed;
            }
            return true;
        }

        #region Properties

        public string DeviceName
        {
            get { return this.m_DeviceName; }
            set { this.m_DeviceName = value; }
        }

        /// <summary>
        /// Writes first index plus row position into column 0 of every row; with first index 5 and
        /// three rows this gives "5", "6", "7". Clearing the flag leaves the existing numbers in
        /// place.
        /// </summary>
        private void updateIndexColumn()
        {
            if (this.m_FirstColumnIsIndexColumn)
            {
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    this.Rows[i].Cells[0].Value = (this.m_IndexColumnFirstIndex + i).ToString();
                }
            }
        }

        public bool FirstColumnIsIndexColumn
        {
            get { return m_FirstColumnIsIndexColumn; }
            set
            {
                m_FirstColumnIsIndexColumn = value;
                updateIndexColumn();
            }
        }

        public int IndexColumnFirstIndex
        {
            get { return m_IndexColumnFirstIndex; }
            set
            {
                m_IndexColumnFirstIndex = value;
                updateIndexColumn();
            }
        }

        /// <summary>
        /// Shrinking removes the row at position NumOfRows until the count matches, which drops
        /// trailing rows. For example, going from 5 rows to 3 removes at index 3 twice. Growing
        /// appends blank rows and renumbers them.
        /// </summary>
        public int NumOfRows
        {
            get { return m_NumOfRows; }
            set
            {
                m_NumOfRows = value;
                if (m_NumOfRows < this.Rows.Count)
                {
                    int rowsToRemove = this.Rows.Count - m_NumOfRows;
                    for (int i = 0; i < rowsToRemove; i++)
                    {
                        this.Rows.RemoveAt(m_NumOfRows);
                    }
                    // The remaining rows keep their numbers, so no renumbering is needed after
                    // removal.
                    return;
                }
                else if (m_NumOfRows > this.Rows.Count)
                {
                    this.Rows.Add(m_NumOfRows - this.Rows.Count);
                    updateIndexColumn();
                }
            }
        }

        private string m_TableName = "ZonesAndPeripherals";
        public string TableName
        {
            set { m_TableName = value; }
            get { return m_TableName; }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted DataTable.Select literal;
        /// null becomes empty.
        /// </summary>
        private static string escapeFilterValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// The filter matches the device name, the row index as a quoted string, and the parameter
        /// name. ParamValue is returned only when exactly one row matches, and the name is checked
        /// again ignoring case. No match or several matches give an empty string.
        /// </summary>
        private string getStringValue(DataTable table, int index, string paramName)
        {
            DataRow[] rows = table.Select("Type='" + escapeFilterValue(this.m_DeviceName) + "' AND Index='" + index.ToString() + "' AND ParamName='" + escapeFilterValue(paramName) + "'");
            string retVal = string.Empty;
            if (rows.Length == 1)
            {
                DataRow row = rows[0];
                string tableParam = row["ParamName"].ToString();
                string tableValue = row["ParamValue"].ToString();
                if (tableParam.ToUpper() == paramName.ToUpper())
                {
                    retVal = tableValue;
                }
            }
            return retVal;
        }

        /// <summary>
        /// An empty lookup gives false; any other text goes to bool.Parse, which throws unless it
        /// reads as "True" or "False", and readData's catch absorbs that.
        /// </summary>
        private bool getBooleanValue(DataTable table, int index, string paramName)
        {
            string tableValue = getStringValue(table, index, paramName);
            if (tableValue.Length > 0)
            {
                return bool.Parse(tableValue);
            }
            return false;
        }

        /// <summary>
        /// An empty lookup gives 0, which readData uses as the first combo item.
        /// </summary>
        private int getIntValue(DataTable table, int index, string paramName)
        {
            string tableValue = getStringValue(table, index, paramName);
            if (tableValue.Length > 0)
            {
                return int.Parse(tableValue);
            }
            return 0;
        }

        /// <summary>
        /// Upserts one parameter: with no match a new row with all four fields is added, with one
        /// match only ParamValue changes, and with several matches the table is left as it is.
        /// </summary>
        private void setStringValue(DataTable table, int index, string paramName, string value)
        {
            DataRow[] rows = table.Select("Type='" + escapeFilterValue(this.m_DeviceName) + "' AND Index='" + index.ToString() + "' AND ParamName='" + escapeFilterValue(paramName) + "'");
            if (rows == null || rows.Length == 0)
            {
                DataRow row = table.NewRow();
                row["Type"] = this.m_DeviceName;
                row["Index"] = index.ToString();
                row["ParamName"] = paramName;
                row["ParamValue"] = value;
                table.Rows.Add(row);
            }
            else if (rows.Length == 1)
            {
                DataRow row = rows[0];
                row["ParamValue"] = value;
            }
        }

        private void setBooleanValue(DataTable table, int index, string paramName, bool value)
        {
            // bool.ToString gives "True" or "False", which getBooleanValue parses back.
            this.setStringValue(table, index, paramName, value.ToString());
        }

        private void setIntValue(DataTable table, int index, string paramName, int value)
        {
            this.setStringValue(table, index, paramName, value.ToString());
        }

        public ValueType[] valueType
        {
            get { return m_ValueType; }
            // The setter refreshes tooltips, but only for rows that exist at that moment.
            set
            {
                m_ValueType = value;
                updateToolTip();
            }
        }

        public bool[] CanBeLocked
        {
            get { return m_CanBeLocked; }
            set
            {
                m_CanBeLocked = value;
            }
        }


        public int[] MinimumLength
        {
            get { return m_MinimumLength; }
            set { m_MinimumLength = value; }
        }

        /// <summary>
        /// set to true in indexes which should be validated for duplication
        /// </summary>
        public bool[] UniqueFieldColumns
        {
            get { return m_UniqueFieldColumns; }
            set { m_UniqueFieldColumns = value; }
        }


        #endregion

        #region MtDataControl

        /// <summary>
        /// Builds a line such as "&lt;header text&gt; was set to &lt;formatted value&gt;" for one
        /// cell.
        /// </summary>
        public string getValueText4Log(int a_Column, int a_Row)
        {
            string l_LogText = string.Empty;

            l_LogText += this.Columns[a_Column].HeaderText;
            l_LogText += " was set to ";
            l_LogText += this[a_Column, a_Row].FormattedValue.ToString();

            return l_LogText;
        }

        /// <summary>
        /// For each existing grid row and each non-index column, loads the table entry whose Index
        /// is the row position and whose ParamName is the column Name. Combo cells store an item
        /// index, check boxes a bool and all others text. An exception skips only that cell, and a
        /// missing table leaves the grid unchanged.
        /// </summary>
        public void readData(DataSet SourceData)
        {
            Text = string.Empty;
            DataTable dt = SourceData.Tables[m_TableName];
            if (dt != null)
            {
                for (int rows = 0; rows < Rows.Count; rows++)
                {
                    int colStart = 0;
                    if (m_FirstColumnIsIndexColumn)
                        colStart = 1;
                    for (int i = colStart; i < Columns.Count; i++)
                    {
						try
						{
							string paramName = Columns[i].Name;
							string cellType = Columns[i].CellType.Name;
							if (cellType == "DataGridViewComboBoxCell")
							{
								DataGridViewComboBoxCell cell = Rows[rows].Cells[i] as DataGridViewComboBoxCell;
								// The stored integer picks an item by position in Items.
								cell.Value = cell.Items[getIntValue(dt, rows, paramName)];
							}
							else if (cellType == "DataGridViewCheckBoxCell")
							{
								Rows[rows].Cells[i].Value = getBooleanValue(dt, rows, paramName);
							}
							else // everything else should be read as string
							{
								string value = getStringValue(dt, rows, paramName);
								Rows[rows].Cells[i].Value = value;
                                // Validating after loading colours loaded cells, so validate()
                                // reflects stored data without the user editing it.
                                this.CellValidate(this[i,rows], value);
							}

						}
						catch
						{

						}
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors readData. Combo cells store the position of the selected item and check boxes
        /// their bool, and both are skipped when empty. Every other cell is always written, as
        /// empty text if needed, which creates an entry for each such cell.
        /// </summary>
        public void writeData(DataSet SourceData)
        {
            Text = string.Empty;
            DataTable dt = SourceData.Tables[m_TableName];
            if (dt != null)
            {
                for (int rows = 0; rows < Rows.Count; rows++)
                {
                    int colStart = 0;
                    if (m_FirstColumnIsIndexColumn)
                        colStart = 1;
                    for (int i = colStart; i < Columns.Count; i++)
                    {
						try
						{
							string paramName = Columns[i].Name;
							string cellType = Columns[i].CellType.Name;
							if (cellType == "DataGridViewComboBoxCell")
							{
								DataGridViewComboBoxCell cell = Rows[rows].Cells[i] as DataGridViewComboBoxCell;
								if (cell.Value != null)
								{
									setIntValue(dt, rows, paramName, cell.Items.IndexOf(cell.Value));
								}
							}
							else if (cellType == "DataGridViewCheckBoxCell")
							{
								DataGridViewCheckBoxCell cell = Rows[rows].Cells[i] as DataGridViewCheckBoxCell;
								if (cell.Value != null)
								{
									setBooleanValue(dt, rows, paramName, (bool)cell.Value);
								}
							}
							else // everything else should be written as string
							{
								string value = string.Empty;
								if (Rows[rows].Cells[i].FormattedValue != null)
								{
									value = Rows[rows].Cells[i].FormattedValue.ToString();
								}
								setStringValue(dt, rows, paramName, value);
							}
						}
                        catch
                        {

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Scans every cell's background colour rather than re-running CellValidate. A red cell in
        /// a lockable column adds Failed_ID_Lock and any other red cell adds Failed_Text, and the
        /// flags are OR-ed, so one result can carry both.
        /// </summary>
        public MtValidation validate()
        {
            MtValidation result = MtValidation.Passed;
            bool isIdLockFailure;
            for(int r = 0; r < RowCount; r++)
            {
                for(int col = 0; col < ColumnCount; col++)
                {
					 if(this[col,r].Style.BackColor == colorError)
					 {
						 isIdLockFailure = false;
						 if (!isIdLockFailure && CanBeLocked != null && col < CanBeLocked.Length && CanBeLocked[col])
						 {
							 isIdLockFailure = true;
							 result |= MtValidation.Failed_ID_Lock;
						 }
						 if (!isIdLockFailure)
						 {
							 result |= MtValidation.Failed_Text;
						 }
					 }
                }
            }
            return result;
        }

        /// <summary>
        /// Gives every cell in a column the same text from Charsets.ToString for that column's
        /// type; rows added later need another call.
        /// </summary>
        public void updateToolTip()
        {
            if (m_ValueType != null)
            {
                string toolTip;
                for (int col = 0; col < m_ValueType.Length; col++)
                {
                    toolTip = Charsets.ToString(m_ValueType[col]);
                    for (int row = 0; row < RowCount; row++)
                    {
                        this[col, row].ToolTipText = toolTip;
                    }
                }
            }
        }

        #endregion

        #region MtDataControl members

        /// <summary>
        /// Does nothing, so XML settings have no effect on this grid.
        /// </summary>
        public void loadCustomGui(XmlNode xn)
        {
        }

        #endregion

        #region MtDataControl VersionAndRevision related members

		/// <summary>
		/// Column i is shown when its inner array is null or contains the given version, and hidden
		/// otherwise. For example, with [null, [V1, V2]] and V3, column 0 stays visible and column
		/// 1 is hidden.
		/// </summary>
		public void loadVersionDrivenGui(SysVerForControlsVisibility a_VerForVisibility)
        {
            if (null != m_VisibleForVersions)
            {
                for (int iGroup = 0; iGroup < m_VisibleForVersions.GetLength(0); iGroup++)
                {
                    if ((null != m_VisibleForVersions[iGroup]) && (-1 == Array.IndexOf<SysVerForControlsVisibility>(m_VisibleForVersions[iGroup], a_VerForVisibility)))
                    {
                        this.Columns[iGroup].Visible = false;
                    }
                    else
                    {
                        this.Columns[iGroup].Visible = true;
                    }
                }
            }
        }
        #endregion
        
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the designer container; the base class cleanup
            // runs in both cases.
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
        }
        #endregion

        #endregion
    }
}
