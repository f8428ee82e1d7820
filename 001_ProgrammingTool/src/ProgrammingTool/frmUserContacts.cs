/*
 * Builds the contacts tab from the designer layout, then replaces the captions of its group boxes,
 * labels and check boxes with text from Strings.Get. Captions specific to this tab are looked up
 * under the form's own Name. The Name, Mobile and Email labels shared by every contact block come
 * from the "Miscellaneous" section. The six contact blocks repeat one pattern. Each group title is
 * the "User" entry with the block's digit appended directly, with no separator.
 */
using ProgrammingTool.Controls;
using VersionPlugIn;

namespace ProgrammingTool
{
    public partial class frmUserContacts : TabForm
    {
        /// <summary>
        /// The manager is only handed to the TabForm base constructor; this class keeps no field of
        /// its own for it.
        /// </summary>
        public frmUserContacts(ProgrammingToolManager a_ProgrammingToolManager) : base(a_ProgrammingToolManager)
        {
            // This must run first, because it creates every control assigned below and sets Name,
            // which the later Strings.Get calls use as their section. Moving any caption line
            // above it would hit a null field.
            InitializeComponent();

            //system
            groupBox4.Text = Strings.Get(Name, "System");
            label12.Text = Strings.Get(Name, "System_Name");

            //event report
            groupBox5.Text = Strings.Get(Name, "Event_Report");
            // These four captions overwrite the bracketed designer text. The variable numbers do
            // not follow the on-screen order: mtDataCheckBox27 is the arm/disarm box and
            // mtDataCheckBox28 is the service box.
            mtDataCheckBox25.Text = Strings.Get(Name, "Alarm_Events");
            mtDataCheckBox27.Text = Strings.Get(Name, "Arm_Disarm");
            mtDataCheckBox26.Text = Strings.Get(Name, "Power");
            mtDataCheckBox28.Text = Strings.Get(Name, "Service");

            //user1
            groupBox8.Text = Strings.Get(Name, "User") + "1";
            // The three field labels of each block read from the "Miscellaneous" section, so one
            // set of entries serves all six contacts.
            label16.Text = Strings.Get("Miscellaneous", "Name");
            label4.Text = Strings.Get("Miscellaneous", "Mobile");
            // The email label uses the Email_By_MMS entry rather than a plain email key, so its
            // wording depends on that entry.
            label8.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            mtDataCheckBox1.Text = Strings.Get(Name, "SMS_Remote_Commands");
            mtcbSmsEventReport1.Text = Strings.Get(Name, "SMS_Event_Report");
            mtDataCheckBox2.Text = Strings.Get(Name, "MMS_Remote_Look_In");
            mtDataCheckBox5.Text = Strings.Get(Name, "MMS_Video_Events");
            mtDataCheckBox3.Text = Strings.Get(Name, "Email_Event_Report");
            mtDataCheckBox6.Text = Strings.Get(Name, "Email_Video_Events");

            //user2
            groupBox1.Text = Strings.Get(Name, "User") + "2";
            label3.Text = Strings.Get("Miscellaneous", "Name");
            label2.Text = Strings.Get("Miscellaneous", "Mobile");
            label1.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            mtDataCheckBox7.Text = Strings.Get(Name, "SMS_Remote_Commands");
            mtcbSmsEventReport2.Text = Strings.Get(Name, "SMS_Event_Report");
            mtDataCheckBox9.Text = Strings.Get(Name, "MMS_Remote_Look_In");
            mtDataCheckBox10.Text = Strings.Get(Name, "MMS_Video_Events");
            mtDataCheckBox11.Text = Strings.Get(Name, "Email_Event_Report");
            mtDataCheckBox12.Text = Strings.Get(Name, "Email_Video_Events");

            //user3
            groupBox2.Text = Strings.Get(Name, "User") + "3";
            label7.Text = Strings.Get("Miscellaneous", "Name");
            label6.Text = Strings.Get("Miscellaneous", "Mobile");
            label5.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            mtDataCheckBox13.Text = Strings.Get(Name, "SMS_Remote_Commands");
            mtcbSmsEventReport3.Text = Strings.Get(Name, "SMS_Event_Report");
            mtDataCheckBox15.Text = Strings.Get(Name, "MMS_Remote_Look_In");
            mtDataCheckBox16.Text = Strings.Get(Name, "MMS_Video_Events");
            mtDataCheckBox17.Text = Strings.Get(Name, "Email_Event_Report");
            mtDataCheckBox18.Text = Strings.Get(Name, "Email_Video_Events");

            //user4
            groupBox3.Text = Strings.Get(Name, "User") + "4";
            label11.Text = Strings.Get("Miscellaneous", "Name");
            label10.Text = Strings.Get("Miscellaneous", "Mobile");
            label9.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            // This block sets the SMS event report caption before the remote commands one. The
            // order has no effect, because each line writes a different control.
            mtcbSmsEventReport4.Text = Strings.Get(Name, "SMS_Event_Report");
            mtDataCheckBox20.Text = Strings.Get(Name, "SMS_Remote_Commands");
            mtDataCheckBox21.Text = Strings.Get(Name, "MMS_Remote_Look_In");
            mtDataCheckBox22.Text = Strings.Get(Name, "MMS_Video_Events");
            mtDataCheckBox23.Text = Strings.Get(Name, "Email_Event_Report");
            mtDataCheckBox24.Text = Strings.Get(Name, "Email_Video_Events");

            //user5
            gbUser5.Text = Strings.Get(Name, "User") + "5";
            // The designer makes the contact 5 and 6 panels visible for only two of the listed
            // versions, yet their captions are still set on every construction.
            lblUser5Name.Text = Strings.Get("Miscellaneous", "Name");
            lblUser5Mobile.Text = Strings.Get("Miscellaneous", "Mobile");
            lblUser5Email.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            cbUser5SmsEventReport.Text = Strings.Get(Name, "SMS_Event_Report");
            cbUser5SmsRemCmd.Text = Strings.Get(Name, "SMS_Remote_Commands");
            cbUser5MmsRemLookIn.Text = Strings.Get(Name, "MMS_Remote_Look_In");
            cbUser5MmsVideoEvents.Text = Strings.Get(Name, "MMS_Video_Events");
            cbUser5EmailEventReport.Text = Strings.Get(Name, "Email_Event_Report");
            cbUser5EmailVideoEvents.Text = Strings.Get(Name, "Email_Video_Events");

            //user6
            gbUser6.Text = Strings.Get(Name, "User") + "6";
            lblUser6Name.Text = Strings.Get("Miscellaneous", "Name");
            lblUser6Mobile.Text = Strings.Get("Miscellaneous", "Mobile");
            lblUser6Email.Text = Strings.Get("Miscellaneous", "Email_By_MMS");
            cbUser6SmsEventReport.Text = Strings.Get(Name, "SMS_Event_Report");
            cbUser6SmsRemCmd.Text = Strings.Get(Name, "SMS_Remote_Commands");
            cbUser6MmsRemLookIn.Text = Strings.Get(Name, "MMS_Remote_Look_In");
            cbUser6MmsVideoEvents.Text = Strings.Get(Name, "MMS_Video_Events");
            cbUser6EmailEventReport.Text = Strings.Get(Name, "Email_Event_Report");
            // The last caption ends the constructor. A new contact block needs its own set of
            // lines like these, or it keeps the designer's fixed English text.
            cbUser6EmailVideoEvents.Text = Strings.Get(Name, "Email_Video_Events");
        }
    }
}
