using System;
using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// Log-in screen shown before the main window. OK closes it with DialogResult.OK only for a
    /// user name and password known to UserAccounts (users.bin); the caller then reads
    /// PermissionLevel. Cancel closes it with DialogResult.Cancel.
    /// </summary>
    public partial class frmPasswordScreen : Form
    {
        private PermissionLevel m_PermissionLevel = PermissionLevel.None;

        public frmPasswordScreen()
        {
            InitializeComponent();

            this.Text = Strings.Get("Miscellaneous", "Company_Name") + " " + Strings.Get("Miscellaneous", "Programming_Tool");
            lblUserName.Text = Strings.Get(this.Name, "User_Name");
            lblPassword.Text = Strings.Get("Miscellaneous", "Password");
            btnOk.Text = Strings.Get("Miscellaneous", "OK");
            btnCancel.Text = Strings.Get("Miscellaneous", "Cancel");

            pbPasswordScreen.Image = Files.getPasswordScreenImage();

            AppConfig l_AppConfig = new AppConfig();
            l_AppConfig.Load();
            tbUserName.Text = l_AppConfig.LastLoggedInUserName;
            if (tbUserName.Text.Length > 0)
            {
                this.ActiveControl = tbPassword;
            }
        }

        public PermissionLevel PermissionLevel
        {
            get { return m_PermissionLevel; }
        }

        /// <summary>
        /// Checks the pair against users.bin. On success the level is kept and the user name is
        /// stored as the last logged-in user.
        /// </summary>
        internal bool checkLogin(string a_UserName, string a_Password)
        {
            UserAccounts l_Accounts = new UserAccounts();
            if (!l_Accounts.GetPermissionLevel(a_UserName, a_Password, ref m_PermissionLevel))
            {
                return false;
            }

            AppConfig l_AppConfig = new AppConfig();
            l_AppConfig.Load();
            l_AppConfig.LastLoggedInUserName = a_UserName;
            l_AppConfig.Save();
            PtLog.WriteLine(string.Empty, "User " + a_UserName + " logged in");
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (checkLogin(tbUserName.Text, tbPassword.Text))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                PtMessageBox.Show(this, Strings.Get(this.Name, "Wrong_User_Name_Or_Password"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                tbPassword.Text = string.Empty;
                tbPassword.Focus();
            }
        }
    }
}
