/*
 * Binds two groups of check boxes to the global option bit arrays held by ProgrammingToolManager.
 * readUserValues fetches the arrays with getGlobalOptions and ticks box i from bit i. Set rebuilds
 * both arrays with takeBits on top of the values last read, so bits with no box keep their value.
 * It then runs setGlobalOptions through a LongActionExecuter and gets the outcome back in
 * m_SetOptionsResult. Finally it reloads the boxes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// Main-window Options tab: the panel's global options, read from the panel at each status
    /// refresh (ProgrammingToolManager.getGlobalOptions) and sent with Set (setGlobalOptions).
    /// System option bits 0 to 2 (the bits the remote link carries) and the enable bits of user
    /// contacts 1 to 4.
    /// </summary>
    public partial class frmOptions : Controls.TabForm
    {
        /// <summary>
        /// setGlobalOptionsExecuter writes this and btnSetOptions_Click reads it once runAction
        /// returns; the click resets it to false first, so a run that never reaches the executer
        /// counts as a failure.
        /// </summary>
        private bool m_SetOptionsResult;

        public frmOptions(ProgrammingToolManager a_ProgrammingToolManager)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();

            // The designer texts are replaced with localized ones from Strings, and the box number
            // is appended so one key serves a whole group.
            gbSystemOptions.Text = Strings.Get(this.Name, "System_Options");
            cbSystemOption1.Text = Strings.Get(this.Name, "System_Option") + " 1";
            cbSystemOption2.Text = Strings.Get(this.Name, "System_Option") + " 2";
            cbSystemOption3.Text = Strings.Get(this.Name, "System_Option") + " 3";
            gbUserContacts.Text = Strings.Get(this.Name, "User_Contacts");
            cbUserContact1.Text = Strings.Get(this.Name, "User_Contact") + " 1";
            cbUserContact2.Text = Strings.Get(this.Name, "User_Contact") + " 2";
            cbUserContact3.Text = Strings.Get(this.Name, "User_Contact") + " 3";
            cbUserContact4.Text = Strings.Get(this.Name, "User_Contact") + " 4";
            btnSetOptions.Text = Strings.Get("Miscellaneous", "Set");
        }

        /// <summary>
        /// Array position is the bit index, so box i shows and sets bit i and this order must match
        /// the bit layout; a new array is built on every read.
        /// </summary>
        private CheckBox[] SystemOptionBoxes
        {
            get { return new CheckBox[] { cbSystemOption1, cbSystemOption2, cbSystemOption3 }; }
        }

        private CheckBox[] UserContactBoxes
        {
            get { return new CheckBox[] { cbUserContact1, cbUserContact2, cbUserContact3, cbUserContact4 }; }
        }

        /// <summary>
        /// Shows the options last read from the panel; none read (null) shows all unticked.
        /// </summary>
        public override void readUserValues()
        {
            // When called off the UI thread, the call is re-run on the UI thread through Invoke
            // and this invocation returns, because the boxes may only be touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new ReadUserValuesCallback(this.readUserValues));
                return;
            }
            base.readUserValues();

            BitArray systemOptions = null;
            BitArray userAccountEnable = null;
            // Both arrays start null; if getGlobalOptions leaves one null, showBits unticks that
            // whole group.
            m_ProgrammingToolManager.getGlobalOptions(ref systemOptions, ref userAccountEnable);
            showBits(SystemOptionBoxes, systemOptions);
            showBits(UserContactBoxes, userAccountEnable);
        }

        private static void showBits(CheckBox[] a_Boxes, BitArray a_Bits)
        {
            for (int i = 0; i < a_Boxes.Length; i++)
            {
                // A null array, or one shorter than the box list, leaves the extra boxes unticked;
                // a 2-bit array, for example, can tick only boxes 1 and 2 and always clears box 3.
                a_Boxes[i].Checked = (a_Bits != null && i < a_Bits.Length && a_Bits[i]);
            }
        }

        /// <summary>
        /// Starts from the options last read, so bits this page does not show keep their value;
        /// both arrays are 32 bits wide as the connection managers expect.
        /// </summary>
        private static BitArray takeBits(CheckBox[] a_Boxes, BitArray a_Current)
        {
            // Worked case: a 32-bit current array with bit 5 set keeps bit 5, while bits 0 to 2
            // take the three system boxes. A null or shorter array starts from 32 cleared bits
            // instead, and a longer one is copied at its own length.
            BitArray bits = (a_Current != null && a_Current.Length >= 32) ? new BitArray(a_Current) : new BitArray(32);
            for (int i = 0; i < a_Boxes.Length; i++)
            {
                bits[i] = a_Boxes[i].Checked;
            }
            return bits;
        }

        private void setGlobalOptionsExecuter(LongActionExecuter actionExe, object obj)
        {
            // obj is the two-element array built in btnSetOptions_Click, with index 0 holding the
            // system options and index 1 the user-contact enables.
            BitArray[] options = (BitArray[])obj;
            m_SetOptionsResult = m_ProgrammingToolManager.setGlobalOptions(options[0], options[1]);
        }

        private void btnSetOptions_Click(object sender, EventArgs e)
        {
            BitArray systemOptions = null;
            BitArray userAccountEnable = null;
            // Read again here so takeBits can carry over the bits this page does not show.
            m_ProgrammingToolManager.getGlobalOptions(ref systemOptions, ref userAccountEnable);
            BitArray[] options = new BitArray[] { takeBits(SystemOptionBoxes, systemOptions), takeBits(UserContactBoxes, userAccountEnable) };

            m_SetOptionsResult = false;
            // This is the manager's maximum time for SetGlobalOptions on the active connection,
            // and it is handed to runAction together with the options.
            int operationTimeout = m_ProgrammingToolManager.getMaximumOperationTime(ProgrammingToolManager.ProgrammingOperation.SetGlobalOptions, ProgrammingToolManager.OperationContext.ActiveConnection);
            LongActionExecuter actionExe = new LongActionExecuter();
            actionExe.runAction(new BaseActionFunction(this.setGlobalOptionsExecuter), Strings.Get(this.Name, "Setting_Options_Please_wait"), LongActionExecuter.Animation.ProgressBar, operationTimeout, options);

            // The error box appears only on failure, but the log line and the reload below run
            // after every attempt.
            if (!m_SetOptionsResult)
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Set_Options_Failed"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
            }
            PtLog.WriteLine(m_ProgrammingToolManager.getCurrentCustomerName(), "Set global options");
            // Reloads the boxes from getGlobalOptions, so they show what the manager now reports
            // rather than what was ticked.
            readUserValues();
        }
    }
}
