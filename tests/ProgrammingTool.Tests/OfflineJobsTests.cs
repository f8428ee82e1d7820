/*
 * Runs the main window's offline jobs (new, save, close, open, Excel export, admin options,
 * languages, zone editing) and a few connections to a test Panel, by clicking its menu items and
 * buttons and reading its private fields through reflection. A job's click blocks until any modal
 * window it opens is closed, so each test first starts an Answer timer that handles those windows.
 * Fields are built fresh for each test; Dispose stops the timers, deletes the saved file, resets
 * the three static SystemType sources and removes the program folder, so state does not carry into
 * the next test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VersionPlugIn;
using Xunit;

namespace ProgrammingTool.Tests
{
    /// <summary>
    /// The jobs that need no panel, driven through frmMain as the menus and buttons do. The modal
    /// windows the code opens are answered from a timer that ticks in their message loop; the file
    /// dialogs and message boxes are Mono's managed ones (fields fileNameComboBox, openSaveButton,
    /// msgbox_text).
    /// </summary>
    public sealed class OfflineJobsTests : IDisposable
    {
        readonly ProgramFolder m_Folder = new ProgramFolder();  // plug-ins and config.xml beside the host exe
        readonly frmMain m_Main = new frmMain(PermissionLevel.Administrator);
        /// <summary>
        /// Text of each message box a timer closed, in order; tests assert on this list.
        /// </summary>
        readonly List<string> m_Messages = new List<string>();
        /// <summary>
        /// Windows already handled, so a later tick does not answer the same window again.
        /// </summary>
        readonly HashSet<Form> m_Answered = new HashSet<Form>();
        readonly List<Timer> m_Timers = new List<Timer>();
        /// <summary>
        /// The file the save and open tests write; Dispose deletes it.
        /// </summary>
        readonly string m_File = Path.Combine(Path.GetTempPath(), "hF offline.avd");

        public void Dispose()
        {
            // Stopping the timers keeps a leftover tick from answering a window of a later test.
            m_Timers.ForEach(t => t.Dispose());
            File.Delete(m_File);
            // The active system type is static; resetting all three sources keeps a type chosen
            // here from reaching the next test.
            SystemType.set(SystemTypeSources.MediaGateway, SystemTypes.NotRelevant);
            SystemType.set(SystemTypeSources.AvdFile, SystemTypes.NotRelevant);
            SystemType.set(SystemTypeSources.ConfigFile, SystemTypes.NotRelevant);
            m_Folder.Dispose();
        }

        internal static T Get<T>(object a_Owner, string a_Field)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared in a base class. The loop has no end test: an unknown name reaches
            // object's null BaseType and throws.
            for (Type type = a_Owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(a_Field, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(a_Owner);
            }
        }

        ProgrammingToolManager Manager { get { return Get<ProgrammingToolManager>(m_Main, "m_ProgrammingToolManager"); } }
        TextBox General(string a_Name) { return Get<TextBox>(Get<frmGeneral>(m_Main, "m_GeneralTab"), a_Name); }
        /// <summary>
        /// PerformClick runs the handler at once, so a timer must already be waiting for any modal
        /// window it opens.
        /// </summary>
        void Click(string a_Name) { Get<ToolStripItem>(m_Main, a_Name).PerformClick(); }
        static void Choose(FileDialog a_Dialog, string a_Path)
        {
            // Types the path into the dialog's file-name box and presses its Open/Save button, as
            // a user would.
            Get<ComboBox>(a_Dialog, "fileNameComboBox").Text = a_Path;
            Get<Button>(a_Dialog, "openSaveButton").PerformClick();
        }

        /// <summary>Message boxes are noted and closed (a_Answer for the text a_Question); the first other modal window goes to a_Reply.</summary>
        void Answer(Action<Form> a_Reply, string a_Question = null, DialogResult a_Answer = DialogResult.Yes)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps ticking inside the nested
            // message loop of a modal window.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form top = null;
                m_Answered.RemoveWhere(f => !f.Visible);    // a file dialog shows the same window again
                // The last match wins: the newest visible modal window not yet handled.
                foreach (Form f in Application.OpenForms) if (f.Modal && f.Visible && !m_Answered.Contains(f)) top = f;
                if (top == null) return;
                // Only message boxes have msgbox_text, so its presence tells them from other
                // windows.
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // A non-message window with no reply left is skipped and stays open.
                if (text == null && a_Reply == null) return;
                m_Answered.Add(top);
                // The expected question is closed with a_Answer through DialogResult; other
                // message boxes are recorded and closed. a_Reply is cleared before it runs, so a
                // tick during the reply cannot fire it twice, and the timer keeps closing message
                // boxes until Dispose.
                if (text != null && a_Question != null && a_Question.Equals(text.GetValue(top)))
                    top.DialogResult = a_Answer;
                else if (text != null) { m_Messages.Add((string)text.GetValue(top)); top.Close(); }
                else { Action<Form> reply = a_Reply; a_Reply = null; reply(top); }
            };
            // Kept so Dispose can stop it.
            m_Timers.Add(timer);
            timer.Start();
        }

        /// <summary>What a_Job writes to the audit log.</summary>
        static string Logged(Action a_Job)
        {
            StringWriter log = new StringWriter();
            TextWriter console = Console.Out;
            // PtLog writes its entries to the console, so the console is captured for the job.
            Console.SetOut(log);
            PtLog.TurnOn();
            try
            {
                a_Job();
            }
            finally
            {
                // Restored in finally so a failing job does not leave later output captured.
                Console.SetOut(console);
            }
            return log.ToString();
        }

        [Fact]
        public void NewAsksTheSystemTypeKeepsItAndResetsToTheDefaults()
        {
            General("tbSysName").Text = "Smith";
            // New asks for a system type; the reply picks Guardian.
            Answer(f => Get<Button>(f, "btnGuardian").PerformClick());
            Click("newToolStripMenuItem");

            // The choice shows in the status strip and is saved to AppConfig as its integer value.
            Assert.Equal(SystemTypes.Guardian, SystemType.getActive());
            Assert.Equal(Strings.Get("Miscellaneous", "Guardian"), Get<ToolStripItem>(m_Main, "tstSystemType").Text);
            AppConfig config = new AppConfig();
            config.Load();
            Assert.Equal((int)SystemTypes.Guardian, config.SystemType);
            // New resets the pages, so the name typed before is gone.
            Assert.Equal("", General("tbSysName").Text);
            Assert.Equal("0", Manager.readGeneralValue("Cms1Protocol"));            // defaultUserDataset
            Assert.Equal("OPERATOR 2", Manager.readGeneralValue("OprsName_2"));    // only V10008 has custom operators
        }

        [Fact]
        public void SavedFileComesBackOnOpenAfterCloseAndTheJobsAreLogged()
        {
            // The Programming dialog's pages are reached through its private fields.
            frmProgramming programming = Get<frmProgramming>(m_Main, "m_ProgrammingTab");
            TextBox retries = Get<TextBox>(Get<frmCmsContacts>(programming, "m_CmsContactsTab"), "tbRetriesCount");
            DataGridView keyfobs = Get<DataGridView>(Get<frmKeyfobs>(programming, "m_KeyfobsTab"), "mtDataGrid1");
            frmSiren siren = Get<frmSiren>(programming, "m_SirenTab");
            frmSystemOptions options = Get<frmSystemOptions>(programming, "m_SystemOptionsTab");
            string log = Logged(() =>
            {
                // Starts from a closed, empty configuration.
                Click("closeToolStripMenuItem");
                General("tbSysName").Text = "Smith House";
                General("tbOwnerCity").Text = "Haifa";
                retries.Text = "12";
                keyfobs.Rows[2].Cells["DeviceName"].Value = "Door";
                Get<CheckBox>(siren, "cbExtSirenEnabled").Checked = true;
                Get<TextBox>(siren, "tbExtSirenCutOff").Text = "17";
                // Index 3 is the fourth timeout item the System options page adds.
                Get<ComboBox>(options, "cbConnectionTimeout").SelectedIndex = 3;
                // Four characters fits the remote access code rule when no other password uses it.
                Get<TextBox>(options, "tbRemoteAccessCode").Text = "5678";
                Answer(f => Choose(Get<FileDialog>(Manager, "m_SaveFileDialog"), m_File));
                Manager.SaveAs();           // what Save As does once checkUserValues passes
                // A first byte of '<' would mean readable XML.
                Assert.NotEqual((byte)'<', File.ReadAllBytes(m_File)[0]);   // encrypted

                // Close clears the pages and drops the file name from the window title.
                Click("closeToolStripMenuItem");
                Assert.Equal("", General("tbSysName").Text);
                Assert.NotEqual("Door", keyfobs.Rows[2].Cells["DeviceName"].Value);
                Assert.False(m_Main.Text.EndsWith(".avd"));

                Answer(f => Choose(Get<FileDialog>(Manager, "m_OpenFileDialog"), m_File));
                // Open restores each edited kind of value: text boxes, a grid cell, a check box
                // and a combo index.
                Click("openToolStripMenuItem");
            });
            Assert.Equal("Smith House", General("tbSysName").Text);
            Assert.Equal("Haifa", General("tbOwnerCity").Text);
            Assert.Equal("12", retries.Text);
            Assert.Equal("Door", keyfobs.Rows[2].Cells["DeviceName"].Value);
            Assert.True(Get<CheckBox>(siren, "cbExtSirenEnabled").Checked);
            Assert.Equal("17", Get<TextBox>(siren, "tbExtSirenCutOff").Text);
            Assert.Equal(3, Get<ComboBox>(options, "cbConnectionTimeout").SelectedIndex);
            Assert.Equal("5678", Get<TextBox>(options, "tbRemoteAccessCode").Text);
            Assert.EndsWith("hF offline.avd", m_Main.Text);
            // The log entries name the file without its folder.
            Assert.Contains("New configuration file", log);
            Assert.Contains("Configuration file saved: hF offline.avd", log);
            Assert.Contains("Opened configuration file: hF offline.avd", log);
        }

        [Fact]
        public void ZonesGridTakesAnEditInTheProgrammingDialog()
        {
            frmProgramming programming = Get<frmProgramming>(m_Main, "m_ProgrammingTab");
            DataGridView zones = Get<DataGridView>(Get<frmZones>(programming, "m_RegularZonesTab"), "mtDataGrid1");
            // The custom operator window is read in the reply to check it is enabled while the
            // dialog is open.
            Form customOperator = Get<Form>(Get<frmCommunication>(programming, "m_CommunicationTab"), "m_CustomOperator1");
            programming.loadVersionDrivenGui(SysVerForControlsVisibility.v020907);     // Swinger Bypass hidden, as for CONFIG 108
            // Set inside the reply and checked after the modal dialog has returned.
            bool focused = false, operatorEnabled = false, keptOpen = false;
            Answer(dialog =>
            {
                focused = zones.Focus();    // under Mono a disabled grid's clicks and keys go elsewhere
                operatorEnabled = customOperator.Enabled;
                // Row 1's Enabled cell is clicked at its centre through the grid's protected mouse
                // handlers, as a real click would; a cell at X 100 and width 40 gives X 120.
                Rectangle enabled = zones.GetCellDisplayRectangle(zones.Columns["DeviceEnabled"].Index, 1, false);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, enabled.X + enabled.Width / 2, enabled.Y + enabled.Height / 2, 0);
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zones, new object[] { click });
                // Row 1's name is edited through the editing control and committed with EndEdit.
                zones.CurrentCell = zones["DeviceName", 1];
                zones.BeginEdit(true);
                zones.EditingControl.Text = "Kitchen";
                zones.EndEdit();
                // BeginInvoke queues Cancel to run from the dialog's own loop, so this timer can
                // answer No to the discard prompt it raises.
                dialog.BeginInvoke(new MethodInvoker(() =>
                {
                    Get<Button>(programming, "btnCancel").PerformClick();   // No to the discard prompt keeps the dialog and the edit
                    // After No the dialog is still visible; OK then closes it and keeps the edits.
                    dialog.BeginInvoke(new MethodInvoker(() => { keptOpen = programming.Visible; Get<Button>(programming, "btnOK").PerformClick(); }));
                }));
            }, Strings.Get("frmProgramming", "CancelDialogConfirmation"), DialogResult.No);
            // Opening the Programming tab shows the dialog modally, which lets the reply run.
            Get<RadioButton>(m_Main, "btnProgrammingTab").PerformClick();

            Assert.False(zones.Columns["DeviceSwingerBypass"].Visible);
            Assert.True(focused && operatorEnabled && keptOpen);
            // Both edits reach the data set only through OK.
            Assert.True(ZoneData.getBooleanValue(Manager.ProgrammingDataSet, "RegularZone", 1, "DeviceEnabled"));
            Assert.Equal("Kitchen", ZoneData.getValue(Manager.ProgrammingDataSet, "RegularZone", 1, "DeviceName"));
        }

        [Fact]
        public void ConnectionChangesFromTheLinkThreadAfterTheProgrammingDialogWasClosed()
        {
            // Cancel runs from the dialog's own loop, so a "close without saving?" box gets answered.
            Answer(f => f.BeginInvoke(new MethodInvoker(Get<Button>(f, "btnCancel").PerformClick)));
            // The dialog is opened and cancelled first, so it exists but is closed when the link
            // later reports.
            Get<RadioButton>(m_Main, "btnProgrammingTab").PerformClick();

            // A test Panel for config 108 on the folder's connection port.
            using (new Panel("108", m_Folder.Port))
                try
                {
                    // Connection ▸ Remote starts the link from a worker thread; the link reports from its own.
                    new System.Threading.Thread(() => Manager.ConnectRemote("1234", "0500000000")).Start();
                    // Polls until the status becomes RemoteConnection or the wait of 15 given to
                    // PanelLinkTests.WaitFor runs out.
                    Assert.True(PanelLinkTests.WaitFor(() => Manager.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection, 15));
                }
                finally
                {
                    // Disconnect runs in finally, before the Panel is disposed.
                    Manager.Disconnect();
                }
        }

        [Theory]
        [InlineData("100", false)]  // remote: the custom operator's MMS port comes from the default data set
        [InlineData("108", true)]   // local: the panel's SIM operators are checked when the dialog opens (single SIM, no backup operator)
        public void ProgrammingDialogAfterAReadOpensAndCancelsWithoutAWarning(string config, bool local)
        {
            if (local && Environment.UserName != "root")
                return; // skipped: mounting the panel's tmpfs drive needs root
            // A unique mount point for each run.
            string mount = Path.Combine(Path.GetTempPath(), "panel-mount-" + Guid.NewGuid().ToString("N"));
            Panel panel = null;
            // Reading Handle creates the window, which the link's reports need to reach this
            // thread.
            Assert.NotEqual(IntPtr.Zero, m_Main.Handle);   // the link's reports go to the window's thread, as in the program
            // Only the read-after-connection question gets Yes; other message boxes are recorded
            // and closed, other windows left open.
            Answer(null, Strings.Get("frmMain", "Read_After_Connection_Question"));
            try
            {
                if (local)
                {
                    Directory.CreateDirectory(mount);
                    // A 1 MB tmpfs serves as the panel's drive.
                    Assert.True(PanelLinkTests.Exec("mount", "-t tmpfs -o size=1m /dev/testpanel " + mount));
                    // The panel runs in local mode on the mounted folder.
                    Panel.Run(mount + " --config " + config + " --local");
                }
                else
                {
                    panel = new Panel(config, m_Folder.Port);
                    // The remote connection takes its code from the General page.
                    General("tbSysRemoteAccessCode").Text = "1234";
                }
                // The Local or Remote button (hidden with its window, so its handler is called)
                typeof(frmMain).GetMethod(local ? "btnLocalConnection_Click" : "btnRemoteConnection_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Main, new object[] { null, EventArgs.Empty });
                // Relies on LocalConnection sorting at or below the other connected states; on
                // failure the recorded messages are shown.
                Assert.True(Manager.SystemConnectionStatus >= ProgrammingToolManager.ConnectionStatus.LocalConnection, string.Join("|", m_Messages));
                Assert.Equal("6.3", General("tbSt1Version").Text);   // the RF line of the panel's version.txt
                Answer(f => f.BeginInvoke(new MethodInvoker(Get<Button>(f, "btnCancel").PerformClick)));
                Get<RadioButton>(m_Main, "btnProgrammingTab").PerformClick();

                // After a read, neither the empty-custom-operator question nor the discard prompt
                // may appear.
                Assert.DoesNotContain(Strings.Get("frmCommunication", "Custom_Empty_Confirmation"), m_Messages);
                Assert.DoesNotContain(Strings.Get("frmProgramming", "CancelDialogConfirmation"), m_Messages);
            }
            finally
            {
                Manager.Disconnect();
                panel?.Dispose();
                if (local)
                {
                    // A lazy unmount detaches the drive even if a file there is still open.
                    PanelLinkTests.Exec("umount", "-l " + mount);
                    Directory.Delete(mount, true);
                }
            }
        }

        [Fact]
        public void AboutOpensFromTheHelpMenuAndIsLogged()
        {
            Form about = null;
            // The reply records which window opened and closes it.
            Answer(f => { about = f; f.Close(); });
            string log = Logged(() => Click("aboutToolStripMenuItem"));

            Assert.IsType<frmAbout>(about);
            Assert.Contains("Open About dialog", log);
        }

        [Fact]
        public void ExportToExcelWithValuesFromTheFileMenuHoldsTheValues()
        {
            string file = Path.Combine(Path.GetTempPath(), "hF export.xls");
            // Starts from a closed configuration and puts in the values ExportTests uses.
            Click("closeToolStripMenuItem");
            Manager.writeGeneralData("Contact1Name", "Alice Example");
            Manager.writeGeneralData("Contact1Mobile", "0501234567");
            ExportTests.SetZone(Manager, "Keyfob", 0, "DeviceName", "Front Fob");
            ExportTests.SetZone(Manager, "RegularZone", 2, "DeviceName", "Kitchen Door");
            Answer(f => Choose(Get<FileDialog>(m_Main, "saveFileExportDialog"), file));
            // The full export writes values; its success box is recorded by the timer.
            string log = Logged(() => Click("toExcelFullToolStripMenuItem"));

            string[] lines = File.ReadAllLines(file);
            // Deleted before the asserts, so a failed assert does not leave it behind.
            File.Delete(file);
            Assert.Contains(Strings.Get("frmMain", "Export_Succeeded"), m_Messages);
            Assert.Contains("Export to Excel succeeded", log);
            // Same cells as ExportTests: D74 and D75 hold the contact, D46 the first keyfob, D9
            // regular zone index 2.
            Assert.Equal("Alice Example", ExportTests.Cell(lines, "D", 74));
            Assert.Equal("0501234567", ExportTests.Cell(lines, "D", 75));
            Assert.Equal("Front Fob", ExportTests.Cell(lines, "D", 46));
            Assert.Equal("Kitchen Door", ExportTests.Cell(lines, "D", 9));
        }

        [Fact]
        public void SaveWithAnInvalidPasswordWarnsAndWritesNothing()
        {
            Click("closeToolStripMenuItem");
            frmPasswords passwords = Get<frmPasswords>(Get<frmProgramming>(m_Main, "m_ProgrammingTab"), "m_PasswordsTab");
            // Two characters breaks the four-character minimum, so Save must warn.
            Get<TextBox>(passwords, "tbMasterPassword").Text = "12";     // shorter than 4
            Manager.FileName = m_File;
            // Only records and closes message boxes.
            Answer(null);
            Click("saveToolStripMenuItem");

            Assert.False(File.Exists(m_File));
            Assert.Contains(Strings.Get("frmProgramming", "Password_Error"), m_Messages);
        }

        [Fact]
        public void FileOfAnotherSystemTypeIsRefusedWhileAPanelIsConnected()
        {
            // The new file's type comes from the VVB button.
            Answer(f => Get<Button>(f, "btnVVB").PerformClick());
            Click("newToolStripMenuItem");
            Manager.FileName = m_File;
            Manager.Save();                 // an AVR file

            // A connected panel has reported itself as a Guardian.
            Manager.SystemConnectionStatus = ProgrammingToolManager.ConnectionStatus.LocalConnection;
            SystemType.set(SystemTypeSources.MediaGateway, SystemTypes.Guardian);
            General("tbSysName").Text = "from the panel";
            Answer(f => Choose(Get<FileDialog>(Manager, "m_OpenFileDialog"), m_File));
            Click("openToolStripMenuItem");
            Manager.SystemConnectionStatus = ProgrammingToolManager.ConnectionStatus.Disconnected;

            Assert.Contains(Strings.Get("frmMain", "Open_Wrong_System_Type"), m_Messages);
            // The refused open leaves the values on the pages unchanged.
            Assert.Equal("from the panel", General("tbSysName").Text);
        }

        [Fact]
        public void AdminOptionsAreSavedAndUsedAndTestSmsAsksForANumber()
        {
            // The clicks run from the dialog's own loop, so the warning box gets answered.
            Answer(f => f.BeginInvoke((MethodInvoker)delegate
            {
                // A nested Answer started inside the dialog handles the warning boxes these clicks
                // raise.
                Answer(null);
                Get<CheckBox>(f, "cbAdminOptSendConnectionSMS").Checked = true;   // enables the stick group
                Get<Button>(f, "btnSendTestSMS").PerformClick();      // no number typed
                Get<CheckBox>(f, "cbAdminOptShowConnectionWizards").Checked = false;
                Get<RadioButton>(f, "rbManualIp").Checked = true;
                // The mask takes the digits only; the status strip shows them as 127.000.000.001.
                Get<MaskedTextBox>(f, "tbIp").Text = "127000000001";
                Get<TextBox>(f, "tbPort").Text = "9123";
                Get<Button>(f, "btnAdminOptOk").PerformClick();
            }));
            // The configuration menu item opens the admin options dialog.
            string log = Logged(() => Click("configurationToolStripMenuItem"));

            Assert.Contains(Strings.Get("frmAdminOptions", "Please_enter_mobile_number"), m_Messages);
            Assert.Contains("Admin option Connection port changed from " + m_Folder.Port + " to 9123", log);
            Assert.Contains("Admin option Send connection SMS changed from False to True", log);
            Assert.DoesNotContain("Admin option Show connection wizards", log);     // unchanged
            AppConfig config = new AppConfig();
            config.Load();
            Assert.False(config.ShowConnectionWizards);
            Assert.True(config.SendConnectionSms);
            Assert.False(config.UseAutomaticIpAddress);
            Assert.Equal(9123, config.ConnectionPort);
            Assert.Equal("127.000.000.001", Get<ToolStripItem>(m_Main, "tstIp").Text);
            Assert.Equal("9123", Get<ToolStripItem>(m_Main, "tstPort").Text);
        }

        [Fact]
        public void AddLanguageRefusesEnglishAndIncompatibleFilesAndAddsACompatibleOne()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hF languages");
            string texts = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Texts");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "english.xml"), Properties.Resources.DefaultStrings);
            // A root with only version 9.0 is refused as incompatible.
            File.WriteAllText(Path.Combine(dir, "old.xml"), "<Strings version=\"9.0\"/>");
            // A copy of the built-in texts under another name passes the check.
            File.WriteAllText(Path.Combine(dir, "dutch.xml"), Properties.Resources.DefaultStrings);
            try
            {
                foreach (string file in new[] { "english.xml", "old.xml", "dutch.xml" })
                {
                    Answer(f => Choose(Get<FileDialog>(m_Main, "openFileAddLangDialog"), Path.Combine(dir, file)));
                    // Each file is offered in turn, each with its own timer.
                    Click("addLanguageToolStripMenuItem");
                }
                Assert.Contains(Strings.Get("frmMain", "CantOverrideEnglish"), m_Messages);
                Assert.Contains(m_Messages, m => m.StartsWith("XML language file is not compatible"));
                Assert.False(File.Exists(Path.Combine(texts, "old.xml")));
                Assert.True(File.Exists(Path.Combine(texts, "dutch.xml")));

                // Item 1 is the added language, after the first item of the Language menu.
                ToolStripItem dutch = Get<ToolStripMenuItem>(m_Main, "languageToolStripMenuItem").DropDownItems[1];
                Assert.Equal("Dutch", dutch.Text);
                Answer(null);
                // Choosing a language saves it to AppConfig and asks for a restart.
                dutch.PerformClick();
                Assert.Contains(Strings.Get("frmMain", "MustRestartProgrammingTool"), m_Messages);
                AppConfig config = new AppConfig();
                config.Load();
                Assert.Equal("dutch", config.ActiveLanguage);
            }
            finally
            {
                // Removes the added language and restores the built-in texts.
                File.Delete(Path.Combine(texts, "dutch.xml"));
                Directory.Delete(dir, true);
                Strings.SetLanguage(string.Empty);
            }
        }
    }
}
