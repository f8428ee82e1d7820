using System.Data;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace ProgrammingTool.Tests
{
    public class FormsTests
    {
        public FormsTests()
        {
            Strings.SetLanguage(string.Empty);
        }

        static T Find<T>(Control a_Form, string a_Name) where T : Control
        {
            return (T)a_Form.Controls.Find(a_Name, true)[0];
        }

        [Fact]
        public void PasswordScreenAcceptsAdminAndRefusesWrongPassword()
        {
            frmPasswordScreen screen = new frmPasswordScreen();
            Assert.True(screen.checkLogin("admin", "admin"));
            Assert.Equal(PermissionLevel.Administrator, screen.PermissionLevel);
            AppConfig config = new AppConfig();
            config.Load();
            Assert.Equal("admin", config.LastLoggedInUserName);

            frmPasswordScreen wrong = new frmPasswordScreen();
            Assert.False(wrong.checkLogin("admin", "Admin"));
            Assert.Equal(PermissionLevel.None, wrong.PermissionLevel);
        }

        [Fact]
        public void UsersAdminAddsAccountThatLogsInAndRefusesDuplicateAndLastAdministrator()
        {
            string name = "op" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            frmUsersAdmin admin = new frmUsersAdmin();
            Assert.Null(admin.addUserAccount(name, "secret", PermissionLevel.Operator));
            Assert.NotNull(admin.addUserAccount(name.ToUpper(), "other", PermissionLevel.Installer));

            frmPasswordScreen screen = new frmPasswordScreen();
            Assert.True(screen.checkLogin(name, "secret"));
            Assert.Equal(PermissionLevel.Operator, screen.PermissionLevel);

            // admin is the only Administrator (users.bin starts with it alone).
            UserAccounts accounts = new UserAccounts();
            int adminIndex = 0;
            while (accounts[adminIndex].Name != "admin") adminIndex++;
            Assert.NotNull(admin.removeUserAccount(adminIndex));
            Assert.True(new frmPasswordScreen().checkLogin("admin", "admin"));
        }

        [Fact]
        public void ProgrammingTabValuesSurviveSaveAndReload()
        {
            ProgrammingToolManager manager = new ProgrammingToolManager();
            manager.OnSavingData = delegate { };
            frmKeyfobs keyfobs = new frmKeyfobs(manager);
            frmSiren siren = new frmSiren(manager);
            frmSystemOptions options = new frmSystemOptions(manager, new frmProgramming(manager));

            Find<DataGridView>(keyfobs, "mtDataGrid1").Rows[2].Cells["DeviceName"].Value = "Door";
            Find<CheckBox>(siren, "cbExtSirenEnabled").Checked = true;
            Find<TextBox>(siren, "tbExtSirenCutOff").Text = "17";
            Find<ComboBox>(options, "cbConnectionTimeout").SelectedIndex = 3;
            Find<TextBox>(options, "tbRemoteAccessCode").Text = "5678";
            keyfobs.writeUserValues();
            siren.writeUserValues();
            options.writeUserValues();

            manager.FileName = Path.GetTempFileName();
            manager.Save();

            // The file as Open reads it (Open itself asks for the file name in a dialog).
            byte[] key = (byte[])typeof(ProgrammingToolManager).GetField("tdesKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            byte[] iv = (byte[])typeof(ProgrammingToolManager).GetField("tdesIV", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            DataSet fromFile = new DataSet();
            using (FileStream file = File.OpenRead(manager.FileName))
            using (CryptoStream decrypted = new CryptoStream(file, new TripleDESCryptoServiceProvider().CreateDecryptor(key, iv), CryptoStreamMode.Read))
            {
                fromFile.ReadXml(decrypted);
            }
            File.Delete(manager.FileName);

            // What the PDF/Excel writers print.
            Assert.Equal("Door", ZoneData.getValue(fromFile, "Keyfob", 2, "DeviceName"));
            Assert.True(GeneralData.getBooleanValue(fromFile, "ExternalSirenEnabled"));
            Assert.Equal("17", GeneralData.getValue(fromFile, "ExternalSirenCutOff"));
            Assert.Equal(3, GeneralData.getIntValue(fromFile, "SysOptionsConnectionTimeout"));
            Assert.Equal("5678", GeneralData.getValue(fromFile, "RemoteAccessCode"));

            // And what the tabs show once the file is loaded into a fresh manager.
            ProgrammingToolManager reopened = new ProgrammingToolManager();
            reopened.mergeProgrammingDataSet(fromFile);
            frmKeyfobs keyfobs2 = new frmKeyfobs(reopened);
            frmSiren siren2 = new frmSiren(reopened);
            frmSystemOptions options2 = new frmSystemOptions(reopened, new frmProgramming(reopened));
            keyfobs2.readUserValues();
            siren2.readUserValues();
            options2.readUserValues();
            Assert.Equal("Door", Find<DataGridView>(keyfobs2, "mtDataGrid1").Rows[2].Cells["DeviceName"].Value);
            Assert.True(Find<CheckBox>(siren2, "cbExtSirenEnabled").Checked);
            Assert.Equal("17", Find<TextBox>(siren2, "tbExtSirenCutOff").Text);
            Assert.Equal(3, Find<ComboBox>(options2, "cbConnectionTimeout").SelectedIndex);
            Assert.Equal("5678", options2.getAllPasswords()[0]);
        }
    }
}
