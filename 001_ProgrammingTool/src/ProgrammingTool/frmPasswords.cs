/*
 * Edits the panel's password settings: six users (name, password, two remote-permission boxes), a
 * duress code, a 24H limited code, a master password and an installer password with its access
 * mode. The constructor swaps designer captions for localized strings, subscribes to the manager's
 * password-type event and keeps the password checker. Each time the form is shown, and whenever
 * that event fires, setPasswordsType reads the keypad option and switches the six user password
 * boxes between extended and standard rules. Every password box shares one Validating handler, and
 * getAllPasswords exposes all ten values in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VersionPlugIn;


namespace ProgrammingTool
{
    public partial class frmPasswords : Controls.TabForm
    {
        /// <summary>
        /// Consulted by passwordEditBox_Validating for every password of four or more characters;
        /// assigned once in the constructor.
        /// </summary>
        TPasswordChecker m_pwdChecker;

        /// <summary>
        /// Matches the signature of Show so Show can pass itself to Invoke.
        /// </summary>
        public delegate void MyShow();

        public frmPasswords(ProgrammingToolManager a_ProgrammingToolManager, TPasswordChecker a_PasswordChecker)
            : base(a_ProgrammingToolManager)
        {
            InitializeComponent();

           

            // Captions are looked up with the form's Name as the section and shared words from
            // "Miscellaneous"; group titles append the user number to the localized "User" word.
            groupBox1.Text = Strings.Get(this.Name, "User") + " 1";
            label2.Text = Strings.Get("Miscellaneous", "Name");
            label3.Text = Strings.Get("Miscellaneous", "Password");
            groupBox2.Text = Strings.Get(this.Name, "User") + " 2";
            label1.Text = Strings.Get("Miscellaneous", "Name");
            label4.Text = Strings.Get("Miscellaneous", "Password");
            groupBox3.Text = Strings.Get(this.Name, "User") + " 3";
            label5.Text = Strings.Get("Miscellaneous", "Name");
            label6.Text = Strings.Get("Miscellaneous", "Password");
            groupBox4.Text = Strings.Get(this.Name, "User") + " 4";
            label7.Text = Strings.Get("Miscellaneous", "Name");
            label8.Text = Strings.Get("Miscellaneous", "Password");
            gbUser5.Text = Strings.Get(this.Name, "User") + " 5";
            label13.Text = Strings.Get("Miscellaneous", "Name");
            label14.Text = Strings.Get("Miscellaneous", "Password");
            gbUser6.Text = Strings.Get(this.Name, "User") + " 6";
            label15.Text = Strings.Get("Miscellaneous", "Name");
            label17.Text = Strings.Get("Miscellaneous", "Password");
            lblPasswordFormat.Text = Strings.Get(this.Name, "Digit_Passwords_Numeric_Values");

            cbUser1RemoteCommands.Text = Strings.Get(this.Name, "Remote_Commands");
            cbUser1RemoteLookIn.Text = Strings.Get(this.Name, "Remote_Look_In");
            cbUser2RemoteCommands.Text = Strings.Get(this.Name, "Remote_Commands");
            cbUser2RemoteLookIn.Text = Strings.Get(this.Name, "Remote_Look_In");
            cbUser3RemoteCommands.Text = Strings.Get(this.Name, "Remote_Commands");
            cbUser3RemoteLookIn.Text = Strings.Get(this.Name, "Remote_Look_In");
            cbUser4RemoteCommands.Text = Strings.Get(this.Name, "Remote_Commands");
            cbUser4RemoteLookIn.Text = Strings.Get(this.Name, "Remote_Look_In");
            cbUser5RemoteCommands.Text = Strings.Get(this.Name, "Remote_Commands");
            cbUser5RemoteLookIn.Text = Strings.Get(this.Name, "Remote_Look_In");
            cbUser6RemoteCommands.Text = Strings.Get(this.Name, "Remote_Commands");
            cbUser6RemoteLookIn.Text = Strings.Get(this.Name, "Remote_Look_In");

            groupBox5.Text = Strings.Get(this.Name, "Duress_Code");
            mtDataCbDuressCodeEnabled.Text = Strings.Get("Miscellaneous", "Enabled");
            label10.Text = Strings.Get("Miscellaneous", "Password");
            groupBox6.Text = Strings.Get(this.Name, "a24H_Limited_Code");
            mtDataCb24LimitedEnabled.Text = Strings.Get("Miscellaneous", "Enabled");
            label9.Text = Strings.Get("Miscellaneous", "Password");
            groupBox8.Text = Strings.Get(this.Name, "Master_User");
            label16.Text = Strings.Get("Miscellaneous", "Password");
            groupBox7.Text = Strings.Get(this.Name, "Installer");
            label11.Text = Strings.Get("Miscellaneous", "Password");
            label12.Text = Strings.Get(this.Name, "Access_Mode");
            // The designer's English items are replaced in the same order, Always then User
            // Initiated, so each item keeps its index position.
            mtDataComboBox4.Items.Clear();
            mtDataComboBox4.Items.AddRange(new object[] { Strings.Get(this.Name, "Always"), Strings.Get(this.Name, "User_Initiated")});


            // Lets a change of password type elsewhere re-apply the user password rules while the
            // form is open.
            m_ProgrammingToolManager.OnPasswordsTypeChanged += new ProgrammingToolManager.PasswordsTypeChanged(setPasswordsType);
            m_pwdChecker = a_PasswordChecker;

        }


        public override void Show()
        {
            // When called off the UI thread, Show re-enters itself through Invoke, which waits for
            // the UI thread to run it; the return stops the body from also running on the calling
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MyShow(this.Show));
                return;
            }
            else
            {
                base.Show();
                // Runs after base.Show so the user boxes match the current keypad option each time
                // the form appears.
                this.setPasswordsType();
            }
        }

        public void setPasswordsType()
        {
            // Boolean.Parse accepts only "True" or "False" (case-insensitive, surrounding
            // whitespace ignored); any other stored text throws FormatException and null throws
            // ArgumentNullException.
            bool wirelessKeypadOnly = Boolean.Parse(m_ProgrammingToolManager.readGeneralValue("SysOptionsWirelessKeypadOnly"));
            if (wirelessKeypadOnly)
            {
                setUserPasswordsExtended();               
            }
            else
            {
                setUserPasswordsStandard();
            }
        }
        /// <summary>
        /// Only the six user password boxes change; duress, 24H, master and installer keep type
        /// Password and the designer's limit of 8.
        /// </summary>
        public void setUserPasswordsExtended()
        {
            this.lblPasswordFormat.Text = Strings.Get(this.Name, "Digit_Passwords_Numeric_Values_2");

            tbUser1Password.valueType = ProgrammingTool.Controls.ValueType.PasswordExtended;
            tbUser2Password.valueType = ProgrammingTool.Controls.ValueType.PasswordExtended;
            tbUser3Password.valueType = ProgrammingTool.Controls.ValueType.PasswordExtended;
            tbUser4Password.valueType = ProgrammingTool.Controls.ValueType.PasswordExtended;
            tbUser5Password.valueType = ProgrammingTool.Controls.ValueType.PasswordExtended;
            tbUser6Password.valueType = ProgrammingTool.Controls.ValueType.PasswordExtended;

            tbUser1Password.setMaxLength(4);
            tbUser2Password.setMaxLength(4);
            tbUser3Password.setMaxLength(4);
            tbUser4Password.setMaxLength(4);
            tbUser5Password.setMaxLength(4);
            tbUser6Password.setMaxLength(4);

            

            // Re-checks the values already entered against the new type and length limit, so
            // earlier entries are judged by the rules now in force.
            this.ValidateValues();
        }
        /// <summary>
        /// Restores the designer's settings for the six user boxes: type Password and a limit of 8,
        /// as the user boxes were created with.
        /// </summary>
        public void setUserPasswordsStandard()
        {
            this.lblPasswordFormat.Text = Strings.Get(this.Name, "Digit_Passwords_Numeric_Values");

            tbUser1Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            tbUser2Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            tbUser3Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            tbUser4Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            tbUser5Password.valueType = ProgrammingTool.Controls.ValueType.Password;
            tbUser6Password.valueType = ProgrammingTool.Controls.ValueType.Password;

            tbUser1Password.setMaxLength(8);
            tbUser2Password.setMaxLength(8);
            tbUser3Password.setMaxLength(8);
            tbUser4Password.setMaxLength(8);
            tbUser5Password.setMaxLength(8);
            tbUser6Password.setMaxLength(8);

            this.ValidateValues();
        }


        #region Event Handlers
        /// <summary>
        /// Shared by all ten password boxes. An empty box passes; one to three characters always
        /// fails; four or more fails only when the checker reports that the password already
        /// exists. Examples: "" passes, "12" fails, "1234" fails only if already in use. Setting
        /// Cancel keeps focus in the box until the entry is corrected.
        /// </summary>
        private void passwordEditBox_Validating(object sender, CancelEventArgs e)
        {
            // Any other sender is ignored, so its colour and focus stay unchanged.
            if (sender is Controls.MtDataTextBox)
            {
                Controls.MtDataTextBox tbPassword = (Controls.MtDataTextBox)sender;
                string pass = tbPassword.Text;
                
                if (pass.Length >= 4)
                {
                    if (m_pwdChecker.isPasswordExists(pass))
                    {
                        e.Cancel = true;
                    }
                }
                else if (pass.Length > 0)
                {
                    e.Cancel = true;
                }

                if (e.Cancel == true)
                {
                    ((TextBox)sender).BackColor = colorError;
                    // The box is coloured before the message box opens, so the error colour is
                    // already visible while the message shows.
                    PtMessageBox.Show(this,Strings.Get(this.Name, "Invalid_Password"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                }
                else
                {
                    ((TextBox)sender).BackColor = colorOK;
                }
            }
        }

        #region Nothing User
        /// <summary>
        /// These handlers have empty bodies but are wired up in the designer, so removing one also
        /// means removing its subscription there.
        /// </summary>
        private void mtDataTextBox_Validated(object sender, EventArgs e)
        {
        }

        private void tbUserPassword_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns only the last character of the parent control's Name, e.g. "groupBox3" gives "3"
        /// and "gbUser6" gives "6"; a two-digit suffix would yield only its final digit.
        /// </summary>
        private string getUserNumber(TextBox tb)
        {
            string UserNumGroupName = tb.Parent.Name;
            UserNumGroupName = UserNumGroupName.Substring(UserNumGroupName.Length - 1, 1);
            return UserNumGroupName;
        }
        private void tbDuressCode_Validated(object sender, EventArgs e)
        {
        }

        private void tb24HPassword_Validated(object sender, EventArgs e)
        {
        }

        private void tbMasterPassword_Validated(object sender, EventArgs e)
        {
        }

        private void tbInstallerPassword_Validated(object sender, EventArgs e)
        {
        }

        private void mtDataComboBox4_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion Nothing User
        #endregion Event Handlers



        #region Get Values
        /// <summary>
        /// The order is fixed at indices 0 to 9: users 1–6, duress code, 24H code, master,
        /// installer. Callers that read by index depend on this order. Empty boxes are returned as
        /// empty strings.
        /// </summary>
        internal string[] getAllPasswords()
        {
            return new string[] { 
            tbUser1Password.Text, 
            tbUser2Password.Text, 
            tbUser3Password.Text, 
            tbUser4Password.Text, 
            tbUser5Password.Text, 
            tbUser6Password.Text, 
            tbDuressCode.Text,
            tb24HPassword.Text,
            tbMasterPassword.Text,
            tbInstallerPassword.Text

            };
        }
        #endregion //Get Values
    }
}
