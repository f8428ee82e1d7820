/*
 * Drives the log-in screen and the user-account form against the users.bin in the test host's
 * executable folder, calling checkLogin, addUserAccount and removeUserAccount directly instead of
 * through their buttons. Both tests share that file and the AppConfig that checkLogin writes, so
 * the second test builds unique user names.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ProgrammingTool.Tests
{
    public class FormsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from the built-in texts.
        /// </summary>
        public FormsTests()
        {
            Strings.SetLanguage(string.Empty);
        }

        [Fact]
        public void PasswordScreenAcceptsTheDefaultAdminOfANewUsersFileAndRefusesWrongPassword()
        {
            string users = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "users.bin");
            File.Delete(users);     // the first start: the check creates users.bin with admin / admin
            frmPasswordScreen screen = new frmPasswordScreen();
            // checkLogin saves the name through AppConfig, which is why a fresh load reads it
            // back.
            Assert.True(screen.checkLogin("admin", "admin"));
            Assert.Equal(PermissionLevel.Administrator, screen.PermissionLevel);
            AppConfig config = new AppConfig();
            config.Load();
            Assert.Equal("admin", config.LastLoggedInUserName);

            frmPasswordScreen wrong = new frmPasswordScreen();
            // The check is case-sensitive, and the failed call leaves the level at its initial
            // None.
            Assert.False(wrong.checkLogin("admin", "Admin"));
            Assert.Equal(PermissionLevel.None, wrong.PermissionLevel);
            Assert.True(File.Exists(users));
        }

        [Fact]
        public void UsersAdminAddsAccountThatLogsInAndRefusesDuplicateAndLastAdministrator()
        {
            // The random suffix keeps the name unused in the shared users.bin.
            string name = "op" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            frmUsersAdmin admin = new frmUsersAdmin();
            Assert.Null(admin.addUserAccount("é" + name, "pässwörd", PermissionLevel.Installer));  // more bytes than characters
            Assert.Null(admin.addUserAccount(name, "secret", PermissionLevel.Operator));
            // The upper-case name is expected to count as the same name.
            Assert.NotNull(admin.addUserAccount(name.ToUpper(), "other", PermissionLevel.Installer));
            // 150 name bytes plus ",", ",", "1" and "," make 154 bytes, over the 150 limit.
            Assert.NotNull(admin.addUserAccount(new string('x', 150), "", PermissionLevel.Operator));   // longer than a users.bin record

            frmPasswordScreen screen = new frmPasswordScreen();
            Assert.True(screen.checkLogin(name, "secret"));
            Assert.Equal(PermissionLevel.Operator, screen.PermissionLevel);
            Assert.True(new frmPasswordScreen().checkLogin("é" + name, "pässwörd"));

            // admin is the only Administrator (users.bin starts with it alone).
            UserAccounts accounts = new UserAccounts();
            int adminIndex = 0;
            while (accounts[adminIndex].Name != "admin") adminIndex++;
            // Refused as the last Administrator; the next login shows the account is still there.
            Assert.NotNull(admin.removeUserAccount(adminIndex));
            Assert.True(new frmPasswordScreen().checkLogin("admin", "admin"));
        }
    }
}
