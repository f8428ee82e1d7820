using System;
using System.Text;
using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// Admin ▸ User Accounts: lists the accounts of users.bin, adds and removes them. Every change
    /// is saved at once.
    /// </summary>
    public partial class frmUsersAdmin : Form
    {
        private UserAccounts m_UserAccounts;

        public frmUsersAdmin()
        {
            InitializeComponent();

            this.Text = Strings.Get(this.Name, "User_Accounts");
            gbNewUser.Text = Strings.Get(this.Name, "New_User");
            lblUserName.Text = Strings.Get(this.Name, "User_Name");
            lblPassword.Text = Strings.Get("Miscellaneous", "Password");
            lblPermissionLevel.Text = Strings.Get(this.Name, "Permission_Level");
            btnAdd.Text = Strings.Get(this.Name, "Add");
            btnRemove.Text = Strings.Get(this.Name, "Remove");
            btnClose.Text = Strings.Get("Miscellaneous", "Close");

            // Item i is PermissionLevel i + 1 (None is not offered).
            cbPermissionLevel.Items.AddRange(new object[] { Strings.Get(this.Name, "Operator"), Strings.Get(this.Name, "Installer"), Strings.Get(this.Name, "Administrator") });
            cbPermissionLevel.SelectedIndex = 0;

            m_UserAccounts = new UserAccounts();
            fillUsersList();
        }

        private void fillUsersList()
        {
            lbUsers.Items.Clear();
            for (int i = 0; i < m_UserAccounts.Count; i++)
            {
                lbUsers.Items.Add(m_UserAccounts[i].ToString());
            }
        }

        /// <summary>
        /// Adds and saves the account. Returns null, or the text of the reason it was refused:
        /// an empty name, a comma (the field separator of users.bin), a name and password longer
        /// than a users.bin record (150 bytes) or a name already used.
        /// </summary>
        internal string addUserAccount(string a_Name, string a_Password, PermissionLevel a_Level)
        {
            if (a_Name.Length == 0 || a_Name.Contains(",") || a_Password.Contains(",")
                || Encoding.UTF8.GetByteCount(a_Name + "," + a_Password + "," + (int)a_Level + ",") > 150)
            {
                return Strings.Get(this.Name, "Invalid_User_Name_Or_Password");
            }
            if (m_UserAccounts.getUsersNamesCount(a_Name) > 0)
            {
                return Strings.Get(this.Name, "User_Name_Exists");
            }
            m_UserAccounts.AddUserAccount(new UserAccount(a_Name, a_Password, a_Level));
            m_UserAccounts.Save();
            fillUsersList();
            return null;
        }

        /// <summary>
        /// Removes and saves the account at a_Index. The last Administrator is refused, as the
        /// Admin menu would be out of reach afterwards.
        /// </summary>
        internal string removeUserAccount(int a_Index)
        {
            if (m_UserAccounts[a_Index].PermissionLevel == PermissionLevel.Administrator
                && m_UserAccounts.getUsersCount(PermissionLevel.Administrator) <= 1)
            {
                return Strings.Get(this.Name, "Cannot_Remove_Last_Administrator");
            }
            m_UserAccounts.RemoveUserAccount(a_Index);
            m_UserAccounts.Save();
            fillUsersList();
            return null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string l_Name = tbUserName.Text.Trim();
            string l_Refusal = addUserAccount(l_Name, tbPassword.Text, (PermissionLevel)(cbPermissionLevel.SelectedIndex + 1));
            if (l_Refusal != null)
            {
                PtMessageBox.Show(this, l_Refusal, Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                return;
            }
            PtLog.WriteLine(string.Empty, "User account added: " + l_Name);
            tbUserName.Text = string.Empty;
            tbPassword.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            int l_Index = lbUsers.SelectedIndex;
            if (l_Index < 0)
            {
                return;
            }
            string l_Name = m_UserAccounts[l_Index].Name;
            string l_Refusal = removeUserAccount(l_Index);
            if (l_Refusal != null)
            {
                PtMessageBox.Show(this, l_Refusal, Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                return;
            }
            PtLog.WriteLine(string.Empty, "User account removed: " + l_Name);
        }
    }
}
