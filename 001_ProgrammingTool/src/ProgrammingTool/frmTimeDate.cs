/*
 * Shows and edits the system date and time through ProgrammingToolManager. Each time the page
 * becomes visible, readUserValues reads the day, month, year, hour, minute and second as general
 * values, builds one DateTime and loads it into the time picker, the calendar and the date label.
 * The radio buttons set m_tTimeFormat and m_tDateFormat, and setPcTimeExecuter sends both along
 * with the chosen date and time. The Set button runs the set and a status refresh through
 * LongActionExecuter, then reloads the controls and writes the result to the customer log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ProgrammingTool.Controls;

namespace ProgrammingTool
{
    /// <summary>
    /// Date and time page.
    /// </summary>
    public class frmTimeDate : TabForm
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="a_ProgrammingToolManager">Programming manager object.</param>
        public frmTimeDate(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            // Must run first, because the lines below set text on controls that
            // InitializeComponent creates.
            InitializeComponent();

            //localize text on page
            gbPanelTime.Text = Strings.Get(this.Name, "Time");
            gbPanelDate.Text = Strings.Get(this.Name, "Date");
            rbAmPm.Text = Strings.Get(this.Name, "AM_PM");
            rb24h.Text = Strings.Get(this.Name, "H_24");
            rbDDMMYYYY.Text = Strings.Get(this.Name, "DD_MM");
            rbMMDDYYYY.Text = Strings.Get(this.Name, "MM_DD");
            btnGetPcTime.Text = Strings.Get(this.Name, "Get_Pc_Time");
            btnSetPcTime.Text = Strings.Get("Miscellaneous", "Set");
            // Today is taken once, at construction, so the bolded day does not move if the page
            // stays open past midnight.
            dtpDate.BoldedDates = new DateTime[] { DateTime.Now };
            // The designer checks rb24h before it attaches CheckedChanged, so the handler never
            // runs for that first state; this call makes m_tTimeFormat match the checked button.
            set24H();
        }

        #region Form Events

        /// <summary>
        /// Button event of Set Time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetPcTime_Click(object sender, EventArgs e)
        {

            // The same limit is passed to both long actions below.
            int maxTime = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.SetDateTime, ProgrammingToolManager.OperationContext.ActiveConnection);
            LongActionExecuter laExe = new LongActionExecuter();
            laExe.runAction(new BaseActionFunction(setPcTimeExecuter), Strings.Get(this.Name, "Setting_DateTime_Please_wait"), LongActionExecuter.Animation.ProgressBar, maxTime, null);
            // The status is refreshed after the set and before readUserValues reloads the controls
            // from the general values.
            laExe.runAction(new BaseActionFunction(refreshStatusExecuter), Strings.Get("frmMain", "Reading_Status_Please_Wait"), LongActionExecuter.Animation.ProgressBar, maxTime, null);
            readUserValues();

            //save the time in the log
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set Date/Time: " + getTimeStr());
        }

        /// <summary>
        /// setPcTime Executer.
        /// </summary>
        /// <param name="actionExe"></param>
        /// <param name="obj"></param>
        private void setPcTimeExecuter(LongActionExecuter actionExe, object obj)
        {
            DateTime dSelected = dtpDate.SelectionStart;
            DateTime dTime = dtpTime.Value;
            // Joins the calendar's day with the picker's time and drops milliseconds; e.g.
            // calendar 15 Mar 2012 with picker 01 Jan 2010 14:30:05 gives 15 Mar 2012 14:30:05.
            DateTime d = new DateTime(dSelected.Year, dSelected.Month, dSelected.Day, dTime.Hour, dTime.Minute, dTime.Second);
            m_ProgrammingToolManager.setSystemDateTime(d, m_tTimeFormat, m_tDateFormat);
        }

        /// <summary>
        /// refreshStatus Executer.
        /// </summary>
        /// <param name="actionExe"></param>
        /// <param name="obj"></param>
        private void refreshStatusExecuter(LongActionExecuter actionExe, object obj)
        {
            m_ProgrammingToolManager.refreshSystemStatus();
        }

        /// <summary>
        /// Refresh the date.
        /// </summary>
        public override void readUserValues()
        {
            base.readUserValues();

            //get the day
            int day = int.Parse(getValue("DateTime_Day"));
            
            //get the month
            int month = int.Parse(getValue("DateTime_Month"));
            
            //get the year
            int year = int.Parse(getValue("DateTime_Year"));
            // Years below 2000 are treated as an offset, so 12 becomes 2012 while 2012 stays as
            // is; this also keeps the year within the calendar's 2000 to 2099 range.
            year = year < 2000 ? year + 2000 : year;

            //get the hour
            int hour = int.Parse(getValue("DateTime_Hour"));

            //get the minute
            int minute = int.Parse(getValue("DateTime_Minute"));

            //get the second
            int second = int.Parse(getValue("DateTime_Second"));
            
            // Throws ArgumentOutOfRangeException for impossible values such as month 13 or 31
            // February.
            DateTime d = new DateTime(year, month, day, hour, minute, second);

            dtpTime.Value = d;
            dtpDate.SelectionRange = new SelectionRange(d, d); 
            // Reformats the label for the newly loaded date using the current date format.
            refreshDate();
        }

        /// <summary>
        /// Helper function.
        /// </summary>
        /// <param name="a_name"></param>
        /// <returns></returns>
        private string getValue(string a_name)
        {
            return m_ProgrammingToolManager.readGeneralValue(a_name);
        }

        /// <summary>
        /// rb24h CheckedChanged event.
        /// set 24h time format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb24h_CheckedChanged(object sender, EventArgs e)
        {
            // Only rb24h has this handler, but choosing rbAmPm in the same group box unchecks
            // rb24h, so the handler runs for both choices.
            bool is24h = rb24h.Checked;

            if (!is24h) setAmPm();
            if (is24h) set24H();
        }

        /// <summary>
        /// Sets time format to 24h.
        /// </summary>
        private void set24H()
        {
            m_tTimeFormat = TTimeFormat._24H;
            // "HH" is the 24-hour hour, so 14:30:05 is shown as is.
            dtpTime.CustomFormat = "HH:mm:ss";
        }

        /// <summary>
        /// Sets time format to am/pm.
        /// </summary>
        private void setAmPm()
        {
            m_tTimeFormat = TTimeFormat.AM_PM;
            // "hh" with "tt" shows a 12-hour clock with the AM/PM designator, so 14:30:05 appears
            // as 02:30:05 PM.
            dtpTime.CustomFormat = "hh:mm:ss tt";
        }

        /// <summary>
        /// rbDDMMYYYY CheckedChanged event.
        /// set date format.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbDDMMYYYY_CheckedChanged(object sender, EventArgs e)
        {
            // As with rb24h, only rbDDMMYYYY is wired; choosing rbMMDDYYYY unchecks it and runs
            // this handler.
            bool isDayFirst = rbDDMMYYYY.Checked;

            if (!isDayFirst) setMMDD();
            else if (isDayFirst) setDDMM();

            // Updates the label straight away so it shows the new order.
            refreshDate();
        }

        /// <summary>
        /// Sets date format to DD_MM.
        /// </summary>
        private void setDDMM()
        {
            m_tDateFormat = TDateFormat.DD_MM;
        }

        /// <summary>
        /// Sets date format to MM_DD.
        /// </summary>
        private void setMMDD()
        {
            m_tDateFormat = TDateFormat.MM_DD;
        }

        /// <summary>
        /// VisibleChanged event, calls for readUserValues when needed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTimeDate_VisibleChanged(object sender, EventArgs e)
        {
            // Every time the page is shown, any unsaved edits in the pickers are replaced by the
            // values that are read.
            if (this.Visible)
            {
                readUserValues();
            }
        }

        /// <summary>
        /// Button get pc time click event.
        /// </summary>
        private void btnGetPcTime_Click(object sender, EventArgs e)
        {
            // Uses the local PC clock and changes only the controls; nothing is sent until Set is
            // clicked.
            DateTime d = DateTime.Now;

            dtpTime.Value = d;
            dtpDate.SelectionRange = new SelectionRange(d, d);
        }

        /// <summary>
        /// Updates date by the chosen format.
        /// </summary>
        private void refreshDate()
        {
            string dateStr = string.Empty;
            switch (m_tDateFormat)
            {
                // Spaces are used because "/" in a .NET custom format is the culture's date
                // separator; e.g. 5 Mar 2012 becomes "05 03 2012" and then "05/03/2012", or
                // "03/05/2012" for MM_DD.
                case TDateFormat.DD_MM: dateStr = dtpDate.SelectionStart.ToString("dd MM yyyy");
                    break;
                case TDateFormat.MM_DD: dateStr = dtpDate.SelectionStart.ToString("MM dd yyyy");
                    break;
                // Any other value leaves dateStr empty, which clears the label.
                default:
                    break;
            }
            // Swapping spaces for literal slashes gives the same separator in every culture.
            lDate.Text = dateStr.Replace(' ', '/');
        }

        #endregion

        /// <summary>
        /// DateChanged event, updates date format.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            refreshDate();
        }


        /// <summary>
        /// String with the time shown on the screen.
        /// </summary>
        /// <returns></returns>
        private string getTimeStr()
        {
            string time = string.Empty;

            // The log always starts day-first, puts the time in the picker's current format after
            // it, then names the chosen date order; e.g. "05/03/2012 14:30:05 DD/MM ".
            time += dtpDate.SelectionStart.ToString("dd/MM/yyyy ");
            time += dtpTime.Value.ToString(dtpTime.CustomFormat);
            if (rbDDMMYYYY.Checked)
            {
                time += " DD/MM ";
            }
            else
            {
                time += " MM/DD";
            }
            return time;
        }

        // Fields //
        /// <summary>
        /// Chosen time format.
        /// </summary>
        private TTimeFormat m_tTimeFormat;

        /// <summary>
        /// Chosen date format.
        /// </summary>
        private TDateFormat m_tDateFormat;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ProgrammingTool.Controls.MtButton btnSetPcTime;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ProgrammingTool.Controls.MtRadioButton rbAmPm;
        private ProgrammingTool.Controls.MtRadioButton rb24h;
        private ProgrammingTool.Controls.MtRadioButton rbDDMMYYYY;
        private ProgrammingTool.Controls.MtRadioButton rbMMDDYYYY;
        private System.Windows.Forms.GroupBox gbPanelTime;
        private System.Windows.Forms.GroupBox gbPanelDate;
        private ProgrammingTool.Controls.MtButton btnGetPcTime;
        /// <summary>
        /// A MonthCalendar, not a picker; MaxSelectionCount is 1, so SelectionStart holds the one
        /// chosen day.
        /// </summary>
        private System.Windows.Forms.MonthCalendar dtpDate;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label lDate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeDate));
            this.btnSetPcTime = new ProgrammingTool.Controls.MtButton();
            this.rb24h = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.rbAmPm = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbDDMMYYYY = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.rbMMDDYYYY = new ProgrammingTool.Controls.MtRadioButton(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gbPanelTime = new System.Windows.Forms.GroupBox();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.btnGetPcTime = new ProgrammingTool.Controls.MtButton();
            this.gbPanelDate = new System.Windows.Forms.GroupBox();
            this.lDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.MonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbPanelTime.SuspendLayout();
            this.gbPanelDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetPcTime
            // 
            this.btnSetPcTime.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnSetPcTime.BorderMargin = 2;
            this.btnSetPcTime.Clicked = false;
            this.btnSetPcTime.CornerMargin = 10;
            this.btnSetPcTime.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnSetPcTime.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnSetPcTime.Location = new System.Drawing.Point(385, 337);
            this.btnSetPcTime.MouseClickColor = System.Drawing.Color.Black;
            this.btnSetPcTime.Name = "btnSetPcTime";
            this.btnSetPcTime.Selected = false;
            this.btnSetPcTime.SelectedColor = System.Drawing.Color.Black;
            this.btnSetPcTime.Size = new System.Drawing.Size(103, 29);
            this.btnSetPcTime.TabIndex = 3;
            this.btnSetPcTime.Text = "[Set]";
            this.btnSetPcTime.UseVisualStyleBackColor = true;
            this.btnSetPcTime.Click += new System.EventHandler(this.btnSetPcTime_Click);
            // 
            // rb24h
            // 
            this.rb24h.AutoSize = true;
            this.rb24h.Checked = true;
            this.rb24h.isValid = true;
            this.rb24h.Location = new System.Drawing.Point(298, 14);
            this.rb24h.Name = "rb24h";
            this.rb24h.Size = new System.Drawing.Size(45, 17);
            this.rb24h.TabIndex = 1;
            this.rb24h.TabStop = true;
            this.rb24h.Text = "24H";
            this.rb24h.UseVisualStyleBackColor = true;
            this.rb24h.CheckedChanged += new System.EventHandler(this.rb24h_CheckedChanged);
            // 
            // rbAmPm
            // 
            this.rbAmPm.AutoSize = true;
            this.rbAmPm.isValid = true;
            this.rbAmPm.Location = new System.Drawing.Point(298, 37);
            this.rbAmPm.Name = "rbAmPm";
            this.rbAmPm.Size = new System.Drawing.Size(62, 17);
            this.rbAmPm.TabIndex = 2;
            this.rbAmPm.Text = "AM/PM";
            this.rbAmPm.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ProgrammingTool.Properties.Resources.Time;
            this.pictureBox1.Location = new System.Drawing.Point(33, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // rbDDMMYYYY
            // 
            this.rbDDMMYYYY.AutoSize = true;
            this.rbDDMMYYYY.Checked = true;
            this.rbDDMMYYYY.isValid = true;
            this.rbDDMMYYYY.Location = new System.Drawing.Point(298, 35);
            this.rbDDMMYYYY.Name = "rbDDMMYYYY";
            this.rbDDMMYYYY.Size = new System.Drawing.Size(70, 17);
            this.rbDDMMYYYY.TabIndex = 1;
            this.rbDDMMYYYY.TabStop = true;
            this.rbDDMMYYYY.Text = "DD / MM";
            this.rbDDMMYYYY.UseVisualStyleBackColor = true;
            this.rbDDMMYYYY.CheckedChanged += new System.EventHandler(this.rbDDMMYYYY_CheckedChanged);
            // 
            // rbMMDDYYYY
            // 
            this.rbMMDDYYYY.AutoSize = true;
            this.rbMMDDYYYY.isValid = true;
            this.rbMMDDYYYY.Location = new System.Drawing.Point(298, 58);
            this.rbMMDDYYYY.Name = "rbMMDDYYYY";
            this.rbMMDDYYYY.Size = new System.Drawing.Size(70, 17);
            this.rbMMDDYYYY.TabIndex = 2;
            this.rbMMDDYYYY.Text = "MM / DD";
            this.rbMMDDYYYY.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(33, 109);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // gbPanelTime
            // 
            this.gbPanelTime.Controls.Add(this.dtpTime);
            this.gbPanelTime.Controls.Add(this.rbAmPm);
            this.gbPanelTime.Controls.Add(this.rb24h);
            this.gbPanelTime.Location = new System.Drawing.Point(120, 23);
            this.gbPanelTime.Name = "gbPanelTime";
            this.gbPanelTime.Size = new System.Drawing.Size(398, 64);
            this.gbPanelTime.TabIndex = 0;
            this.gbPanelTime.TabStop = false;
            this.gbPanelTime.Text = "[Time]";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(27, 25);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(128, 21);
            this.dtpTime.TabIndex = 0;
            this.dtpTime.Value = new System.DateTime(2010, 1, 1, 12, 0, 0, 0);
            // 
            // btnGetPcTime
            // 
            this.btnGetPcTime.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
            this.btnGetPcTime.BorderMargin = 2;
            this.btnGetPcTime.Clicked = false;
            this.btnGetPcTime.CornerMargin = 10;
            this.btnGetPcTime.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
            this.btnGetPcTime.DisabledForeColor = System.Drawing.Color.Empty;
            this.btnGetPcTime.Location = new System.Drawing.Point(239, 337);
            this.btnGetPcTime.MouseClickColor = System.Drawing.Color.Black;
            this.btnGetPcTime.Name = "btnGetPcTime";
            this.btnGetPcTime.Selected = false;
            this.btnGetPcTime.SelectedColor = System.Drawing.Color.Black;
            this.btnGetPcTime.Size = new System.Drawing.Size(115, 29);
            this.btnGetPcTime.TabIndex = 2;
            this.btnGetPcTime.Text = "[Get PC Time]";
            this.btnGetPcTime.UseVisualStyleBackColor = true;
            this.btnGetPcTime.Click += new System.EventHandler(this.btnGetPcTime_Click);
            // 
            // gbPanelDate
            // 
            this.gbPanelDate.Controls.Add(this.lDate);
            this.gbPanelDate.Controls.Add(this.dtpDate);
            this.gbPanelDate.Controls.Add(this.rbDDMMYYYY);
            this.gbPanelDate.Controls.Add(this.rbMMDDYYYY);
            this.gbPanelDate.Location = new System.Drawing.Point(120, 109);
            this.gbPanelDate.Name = "gbPanelDate";
            this.gbPanelDate.Size = new System.Drawing.Size(398, 208);
            this.gbPanelDate.TabIndex = 1;
            this.gbPanelDate.TabStop = false;
            this.gbPanelDate.Text = "[Date]";
            // 
            // lDate
            // 
            this.lDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lDate.Location = new System.Drawing.Point(15, 179);
            this.lDate.Name = "lDate";
            this.lDate.Size = new System.Drawing.Size(167, 26);
            this.lDate.TabIndex = 3;
            this.lDate.Text = "01/01/2010";
            this.lDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(18, 15);
            this.dtpDate.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpDate.MaxSelectionCount = 1;
            this.dtpDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ShowToday = false;
            this.dtpDate.ShowTodayCircle = false;
            this.dtpDate.TabIndex = 0;
            this.dtpDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.dtpDate_DateChanged);
            // 
            // frmTimeDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(832, 561);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gbPanelTime);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.gbPanelDate);
            this.Controls.Add(this.btnGetPcTime);
            this.Controls.Add(this.btnSetPcTime);
            this.Name = "frmTimeDate";
            this.VisibleChanged += new System.EventHandler(this.frmTimeDate_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbPanelTime.ResumeLayout(false);
            this.gbPanelTime.PerformLayout();
            this.gbPanelDate.ResumeLayout(false);
            this.gbPanelDate.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
