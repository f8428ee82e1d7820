using ProgrammingTool.Controls;
namespace ProgrammingTool
{
    public partial class frmKeyfobs : ProgrammingTool.Controls.TabForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mtDataGrid1 = new ProgrammingTool.Controls.MtDataGrid();
            this.IndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.mtDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mtDataGrid1
            // 
            this.mtDataGrid1.AllowUserToAddRows = false;
            this.mtDataGrid1.AllowUserToDeleteRows = false;
            this.mtDataGrid1.AllowUserToResizeColumns = false;
            this.mtDataGrid1.AllowUserToResizeRows = false;
            this.mtDataGrid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.mtDataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.mtDataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtDataGrid1.CanBeLocked = new bool[] {
        false,
        false,
        true};
            this.mtDataGrid1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.mtDataGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mtDataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mtDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mtDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndexColumn,
            this.DeviceEnabled,
            this.DeviceID,
            this.DeviceName});
            this.mtDataGrid1.DeviceName = "Keyfob";
            this.mtDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtDataGrid1.EnableHeadersVisualStyles = false;
            this.mtDataGrid1.FirstColumnIsIndexColumn = true;
            this.mtDataGrid1.IndexColumnFirstIndex = 1;
            this.mtDataGrid1.Location = new System.Drawing.Point(2, 10);
            this.mtDataGrid1.MinimumLength = new int[] {
        0,
        0,
        10,
        0};
            this.mtDataGrid1.Name = "mtDataGrid1";
            this.mtDataGrid1.NumOfRows = 6;
            this.mtDataGrid1.RowHeadersVisible = false;
            this.mtDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.mtDataGrid1.Size = new System.Drawing.Size(876, 618);
            this.mtDataGrid1.TabIndex = 2;
            this.mtDataGrid1.TableName = "ZonesAndPeripherals";
            this.mtDataGrid1.UniqueFieldColumns = new bool[] {
        false,
        false,
        true,
        false};
            this.mtDataGrid1.valueType = new ProgrammingTool.Controls.ValueType[] {
        ProgrammingTool.Controls.ValueType.AllSymbols,
        ProgrammingTool.Controls.ValueType.AllSymbols,
        ProgrammingTool.Controls.ValueType.Hexdecimal_X,
        ProgrammingTool.Controls.ValueType.Text};
            // 
            // IndexColumn
            // 
            this.IndexColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IndexColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.IndexColumn.HeaderText = "Keyfob#";
            this.IndexColumn.Name = "IndexColumn";
            this.IndexColumn.ReadOnly = true;
            this.IndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IndexColumn.Width = 53;
            // 
            // DeviceEnabled
            // 
            this.DeviceEnabled.HeaderText = "Enabled";
            this.DeviceEnabled.Name = "DeviceEnabled";
            this.DeviceEnabled.Width = 75;
            // 
            // DeviceID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DeviceID.DefaultCellStyle = dataGridViewCellStyle3;
            this.DeviceID.HeaderText = "ID";
            this.DeviceID.MaxInputLength = 10;
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceID.Width = 80;
            // 
            // DeviceName
            // 
            this.DeviceName.HeaderText = "Name";
            this.DeviceName.MaxInputLength = 20;
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DeviceName.Width = 160;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 618);
            this.panel2.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(878, 10);
            this.panel15.TabIndex = 0;
            // 
            // frmKeyfobs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.mtDataGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel15);
            this.Name = "frmKeyfobs";
            ((System.ComponentModel.ISupportInitialize)(this.mtDataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private ProgrammingTool.Controls.MtDataGrid mtDataGrid1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DeviceEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
    }
}
